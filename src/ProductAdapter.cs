using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// Reads the name table in the file named by MessageStrings.Label15 and appends names to it; Save,
/// SaveChanges and ReplaceRecord are not supported.
/// </summary>
public sealed class ProductAdapter : IRecordFileStore<NameEntry>
{
    
    public RecordSet<NameEntry> Load(string root)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label15, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        // No 9-byte header here: the file starts with the 32-bit length of the name data after it.
        int dataSize = br.ReadInt32();

        int objStartPos = (int)br.BaseStream.Position;
        byte[] data = br.ReadBytes(dataSize);
        br.Close();

        List<NameEntry> objects = new List<NameEntry>();

        // The names are zero-terminated code page 1252 strings; each entry's offset is where its
        // first byte sits, counted from just after the length, e.g. "Ab\0Cde\0" gives 0 and 3.
        int nameStart = 0;
        for (int i = 0; i < data.Length; i++)
        {
            if (data[i] == 0)
            {
                NameEntry ob = new NameEntry();
                ob.SetName(Encoding.GetEncoding(1252).GetString(data, nameStart, i - nameStart));
                ob.SetOffset(nameStart);
                objects.Add(ob);
                nameStart = i + 1;
            }
        }

        RecordSet<NameEntry> viewObject = new RecordSet<NameEntry>();
        viewObject.SetStartOffset(objStartPos);
        viewObject.SetItems(objects);

        return viewObject;
    }

    public void Save(string root, List<NameEntry> objects, long startPosition)
    {
        throw new NotSupportedException();
    }

    public void SaveChanges(string root, List<NameEntry> objects, List<NameEntry> savedObjects, long startPosition)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Writes the name with its terminating zero after the last one and grows the length to match;
    /// returns the new name's offset, which the record linking to it stores.
    /// </summary>
    public int AppendRecord(string root, NameEntry ob)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label15, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        int dataSize = br.ReadInt32();
        int objStartPos = (int)br.BaseStream.Position;
        br.Close();

        byte[] name = Encoding.GetEncoding(1252).GetBytes(ob.GetName());

        using FileStream fileStream1 = File.OpenWrite(root + MessageStrings.Label15);
        BinaryWriter bw = new BinaryWriter(fileStream1);

        bw.BaseStream.Position = 0;
        bw.Write(dataSize + name.Length + 1);

        // The new name starts where the old data ended, so its offset is the old length, e.g. a
        // length of 1200 gives the offset 1200.
        bw.BaseStream.Position = objStartPos + dataSize;
        bw.Write(name);
        bw.Write((byte)0);

        bw.Close();
        return dataSize;
    }

    public void ReplaceRecord(string root, NameEntry ob, int accessOffset)
    {
        throw new NotSupportedException();
    }
}
