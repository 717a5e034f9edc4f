/*
 * Reads, rewrites and appends RankRecord entries in the file named by MessageStrings.Label13 under
 * the root path: 9 skipped bytes, a signed 16-bit count, then the entries. Load and AppendRecord
 * open it with FileMode.Open, so a missing file throws FileNotFoundException.
 */
using System.IO;
using System.Collections.Generic;

namespace PreEditor2017
{
    public sealed class RecordFileStore : IRecordFileStore<RankRecord>
    {
        public RecordFileStore()
        {
        }
        public RecordSet<RankRecord> Load(string root)
        {
            using FileStream fs = File.Open(root + MessageStrings.Label13, FileMode.Open);
            BinaryReader br = new BinaryReader(fs);
            br.ReadBytes(9);
            // The signed count widens to int, so a negative stored count reads no entries.
            int totalEntries = br.ReadInt16();
            // Position 11, right after the count; the RecordSet keeps it as the start offset of
            // the entries.
            int entryStart = (int)br.BaseStream.Position;

            List<RankRecord> entries = new List<RankRecord>();

            for (int i = 0; i < totalEntries; i++)
            {
                RankRecord entry = new RankRecord(br);
                entries.Add(entry);
            }

            br.Close();

            RecordSet<RankRecord> result = new RecordSet<RankRecord>();
            result.SetStartOffset(entryStart);
            result.SetItems(entries);


            return result;
        }

        public void Save(string root, List<RankRecord> records, long chunkOffset)
        {
            using FileStream fs = File.OpenWrite(root + MessageStrings.Label13);
            BinaryWriter bw = new BinaryWriter(fs);
            // Records go back to back from chunkOffset, and OpenWrite keeps the file's length, so
            // bytes past the last record stay as they were.
            bw.BaseStream.Position = chunkOffset;

            foreach (var record in records)
            {
                record.Save(bw);
            }

            bw.Close();
        }

        public int AppendRecord(string root, RankRecord entryToAdd)
        {
            using FileStream fs = File.Open(root + MessageStrings.Label13, FileMode.Open);
            BinaryReader reader = new BinaryReader(fs);

            reader.ReadBytes(9);
            int offset = (int)reader.BaseStream.Position;
            short total = reader.ReadInt16();

            // Closing the reader also closes the first stream, so the file can be opened again for
            // writing below.
            reader.Close();

            using FileStream fsw = File.OpenWrite(root + MessageStrings.Label13);
            BinaryWriter writer = new BinaryWriter(fsw);

            writer.BaseStream.Position = offset;
            writer.Write((short)(total + 1));
            // The new record goes at the current end of the file, after the count at offset 9 has
            // been rewritten.
            writer.BaseStream.Position = writer.BaseStream.Length;
            entryToAdd.Save(writer);
            writer.Close();
            return 0;
        }

        public void SaveChanges(string root, List<RankRecord> objects, List<RankRecord> savedObjects, long startPosition)
        {
            throw new System.NotSupportedException();
        }

        public void ReplaceRecord(string root, RankRecord ob, int accessOffset)
        {
            throw new System.NotSupportedException();
        }
    }
}
