using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Loads first-name records from the file named by MessageStrings.Label16; only Load and
/// ReplaceRecord are implemented.
/// </summary>
public sealed class DiscountAdapter : IRecordFileStore<ContractRecord>
{
    
    public RecordSet<ContractRecord> Load(string root)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label16, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        // Same header layout as the coach file: 9 skipped bytes, then a 16-bit record count.
        br.ReadBytes(9);
        short objectCount = br.ReadInt16();

        int objStartPos = (int)br.BaseStream.Position;
        List<ContractRecord> objects = new List<ContractRecord>();

        for (int i = 0; i < objectCount; i++)
        {
            ContractRecord ob = new ContractRecord(br);
            objects.Add(ob);
        }

        br.Close();

        RecordSet<ContractRecord> viewObject = new RecordSet<ContractRecord>();
        viewObject.SetStartOffset(objStartPos);
        viewObject.SetItems(objects);

        return viewObject;
    }

    public void Save(string root, List<ContractRecord> objects, long startPosition)
    {
        throw new NotSupportedException();
    }

    public void SaveChanges(string root, List<ContractRecord> objects, List<ContractRecord> savedObjects, long startPosition)
    {
        throw new NotSupportedException();
    }

    public int AppendRecord(string root, ContractRecord ob)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Appends a new entry linked to the name at accessOffset; like AccountAdapter, it adds a
    /// record rather than overwriting one.
    /// </summary>
    public void ReplaceRecord(string root, ContractRecord ob, int accessOffset)
    {
        using FileStream fileStream1 = File.Open(root + MessageStrings.Label16, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream1);
        br.ReadBytes(9);
        int position = (int)br.BaseStream.Position;
        short objectCount = br.ReadInt16();
        br.Close();

        using FileStream fileStream = File.OpenWrite(root + MessageStrings.Label16);
        BinaryWriter bw = new BinaryWriter(fileStream);
        bw.BaseStream.Position = position;
        bw.Write((short)(objectCount + 1));

        bw.BaseStream.Position = bw.BaseStream.Length;

        // Appended entry layout: accessOffset (int), the old count as a short, which is the
        // zero-based index and id of the new entry, the two values after it, then a byte 1.
        bw.Write(accessOffset);
        bw.Write(objectCount);
        bw.Write(ob.NameKind);
        bw.Write(ob.NameSpan);
        bw.Write(Convert.ToByte(1));

        bw.Close();
    }
}
