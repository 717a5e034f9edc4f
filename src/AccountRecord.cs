using System.IO;

/// <summary>
/// Common-name record, 10 bytes as AccountAdapter appends it: Int32 NameId (the offset of the name
/// in the name table), Int16 Id, byte dev, Int16 dew, byte Mark.
/// </summary>
public sealed class AccountRecord
{
    public int NameId;

    public short Id;

    public byte dev;

    public short dew;

    public byte Mark;

    public int NameOffset { get { return this.NameId; } set { this.NameId = value; } }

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
        this.dev = reader.ReadByte();
        this.dew = reader.ReadInt16();
        this.Mark = reader.ReadByte();
    }
}
