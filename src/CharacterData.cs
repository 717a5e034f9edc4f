using System.IO;

/// <summary>
/// Binary layout, in order: 51-byte name (dfi), Int16 dfr, Int16 and Int16 read back through dge
/// and dgf.
/// </summary>
public sealed class CharacterData
{
    public string Name;

    public short dfr;

    private short first;

    private short second;

    public string dfi { get { return this.Name; } set { this.Name = value; } }

    /// <summary>Konstruktor za citanje</summary>
    /// <param name="reader">Binarni stream</param>
    public CharacterData(BinaryReader reader)
    {
        this.Name = FixedStringReader.Read(reader, 51);
        this.dfr = reader.ReadInt16();
        this.first = reader.ReadInt16();
        this.second = reader.ReadInt16();
    }

    public short dge()
    {
        return this.first;
    }

    public short dgf()
    {
        return this.second;
    }

    /// <summary>Metoda za zapisivanje u stream</summary>
    /// <param name="writer">Binarni Writer</param>
    public void Save(BinaryWriter writer)
    {
        ClubRecord.WriteFixed(writer, this.Name, 51);
        writer.Write(this.dfr);
        writer.Write(this.first);
        writer.Write(this.second);
    }
}
