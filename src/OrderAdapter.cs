using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Reads and writes people in the file named by MessageStrings.Label09 under the given root; Save and
/// ReplaceRecord are not supported.
/// </summary>
public sealed class OrderAdapter : IRecordFileStore<Player>
{
    
    public RecordSet<Player> Load(string root)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label09, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        // The first 9 bytes are skipped unread; the record count is a 16-bit value right after
        // them.
        br.ReadBytes(9);
        short objectCount = br.ReadInt16();
        // This file has one more byte after the count; the records start after it.
        br.ReadByte();

        int objStartPos = (int)br.BaseStream.Position;
        List<Player> objects = new List<Player>();

        for (int i = 0; i < objectCount; i++)
        {
            Player ob = new Player(br);
            objects.Add(ob);
        }

        br.Close();

        RecordSet<Player> viewObject = new RecordSet<Player>();
        viewObject.SetStartOffset(objStartPos);
        viewObject.SetItems(objects);
        viewObject.SetRecordCount(objectCount);

        return viewObject;
    }

    public void Save(string root, List<Player> objects, long startPosition)
    {
        throw new NotSupportedException();
    }

    public void SaveChanges(string root, List<Player> objects, List<Player> savedObjects, long startPosition)
    {
        using FileStream fileStream = File.OpenWrite(root + MessageStrings.Label09);
        BinaryWriter bw = new BinaryWriter(fileStream);

        // Both lists are rewritten in place from the loaded offset, the first list and then the
        // second right after it, so together they must hold every record in file order.
        bw.BaseStream.Position = startPosition;
        foreach (Player ob in objects)
        {
            ob.Save(bw);
        }
        foreach (Player ob in savedObjects)
        {
            ob.Save(bw);
        }

        bw.Close();
    }

    /// <summary>
    /// Bumps the stored count, then writes the new record at the end of the file; always returns 0.
    /// </summary>
    public int AppendRecord(string root, Player ob)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label09, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        br.ReadBytes(9);
        int position = (int)br.BaseStream.Position;
        short objectCount = br.ReadInt16();
        br.Close();

        using FileStream fileStream1 = File.OpenWrite(root + MessageStrings.Label09);
        BinaryWriter bw = new BinaryWriter(fileStream1);

        bw.BaseStream.Position = position;
        bw.Write((short)(objectCount + 1));

        bw.BaseStream.Position = bw.BaseStream.Length;
        ob.Save(bw);

        bw.Close();
        return 0;
    }

    public void ReplaceRecord(string root, Player ob, int accessOffset)
    {
        throw new NotSupportedException();
    }
}
