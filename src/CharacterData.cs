using System.IO;

/// <summary>
/// Binary layout, in order: 51-byte Name, Int16 Value, Int16 and Int16 read back through GetFirst
/// and GetSecond.
/// </summary>
public sealed class CharacterData
{
    public string Name;

    public short Value;

    private short first;

    private short second;

    /// <summary>Konstruktor za citanje</summary>
    /// <param name="reader">Binarni stream</param>
    public CharacterData(BinaryReader reader)
    {
        this.Name = FixedStringReader.Read(reader, 51);
        this.Value = reader.ReadInt16();
        this.first = reader.ReadInt16();
        this.second = reader.ReadInt16();
    }

    public short GetFirst()
    {
        return this.first;
    }

    public short GetSecond()
    {
        return this.second;
    }

    /// <summary>Metoda za zapisivanje u stream</summary>
    /// <param name="writer">Binarni Writer</param>
    public void Save(BinaryWriter writer)
    {
        ClubRecord.WriteFixed(writer, this.Name, 51);
        writer.Write(this.Value);
        writer.Write(this.first);
        writer.Write(this.second);
    }
}
