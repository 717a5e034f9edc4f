using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Loads ground records from the file named by MessageStrings.Label05; only Load is implemented.
/// </summary>
public sealed class StatusAdapter : IRecordFileStore<Ground>
{
    
    public RecordSet<Ground> Load(string root)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label05, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        // The first 9 bytes are skipped unread; the record count is a 32-bit value right after
        // them.
        br.ReadBytes(9);
        int objectCount = br.ReadInt32();

        int objStartPos = (int)br.BaseStream.Position;
        List<Ground> objects = new List<Ground>();

        for (int i = 0; i < objectCount; i++)
        {
            Ground ob = new Ground(br);
            objects.Add(ob);
        }

        br.Close();

        RecordSet<Ground> viewObject = new RecordSet<Ground>();
        viewObject.SetStartOffset(objStartPos);
        viewObject.SetItems(objects);

        return viewObject;
    }

    public void Save(string root, List<Ground> objects, long startPosition)
    {
        throw new NotSupportedException();
    }

    public void SaveChanges(string root, List<Ground> objects, List<Ground> savedObjects, long startPosition)
    {
        throw new NotSupportedException();
    }

    public int AppendRecord(string root, Ground ob)
    {
        throw new NotSupportedException();
    }

    public void ReplaceRecord(string root, Ground ob, int accessOffset)
    {
        throw new NotSupportedException();
    }
}
