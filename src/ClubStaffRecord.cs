using System.Drawing;
using System.IO;

/// <summary>
/// Staff and kit record of a club. Binary layout, in order: 51-byte club text, 51-byte staff name,
/// 26-byte staff code, Int32 id, four Int32 colours (KitColourValues), Int16 linked club, Int16 linked staff id,
/// Int16 ground index, Int16 ground key. The Color fields KitColour1 to KitColour4 are read from KitColourValues; they and
/// the ground object are not written.
/// </summary>
public sealed class ClubStaffRecord
{
    public string ClubName;

    public string StaffName;

    public string StaffCode;

    public int Id;

    /// <summary>The four kit colours as stored, each 0x00RRGGBB (see ColorCodec.Encode).</summary>
    public int[] KitColourValues = new int[4];

    public Color KitColour1;

    public Color KitColour2;

    public Color KitColour3;

    public Color KitColour4;

    public short LinkedClubIndex;

    public short LinkedStaffId;

    public short GroundIndex;

    public short GroundKey;

    public Ground AssignedGround;

    /// <summary>Konstruktor za citanje</summary>
    /// <param name="reader">Binarni stream</param>
    public ClubStaffRecord(BinaryReader reader)
    {
        // Same order as Save.
        this.ClubName = FixedStringReader.Read(reader, 51);
        this.StaffName = FixedStringReader.Read(reader, 51);
        this.StaffCode = FixedStringReader.Read(reader, 26);
        this.Id = reader.ReadInt32();
        for (int i = 0; i < 4; i++) {
            this.KitColourValues[i] = reader.ReadInt32();
        }
        this.KitColour1 = Color.FromArgb(this.KitColourValues[0]);
        this.KitColour2 = Color.FromArgb(this.KitColourValues[1]);
        this.KitColour3 = Color.FromArgb(this.KitColourValues[2]);
        this.KitColour4 = Color.FromArgb(this.KitColourValues[3]);
        this.LinkedClubIndex = reader.ReadInt16();
        this.LinkedStaffId = reader.ReadInt16();
        this.GroundIndex = reader.ReadInt16();
        this.GroundKey = reader.ReadInt16();
    }

    /// <summary>Metoda za zapisivanje u stream</summary>
    /// <param name="writer">Binarni Writer</param>
    public void Save(BinaryWriter writer)
    {
        ClubRecord.WriteFixed(writer, this.ClubName, 51);
        ClubRecord.WriteFixed(writer, this.StaffName, 51);
        ClubRecord.WriteFixed(writer, this.StaffCode, 26);
        writer.Write(this.Id);
        foreach (int colour in this.KitColourValues) {
            writer.Write(colour);
        }
        writer.Write(this.LinkedClubIndex);
        writer.Write(this.LinkedStaffId);
        writer.Write(this.GroundIndex);
        writer.Write(this.GroundKey);
    }
}
