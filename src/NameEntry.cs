using System.IO;

/// <summary>
/// One zero-terminated name of the name table. The offset is where its first byte sits, counted
/// from just after the table's size field; the name records point at it, so it is also the id.
/// </summary>
public sealed class NameEntry
{
    private string name;

    private int offset;

    /// <summary>Konstruktor</summary>
    public NameEntry()
    {
    }

    public string GetName()
    {
        return this.name;
    }

    public void SetName(string text)
    {
        this.name = text;
    }

    public int GetOffset()
    {
        return this.offset;
    }

    public void SetOffset(int position)
    {
        this.offset = position;
    }
}
