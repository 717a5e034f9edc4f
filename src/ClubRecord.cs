using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

/// <summary>
/// One club or national side. Binary layout, in order: Int16 id, Int32 code, 51-byte name, 26-byte
/// short name, Int16 flag team, Int16 staff index, 26-byte kit label, four Int32 colours (ddw),
/// three bytes, three Int32, four Int16, Int32, Int16, byte link count, SquadSize Int16
/// link slots, byte, eleven Int16 member ids, Int16 rival, byte, Int16 linked player, byte
/// category, signed byte status, Int16 parent. The Color fields dcm to dcp are read from ddw; they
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

    public string dcl;

    /// <summary>The four kit colours as stored, each 0x00RRGGBB (see ColorCodec.Encode).</summary>
    public int[] ddw = new int[4];

    public Color dcm;

    public Color dcn;

    public Color dco;

    public Color dcp;

    public byte dcq;

    public byte dcr;

    public byte dcs;

    public int dct;

    public int dcu;

    public int dcv;

    public short dcx;

    public short dcy;

    public short dcz;

    public short dda;

    public int ddb;

    public short ddc;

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

    public short ddr;

    public byte ddt;

    public short LinkedPlayerIndex;

    public byte Category;

    public sbyte Status;

    public short ParentIndex;

    public string LinkedPlayerName;

    public string StatusText;

    public string ParentName;

    private string[] memberNames = new string[11];

    public short dce { get { return this.ClubId; } set { this.ClubId = value; } }
    public short Id { get { return this.ClubId; } set { this.ClubId = value; } }
    public short CallupId { get { return this.ClubId; } set { this.ClubId = value; } }
    public short NationPriority { get { return this.ClubId; } set { this.ClubId = value; } }
    public int dcf { get { return this.Code; } set { this.Code = value; } }
    public string dcg { get { return this.Name; } set { this.Name = value; } }
    public string ClubName { get { return this.Name; } set { this.Name = value; } }
    public string Codes { get { return this.Name; } set { this.Name = value; } }
    public string dci { get { return this.ShortName; } set { this.ShortName = value; } }
    public short dcj { get { return this.FlagTeamID; } set { this.FlagTeamID = value; } }
    public short dck { get { return this.StaffIndex; } set { this.StaffIndex = value; } }
    public byte ddd { get { return this.LinkCount; } set { this.LinkCount = value; } }
    public List<short> dde { get { return this.Links; } set { this.Links = value; } }
    public List<short> MemberKeys { get { return this.Links; } set { this.Links = value; } }
    public short ddg { get { return this.MemberId1; } set { this.MemberId1 = value; } }
    public short ddh { get { return this.MemberId2; } set { this.MemberId2 = value; } }
    public short ddi { get { return this.MemberId3; } set { this.MemberId3 = value; } }
    public short ddj { get { return this.MemberId4; } set { this.MemberId4 = value; } }
    public short ddk { get { return this.MemberId5; } set { this.MemberId5 = value; } }
    public short ddl { get { return this.MemberId6; } set { this.MemberId6 = value; } }
    public short ddm { get { return this.MemberId7; } set { this.MemberId7 = value; } }
    public short ddn { get { return this.MemberId8; } set { this.MemberId8 = value; } }
    public short ddo { get { return this.MemberId9; } set { this.MemberId9 = value; } }
    public short ddp { get { return this.MemberId10; } set { this.MemberId10 = value; } }
    public short ddq { get { return this.MemberId11; } set { this.MemberId11 = value; } }
    public short StaffId1 { get { return this.MemberId1; } set { this.MemberId1 = value; } }
    public short StaffId2 { get { return this.MemberId2; } set { this.MemberId2 = value; } }
    public short StaffId3 { get { return this.MemberId3; } set { this.MemberId3 = value; } }
    public short StaffId4 { get { return this.MemberId4; } set { this.MemberId4 = value; } }
    public short StaffId5 { get { return this.MemberId5; } set { this.MemberId5 = value; } }
    public string ddu { get { return this.LinkedPlayerName; } set { this.LinkedPlayerName = value; } }
    public string ManagerName { get { return this.LinkedPlayerName; } set { this.LinkedPlayerName = value; } }
    public short ddv { get { return this.LinkedPlayerIndex; } set { this.LinkedPlayerIndex = value; } }
    public short ManagerId { get { return this.LinkedPlayerIndex; } set { this.LinkedPlayerIndex = value; } }
    public byte TeamType { get { return this.Category; } set { this.Category = value; } }
    public sbyte ClubJobSatisfaction1 { get { return this.Status; } set { this.Status = value; } }
    public string ClubJobSatisfaction { get { return this.StatusText; } set { this.StatusText = value; } }
    public short NationId { get { return this.ParentIndex; } set { this.ParentIndex = value; } }
    public string NationName { get { return this.ParentName; } set { this.ParentName = value; } }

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
        this.dcl = FixedStringReader.Read(reader, 26);
        for (int i = 0; i < 4; i++) {
            this.ddw[i] = reader.ReadInt32();
        }
        this.dcm = Color.FromArgb(this.ddw[0]);
        this.dcn = Color.FromArgb(this.ddw[1]);
        this.dco = Color.FromArgb(this.ddw[2]);
        this.dcp = Color.FromArgb(this.ddw[3]);
        this.dcq = reader.ReadByte();
        this.dcr = reader.ReadByte();
        this.dcs = reader.ReadByte();
        this.dct = reader.ReadInt32();
        this.dcu = reader.ReadInt32();
        this.dcv = reader.ReadInt32();
        this.dcx = reader.ReadInt16();
        this.dcy = reader.ReadInt16();
        this.dcz = reader.ReadInt16();
        this.dda = reader.ReadInt16();
        this.ddb = reader.ReadInt32();
        this.ddc = reader.ReadInt16();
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
        this.ddr = reader.ReadInt16();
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
    public void dei(string name) { this.SetMemberName1(name); }
    public void dej(string name) { this.SetMemberName2(name); }
    public void dek(string name) { this.SetMemberName3(name); }
    public void del(string name) { this.SetMemberName4(name); }
    public void dem(string name) { this.SetMemberName5(name); }
    public void den(string name) { this.SetMemberName6(name); }
    public void deo(string name) { this.SetMemberName7(name); }
    public void dep(string name) { this.SetMemberName8(name); }
    public void deq(string name) { this.SetMemberName9(name); }
    public void der(string name) { this.SetMemberName10(name); }
    public void des(string name) { this.SetMemberName11(name); }
    public void SetStaffName1(string name) { this.SetMemberName1(name); }
    public void SetStaffName2(string name) { this.SetMemberName2(name); }
    public void SetStaffName3(string name) { this.SetMemberName3(name); }
    public void SetStaffName4(string name) { this.SetMemberName4(name); }
    public void SetStaffName5(string name) { this.SetMemberName5(name); }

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
        WriteFixed(writer, this.dcl, 26);
        foreach (int colour in this.ddw) {
            writer.Write(colour);
        }
        writer.Write(this.dcq);
        writer.Write(this.dcr);
        writer.Write(this.dcs);
        writer.Write(this.dct);
        writer.Write(this.dcu);
        writer.Write(this.dcv);
        writer.Write(this.dcx);
        writer.Write(this.dcy);
        writer.Write(this.dcz);
        writer.Write(this.dda);
        writer.Write(this.ddb);
        writer.Write(this.ddc);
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
        writer.Write(this.ddr);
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
