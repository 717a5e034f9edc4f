/*
 * Reads, rewrites and appends TeamRecord entries in the binary file named by
 * MessageStrings.Label12. The file has 9 leading bytes, an Int16 record count at offset 9, and
 * records from offset 11. Load returns the records with StartOffset 11; passing that offset to
 * Save rewrites the records in place, and AppendRecord bumps the count and adds one record at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FMM17PreEd.Models.FMMPEObjects;

/*This class is used to Read and Write to an FTDP file
 * 
 * */

/// <summary>
///  Objects for reading and writing the ftdp file
/// </summary>
public sealed class PlaceRecordStore : IRecordFileStore<TeamRecord>
{
    public RecordSet<TeamRecord> Load(string entity_folder_path) // Type is added to know where the put the data into the filecontent
    {
        using FileStream content_ftdp = File.Open(entity_folder_path + (MessageStrings.Label12), FileMode.Open); 
        BinaryReader binFileReaderFTDP = new BinaryReader(content_ftdp);
        binFileReaderFTDP.ReadBytes(9); //8 byte header + 1 byte for 
        // The Int16 count is widened to Int32 only for the loop; the file still holds two bytes.
        Int32 recordCount = binFileReaderFTDP.ReadInt16();

        Int32 startOffset = (Int32)(binFileReaderFTDP.BaseStream.Position);

        List<TeamRecord> content = new List<TeamRecord>();

        for (int a = 0; a < recordCount; a++)
        {
            // Each TeamRecord reads its own bytes from the shared reader, so the order matters.
            TeamRecord dataRow = new TeamRecord(binFileReaderFTDP);
            content.Add(dataRow);
        }
        binFileReaderFTDP.Close();
 
        RecordSet<TeamRecord> fileContent = new RecordSet<TeamRecord>();
        fileContent.StartOffset = startOffset;
        fileContent.Records = content;
        return fileContent;
    }

    public void Save(string entity_folder_path, List<TeamRecord> records, long startPosition)
    {
        /*
         * Writing to a position at the header.
         * */
        using FileStream content_ftdp = File.OpenWrite(entity_folder_path + (MessageStrings.Label12));
        BinaryWriter binFileWriterFTDP = new BinaryWriter(content_ftdp);
        // File.OpenWrite does not truncate, so records are overwritten from startPosition and any
        // bytes beyond the last one written stay in the file.
        binFileWriterFTDP.BaseStream.Position = startPosition;
        foreach (var rowContent in records)
        {
            rowContent.Save(binFileWriterFTDP);
        }
        binFileWriterFTDP.Close();
    }

    public void SaveChanges(string entity_folder_path, List<TeamRecord> content, List<TeamRecord> contentAppendList, long header)
    {
        throw new NotImplementedException();
    }

    public int AppendRecord(string entity_folder_path, TeamRecord rowToAppend)
    {
        using FileStream content_fast_ftdp = File.Open(entity_folder_path + (MessageStrings.Label12), FileMode.Open); //this is for fast data.
        BinaryReader binFileReaderFastFTDP = new BinaryReader(content_fast_ftdp);
        binFileReaderFastFTDP.ReadBytes(9);
        // Offset 9 is kept so the count can be rewritten in place after the read stream is closed.
        Int32 header = (int)binFileReaderFastFTDP.BaseStream.Position;
        Int16 recordCount = binFileReaderFastFTDP.ReadInt16();
        // Closing the reader also closes the read stream opened without sharing, which lets the
        // file be opened again for writing.
        binFileReaderFastFTDP.Close();
 
        using FileStream content_fast_ftdp_write = File.OpenWrite(entity_folder_path + (MessageStrings.Label12));
        BinaryWriter binFileWriterFastFTDP = new BinaryWriter(content_fast_ftdp_write);

        // Writing to a position at the header.
        binFileWriterFastFTDP.BaseStream.Position = header;
        // For a file of 4 records the count becomes 5; a count of 32767 wraps to -32768 through
        // the Int16 cast.
        binFileWriterFastFTDP.Write((Int16)(recordCount + 1));

        // Writing the new data to the end of the binary file.
        binFileWriterFastFTDP.BaseStream.Position = binFileWriterFastFTDP.BaseStream.Length;
        rowToAppend.Save(binFileWriterFastFTDP);
        binFileWriterFastFTDP.Close();
        // The return value is always 0, not the position of the new record.
        return 0;
    }

    public void ReplaceRecord(string entity_folder_path, TeamRecord rowToAppend, int rowPos)
    {
        throw new NotImplementedException();
    }
}
