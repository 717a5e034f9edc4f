using System.IO;

/// <summary>
/// Three 51-byte code page 1252 texts, in the order dgg, dgh, dgi.
/// </summary>
public sealed class Ground
{
    public string dgg;

    public string dgh;

    public string dgi;

    /// <summary>Konstruktor za citanje</summary>
    /// <param name="reader">Binarni stream</param>
    public Ground(BinaryReader reader)
    {
        this.dgg = FixedStringReader.Read(reader, 51);
        this.dgh = FixedStringReader.Read(reader, 51);
        this.dgi = FixedStringReader.Read(reader, 51);
    }
}
