using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

/// <summary>
/// Writes a small linked data folder in the layout the stores read: every file name is the folder
/// plus MessageStrings.LabelNN, each record file is 9 header bytes, the count (Int16 or Int32;
/// the people file has one more byte after it), then the records, written with the record class's
/// own Save/Write where it has one. Six people: two players (index 0, 1; the second has a common
/// name), a coach (2), a scout (3), a physio (4) and a staff member with no club (5). Clubs 1 and 2
/// (category 0) hold them, the players in their squad links, the coach in club 1's first staff
/// slot, the physio and the scout as the managers of clubs 1 and 2; nations 10 and 11 (category 1)
/// are their parents.
/// </summary>
public static class SampleData
{
    public static readonly string[] FirstNames = { "Adam", "Bruno", "Carl", "Dario", "Emil", "Felix" };
    public static readonly string[] SecondNames = { "Ashford", "Barros", "Clarke", "Dunn", "Evans", "Fisher" };
    public const string CommonName = "Brunao";

    public static void Write(string folder)
    {
        Directory.CreateDirectory(folder);
        Dictionary<string, int> offsets = WriteNames(folder + MessageStrings.Label15, FirstNames.Concat(SecondNames).Concat(new[] { CommonName }));
        // First, second and common name records: the name's offset, then the id the people use.
        NameRecords(folder + MessageStrings.Label16, FirstNames.Select(n => offsets[n]).ToArray());
        NameRecords(folder + MessageStrings.Label17, SecondNames.Select(n => offsets[n]).ToArray());
        NameRecords(folder + MessageStrings.Label18, offsets[CommonName]);

        Player[] people = {
            Person(0, 1, 1, 10, 0), Person(1, 1, 2, 11, 1), Person(2, 2, 1, 10, -1),
            Person(3, 2, 2, 11, -1), Person(4, 2, 1, 10, -1), Person(5, 4, -1, 11, -1),
        };
        people[1].CommonNameId = 0;
        people[1].FirstRelatedPersonIndex = 0;
        people[0].LinkedClubId = 2;
        people[2].CoachId = 0;
        people[3].ScoutId = 0;
        people[4].PhysioId = 0;
        people[5].BadgeId = 0;
        RecordFile(folder + MessageStrings.Label09, people.Length, false, w => { foreach (Player p in people) p.Save(w); }, 1);

        ClubRecord[] clubs = {
            Club(1, "Northtown Team", 0, 1, 4, 10, new short[] { 0 }, 2),
            Club(2, "Southport", 0, -1, 3, 11, new short[] { 1 }),
            Club(10, "Northland", 1, 0, -1, -1, new short[0]),
            Club(11, "Southland", 1, 2, -1, -1, new short[0]),
        };
        // The boards (header Idents) of the clubs and of Northland; a club's kit style is a nation's short name.
        clubs[0].HeaderId = 1; clubs[1].HeaderId = 2; clubs[2].HeaderId = 2;
        clubs[0].KitLabel = "Northland"; clubs[1].KitLabel = "Southland";
        RecordFile(folder + MessageStrings.Label04, clubs.Length, false, w => { foreach (ClubRecord c in clubs) c.Save(w); });

        RecordFile(folder + MessageStrings.Label10, 2, false, w => { Actor(0).Save(w); Actor(1).Save(w); });
        // Staff records: the people link to id 0; id 1 is free.
        RecordFile(folder + MessageStrings.Label02, 2, false, w => { new CoachRecord(0, 1, 2, 3).Save(w); new CoachRecord(1, 5, 1, 4).Save(w); });
        RecordFile(folder + MessageStrings.Label13, 2, false, w => { new RankRecord(0, 1, 3).Save(w); new RankRecord(1, 3, 1).Save(w); });
        RecordFile(folder + MessageStrings.Label12, 2, false, w => { new TeamRecord(0, 1, 2).Save(w); new TeamRecord(1, 2, 3).Save(w); });
        RecordFile(folder + MessageStrings.Label08, 2, false, w => { new Badge { Id = 0, CurrentAbility = 1, PotentialAbility = 2, din = 3 }.Save(w); new Badge { Id = 1, CurrentAbility = 4 }.Save(w); });
        RecordFile(folder + MessageStrings.Label14, 2, false, w => {
            new HeaderRecord { Ident = 1, Seed = 7, Total = 20, Name = "North League" }.Save(w);
            new HeaderRecord { Ident = 2, Seed = 9, Total = 16, Name = "South Cup" }.Save(w);
        });
        // People's places: near London and near Manchester (PosX latitude, PosY longitude).
        RecordFile(folder + MessageStrings.Label03, 2, true, w => {
            new CityInfo { cityID = 0, Population = 9000, Region = 1, PosX = 51.5f, PosY = -0.12f }.Write(w);
            new CityInfo { cityID = 1, Population = 5000, Region = 2, PosX = 53.48f, PosY = -2.24f }.Write(w);
        });
        // Ground, CharacterData, ClubStaffRecord and StatBlock have no writer of their own to build
        // from, so their bytes are written in the order their reading constructors read.
        RecordFile(folder + MessageStrings.Label05, 2, true, w => {
            Text(w, "North Park", "Northtown", "Grass");
            Text(w, "South Arena", "Southport", "Hybrid");
        });
        RecordFile(folder + MessageStrings.Label06, 2, true, w => {
            Text(w, "Ian Referee"); Shorts(w, 1, 4, 5);
            Text(w, "Jon Referee"); Shorts(w, 2, 6, 7);
        });
        RecordFile(folder + MessageStrings.Label07, 2, true, w => {
            KitRecord(w, "Northtown Team", "Home", 1, 1);
            KitRecord(w, "Southport", "Away", 2, -1);
        });
        RecordFile(folder + MessageStrings.Label11, 2, true, w => {
            w.Write(new byte[] { 1, 2, 3, 4, 5, 6 }); Shorts(w, 10, 20, 30); w.Write(100);
            w.Write(new byte[] { 6, 5, 4, 3, 2, 1 }); Shorts(w, 40, 50, 60); w.Write(200);
        });
    }

    /// <summary>Nine header bytes, the count (Int32 when wide), extra bytes, then the records.</summary>
    static void RecordFile(string path, int count, bool wide, Action<BinaryWriter> records, int extra = 0)
    {
        using (BinaryWriter w = new BinaryWriter(File.Create(path))) {
            w.Write(new byte[9]);
            if (wide) w.Write(count); else w.Write((short)count);
            w.Write(new byte[extra]);
            records(w);
        }
    }

    /// <summary>Int32 size, then the zero-terminated code page 1252 names; returns each offset.</summary>
    static Dictionary<string, int> WriteNames(string path, IEnumerable<string> names)
    {
        Dictionary<string, int> offsets = new Dictionary<string, int>();
        MemoryStream data = new MemoryStream();
        foreach (string name in names) {
            offsets[name] = (int)data.Length;
            byte[] bytes = Encoding.GetEncoding(1252).GetBytes(name);
            data.Write(bytes, 0, bytes.Length);
            data.WriteByte(0);
        }
        using (BinaryWriter w = new BinaryWriter(File.Create(path))) {
            w.Write((int)data.Length);
            w.Write(data.ToArray());
        }
        return offsets;
    }

    /// <summary>10-byte name records: Int32 name offset, Int16 id (the position), byte, Int16, byte 1.</summary>
    static void NameRecords(string path, params int[] nameOffsets)
    {
        RecordFile(path, nameOffsets.Length, false, w => {
            for (short id = 0; id < nameOffsets.Length; id++) {
                w.Write(nameOffsets[id]); w.Write(id); w.Write((byte)0); w.Write((short)0); w.Write((byte)1);
            }
        });
    }

    static Player Person(short id, byte role, short club, short nation, short division)
    {
        return new Player {
            Id = id, PictureID = 1000 + id, RoleId = role, ClubId = club, NationId = nation, ActorDataId = division,
            FirstNameId = id, SecondNameId = id, BirthDate = new YearDay((short)(40 + 50 * id), (short)(1980 + id)),
        };
    }

    static ClubRecord Club(short id, string name, byte category, sbyte status, short linkedPlayer, short parent, short[] links, params short[] members)
    {
        ClubRecord club = new ClubRecord {
            ClubId = id, FlagTeamID = id, Code = 500 + id, Name = name, ShortName = name.Split(' ')[0], KitLabel = "Kit", Category = category,
            Status = status, LinkedPlayerIndex = linkedPlayer, ParentIndex = parent, LinkCount = (byte)links.Length,
            Links = Enumerable.Range(0, ClubRecord.SquadSize).Select(i => i < links.Length ? links[i] : (short)-1).ToList(),
        };
        short[] slots = Enumerable.Range(0, 11).Select(i => i < members.Length ? members[i] : (short)-1).ToArray();
        club.MemberId1 = slots[0]; club.MemberId2 = slots[1]; club.MemberId3 = slots[2]; club.MemberId4 = slots[3];
        club.MemberId5 = slots[4]; club.MemberId6 = slots[5]; club.MemberId7 = slots[6]; club.MemberId8 = slots[7];
        club.MemberId9 = slots[8]; club.MemberId10 = slots[9]; club.MemberId11 = slots[10];
        return club;
    }

    static ActorData Actor(short id)
    {
        return new ActorData { Identifier = id, Tier = 20, Grade = 18, Stamina = 15, Vigor = 14, Extent = 180, Stride = 75 };
    }

    /// <summary>ClubStaffRecord: club text, staff name, code, Int32 id, four colours, four Int16.</summary>
    static void KitRecord(BinaryWriter w, string club, string kit, short clubId, short groundIndex)
    {
        Text(w, club, kit);
        Fixed(w, kit.Substring(0, 1), 26);
        w.Write((int)clubId);
        foreach (int colour in new[] { 0xFF0000, 0xFFFFFF, 0x0000FF, 0x000000 }) w.Write(colour);
        Shorts(w, clubId, -1, groundIndex, 0);
    }

    /// <summary>51-byte code page 1252 texts, zero padded.</summary>
    static void Text(BinaryWriter w, params string[] texts)
    {
        foreach (string text in texts) Fixed(w, text, 51);
    }

    static void Fixed(BinaryWriter w, string text, int width)
    {
        byte[] bytes = new byte[width];
        Encoding.GetEncoding(1252).GetBytes(text, 0, text.Length, bytes, 0);
        w.Write(bytes);
    }

    static void Shorts(BinaryWriter w, params short[] values)
    {
        foreach (short value in values) w.Write(value);
    }
}
