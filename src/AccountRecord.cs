using System.IO;

/// <summary>
/// Common-name record, 10 bytes as AccountAdapter appends it: Int32 NameId (the offset of the name
/// in the name table), Int16 Id, byte NameKind, Int16 NameSpan, byte Mark.
/// </summary>
public sealed class AccountRecord
{
    public int NameId;

    public short Id;

    public byte NameKind;

    public short NameSpan;

    public byte Mark;

    /// <summary>Konstruktor</summary>
    public AccountRecord()
    {
    }

    /// <summary>Konstruktor u cilju citanja strukture</summary>
    /// <param name="reader">Binary stream</param>
    public AccountRecord(BinaryReader reader)
    {
        this.NameId = reader.ReadInt32();
        this.Id = reader.ReadInt16();
        this.NameKind = reader.ReadByte();
        this.NameSpan = reader.ReadInt16();
        this.Mark = reader.ReadByte();
    }
}
