/*
 * Reads, rewrites and appends ActorData entries in the binary file named by
 * MessageStrings.Label10. The file holds 9 skipped bytes, an Int16 count at offset 9, and the
 * records from offset 11. Load returns the records with that start offset, Save rewrites a list of
 * records from a given position, and AppendRecord raises the count and writes one record at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FMM17PreEd.Models.FMMPEObjects;

/*This class is used to Read and Write to an RGO file
 * 
 * */

/// <summary>
/// the RGO file reader calss. 
/// </summary>
public sealed class TrackRecordStore : IRecordFileStore<ActorData>
{
    public RecordSet<ActorData> Load(string entity_folder_path)
    {
        using FileStream content = File.Open(entity_folder_path + MessageStrings.Label10, FileMode.Open);
        BinaryReader binFileReader = new BinaryReader(content);
        binFileReader.ReadBytes(9); //Header is 8 Bytes. and the next byte tells
        Int16 rgoCount = binFileReader.ReadInt16();

        List<ActorData> fileRows = new List<ActorData>();
        // The offset is taken after the count, so StartOffset is 11, and Save can be given it to
        // rewrite from the first record onward.
        int startOffset = (Int32)(binFileReader.BaseStream.Position);

        ActorData rowContent;
        // A negative count, read as a signed Int16, skips the loop and yields no records.
        for (int i = 0; i < rgoCount; ++i)
        {
            rowContent = new ActorData(binFileReader);
            fileRows.Add(rowContent);
        }
        binFileReader.Close();
        RecordSet<ActorData> fileContent = new RecordSet<ActorData>();
        fileContent.StartOffset = startOffset;
        fileContent.Records = fileRows;
        return fileContent;
    }

    public void Save(string entity_folder_path, List<ActorData> records, long startPosition)
    {
        using FileStream content = File.OpenWrite(entity_folder_path + (MessageStrings.Label10));
        BinaryWriter binFileWriter = new BinaryWriter(content);
        // OpenWrite keeps the existing length, so a shorter list leaves older bytes after its end.
        binFileWriter.BaseStream.Position = startPosition;
        foreach (var rowContent in records)
        {
            rowContent.Save(binFileWriter);
        }
        binFileWriter.Close();
    }

    public void SaveChanges(string entity_folder_path, List<ActorData> content, List<ActorData> contentAppendList, long header)
    {
        throw new NotImplementedException();
    }

    public int AppendRecord(string entity_folder_path, ActorData rowToAppend)
    {
        /*Reading the rgo */
        using FileStream rgo_new_read_file = File.Open(entity_folder_path + (MessageStrings.Label10), FileMode.Open);
        BinaryReader reader = new BinaryReader(rgo_new_read_file);
        reader.ReadBytes(9);
        Int32 header = (int)reader.BaseStream.Position;
        Int16 rgoCount = reader.ReadInt16();
        // The reader is closed first because its stream holds the file unshared; the writer then
        // reopens it.
        reader.Close();
        using FileStream rgo_new_write_file = File.OpenWrite(entity_folder_path + (MessageStrings.Label10));
        BinaryWriter writer = new BinaryWriter(rgo_new_write_file);
        // Writing to a position at the header.
        writer.BaseStream.Position = header;
        // The Int16 cast wraps a count of 32767 to -32768.
        writer.Write((Int16)(rgoCount + 1));
        // Writing the new data to the end of the binary file.
        writer.BaseStream.Position = writer.BaseStream.Length;
        rowToAppend.Save(writer);
        writer.Close();
        // AppendRecord returns 0 in every case.
        return 0;
    }

    public void ReplaceRecord(string entity_folder_path, ActorData rowToAppend, int rowPos)
    {
         throw new NotImplementedException();
    }
}
