/*
 * Reads account records from one binary file under a root path and supports one kind of write,
 * adding an entry, while Save, SaveChanges and AppendRecord throw NotSupportedException. The file
 * starts with 9 skipped bytes and a 16-bit record count, followed by the records, which
 * AccountRecord reads itself from the shared reader. Load returns the records along with the
 * offset just past the count, and ReplaceRecord raises that count in place before appending an
 * entry at the end of the file.
 */
using System;
using System.Collections.Generic;
using System.IO;

public sealed class AccountAdapter : IRecordFileStore<AccountRecord>
{
    
    public RecordSet<AccountRecord> Load(string root)
    {
        using FileStream fileStream = File.Open(root + MessageStrings.Label18, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream);

        // The 9 header bytes are skipped unread, so the count always sits at offset 9.
        br.ReadBytes(9);
        short objectCount = br.ReadInt16();

        // This is the offset just past the count, where the first record begins, and it becomes
        // the set's start offset.
        int objStartPos = (int)br.BaseStream.Position;
        List<AccountRecord> objects = new List<AccountRecord>();

        // A negative stored count means the loop never runs, so the list comes back empty.
        for (int i = 0; i < objectCount; i++)
        {

            AccountRecord ob = new AccountRecord(br);
            objects.Add(ob);
        }

        br.Close();

        RecordSet<AccountRecord> viewObject = new RecordSet<AccountRecord>();
        viewObject.SetStartOffset(objStartPos);
        viewObject.SetItems(objects);

        return viewObject;
    }

    public void Save(string root, List<AccountRecord> objects, long startPosition)
    {
        throw new NotSupportedException();
    }

    public void SaveChanges(string root, List<AccountRecord> objects, List<AccountRecord> savedObjects, long startPosition)
    {
        throw new NotSupportedException();
    }

    public int AppendRecord(string root, AccountRecord ob)
    {
        throw new NotSupportedException();
    }

    public void ReplaceRecord(string root, AccountRecord ob, int accessOffset)
    {
        using FileStream fileStream1 = File.Open(root + MessageStrings.Label18, FileMode.Open);
        BinaryReader br = new BinaryReader(fileStream1);
        br.ReadBytes(9);
        int position = (int)br.BaseStream.Position;
        short objectCount = br.ReadInt16();
        // Closing the reader also closes the first stream. File.Open does not share the file, so
        // it must be closed before the file can be reopened for writing below.
        br.Close();


        using FileStream fileStream = File.OpenWrite(root + MessageStrings.Label18);
        BinaryWriter bw = new BinaryWriter(fileStream);
        // OpenWrite keeps the existing bytes, so only the count is overwritten. A count of 5
        // becomes 6, and a count of 32767 wraps to -32768.
        bw.BaseStream.Position = position;
        bw.Write((short)(objectCount + 1));


        bw.BaseStream.Position = bw.BaseStream.Length;

        // Appended entry layout: accessOffset (int), the old count as a short, NameKind, NameSpan, then a
        // byte 1.
        bw.Write(accessOffset);
        // This writes the old count, so with 5 entries before, the entry carries 5 while the
        // header now says 6.
        bw.Write(objectCount);
        bw.Write(ob.NameKind);
        bw.Write(ob.NameSpan);

        bw.Write(Convert.ToByte(1));

        bw.Close();
    }
}
