using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Reads and writes club records in the file named by MessageStrings.Label04 under the given root;
/// Save and ReplaceRecord are not supported.
/// </summary>
public sealed class ClubFileStore : IRecordFileStore<ClubRecord>
{
    
    public RecordSet<ClubRecord> Load(string root)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label04, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        // The first 9 bytes are skipped unread; the record count is a 16-bit value right after
        // them.
        br.ReadBytes(9);
        short objectCount = br.ReadInt16();

        int objStartPos = (int)br.BaseStream.Position;
        List<ClubRecord> objects = new List<ClubRecord>();

        for (int i = 0; i < objectCount; i++)
        {
            ClubRecord ob = new ClubRecord(br);
            objects.Add(ob);
        }

        br.Close();

        RecordSet<ClubRecord> viewObject = new RecordSet<ClubRecord>();
        viewObject.SetStartOffset(objStartPos);
        viewObject.SetItems(objects);

        return viewObject;
    }

    public void Save(string root, List<ClubRecord> objects, long startPosition)
    {
        throw new NotSupportedException();
    }

    public void SaveChanges(string root, List<ClubRecord> objects, List<ClubRecord> savedObjects, long startPosition)
    {
        using FileStream fileStream = File.OpenWrite(root + MessageStrings.Label04);
        BinaryWriter bw = new BinaryWriter(fileStream);

        // Both lists are rewritten in place from the loaded offset, the first list and then the
        // second right after it, so together they must hold every record in file order.
        bw.BaseStream.Position = startPosition;
        foreach (ClubRecord ob in objects)
        {
            ob.Save(bw);
        }
        foreach (ClubRecord ob in savedObjects)
        {
            ob.Save(bw);
        }

        bw.Close();
    }

    /// <summary>
    /// Bumps the stored count, then writes the new record at the end of the file; always returns 0.
    /// </summary>
    public int AppendRecord(string root, ClubRecord ob)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label04, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        br.ReadBytes(9);
        int position = (int)br.BaseStream.Position;
        short objectCount = br.ReadInt16();
        br.Close();

        using FileStream fileStream1 = File.OpenWrite(root + MessageStrings.Label04);
        BinaryWriter bw = new BinaryWriter(fileStream1);

        bw.BaseStream.Position = position;
        bw.Write((short)(objectCount + 1));

        bw.BaseStream.Position = bw.BaseStream.Length;
        ob.Save(bw);

        bw.Close();
        return 0;
    }

    public void ReplaceRecord(string root, ClubRecord ob, int accessOffset)
    {
        throw new NotSupportedException();
    }
}
