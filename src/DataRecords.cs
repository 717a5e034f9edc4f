/*
 * Reads and writes fixed-layout binary records and provides plain holder classes that group those
 * records with related objects. ActorData, TeamRecord, RankRecord, StatBlock, OptionalRecord and
 * HeaderRecord each fill their fields from a BinaryReader in one fixed stream order. ActorData,
 * TeamRecord, RankRecord and HeaderRecord also have a Save that writes the same fields in that
 * same order, so reading and then saving keeps the layout. String fields on TeamRecord, RankRecord
 * and StatBlock are not part of any stream and are set only through setters or assignment. The
 * remaining classes hold references or values that callers set, and a few add a Save or a ToString
 * over their label.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// A 70-byte record: a 2-byte Identifier, a 4-byte Counter, 51 single bytes, five 16-bit values, a
/// one-byte bool and a ushort, little-endian as BinaryReader and BinaryWriter use. The declaration
/// order below is not the stream order; only the reader constructor and Save define the layout.
/// </summary>
public sealed class ActorData
{
    public short Identifier;

    public short OffsetX;

    public short OffsetY;

    public short Span;

    public short Extent;

    public short Stride;

    public byte Tier;

    public byte Grade;

    public byte Slot;

    public byte Bonus;

    public byte Guard;

    public byte Minor;

    public byte Major;

    public byte Focus;

    public byte Haste;

    public byte Luck;

    public byte Reach;

    public byte Ward;

    public byte Aura;

    public byte Morale;

    public byte Ferocity;

    public byte Stamina;

    public byte Vigor;

    /// <summary>
    /// Stored as one byte. ReadBoolean treats any nonzero byte as true and Write(bool) stores true
    /// as 1, so a stored 2 is written back as 1.
    /// </summary>
    public bool Enabled;

    /// <summary>
    /// Four bytes in the stream, read right after Identifier, so it occupies offsets 2 to 5 of the
    /// record.
    /// </summary>
    public int Counter;

    /// <summary>
    /// The last two bytes of the record, at offsets 68 and 69. It is read as unsigned, so values
    /// 32768 to 65535 stay positive.
    /// </summary>
    public ushort Marker;

    public byte Mode;

    public byte Phase;

    public byte Tempo;

    public byte Cadence;

    public byte Pulse;

    public byte Kind;

    public byte Sign;

    public byte Shade;

    public byte Hue;

    public byte Tint;

    public byte Glow;

    public byte Shine;

    public byte Gloss;

    public byte Sheen;

    public byte Dial;

    public byte Knob;

    public byte Lever;

    public byte Switch;

    public byte Toggle;

    public byte Latch;

    public byte Stud;

    public byte Hook;

    public byte Clasp;

    public byte Pin;

    public byte Bolt;

    public byte Rivet;

    public byte Nail;

    public byte Screw;

    public byte Dowel;

    public byte Peg;

    public byte Spike;

    public byte Wedge;

    public byte Ridge;

    public byte Notch;

    public byte Groove;

    /// <summary>
    /// The stream constructor and Save do not read or write this field, so it stays null until a
    /// caller assigns it. StatBlock has its own reader constructor.
    /// </summary>
    public StatBlock Detail;

    /// <summary>
    /// Every instance gets two zero bytes here, including instances read from a stream. The
    /// constructor and Save neither read nor write this array.
    /// </summary>
    public byte[] Pair = new byte[2];

    /// <summary>Prazan konstruktor</summary>
    public ActorData()
    {
    }

    /// <summary>Konstruktor za citanje zapisa</summary>
    /// <param name="reader">Binary stream</param>
    public ActorData(BinaryReader reader)
    {
        // Reads exactly 70 bytes in this order. If the stream ends early, BinaryReader throws
        // EndOfStreamException and the caller gets no object. Any field added here must be added
        // at the same position in Save, or records saved later will no longer match this reader.
        this.Identifier = reader.ReadInt16();
        this.Counter = reader.ReadInt32();
        // The 51 single-byte fields take offsets 6 to 56 in the order listed here, not in
        // declaration order.
        this.Mode = reader.ReadByte();
        this.Phase = reader.ReadByte();
        this.Kind = reader.ReadByte();
        this.Wedge = reader.ReadByte();
        this.Ridge = reader.ReadByte();
        this.Tempo = reader.ReadByte();
        this.Notch = reader.ReadByte();
        this.Cadence = reader.ReadByte();
        this.Lever = reader.ReadByte();
        this.Stud = reader.ReadByte();
        this.Hook = reader.ReadByte();
        this.Pin = reader.ReadByte();
        this.Clasp = reader.ReadByte();
        this.Sign = reader.ReadByte();
        this.Screw = reader.ReadByte();
        this.Dial = reader.ReadByte();
        this.Bolt = reader.ReadByte();
        this.Rivet = reader.ReadByte();
        this.Switch = reader.ReadByte();
        this.Nail = reader.ReadByte();
        this.Dowel = reader.ReadByte();
        this.Groove = reader.ReadByte();
        this.Knob = reader.ReadByte();
        this.Toggle = reader.ReadByte();
        this.Latch = reader.ReadByte();
        this.Spike = reader.ReadByte();
        this.Peg = reader.ReadByte();
        this.Shade = reader.ReadByte();
        this.Hue = reader.ReadByte();
        this.Tint = reader.ReadByte();
        this.Glow = reader.ReadByte();
        this.Shine = reader.ReadByte();
        this.Gloss = reader.ReadByte();
        this.Sheen = reader.ReadByte();
        this.Tier = reader.ReadByte();
        this.Grade = reader.ReadByte();
        this.Slot = reader.ReadByte();
        this.Bonus = reader.ReadByte();
        this.Guard = reader.ReadByte();
        this.Minor = reader.ReadByte();
        this.Haste = reader.ReadByte();
        this.Luck = reader.ReadByte();
        this.Reach = reader.ReadByte();
        this.Ward = reader.ReadByte();
        this.Aura = reader.ReadByte();
        this.Morale = reader.ReadByte();
        this.Ferocity = reader.ReadByte();
        this.Major = reader.ReadByte();
        this.Focus = reader.ReadByte();
        this.Vigor = reader.ReadByte();
        this.Stamina = reader.ReadByte();
        // Five 16-bit values follow the byte block at offsets 57 to 66. Extent and Stride come
        // before OffsetX here even though they are declared after it.
        this.Extent = reader.ReadInt16();
        this.Stride = reader.ReadInt16();
        this.OffsetX = reader.ReadInt16();
        this.OffsetY = reader.ReadInt16();
        this.Span = reader.ReadInt16();
        // One byte at offset 67, between the 16-bit block and Marker.
        this.Enabled = reader.ReadBoolean();
        this.Marker = reader.ReadUInt16();
    }

    /// <summary>Zapisuje zapis u stream</summary>
    /// <param name="writer">Binary stream</param>
    public void Save(BinaryWriter writer)
    {
        // Writes the same 70 bytes in the same order as the reader constructor. The Write overload
        // is picked by each field's type, so changing a field from byte to short would make the
        // record two bytes longer and shift every later field.
        writer.Write(this.Identifier);
        writer.Write(this.Counter);
        writer.Write(this.Mode);
        writer.Write(this.Phase);
        writer.Write(this.Kind);
        writer.Write(this.Wedge);
        writer.Write(this.Ridge);
        writer.Write(this.Tempo);
        writer.Write(this.Notch);
        writer.Write(this.Cadence);
        writer.Write(this.Lever);
        writer.Write(this.Stud);
        writer.Write(this.Hook);
        writer.Write(this.Pin);
        writer.Write(this.Clasp);
        writer.Write(this.Sign);
        writer.Write(this.Screw);
        writer.Write(this.Dial);
        writer.Write(this.Bolt);
        writer.Write(this.Rivet);
        writer.Write(this.Switch);
        writer.Write(this.Nail);
        writer.Write(this.Dowel);
        writer.Write(this.Groove);
        writer.Write(this.Knob);
        writer.Write(this.Toggle);
        writer.Write(this.Latch);
        writer.Write(this.Spike);
        writer.Write(this.Peg);
        writer.Write(this.Shade);
        writer.Write(this.Hue);
        writer.Write(this.Tint);
        writer.Write(this.Glow);
        writer.Write(this.Shine);
        writer.Write(this.Gloss);
        writer.Write(this.Sheen);
        writer.Write(this.Tier);
        writer.Write(this.Grade);
        writer.Write(this.Slot);
        writer.Write(this.Bonus);
        writer.Write(this.Guard);
        writer.Write(this.Minor);
        writer.Write(this.Haste);
        writer.Write(this.Luck);
        writer.Write(this.Reach);
        writer.Write(this.Ward);
        writer.Write(this.Aura);
        writer.Write(this.Morale);
        writer.Write(this.Ferocity);
        writer.Write(this.Major);
        writer.Write(this.Focus);
        writer.Write(this.Vigor);
        writer.Write(this.Stamina);
        writer.Write(this.Extent);
        writer.Write(this.Stride);
        writer.Write(this.OffsetX);
        writer.Write(this.OffsetY);
        writer.Write(this.Span);
        writer.Write(this.Enabled);
        writer.Write(this.Marker);
    }
}

/// <summary>
/// A 4-byte record: a short Code, then Rank and Tier bytes. The four strings are held in memory
/// only; no stream member reads or writes them.
/// </summary>
public sealed class TeamRecord
{
    public short Code;

    public byte Rank;

    public byte Tier;

    private string title;

    private string summary;

    private string notes;

    private string footer;

    /// <summary>Konstruktor</summary>
    public TeamRecord()
    {
    }

    /// <summary>Konstruktor za dodavanje podataka</summary>
    /// <param name="code">Vrednost Code</param>
    /// <param name="rank">Vrednost Rank</param>
    /// <param name="tier">Vrednost Tier</param>
    public TeamRecord(short code, byte rank, byte tier)
    {
        this.Code = code;
        this.Rank = rank;
        this.Tier = tier;
    }

    /// <summary>Konstruktor za primanje podataka</summary>
    /// <param name="reader">Binarni stream</param>
    public TeamRecord(BinaryReader reader)
    {
        // Consumes exactly 4 bytes. The title, summary, notes and footer stay null until their
        // setters are called.
        this.Code = reader.ReadInt16();
        this.Rank = reader.ReadByte();
        this.Tier = reader.ReadByte();
    }

    public string GetTitle()
    {
        return title;
    }

    public void SetTitle(string title)
    {
        this.title = title;
    }

    public string GetSummary()
    {
        return summary;
    }

    public void SetSummary(string summary)
    {
        this.summary = summary;
    }

    public string GetNotes()
    {
        return notes;
    }

    public void SetNotes(string notes)
    {
        this.notes = notes;
    }

    public string GetFooter()
    {
        return footer;
    }

    public void SetFooter(string footer)
    {
        this.footer = footer;
    }

    /// <summary>Metoda za zapisivanje u stream</summary>
    /// <param name="writer">Stream</param>
    public void Save(BinaryWriter writer)
    {
        // Mirrors the reader constructor's 4-byte layout. The four strings are not written, so a
        // save followed by a read gives a record whose strings are null.
        writer.Write(this.Code);
        writer.Write(this.Rank);
        writer.Write(this.Tier);
    }
}

/// <summary>
/// A 16-byte record that has a reader constructor but no Save: six bytes, three shorts and one int.
/// </summary>
public sealed class StatBlock
{
    public byte Alpha;

    public byte Beta;

    public byte Gamma;

    public byte Delta;

    public byte Epsilon;

    public byte Zeta;

    public short Rate;

    public short Pace;

    public short Limit;

    public int Extent2;

    /// <summary>
    /// Heading, Subtitle, Sequence and Remark are not read from the stream. They keep null or 0
    /// until assigned.
    /// </summary>
    public string Heading;

    public string Subtitle;

    public int Sequence;

    public string Remark;

    /// <summary>Konstruktor</summary>
    public StatBlock()
    {
    }

    /// <summary>Metoda za citanje strukture</summary>
    /// <param name="reader">Binary stream citanje</param>
    public StatBlock(BinaryReader reader)
    {
        // Consumes 16 bytes: Alpha to Zeta at offsets 0 to 5, Rate, Pace and Limit at 6 to 11, and
        // Extent2 at 12 to 15.
        this.Alpha = reader.ReadByte();
        this.Beta = reader.ReadByte();
        this.Gamma = reader.ReadByte();
        this.Delta = reader.ReadByte();
        this.Epsilon = reader.ReadByte();
        this.Zeta = reader.ReadByte();
        this.Rate = reader.ReadInt16();
        this.Pace = reader.ReadInt16();
        this.Limit = reader.ReadInt16();
        this.Extent2 = reader.ReadInt32();
    }
}

/// <summary>
/// Has the same 4-byte layout as TeamRecord: a short Id, then Level and Stage bytes. Its four
/// strings are kept in memory only.
/// </summary>
public sealed class RankRecord
{
    public short Id;

    public byte Level;

    public byte Stage;

    private string label;

    private string heading;

    private string notice;

    private string tag;

    /// <summary>Prazan konstruktor</summary>
    public RankRecord()
    {
    }

    /// <summary>Konstruktor</summary>
    /// <param name="id">Vrednost Id</param>
    /// <param name="level">Vrednost Level</param>
    /// <param name="stage">Vrednost Stage</param>
    public RankRecord(short id, byte level, byte stage)
    {
        this.Id = id;
        this.Level = level;
        this.Stage = stage;
    }

    /// <summary>Konstruktor za citanje</summary>
    /// <param name="reader">Binarni stream op.</param>
    public RankRecord(BinaryReader reader)
    {
        // Consumes exactly 4 bytes. The label, heading, notice and tag stay null after this
        // constructor.
        this.Id = reader.ReadInt16();
        this.Level = reader.ReadByte();
        this.Stage = reader.ReadByte();
    }

    public string GetLabel()
    {
        return label;
    }

    public void SetLabel(string label)
    {
        this.label = label;
    }

    public string GetHeading()
    {
        return heading;
    }

    public void SetHeading(string heading)
    {
        this.heading = heading;
    }

    public string GetNotice()
    {
        return notice;
    }

    public void SetNotice(string notice)
    {
        this.notice = notice;
    }

    public string GetTag()
    {
        return tag;
    }

    public void SetTag(string tag)
    {
        this.tag = tag;
    }

    /// <summary>Metoda za zapisivanje u stream</summary>
    /// <param name="writer">Stream binarni</param>
    public void Save(BinaryWriter writer)
    {
        // Writes the same 4 bytes in the order the reader constructor reads them. The strings are
        // not saved.
        writer.Write(this.Id);
        writer.Write(this.Level);
        writer.Write(this.Stage);
    }
}

/// <summary>
/// A 10-byte record read from the stream, with no Save: an int, a short, a byte, a short and a
/// byte.
/// </summary>
public sealed class OptionalRecord
{
    public int Offset;

    public short Size;

    public byte Kind;

    public short Span2;

    public byte Mark;

    /// <summary>Konstruktor</summary>
    public OptionalRecord()
    {
    }

    /// <summary>Konstruktor u cilju citanja strukture</summary>
    /// <param name="reader">Binary stream</param>
    public OptionalRecord(BinaryReader reader)
    {
        // Any exception during these reads is caught and discarded, so the object is always built.
        // Fields read before the failure keep their values and the rest stay 0. For example, if
        // only 5 bytes remain, Offset gets the first four, the read of Size fails, and Size, Kind,
        // Span2 and Mark are all 0. The object gives no sign of how many fields were actually
        // read.
        try {
            this.Offset = reader.ReadInt32();
            this.Size = reader.ReadInt16();
            this.Kind = reader.ReadByte();
            this.Span2 = reader.ReadInt16();
            this.Mark = reader.ReadByte();
        } catch {
        }
    }
}

/// <summary>
/// A 69-byte record: four ints and one short, 18 bytes in all, followed by a name field that is
/// always 51 bytes wide.
/// </summary>
public sealed class HeaderRecord
{
    public int Ident;

    public int Seed;

    public short Flag;

    public int Total;

    public int Sum;

    public string Name;

    /// <summary>Prazan konstruktor</summary>
    public HeaderRecord()
    {
    }

    /// <summary>Konstruktor za obradu <see cref="BinaryReader" />-a</summary>
    /// <param name="reader">Binarni reader</param>
    public HeaderRecord(BinaryReader reader)
    {
        // Reads the 18 numeric bytes in the order Save writes them, then passes the 51-byte width
        // to FixedStringReader.Read. That width must stay equal to the 51 used in Save, or the
        // next record would be read from the wrong offset.
        this.Ident = reader.ReadInt32();
        this.Seed = reader.ReadInt32();
        this.Flag = reader.ReadInt16();
        this.Total = reader.ReadInt32();
        this.Sum = reader.ReadInt32();
        this.Name = FixedStringReader.Read(reader, 51);
    }

    /// <summary>Metoda za zapisivanje u stream</summary>
    /// <param name="writer">Binarni Writer</param>
    public void Save(BinaryWriter writer)
    {
        writer.Write(this.Ident);
        writer.Write(this.Seed);
        writer.Write(this.Flag);
        writer.Write(this.Total);
        writer.Write(this.Sum);
        // Code page 1252 encodes one byte per character, so the byte count equals the character
        // count. For example, a 10-character name gives 10 bytes plus 41 zero bytes, filling 51; a
        // longer name is cut at 51. A null Name makes GetBytes throw before any name bytes are
        // written, after the 18 numeric bytes have already gone out.
        byte[] data = Encoding.GetEncoding(1252).GetBytes(this.Name);
        writer.Write(data, 0, Math.Min(data.Length, 51));
        // Keeps the name field at exactly 51 bytes, so every saved header is 69 bytes long and the
        // next data starts at a fixed offset. A name of 51 bytes or more skips the padding.
        if (data.Length < 51) {
            for (int i = 0; i < 51 - data.Length; i++) {
                writer.Write((byte)0);
            }
        }
    }
}

/// <summary>Konstantne vrednosti stringova</summary>
public sealed class MessageStrings
{
    /// <summary>
    /// StringResources.LookupString resolves each label once, when the class is first used, because
    /// static field initializers run before any static member is read. The fields are not readonly,
    /// so any code can replace a value later.
    /// </summary>
    public static string Label01 = StringResources.LookupString(494018067);

    public static string Label02 = StringResources.LookupString(494070914);

    public static string Label03 = StringResources.LookupString(494070999);

    public static string Label04 = StringResources.LookupString(494070844);

    public static string Label05 = StringResources.LookupString(494070789);

    public static string Label06 = StringResources.LookupString(494070868);

    public static string Label07 = StringResources.LookupString(494068666);

    public static string Label08 = StringResources.LookupString(494068623);

    public static string Label09 = StringResources.LookupString(494068696);

    public static string Label10 = StringResources.LookupString(494068525);

    public static string Label11 = StringResources.LookupString(494068593);

    public static string Label12 = StringResources.LookupString(494018050);

    public static string Label13 = StringResources.LookupString(494018175);

    public static string Label14 = StringResources.LookupString(494068555);

    public static string Label15 = StringResources.LookupString(494068349);

    public static string Label16 = StringResources.LookupString(494068382);

    public static string Label17 = StringResources.LookupString(494068459);

    public static string Label18 = StringResources.LookupString(494068262);
}

/// <summary>
/// Holder that groups one NameEntry, ContractRecord, OptionalRecord and AccountRecord with a
/// kind string.
/// </summary>
public sealed class ResultContainer
{
    /// <summary>
    /// All five fields start null and the getters return null until the matching setter runs. Each
    /// setter stores the reference it is given without any check.
    /// </summary>
    private NameEntry nameEntry;

    private ContractRecord firstNameRecord;

    private OptionalRecord option;

    private AccountRecord commonNameRecord;

    private string kind;

    /// <summary>Konstruktor</summary>
    public ResultContainer()
    {
    }

    public NameEntry GetNameEntry()
    {
        return this.nameEntry;
    }

    public void SetNameEntry(NameEntry nameEntry)
    {
        this.nameEntry = nameEntry;
    }

    public ContractRecord GetFirstNameRecord()
    {
        return this.firstNameRecord;
    }

    public void SetFirstNameRecord(ContractRecord firstNameRecord)
    {
        this.firstNameRecord = firstNameRecord;
    }

    public OptionalRecord GetOption()
    {
        return this.option;
    }

    public void SetOption(OptionalRecord option)
    {
        this.option = option;
    }

    public AccountRecord GetCommonNameRecord()
    {
        return this.commonNameRecord;
    }

    public void SetCommonNameRecord(AccountRecord commonNameRecord)
    {
        this.commonNameRecord = commonNameRecord;
    }

    public string GetKind()
    {
        return this.kind;
    }

    public void SetKind(string kind)
    {
        this.kind = kind;
    }
}

/// <summary>
/// Holder for one CityInfo, HeaderRecord and ClubRecord.
/// </summary>
public sealed class PackageSet
{
    /// <summary>
    /// All three references start null. Code that saves a stored HeaderRecord through
    /// HeaderRecord.Save needs its Name to be non-null.
    /// </summary>
    private CityInfo city;

    private HeaderRecord header;

    private ClubRecord club;

    /// <summary>Konstruktor</summary>
    public PackageSet()
    {
    }

    public CityInfo GetCity()
    {
        return this.city;
    }

    public void SetCity(CityInfo city)
    {
        this.city = city;
    }

    public HeaderRecord GetHeader()
    {
        return this.header;
    }

    public void SetHeader(HeaderRecord header)
    {
        this.header = header;
    }

    public ClubRecord GetClub()
    {
        return this.club;
    }

    public void SetClub(ClubRecord club)
    {
        this.club = club;
    }
}

/// <summary>
/// Pairs a Player with its 70-byte ActorData record and a mode byte.
/// </summary>
public sealed class SlotEntry
{
    private Player profile;

    /// <summary>
    /// Stored by reference, so changes made through the object returned by GetActor are seen by
    /// every holder of that same ActorData.
    /// </summary>
    private ActorData actor;

    /// <summary>
    /// Starts at 0 until SetMode is called. It is separate from ActorData.Mode, and neither one
    /// updates the other.
    /// </summary>
    private byte mode;

    /// <summary>Konstruktor</summary>
    public SlotEntry()
    {
    }

    public Player GetProfile()
    {
        return this.profile;
    }

    public void SetProfile(Player profile)
    {
        this.profile = profile;
    }

    public ActorData GetActor()
    {
        return this.actor;
    }

    public void SetActor(ActorData actor)
    {
        this.actor = actor;
    }

    public byte GetMode()
    {
        return this.mode;
    }

    public void SetMode(byte mode)
    {
        this.mode = mode;
    }
}

/// <summary>
/// Groups a Player with its Badge, CoachRecord, RankRecord and TeamRecord, plus three flags.
/// </summary>
public sealed class SaveState
{
    private Player profile;

    private Badge badge;

    private CoachRecord coach;

    private RankRecord scout;

    private TeamRecord physio;

    /// <summary>
    /// The three flags are independent of the record fields. Setting a coach does not set hasCoach,
    /// and a flag can be true while its record is null, so callers must keep each pair in step.
    /// </summary>
    private bool hasCoach;

    private bool hasScout;

    private bool hasPhysio;

    /// <summary>Konstruktor</summary>
    public SaveState()
    {
    }

    public Player GetProfile()
    {
        return this.profile;
    }

    public void SetProfile(Player profile)
    {
        this.profile = profile;
    }

    public Badge GetBadge()
    {
        return this.badge;
    }

    public void SetBadge(Badge badge)
    {
        this.badge = badge;
    }

    public CoachRecord GetCoach()
    {
        return this.coach;
    }

    public void SetCoach(CoachRecord coach)
    {
        this.coach = coach;
    }

    public RankRecord GetScout()
    {
        return this.scout;
    }

    public void SetScout(RankRecord scout)
    {
        this.scout = scout;
    }

    public TeamRecord GetPhysio()
    {
        return this.physio;
    }

    public void SetPhysio(TeamRecord physio)
    {
        this.physio = physio;
    }

    public bool HasCoach()
    {
        return this.hasCoach;
    }

    public void SetHasCoach(bool hasCoach)
    {
        this.hasCoach = hasCoach;
    }

    public bool HasScout()
    {
        return this.hasScout;
    }

    public void SetHasScout(bool hasScout)
    {
        this.hasScout = hasScout;
    }

    public bool HasPhysio()
    {
        return this.hasPhysio;
    }

    public void SetHasPhysio(bool hasPhysio)
    {
        this.hasPhysio = hasPhysio;
    }
}

/// <summary>
/// A name string paired with an int id, exposed through public properties with no validation. The
/// defaults are null and 0.
/// </summary>
public sealed class CommonName
{
    private string cname;

    private int commonNameId;

    /// <summary>Konstruktor</summary>
    public CommonName()
    {
    }

    public string Cname
    {
        get { return this.cname; }

        set { this.cname = value; }
    }

    public int CommonNameID
    {
        get { return this.commonNameId; }

        set { this.commonNameId = value; }
    }
}

public sealed class PersonName
{
    /// <summary>
    /// Same shape as CommonName: a string and an int id that callers set without checks.
    /// </summary>
    private string pname;

    private int personNameId;

    /// <summary>Konstruktor</summary>
    public PersonName()
    {
    }

    public string Pname
    {
        get { return this.pname; }

        set { this.pname = value; }
    }

    public int PersonNameId
    {
        get { return this.personNameId; }

        set { this.personNameId = value; }
    }
}

/// <summary>
/// Wraps a single short that starts at 0. No range is enforced.
/// </summary>
public sealed class Weight
{
    private short weight;

    /// <summary>Konstruktor</summary>
    public Weight()
    {
    }

    public short GetWeight()
    {
        return this.weight;
    }

    public void SetWeight(short weight)
    {
        this.weight = weight;
    }
}

/// <summary>
/// Wraps a single float that starts at 0. No range is enforced.
/// </summary>
public sealed class Ratio
{
    private float ratio;

    /// <summary>Konstruktor za instanciranje</summary>
    public Ratio()
    {
    }

    public float GetRatio()
    {
        return this.ratio;
    }

    public void SetRatio(float ratio)
    {
        this.ratio = ratio;
    }
}

public sealed class FirstName
{
    /// <summary>
    /// Holds a name string and its int id. The two are set independently and never cross-checked.
    /// </summary>
    private string fname;

    private int firstNameId;

    /// <summary>Konstruktor</summary>
    public FirstName()
    {
    }

    public string Fname
    {
        get { return this.fname; }

        set { this.fname = value; }
    }

    public int FirstNameId
    {
        get { return this.firstNameId; }

        set { this.firstNameId = value; }
    }
}

public sealed class Nationality
{
    /// <summary>
    /// Holds a name string and an int that callers set independently. Neither value is checked.
    /// </summary>
    private string nationalityName;

    private int nationCallup;

    /// <summary>Konstruktor</summary>
    public Nationality()
    {
    }

    public string NationalityName
    {
        get { return this.nationalityName; }

        set { this.nationalityName = value; }
    }

    public int NationCallup
    {
        get { return this.nationCallup; }

        set { this.nationCallup = value; }
    }
}

/// <summary>
/// Three values set through separate setters. There is no reader constructor, so only Save defines
/// the byte layout.
/// </summary>
public sealed class Triplet
{
    private short first;

    private byte second;

    private short third;

    /// <summary>Konstruktor za instanciranje instance</summary>
    public Triplet()
    {
    }

    public short GetFirst()
    {
        return this.first;
    }

    public void SetFirst(short first)
    {
        this.first = first;
    }

    public byte GetSecond()
    {
        return this.second;
    }

    public void SetSecond(byte second)
    {
        this.second = second;
    }

    public short GetThird()
    {
        return this.third;
    }

    public void SetThird(short third)
    {
        this.third = third;
    }

    /// <summary>Metoda za zapisivanje u stream</summary>
    /// <param name="writer">Stream binarni</param>
    public void Save(BinaryWriter writer)
    {
        // Writes 5 bytes: two for first, one for second and two for third. The getters are used,
        // so the written values always match what the getters return.
        writer.Write(this.GetFirst());
        writer.Write(this.GetSecond());
        writer.Write(this.GetThird());
    }
}

/// <summary>
/// The label and code are fixed at construction, since the class has getters but no setters.
/// </summary>
public sealed class TaggedCode
{
    private string label;

    private short code;

    /// <summary>Konstruktor</summary>
    /// <param name="label">Opis</param>
    /// <param name="code">2 bajtni index</param>
    public TaggedCode(string label, short code)
    {
        this.label = label;
        this.code = code;
    }

    public string GetLabel()
    {
        return this.label;
    }

    public short GetCode()
    {
        return this.code;
    }

    public override string ToString()
    {
        // Returns the label. If the label is null this throws NullReferenceException instead of
        // returning an empty string, so any formatting that calls ToString needs a non-null label.
        return this.label.ToString();
    }
}

public sealed class PersonAlias
{
    /// <summary>
    /// Same shape as PersonName but a separate type, so the two cannot be used in place of each
    /// other.
    /// </summary>
    private string pname;

    private int personNameId;

    /// <summary>Konstruktor</summary>
    public PersonAlias()
    {
    }

    public string Pname
    {
        get { return this.pname; }

        set { this.pname = value; }
    }

    public int PersonNameId
    {
        get { return this.personNameId; }

        set { this.personNameId = value; }
    }
}

public sealed class CodedLabel
{
    /// <summary>
    /// The parameterless constructor leaves label null and code 0, and there are no setters, so
    /// such an instance keeps those values for its whole life.
    /// </summary>
    private string label;

    private short code;

    /// <summary>Konstruktor</summary>
    /// <param name="label">Opis</param>
    /// <param name="code">Index</param>
    public CodedLabel(string label, short code)
    {
        this.label = label;
        this.code = code;
    }

    /// <summary>Prazan constructor za instanciranje objekta</summary>
    public CodedLabel()
    {
    }

    public string GetLabel()
    {
        return this.label;
    }

    public short GetCode()
    {
        return this.code;
    }

    public override string ToString()
    {
        // Throws NullReferenceException for an instance made with the parameterless constructor,
        // because its label is null.
        return this.label.ToString();
    }
}

public sealed class PositionInfo
{
    private string position;

    /// <summary>
    /// Stored exactly as given. Nothing here checks that it agrees with Position.
    /// </summary>
    private int positionMask;

    /// <summary>Konstruktor za instanciranje</summary>
    public PositionInfo()
    {
    }

    public string Position
    {
        get { return this.position; }

        set { this.position = value; }
    }

    public int PositionMask
    {
        get { return this.positionMask; }

        set { this.positionMask = value; }
    }
}

public sealed class ClubEntry
{
    /// <summary>
    /// UId and FNameClub are set independently, and nothing links or validates them. The defaults
    /// are 0 and null.
    /// </summary>
    private int uid;

    private string fNameClub;

    /// <summary>Konstruktor</summary>
    public ClubEntry()
    {
    }

    public int UId
    {
        get { return this.uid; }

        set { this.uid = value; }
    }

    public string FNameClub
    {
        get { return this.fNameClub; }

        set { this.fNameClub = value; }
    }
}

public sealed class SecondName
{
    /// <summary>
    /// Holds a name string and its int id with no validation. The defaults are null and 0.
    /// </summary>
    private string sname;

    private int secondNameId;

    /// <summary>Konstruktor</summary>
    public SecondName()
    {
    }

    public string Sname
    {
        get { return this.sname; }

        set { this.sname = value; }
    }

    public int SecondNameId
    {
        get { return this.secondNameId; }

        set { this.secondNameId = value; }
    }
}

public sealed class TagCode
{
    /// <summary>
    /// Same behaviour as TaggedCode: fixed at construction, and ToString throws if the label passed
    /// in was null.
    /// </summary>
    private string label;

    private short code;

    /// <summary>Konstruktor</summary>
    /// <param name="label">Opis</param>
    /// <param name="code">2 bajtni identifikator</param>
    public TagCode(string label, short code)
    {
        this.label = label;
        this.code = code;
    }

    public string GetLabel()
    {
        return this.label;
    }

    public short GetCode()
    {
        return this.code;
    }

    public override string ToString()
    {
        return this.label.ToString();
    }
}
