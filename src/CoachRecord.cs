using System.IO;

/// <summary>
/// Five bytes: Int16 Stage (the coach id), then the Kind, ValueA and ValueB bytes (role, badge and
/// aptitude). The three name strings are kept in memory only.
/// </summary>
public sealed class CoachRecord
{
    public short Stage;

    public byte Kind;

    public byte ValueA;

    public byte ValueB;

    public string CoachingTypeString;

    private string badgeString;

    private string aptitudeString;

    /// <summary>Konstruktor za dodavanje podataka</summary>
    /// <param name="ID">Vrednost Stage</param>
    /// <param name="kind">Vrednost Kind</param>
    /// <param name="valueA">Vrednost ValueA</param>
    /// <param name="valueB">Vrednost ValueB</param>
    public CoachRecord(short ID, byte kind, byte valueA, byte valueB)
    {
        this.Stage = ID;
        this.Kind = kind;
        this.ValueA = valueA;
        this.ValueB = valueB;
    }

    /// <summary>Konstruktor za citanje</summary>
    /// <param name="reader">Binarni stream</param>
    public CoachRecord(BinaryReader reader)
    {
        // Same order as Save and as AddCoachRecord writes a new record.
        this.Stage = reader.ReadInt16();
        this.Kind = reader.ReadByte();
        this.ValueA = reader.ReadByte();
        this.ValueB = reader.ReadByte();
    }

    public void SetBadgeString(string badge)
    {
        this.badgeString = badge;
    }

    public void SetAptitudeString(string aptitude)
    {
        this.aptitudeString = aptitude;
    }

    /// <summary>Metoda za zapisivanje u stream</summary>
    /// <param name="writer">Binarni Writer</param>
    public void Save(BinaryWriter writer)
    {
        writer.Write(this.Stage);
        writer.Write(this.Kind);
        writer.Write(this.ValueA);
        writer.Write(this.ValueB);
    }
}
