using System.IO;

/// <summary>
/// Staff entry, 5 bytes: Int16 Id (the number that a person's InvoiceId points at), then the
/// dij, dik and din bytes.
/// </summary>
public sealed class Badge
{
    public short Id;

    public byte dij;

    public byte dik;

    public byte din;

    public short dii { get { return this.Id; } set { this.Id = value; } }

    /// <summary>Prazan konstruktor</summary>
    public Badge()
    {
    }

    /// <summary>Konstruktor za citanje</summary>
    /// <param name="reader">Binarni stream</param>
    public Badge(BinaryReader reader)
    {
        // Same order as Save.
        this.Id = reader.ReadInt16();
        this.dij = reader.ReadByte();
        this.dik = reader.ReadByte();
        this.din = reader.ReadByte();
    }

    /// <summary>Metoda za zapisivanje u stream</summary>
    /// <param name="writer">Binarni Writer</param>
    public void Save(BinaryWriter writer)
    {
        writer.Write(this.Id);
        writer.Write(this.dij);
        writer.Write(this.dik);
        writer.Write(this.din);
    }
}
