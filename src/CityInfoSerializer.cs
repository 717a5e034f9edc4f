/*
 * Adapts CityInfo to IBinarySerializer; Read uses the same field order that CityInfo.Write emits.
 */
using System.Drawing;

public sealed class CityInfoSerializer : IBinarySerializer<CityInfo>
{
    public CityInfoSerializer()
    {
    }

    public CityInfo Read(System.IO.BinaryReader reader)
    {
        CityInfo city = new();
        try
        {
            city.cityID = reader.ReadInt16();
            city.Population = reader.ReadInt32();
            city.Region = reader.ReadInt16();
            city.PosX = reader.ReadSingle();
            city.PosY = reader.ReadSingle();
            city.Tier = reader.ReadByte();
            city.Flags = reader.ReadByte();
        }
        catch
        {
        }
        // Returned even after a failed read, so a short stream yields a partly filled city, not an
        // exception.
        return city;
    }

    public void Write(CityInfo city, System.IO.BinaryWriter writer)
    {
        city.Write(writer);
    }
}
