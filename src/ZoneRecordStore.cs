/*
 * Loads StatBlock entries from the binary file named by MessageStrings.Label11. After 9 skipped
 * bytes comes an Int32 record count, four bytes rather than the two used by the other stores, so
 * records begin at offset 13 and that offset is returned as StartOffset.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FMM17PreEd.Models.FMMPEObjects;

/*This class is used to Read and Write to an SSR file
 * 
 * */

/// <summary>
/// The SSR File Reader Class
/// </summary>
public sealed class ZoneRecordStore : IRecordFileStore<StatBlock>
{
    public RecordSet<StatBlock> Load(string entity_folder_path)
    {
        using FileStream fileSSR = File.Open(entity_folder_path + MessageStrings.Label11, FileMode.Open);
        BinaryReader fileSSRBinReader = new BinaryReader(fileSSR);
        fileSSRBinReader.ReadBytes(9); //reading the initial header.
        // A count of zero or less leaves the set empty.
        Int32 ssrCount = fileSSRBinReader.ReadInt32();
        List<StatBlock> content = new List<StatBlock>();
        int startOffset = (Int32)(fileSSRBinReader.BaseStream.Position);

        StatBlock rowContent;
        for (int i = 0; i < ssrCount; ++i)
        {
            // Each StatBlock constructor reads its own bytes from the shared reader, so records
            // come back in file order.
            rowContent = new StatBlock(fileSSRBinReader);
            content.Add(rowContent);
        }
        // Closing the reader closes the stream before the result is built.
        fileSSRBinReader.Close();
        RecordSet<StatBlock> fileContent = new RecordSet<StatBlock>();
        fileContent.StartOffset = startOffset;
        fileContent.Records = content;
        return fileContent;
    }

    public void SaveChanges(string entity_folder_path, List<StatBlock> content, List<StatBlock> contentAppendList, long header)
    {
        throw new NotImplementedException();
    }

    public void Save(string entity_folder_path, List<StatBlock> records, long startPosition)
    {
        throw new NotImplementedException();
    }

    public int AppendRecord(string entity_folder_path, StatBlock rowToAppend)
    {
        throw new NotImplementedException();
    }

    public void ReplaceRecord(string entity_folder_path, StatBlock rowToAppend, int rowPos)
    {
        throw new NotImplementedException();
    }
}
