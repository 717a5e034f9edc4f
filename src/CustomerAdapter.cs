using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Reads and writes character records in the file named by MessageStrings.Label06; only Load and
/// Save are implemented.
/// </summary>
public sealed class CustomerAdapter : IRecordFileStore<CharacterData>
{
    
    public RecordSet<CharacterData> Load(string root)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label06, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        // The first 9 bytes are skipped unread; the record count is a 32-bit value right after
        // them.
        br.ReadBytes(9);
        int objectCount = br.ReadInt32();

        int objStartPos = (int)br.BaseStream.Position;
        List<CharacterData> objects = new List<CharacterData>();

        for (int i = 0; i < objectCount; i++)
        {
            CharacterData ob = new CharacterData(br);
            objects.Add(ob);
        }

        br.Close();

        RecordSet<CharacterData> viewObject = new RecordSet<CharacterData>();
        viewObject.SetStartOffset(objStartPos);
        viewObject.SetItems(objects);

        return viewObject;
    }

    public void Save(string root, List<CharacterData> objects, long startPosition)
    {
        using FileStream fileStream = File.OpenWrite(root + MessageStrings.Label06);
        BinaryWriter bw = new BinaryWriter(fileStream);

        // Records are rewritten in place from the loaded offset; the file is not truncated.
        bw.BaseStream.Position = startPosition;
        foreach (CharacterData ob in objects)
        {
            ob.Save(bw);
        }

        bw.Close();
    }

    public void SaveChanges(string root, List<CharacterData> objects, List<CharacterData> savedObjects, long startPosition)
    {
        throw new NotSupportedException();
    }

    public int AppendRecord(string root, CharacterData ob)
    {
        throw new NotSupportedException();
    }

    public void ReplaceRecord(string root, CharacterData ob, int accessOffset)
    {
        throw new NotSupportedException();
    }
}
