/*
 * Badge records start after a 9-byte header and a 16-bit count, and Load records that start offset
 * in the RecordSet. Save and AppendRecord reopen the file by name and seek to fixed positions.
 * Save overwrites records from a given offset. AppendRecord raises the count and writes one record
 * at the end of the file.
 */
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Reads and writes badge records in the file named by MessageStrings.Label08 under the given root;
/// SaveChanges and ReplaceRecord are not supported.
/// </summary>
public sealed class InvoiceAdapter : IRecordFileStore<Badge>
{
    
    public RecordSet<Badge> Load(string root)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label08, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        br.ReadBytes(9);
        // The count is a signed short, so a value of zero or below reads no records.
        short objectCount = br.ReadInt16();

        // Offset of the first record, to be passed back to Save as startPosition.
        int objStartPos = (int)br.BaseStream.Position;
        List<Badge> objects = new List<Badge>();

        for (int i = 0; i < objectCount; i++)
        {
            Badge ob = new Badge(br);
            objects.Add(ob);
        }

        br.Close();

        RecordSet<Badge> viewObject = new RecordSet<Badge>();
        viewObject.SetStartOffset(objStartPos);
        viewObject.SetItems(objects);

        return viewObject;
    }

    public void Save(string root, List<Badge> objects, long startPosition)
    {
        using FileStream fileStream = File.OpenWrite(root + MessageStrings.Label08);
        BinaryWriter bw = new BinaryWriter(fileStream);

        // Records are rewritten in place from the loaded offset; the file is not truncated.
        bw.BaseStream.Position = startPosition;
        foreach (Badge ob in objects)
        {
            ob.Save(bw);
        }

        bw.Close();
    }

    public void SaveChanges(string root, List<Badge> objects, List<Badge> savedObjects, long startPosition)
    {
        throw new NotSupportedException();
    }

    public int AppendRecord(string root, Badge ob)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label08, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        br.ReadBytes(9);
        // Offset 9, where the count is stored, taken before the count is read.
        int position = (int)br.BaseStream.Position;
        short objectCount = br.ReadInt16();
        br.Close();

        using FileStream fileStream1 = File.OpenWrite(root + MessageStrings.Label08);
        BinaryWriter bw = new BinaryWriter(fileStream1);

        bw.BaseStream.Position = position;
        // At 32767 records this cast wraps to -32768.
        bw.Write((short)(objectCount + 1));

        bw.BaseStream.Position = bw.BaseStream.Length;
        // Writing at the current length puts the record after any bytes that follow the last one.
        ob.Save(bw);

        bw.Close();
        // The result is 0 wherever the record was written.
        return 0;
    }

    public void ReplaceRecord(string root, Badge ob, int accessOffset)
    {
        throw new NotSupportedException();
    }
}
