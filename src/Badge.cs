using System.IO;

/// <summary>
/// Staff entry, 5 bytes: Int16 Id (the number that a person's BadgeId points at), then the
/// CurrentAbility, PotentialAbility and din bytes.
/// </summary>
public sealed class Badge
{
    public short Id;

    public byte CurrentAbility;

    public byte PotentialAbility;

    public byte din;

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
        this.CurrentAbility = reader.ReadByte();
        this.PotentialAbility = reader.ReadByte();
        this.din = reader.ReadByte();
    }

    /// <summary>Metoda za zapisivanje u stream</summary>
    /// <param name="writer">Binarni Writer</param>
    public void Save(BinaryWriter writer)
    {
        writer.Write(this.Id);
        writer.Write(this.CurrentAbility);
        writer.Write(this.PotentialAbility);
        writer.Write(this.din);
    }
}
