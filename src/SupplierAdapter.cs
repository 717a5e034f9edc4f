using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Reads and writes club staff records in the file named by MessageStrings.Label07; only Load and
/// Save are implemented.
/// </summary>
public sealed class SupplierAdapter : IRecordFileStore<ClubStaffRecord>
{
    
    public RecordSet<ClubStaffRecord> Load(string root)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label07, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        // The first 9 bytes are skipped unread; the record count is a 32-bit value right after
        // them.
        br.ReadBytes(9);
        int objectCount = br.ReadInt32();

        int objStartPos = (int)br.BaseStream.Position;
        List<ClubStaffRecord> objects = new List<ClubStaffRecord>();

        for (int i = 0; i < objectCount; i++)
        {
            ClubStaffRecord ob = new ClubStaffRecord(br);
            objects.Add(ob);
        }

        br.Close();

        RecordSet<ClubStaffRecord> viewObject = new RecordSet<ClubStaffRecord>();
        viewObject.SetStartOffset(objStartPos);
        viewObject.SetItems(objects);

        return viewObject;
    }

    public void Save(string root, List<ClubStaffRecord> objects, long startPosition)
    {
        using FileStream fileStream = File.OpenWrite(root + MessageStrings.Label07);
        BinaryWriter bw = new BinaryWriter(fileStream);

        // Records are rewritten in place from the loaded offset; the file is not truncated.
        bw.BaseStream.Position = startPosition;
        foreach (ClubStaffRecord ob in objects)
        {
            ob.Save(bw);
        }

        bw.Close();
    }

    public void SaveChanges(string root, List<ClubStaffRecord> objects, List<ClubStaffRecord> savedObjects, long startPosition)
    {
        throw new NotSupportedException();
    }

    public int AppendRecord(string root, ClubStaffRecord ob)
    {
        throw new NotSupportedException();
    }

    public void ReplaceRecord(string root, ClubStaffRecord ob, int accessOffset)
    {
        throw new NotSupportedException();
    }
}
