using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Reads and writes city records in the file named by MessageStrings.Label03 under the given root;
/// SaveChanges and ReplaceRecord are not supported.
/// </summary>
public sealed class MemberFileStore : IRecordFileStore<CityInfo>
{
    
    public RecordSet<CityInfo> Load(string root)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label03, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        // The first 9 bytes are skipped unread; the record count is a 32-bit value right after
        // them.
        br.ReadBytes(9);
        int objectCount = br.ReadInt32();

        int objStartPos = (int)br.BaseStream.Position;
        List<CityInfo> objects = new List<CityInfo>();

        for (int i = 0; i < objectCount; i++)
        {
            CityInfo ob = new CityInfo(br);
            objects.Add(ob);
        }

        br.Close();

        RecordSet<CityInfo> viewObject = new RecordSet<CityInfo>();
        viewObject.SetStartOffset(objStartPos);
        viewObject.SetItems(objects);

        return viewObject;
    }

    public void Save(string root, List<CityInfo> objects, long startPosition)
    {
        using FileStream fileStream = File.OpenWrite(root + MessageStrings.Label03);
        BinaryWriter bw = new BinaryWriter(fileStream);

        // Records are rewritten in place from the loaded offset; the file is not truncated.
        bw.BaseStream.Position = startPosition;
        foreach (CityInfo ob in objects)
        {
            ob.Write(bw);
        }

        bw.Close();
    }

    public void SaveChanges(string root, List<CityInfo> objects, List<CityInfo> savedObjects, long startPosition)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Bumps the stored count, then writes the new record at the end of the file; always returns 0.
    /// </summary>
    public int AppendRecord(string root, CityInfo ob)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label03, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        br.ReadBytes(9);
        int position = (int)br.BaseStream.Position;
        int objectCount = br.ReadInt32();
        br.Close();

        using FileStream fileStream1 = File.OpenWrite(root + MessageStrings.Label03);
        BinaryWriter bw = new BinaryWriter(fileStream1);

        bw.BaseStream.Position = position;
        bw.Write(objectCount + 1);

        bw.BaseStream.Position = bw.BaseStream.Length;
        ob.Write(bw);

        bw.Close();
        return 0;
    }

    public void ReplaceRecord(string root, CityInfo ob, int accessOffset)
    {
        throw new NotSupportedException();
    }
}
