/*
 * Contract for file-backed record stores: load a RecordSet from a root path, save everything, save
 * changes, or append or replace one record.
 */
using System.Collections.Generic;

public interface IRecordFileStore<T>
{
    RecordSet<T> Load(string root);
    void Save(string root, List<T> objects, long startPosition);
    void SaveChanges(string root, List<T> objects, List<T> savedObjects, long startPosition);
    int AppendRecord(string root, T ob);
    void ReplaceRecord(string root, T ob, int accessOffset);
}
