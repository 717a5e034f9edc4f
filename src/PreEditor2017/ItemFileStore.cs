/*
 * Reads, rewrites and appends HeaderRecord entries in the file named by appending
 * MessageStrings.Label14 to the root path. The file holds 9 bytes that are skipped, a signed
 * 16-bit entry count, then the entries back to back. Load returns the entries with the offset
 * where they begin. Save writes a list from a given offset, and AppendRecord raises the count and
 * adds one entry at the end.
 */
using System.IO;
using System.Collections.Generic;

namespace PreEditor2017
{
    public sealed class ItemFileStore : IRecordFileStore<HeaderRecord>
    {
        public ItemFileStore() { }

        public RecordSet<HeaderRecord> Load(string root)
        {
            using FileStream fs = File.Open(root + MessageStrings.Label14, FileMode.Open);
            BinaryReader br = new BinaryReader(fs);
            // The first 9 bytes are skipped unread, so the count is read from offset 9.
            br.ReadBytes(9);
            short totalEntries = br.ReadInt16();

            List<HeaderRecord> entries = new List<HeaderRecord>();
            // This is offset 11, just past the count; passing it back to Save as chunkOffset
            // overwrites the entries where they stand.
            int entryStart = (int)br.BaseStream.Position;

            for (int i = 0; i < totalEntries; i++)
            {
                // Each HeaderRecord constructor consumes its own bytes, so the reader's position
                // moves from one record to the next.
                HeaderRecord entry = new HeaderRecord(br);
                entries.Add(entry);
            }

            br.Close();

            RecordSet<HeaderRecord> result = new RecordSet<HeaderRecord>();
            result.SetStartOffset(entryStart);
            result.SetItems(entries);


            return result;
        }

        public void Save(string root, List<HeaderRecord> records, long chunkOffset)
        {
            using FileStream fs = File.OpenWrite(root + MessageStrings.Label14);
            BinaryWriter bw = new BinaryWriter(fs);
            bw.BaseStream.Position = chunkOffset;

            foreach (var record in records)
            {
                record.Save(bw);
            }

            bw.Close();
        }

        
        public int AppendRecord(string root, HeaderRecord entryToAdd)
        {
            using FileStream fs = File.Open(root + MessageStrings.Label14, FileMode.Open);
            BinaryReader reader = new BinaryReader(fs);

            reader.ReadBytes(9);
            int offset = (int)reader.BaseStream.Position;
            short total = reader.ReadInt16();

            reader.Close();

            using FileStream fsw = File.OpenWrite(root + MessageStrings.Label14);
            BinaryWriter writer = new BinaryWriter(fsw);

            writer.BaseStream.Position = offset;
            // At 32767 entries the short cast wraps the stored count to -32768.
            writer.Write((short)(total + 1));
            writer.BaseStream.Position = writer.BaseStream.Length;
            entryToAdd.Save(writer);
            writer.Close();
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
