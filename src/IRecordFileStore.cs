using System.Collections.Generic;

/// <summary>
/// File access for one record type; each implementation may throw NotSupportedException for
/// operations it does not support.
/// </summary>
public interface IRecordFileStore<T0>
{
    RecordSet<T0> Load(string root);
    void Save(string root, List<T0> objects, long startPosition);
    void SaveChanges(string root, List<T0> objects, List<T0> savedObjects, long startPosition);
    int AppendRecord(string root, T0 ob);
    void ReplaceRecord(string root, T0 ob, int accessOffset);
}
