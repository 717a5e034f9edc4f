using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

/// <summary>
/// One club or national side. Binary layout, in order: Int16 id, Int32 code, 51-byte name, 26-byte
/// short name, Int16 flag team, Int16 staff index, 26-byte kit label, four Int32 colours (KitColourValues),
/// three bytes, three Int32, four Int16, Int32, Int16, byte link count, SquadSize Int16
/// link slots, byte, eleven Int16 member ids, Int16 rival, byte, Int16 linked player, byte
/// category, signed byte status, Int16 parent. The Color fields KitColour1 to KitColour4 are read from KitColourValues; they
/// and the names and texts filled in by the load are not written.
/// </summary>
public sealed class ClubRecord
{
    /// <summary>Number of link slots stored for every club; a free slot holds -1.</summary>
    public const int SquadSize = 50;

    public short ClubId;

    public int Code;

    public string Name;

    public string ShortName;

    public short FlagTeamID;

    public short StaffIndex;

    public string KitLabel;

    /// <summary>The four kit colours as stored, each 0x00RRGGBB (see ColorCodec.Encode).</summary>
    public int[] KitColourValues = new int[4];

    public Color KitColour1;

    public Color KitColour2;

    public Color KitColour3;

    public Color KitColour4;

    public byte League;

    public byte MaxTransAcc;

    public byte MaxForeign;

    public int BuyBoard;

    public int SellBoard;

    public int LoanBoard;

    public short dcx;

    public short dcy;

    public short dcz;

    public short dda;

    public int HeaderId;

    public short Rating;

    public byte LinkCount;

    public List<short> Links = new List<short>();

    public byte ddf;

    public short MemberId1;

    public short MemberId2;

    public short MemberId3;

    public short MemberId4;

    public short MemberId5;

    public short MemberId6;

    public short MemberId7;

    public short MemberId8;

    public short MemberId9;

    public short MemberId10;

    public short MemberId11;

    public short RivalId;

    public byte ddt;

    public short LinkedPlayerIndex;

    public byte Category;

    public sbyte Status;

    public short ParentIndex;

    public string LinkedPlayerName;

    public string StatusText;

    public string ParentName;

    private string[] memberNames = new string[11];

    /// <summary>Konstruktor</summary>
    public ClubRecord()
    {
    }

    /// <summary>Konstruktor za citanje strukture</summary>
    /// <param name="reader">Binarni reader</param>
    public ClubRecord(BinaryReader reader)
    {
        // Same order as Save.
        this.ClubId = reader.ReadInt16();
        this.Code = reader.ReadInt32();
        this.Name = FixedStringReader.Read(reader, 51);
        this.ShortName = FixedStringReader.Read(reader, 26);
        this.FlagTeamID = reader.ReadInt16();
        this.StaffIndex = reader.ReadInt16();
        this.KitLabel = FixedStringReader.Read(reader, 26);
        for (int i = 0; i < 4; i++) {
            this.KitColourValues[i] = reader.ReadInt32();
        }
        this.KitColour1 = Color.FromArgb(this.KitColourValues[0]);
        this.KitColour2 = Color.FromArgb(this.KitColourValues[1]);
        this.KitColour3 = Color.FromArgb(this.KitColourValues[2]);
        this.KitColour4 = Color.FromArgb(this.KitColourValues[3]);
        this.League = reader.ReadByte();
        this.MaxTransAcc = reader.ReadByte();
        this.MaxForeign = reader.ReadByte();
        this.BuyBoard = reader.ReadInt32();
        this.SellBoard = reader.ReadInt32();
        this.LoanBoard = reader.ReadInt32();
        this.dcx = reader.ReadInt16();
        this.dcy = reader.ReadInt16();
        this.dcz = reader.ReadInt16();
        this.dda = reader.ReadInt16();
        this.HeaderId = reader.ReadInt32();
        this.Rating = reader.ReadInt16();
        this.LinkCount = reader.ReadByte();
        for (int i = 0; i < SquadSize; i++) {
            this.Links.Add(reader.ReadInt16());
        }
        this.ddf = reader.ReadByte();
        this.MemberId1 = reader.ReadInt16();
        this.MemberId2 = reader.ReadInt16();
        this.MemberId3 = reader.ReadInt16();
        this.MemberId4 = reader.ReadInt16();
        this.MemberId5 = reader.ReadInt16();
        this.MemberId6 = reader.ReadInt16();
        this.MemberId7 = reader.ReadInt16();
        this.MemberId8 = reader.ReadInt16();
        this.MemberId9 = reader.ReadInt16();
        this.MemberId10 = reader.ReadInt16();
        this.MemberId11 = reader.ReadInt16();
        this.RivalId = reader.ReadInt16();
        this.ddt = reader.ReadByte();
        this.LinkedPlayerIndex = reader.ReadInt16();
        this.Category = reader.ReadByte();
        this.Status = reader.ReadSByte();
        this.ParentIndex = reader.ReadInt16();
    }

    public void SetMemberName1(string name) { this.memberNames[0] = name; }
    public void SetMemberName2(string name) { this.memberNames[1] = name; }
    public void SetMemberName3(string name) { this.memberNames[2] = name; }
    public void SetMemberName4(string name) { this.memberNames[3] = name; }
    public void SetMemberName5(string name) { this.memberNames[4] = name; }
    public void SetMemberName6(string name) { this.memberNames[5] = name; }
    public void SetMemberName7(string name) { this.memberNames[6] = name; }
    public void SetMemberName8(string name) { this.memberNames[7] = name; }
    public void SetMemberName9(string name) { this.memberNames[8] = name; }
    public void SetMemberName10(string name) { this.memberNames[9] = name; }
    public void SetMemberName11(string name) { this.memberNames[10] = name; }

    /// <summary>Empties each staff slot (MemberId1 to MemberId11) that holds the person.</summary>
    public void ReleaseMember(short personId)
    {
        if (this.MemberId1 == personId) this.MemberId1 = -1;
        if (this.MemberId2 == personId) this.MemberId2 = -1;
        if (this.MemberId3 == personId) this.MemberId3 = -1;
        if (this.MemberId4 == personId) this.MemberId4 = -1;
        if (this.MemberId5 == personId) this.MemberId5 = -1;
        if (this.MemberId6 == personId) this.MemberId6 = -1;
        if (this.MemberId7 == personId) this.MemberId7 = -1;
        if (this.MemberId8 == personId) this.MemberId8 = -1;
        if (this.MemberId9 == personId) this.MemberId9 = -1;
        if (this.MemberId10 == personId) this.MemberId10 = -1;
        if (this.MemberId11 == personId) this.MemberId11 = -1;
    }

    /// <summary>Metoda za zapisivanje u stream</summary>
    /// <param name="writer">Binarni Writer</param>
    public void Save(BinaryWriter writer)
    {
        writer.Write(this.ClubId);
        writer.Write(this.Code);
        WriteFixed(writer, this.Name, 51);
        WriteFixed(writer, this.ShortName, 26);
        writer.Write(this.FlagTeamID);
        writer.Write(this.StaffIndex);
        WriteFixed(writer, this.KitLabel, 26);
        foreach (int colour in this.KitColourValues) {
            writer.Write(colour);
        }
        writer.Write(this.League);
        writer.Write(this.MaxTransAcc);
        writer.Write(this.MaxForeign);
        writer.Write(this.BuyBoard);
        writer.Write(this.SellBoard);
        writer.Write(this.LoanBoard);
        writer.Write(this.dcx);
        writer.Write(this.dcy);
        writer.Write(this.dcz);
        writer.Write(this.dda);
        writer.Write(this.HeaderId);
        writer.Write(this.Rating);
        writer.Write(this.LinkCount);
        // Links keeps its slot count: the editors swap a freed slot for -1 instead of removing it.
        foreach (short link in this.Links) {
            writer.Write(link);
        }
        writer.Write(this.ddf);
        writer.Write(this.MemberId1);
        writer.Write(this.MemberId2);
        writer.Write(this.MemberId3);
        writer.Write(this.MemberId4);
        writer.Write(this.MemberId5);
        writer.Write(this.MemberId6);
        writer.Write(this.MemberId7);
        writer.Write(this.MemberId8);
        writer.Write(this.MemberId9);
        writer.Write(this.MemberId10);
        writer.Write(this.MemberId11);
        writer.Write(this.RivalId);
        writer.Write(this.ddt);
        writer.Write(this.LinkedPlayerIndex);
        writer.Write(this.Category);
        writer.Write(this.Status);
        writer.Write(this.ParentIndex);
    }

    /// <summary>
    /// Writes text in code page 1252 into a slot of exactly width bytes: shorter text is padded
    /// with zero bytes, longer text is cut, so the next field starts where it was read from.
    /// </summary>
    internal static void WriteFixed(BinaryWriter writer, string text, int width)
    {
        byte[] data = Encoding.GetEncoding(1252).GetBytes(text ?? string.Empty);
        writer.Write(data, 0, Math.Min(data.Length, width));
        for (int i = data.Length; i < width; i++) {
            writer.Write((byte)0);
        }
    }
}
