using System.Drawing;
using System.IO;

/// <summary>
/// Staff and kit record of a club. Binary layout, in order: 51-byte club text, 51-byte staff name,
/// 26-byte staff code, Int32 id, four Int32 colours (dhp), Int16 linked club, Int16 linked staff id,
/// Int16 ground index, Int16 ground key. The Color fields dhl to dho are read from dhp; they and
/// the ground object are not written.
/// </summary>
public sealed class ClubStaffRecord
{
    public string dhb;

    public string dhc;

    public string dhd;

    public int dhf;

    /// <summary>The four kit colours as stored, each 0x00RRGGBB (see ColorCodec.Encode).</summary>
    public int[] dhp = new int[4];

    public Color dhl;

    public Color dhm;

    public Color dhn;

    public Color dho;

    public short dht;

    public short dhw;

    public short GroundIndex;

    public short SquadInfoKey;

    public Ground AssignedGround;

    public Ground dig { get { return this.AssignedGround; } set { this.AssignedGround = value; } }
    public Ground SquadInfo { get { return this.AssignedGround; } set { this.AssignedGround = value; } }
    public short SquadInfoIndex { get { return this.GroundIndex; } set { this.GroundIndex = value; } }

    /// <summary>Konstruktor za citanje</summary>
    /// <param name="reader">Binarni stream</param>
    public ClubStaffRecord(BinaryReader reader)
    {
        // Same order as Save.
        this.dhb = FixedStringReader.Read(reader, 51);
        this.dhc = FixedStringReader.Read(reader, 51);
        this.dhd = FixedStringReader.Read(reader, 26);
        this.dhf = reader.ReadInt32();
        for (int i = 0; i < 4; i++) {
            this.dhp[i] = reader.ReadInt32();
        }
        this.dhl = Color.FromArgb(this.dhp[0]);
        this.dhm = Color.FromArgb(this.dhp[1]);
        this.dhn = Color.FromArgb(this.dhp[2]);
        this.dho = Color.FromArgb(this.dhp[3]);
        this.dht = reader.ReadInt16();
        this.dhw = reader.ReadInt16();
        this.GroundIndex = reader.ReadInt16();
        this.SquadInfoKey = reader.ReadInt16();
    }

    /// <summary>Metoda za zapisivanje u stream</summary>
    /// <param name="writer">Binarni Writer</param>
    public void Save(BinaryWriter writer)
    {
        ClubRecord.WriteFixed(writer, this.dhb, 51);
        ClubRecord.WriteFixed(writer, this.dhc, 51);
        ClubRecord.WriteFixed(writer, this.dhd, 26);
        writer.Write(this.dhf);
        foreach (int colour in this.dhp) {
            writer.Write(colour);
        }
        writer.Write(this.dht);
        writer.Write(this.dhw);
        writer.Write(this.GroundIndex);
        writer.Write(this.SquadInfoKey);
    }
}
