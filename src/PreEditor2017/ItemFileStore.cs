using System.IO;
using System.Collections.Generic;

namespace PreEditor2017
{
    /// <summary>
    /// Works like RecordFileStore on a different file name: a 9-byte header, a 16-bit count at byte
    /// 9, then the records.
    /// </summary>
    public sealed class ItemFileStore : IRecordFileStore<HeaderRecord>
    {
        public ItemFileStore() { }

        public RecordSet<HeaderRecord> Load(string fa)
        {
            using FileStream fs = File.Open(fa + MessageStrings.Label14, FileMode.Open);
            BinaryReader br = new BinaryReader(fs);
            // The header is skipped unread; only the count after it is used.
            br.ReadBytes(9);
            short totalEntries = br.ReadInt16();

            List<HeaderRecord> temp = new List<HeaderRecord>();
            // Read after the count, so it points at the first record; Save seeks back to this
            // offset.
            int entryStart = (int)br.BaseStream.Position;

            for (int i = 0; i < totalEntries; i++)
            {
                HeaderRecord entry = new HeaderRecord(br);
                temp.Add(entry);
            }

            br.Close();

            RecordSet<HeaderRecord> result = new RecordSet<HeaderRecord>();
            result.SetStartOffset(entryStart);
            result.SetItems(temp);


            return result;
        }

        public void Save(string f, List<HeaderRecord> l, long chunkOffset)
        {
            using FileStream fs = File.OpenWrite(f + MessageStrings.Label14);
            BinaryWriter bw = new BinaryWriter(fs);
            // Overwrites in place from the loaded offset and never truncates, so a shorter list
            // leaves old bytes after it.
            bw.BaseStream.Position = chunkOffset;

            foreach (var i in l)
            {
                i.Save(bw);
            }

            bw.Close();
        }

        
        public int AppendRecord(string fa, HeaderRecord entryToAdd)
        {
            using FileStream fs = File.Open(fa + MessageStrings.Label14, FileMode.Open);
            BinaryReader nfa = new BinaryReader(fs);

            nfa.ReadBytes(9);
            // Position 9, where the count is, so it can be written back after the reads are done.
            int offset = (int)nfa.BaseStream.Position;
            short total = nfa.ReadInt16();

            nfa.Close();

            // The reader is closed before the file is opened again for writing.
            using FileStream fsw = File.OpenWrite(fa + MessageStrings.Label14);
            BinaryWriter nfw = new BinaryWriter(fsw);

            nfw.BaseStream.Position = offset;
            nfw.Write((short)(total + 1));
            // The new record is appended after the current last byte of the file.
            nfw.BaseStream.Position = nfw.BaseStream.Length;
            entryToAdd.Save(nfw);
            nfw.Close();
            return 0;
        }

        public void SaveChanges(string root, List<HeaderRecord> objects, List<HeaderRecord> savedObjects, long startPosition)
        {
            throw new System.NotSupportedException();
        }

        public void ReplaceRecord(string root, HeaderRecord ob, int accessOffset)
        {
            throw new System.NotSupportedException();
        }
    }
}
