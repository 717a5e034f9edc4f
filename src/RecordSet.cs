using System.Collections.Generic;

/// <summary>
/// What a store's Load returns: the file offset of the first record, the records read, and for
/// the people file the record count read from its header.
/// </summary>
public sealed class RecordSet<T>
{
    /// <summary>
    /// Offset of the first record, just past the count; Save seeks back to it.
    /// </summary>
    public int StartOffset;

    public List<T> Records;

    private short recordCount;

    public void SetStartOffset(int startOffset)
    {
        StartOffset = startOffset;
    }

    public void SetItems(List<T> items)
    {
        Records = items;
    }

    public void SetRecordCount(short recordCount)
    {
        this.recordCount = recordCount;
    }

    public int GetStartOffset()
    {
        return StartOffset;
    }

    public List<T> GetRecords()
    {
        return Records;
    }

    /// <summary>
    /// The record count from the file header, which is also the id the next added record gets.
    /// </summary>
    public short GetRecordCount()
    {
        return recordCount;
    }
}
