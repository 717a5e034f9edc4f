using System.IO;

/// <summary>
/// A person of the people file; players and staff share this record. The 97 stored bytes are the
/// fields from Id to dks, in declaration order (each YearDay is two Int16s, day then year). The
/// names, display texts and linked records after them are built by the load and are not stored.
/// Links start at -1 (none), since the add-player form sets only some of them.
/// </summary>
public sealed class Player
{
    public short Id;

    public int PictureID;

    public short ClubId = -1;

    public short CommonNameId = -1;

    public YearDay BirthDate = new YearDay(0, 1900);

    public short NationId;

    public short SecondNationId = -1;

    public short CallupNationId = -1;

    public byte InternationalStatus;

    public YearDay FirstCapDate = new YearDay(0, 1900);

    public YearDay FirstGoalDate = new YearDay(0, 1900);

    public byte LeftFoot;

    public byte RightFoot;

    public byte ContractType;

    public YearDay ContractStart = new YearDay(0, 1900);

    public int Wage;

    public YearDay JoinDate = new YearDay(0, 1900);

    /// <summary>Stored in tens: FullCurrentAbility gives the full amount (the editors cap it at 300000).</summary>
    public short CurrentAbility;

    /// <summary>Stored in thousands: FullPotentialAbility gives the full amount (capped at 31000000).</summary>
    public ushort PotentialAbility;

    public byte Rating1;

    public byte Rating2;

    public byte Rating3;

    public byte Rating4;

    public byte Rating5;

    public byte Rating6;

    public byte Rating7;

    public byte Rating8;

    /// <summary>Identifier of the player's ActorData record; -1 for people who are not players.</summary>
    public short ActorDataId = -1;

    public short LoanClubId = -1;

    public short FutureClubId = -1;

    public short PreviousClubId = -1;

    public short ParentClubId = -1;

    public short BirthCountryId = -1;

    public short FirstNameId = -1;

    public short SecondNameId = -1;

    public byte Gender;

    public short ThirdNationId = -1;

    public byte RoleId;

    public short CoachId = -1;

    public short ScoutId = -1;

    public short PhysioId = -1;

    public short BadgeId = -1;

    public short LinkedClubId = -1;

    public short FirstRelatedPersonIndex = -1;

    public short SecondRelatedPersonIndex = -1;

    public YearDay djt = new YearDay(0, 1900);

    public byte dju;

    public short dks = -1;

    // Not stored: filled in by the load and the editors.
    public string FirstName;

    public string SecondName;

    public string FullName;

    public string LongName;

    public string ClubName;

    public string ClubRoleName;

    public string NationName;

    public string SecondNationName;

    public string ThirdNationName;

    public string LinkedClubName;

    public string FirstRelatedPersonName;

    public string SecondRelatedPersonName;

    public string Positions;

    public string Strengths;

    public string CallupNationName;

    public string dlb;

    public int Age;

    public byte Stamina;

    public byte Vigor;

    public short Extent;

    public short Stride;

    public ActorData ActorData;

    public CoachRecord Coach;

    public RankRecord Scout;

    public TeamRecord Physio;

    public Badge Badge;

    private string displayName;

    public int FullCurrentAbility { get => CurrentAbility * 10; set => CurrentAbility = (short)(value / 10); }

    public int FullPotentialAbility { get => PotentialAbility * 1000; set => PotentialAbility = (ushort)(value / 1000); }

    /// <summary>The name shown in the staff lists: full name, then the club in brackets.</summary>
    public void SetDisplayName(string text) => displayName = text;

    public string GetDisplayName() => displayName;

    /// <summary>Prazan konstruktor</summary>
    public Player()
    {
    }

    /// <summary>Konstruktor za citanje zapisa</summary>
    /// <param name="reader">Binary stream</param>
    public Player(BinaryReader reader)
    {
        // This order must match Save field for field. A YearDay is two Int16s, day then year.
        this.Id = reader.ReadInt16();
        this.PictureID = reader.ReadInt32();
        this.ClubId = reader.ReadInt16();
        this.CommonNameId = reader.ReadInt16();
        this.BirthDate = new YearDay(reader);
        this.NationId = reader.ReadInt16();
        this.SecondNationId = reader.ReadInt16();
        this.CallupNationId = reader.ReadInt16();
        this.InternationalStatus = reader.ReadByte();
        this.FirstCapDate = new YearDay(reader);
        this.FirstGoalDate = new YearDay(reader);
        this.LeftFoot = reader.ReadByte();
        this.RightFoot = reader.ReadByte();
        this.ContractType = reader.ReadByte();
        this.ContractStart = new YearDay(reader);
        this.Wage = reader.ReadInt32();
        this.JoinDate = new YearDay(reader);
        this.CurrentAbility = reader.ReadInt16();
        this.PotentialAbility = reader.ReadUInt16();
        this.Rating1 = reader.ReadByte();
        this.Rating2 = reader.ReadByte();
        this.Rating3 = reader.ReadByte();
        this.Rating4 = reader.ReadByte();
        this.Rating5 = reader.ReadByte();
        this.Rating6 = reader.ReadByte();
        this.Rating7 = reader.ReadByte();
        this.Rating8 = reader.ReadByte();
        this.ActorDataId = reader.ReadInt16();
        this.LoanClubId = reader.ReadInt16();
        this.FutureClubId = reader.ReadInt16();
        this.PreviousClubId = reader.ReadInt16();
        this.ParentClubId = reader.ReadInt16();
        this.BirthCountryId = reader.ReadInt16();
        this.FirstNameId = reader.ReadInt16();
        this.SecondNameId = reader.ReadInt16();
        this.Gender = reader.ReadByte();
        this.ThirdNationId = reader.ReadInt16();
        this.RoleId = reader.ReadByte();
        this.CoachId = reader.ReadInt16();
        this.ScoutId = reader.ReadInt16();
        this.PhysioId = reader.ReadInt16();
        this.BadgeId = reader.ReadInt16();
        this.LinkedClubId = reader.ReadInt16();
        this.FirstRelatedPersonIndex = reader.ReadInt16();
        this.SecondRelatedPersonIndex = reader.ReadInt16();
        this.djt = new YearDay(reader);
        this.dju = reader.ReadByte();
        this.dks = reader.ReadInt16();
    }

    /// <summary>Zapisuje zapis u stream</summary>
    /// <param name="writer">Binary stream</param>
    public void Save(BinaryWriter writer)
    {
        writer.Write(this.Id);
        writer.Write(this.PictureID);
        writer.Write(this.ClubId);
        writer.Write(this.CommonNameId);
        this.BirthDate.Save(writer);
        writer.Write(this.NationId);
        writer.Write(this.SecondNationId);
        writer.Write(this.CallupNationId);
        writer.Write(this.InternationalStatus);
        this.FirstCapDate.Save(writer);
        this.FirstGoalDate.Save(writer);
        writer.Write(this.LeftFoot);
        writer.Write(this.RightFoot);
        writer.Write(this.ContractType);
        this.ContractStart.Save(writer);
        writer.Write(this.Wage);
        this.JoinDate.Save(writer);
        writer.Write(this.CurrentAbility);
        writer.Write(this.PotentialAbility);
        writer.Write(this.Rating1);
        writer.Write(this.Rating2);
        writer.Write(this.Rating3);
        writer.Write(this.Rating4);
        writer.Write(this.Rating5);
        writer.Write(this.Rating6);
        writer.Write(this.Rating7);
        writer.Write(this.Rating8);
        writer.Write(this.ActorDataId);
        writer.Write(this.LoanClubId);
        writer.Write(this.FutureClubId);
        writer.Write(this.PreviousClubId);
        writer.Write(this.ParentClubId);
        writer.Write(this.BirthCountryId);
        writer.Write(this.FirstNameId);
        writer.Write(this.SecondNameId);
        writer.Write(this.Gender);
        writer.Write(this.ThirdNationId);
        writer.Write(this.RoleId);
        writer.Write(this.CoachId);
        writer.Write(this.ScoutId);
        writer.Write(this.PhysioId);
        writer.Write(this.BadgeId);
        writer.Write(this.LinkedClubId);
        writer.Write(this.FirstRelatedPersonIndex);
        writer.Write(this.SecondRelatedPersonIndex);
        this.djt.Save(writer);
        writer.Write(this.dju);
        writer.Write(this.dks);
    }
}
