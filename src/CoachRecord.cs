using System.IO;

/// <summary>
/// Five bytes: Int16 Id (the coach id), then the CoachingType, BadgeLevel and AptitudeLevel
/// bytes. The three name strings are kept in memory only.
/// </summary>
public sealed class CoachRecord
{
    public short Id;

    public byte CoachingType;

    public byte BadgeLevel;

    public byte AptitudeLevel;

    public string CoachingTypeString;

    private string badgeString;

    private string aptitudeString;

    /// <summary>Konstruktor za dodavanje podataka</summary>
    /// <param name="id">Vrednost Id</param>
    /// <param name="coachingType">Vrednost CoachingType</param>
    /// <param name="badgeLevel">Vrednost BadgeLevel</param>
    /// <param name="aptitudeLevel">Vrednost AptitudeLevel</param>
    public CoachRecord(short id, byte coachingType, byte badgeLevel, byte aptitudeLevel)
    {
        this.Id = id;
        this.CoachingType = coachingType;
        this.BadgeLevel = badgeLevel;
        this.AptitudeLevel = aptitudeLevel;
    }

    /// <summary>Konstruktor za citanje</summary>
    /// <param name="reader">Binarni stream</param>
    public CoachRecord(BinaryReader reader)
    {
        // Same order as Save and as AddCoachRecord writes a new record.
        this.Id = reader.ReadInt16();
        this.CoachingType = reader.ReadByte();
        this.BadgeLevel = reader.ReadByte();
        this.AptitudeLevel = reader.ReadByte();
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
        writer.Write(this.Id);
        writer.Write(this.CoachingType);
        writer.Write(this.BadgeLevel);
        writer.Write(this.AptitudeLevel);
    }
}
