/*
 * Holds one city's numbers and moves them to and from a fixed 18-byte binary layout: Int16 id,
 * Int32 population, Int16 region, two Single coordinates, then tier and flag bytes. The name lives
 * only in memory and is never written.
 */
using System.Drawing;

public sealed class CityInfo
{
    public int Population;
    public short Region;
    public float PosX;
    public float PosY;
    public byte Tier;
    public byte Flags;
    private short cityId;
    private string name;

    public CityInfo()
    {
    }

    /// <summary>
    /// Read failures, such as a stream ending mid-record, are swallowed: fields read before the
    /// failure keep their values and the rest stay zero.
    /// </summary>
    public CityInfo(System.IO.BinaryReader reader)
    {
        try
        {
            cityID = reader.ReadInt16();
            Population = reader.ReadInt32();
            Region = reader.ReadInt16();
            PosX = reader.ReadSingle();
            PosY = reader.ReadSingle();
            Tier = reader.ReadByte();
            Flags = reader.ReadByte();
        }
        catch
        {
        }
    }

    public short cityID
    {
        get => cityId;
        set => cityId = value;
    }

    public string cityName
    {
        get => name;
        set => name = value;
    }

    public void Write(System.IO.BinaryWriter writer)
    {
        writer.Write(cityID);
        writer.Write(Population);
        writer.Write(Region);
        writer.Write(PosX);
        writer.Write(PosY);
        writer.Write(Tier);
        writer.Write(Flags);
    }
}
