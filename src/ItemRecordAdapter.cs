/*
 * Reads and writes coach records in one binary file under a root path. The file holds 9 skipped
 * bytes, then a 16-bit count, then records that CoachRecord reads and writes itself. Load parses
 * every record and returns them with the offset just past the count. Save rewrites records in
 * order from a given offset and leaves the count alone, while AppendRecord raises the count by one
 * and writes one record at the end of the file. SaveChanges and ReplaceRecord throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.IO;

public sealed class ItemRecordAdapter : IRecordFileStore<CoachRecord>
{
    
    public RecordSet<CoachRecord> Load(string root)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label02, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        br.ReadBytes(9);
        // The 16-bit count is widened to int, and a negative stored count gives an empty list.
        int objectCount = br.ReadInt16();

        int objStartPos = (int)br.BaseStream.Position;
        List<CoachRecord> objects = new List<CoachRecord>();

        for (int i = 0; i < objectCount; i++)
        {
            CoachRecord ob = new CoachRecord(br);
            objects.Add(ob);
        }

        br.Close();

        RecordSet<CoachRecord> viewObject = new RecordSet<CoachRecord>();

        viewObject.SetStartOffset(objStartPos);
        viewObject.SetItems(objects);

        return viewObject;
    }

    public void Save(string root, List<CoachRecord> objects, long startPosition)
    {
        using FileStream fileStream = File.OpenWrite(root + MessageStrings.Label02);
        BinaryWriter bw = new BinaryWriter(fileStream);

        // Records are written back to back from startPosition. Bytes past the last record written
        // are kept, because OpenWrite does not truncate the file.
        bw.BaseStream.Position = startPosition;
        foreach (CoachRecord ob in objects)
        {
            ob.Save(bw);
        }

        bw.Close();

    }
    
    public void SaveChanges(string root, List<CoachRecord> objects, List<CoachRecord> savedObjects, long startPosition)
    {
        throw new NotSupportedException();
    }

    public int AppendRecord(string root, CoachRecord ob)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label02, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        br.ReadBytes(9);
        int position = (int)br.BaseStream.Position;
        short objectCount = br.ReadInt16();
        // Closing the reader releases the first stream, which does not share the file, so the file
        // can be reopened for writing below.
        br.Close();


        using FileStream fileStream1 = File.OpenWrite(root + MessageStrings.Label02);
        BinaryWriter bw = new BinaryWriter(fileStream1);

        bw.BaseStream.Position = position;
        // Only the two count bytes change here, so a count of 5 becomes 6.
        bw.Write((short)(objectCount + 1));

        bw.BaseStream.Position = bw.BaseStream.Length;
        ob.Save(bw);

        bw.Close();
        // The method returns 0 whatever record was written.
        return 0;

    }

    public void ReplaceRecord(string root, CoachRecord ob, int accessOffset)
    {
        throw new NotSupportedException();
    }
}
