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
    public int FileLength;

    public List<T> FileRows;

    private short code;

    public void SetStartOffset(int startOffset)
    {
        FileLength = startOffset;
    }

    public void SetItems(List<T> items)
    {
        FileRows = items;
    }

    public void SetCode(short count)
    {
        code = count;
    }

    public int GetCount()
    {
        return FileLength;
    }

    public List<T> GetRecords()
    {
        return FileRows;
    }

    /// <summary>
    /// The record count from the file header, which is also the id the next added record gets.
    /// </summary>
    public short GetCode()
    {
        return code;
    }
}
