using System.IO;

/// <summary>
/// A date held as two Int16 values, the day of the year and then the year (4 bytes).
/// </summary>
public sealed class YearDay
{
    public short DayOfYear;

    public short Year;

    public YearDay(short day, short year)
    {
        this.DayOfYear = day;
        this.Year = year;
    }

    /// <summary>Konstruktor za citanje zapisa: day, then year.</summary>
    public YearDay(BinaryReader reader)
    {
        this.DayOfYear = reader.ReadInt16();
        this.Year = reader.ReadInt16();
    }

    public void Save(BinaryWriter writer)
    {
        writer.Write(this.DayOfYear);
        writer.Write(this.Year);
    }
}
