/*
 * Reads and appends OptionalRecord entries in fixed-layout binary files that start with 9 skipped
 * bytes, then an Int16 record count at offset 9, then the records from offset 11. Load builds one
 * OptionalRecord per counted entry from a shared reader. ReplaceRecord opens the file named by
 * MessageStrings.Label17, bumps its count in place and appends a fixed group of fields at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FMM17PreEd.Models.FMMPEObjects;

/*This class is used to Read and Write to an RTF file
 * 
 * */

/// <summary>
/// The RTF File Reader Class
/// </summary>
public sealed class EventRecordStore : IRecordFileStore<OptionalRecord>
{
    public RecordSet<OptionalRecord> Load(string entity_folder_path)
    {
        using FileStream content_rtf = File.Open(entity_folder_path + (Constants.Header.RTFFILENAME), FileMode.Open);
        BinaryReader binFileReaderRTF = new BinaryReader(content_rtf);
        binFileReaderRTF.ReadBytes(9);
        Int16 recordCount = binFileReaderRTF.ReadInt16();
        // The position after the count, 11, is where the first record begins.
        Int32 startOffset = (Int32)(binFileReaderRTF.BaseStream.Position);
        List<OptionalRecord> content = new List<OptionalRecord>();

        // Each OptionalRecord constructor consumes its own bytes, so records are read in file
        // order; a count of zero or less yields an empty set.
        for (int a = 0; a < recordCount; a++)
        {
            OptionalRecord dataRow = new OptionalRecord(binFileReaderRTF);
            content.Add(dataRow);
        }
        binFileReaderRTF.Close();
        RecordSet<OptionalRecord> fileContent = new RecordSet<OptionalRecord>();
        fileContent.StartOffset = startOffset;
        fileContent.Records = content;
        return fileContent;
    }

    public void Save(string entity_folder_path, List<OptionalRecord> records, long startPosition)
    {
        throw new NotImplementedException();
    }

    public void SaveChanges(string entity_folder_path, List<OptionalRecord> content, List<OptionalRecord> contentAppendList, long header)
    {
        throw new NotImplementedException();
    }

    public int AppendRecord(string entity_folder_path, OptionalRecord rowToAppend)
    {
        throw new NotImplementedException();
    }

    public void ReplaceRecord(string entity_folder_path, OptionalRecord rowToAppend, int rowPos)
    {
        using FileStream fileRead = File.Open(entity_folder_path + (MessageStrings.Label17), FileMode.Open);
        BinaryReader reader = new BinaryReader(fileRead);
        reader.ReadBytes(9);
        Int32 header = (int)reader.BaseStream.Position;
        // Offset 9 is captured before the count is read so the writer can later overwrite exactly
        // those two bytes.
        Int16 recordCount = reader.ReadInt16();
        // Closing the reader closes the read stream, which File.Open holds unshared, so the file
        // can be reopened for writing.
        reader.Close();
        using FileStream fileWrite = File.OpenWrite(entity_folder_path + (MessageStrings.Label17));
        BinaryWriter writer = new BinaryWriter(fileWrite);
        // Writing to a position at the header.
        writer.BaseStream.Position = header;
        // The Int16 cast wraps a count of 32767 to -32768.
        writer.Write((Int16)(recordCount + 1));
        // Writing the new data to the end of the binary file.
        writer.BaseStream.Position = writer.BaseStream.Length;
        // The entry holds rowPos, the count before the increment (a file of 5 records gets 6 in
        // the count and 5 here), then Kind, Span2 and one byte 1.
        writer.Write(rowPos);
        writer.Write(recordCount);
        writer.Write(rowToAppend.Kind);
        writer.Write(rowToAppend.Span2);
        writer.Write(Convert.ToByte(1));
        writer.Close();
    }
}
