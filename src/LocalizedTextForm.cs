using System;
using System.Windows.Forms;
using System.Xml.Serialization;

public sealed partial class LocalizedTextForm : Form
{
    private Player editedPlayer;
    private int clubId; // The club ID number that is currently being looked at
    private int secondClubId;

    // The methods below are used by the ObjectListView controls in the form
    // and tell them the "default" way that items should be sorted in their list
    private static int CompareByFirstName(FirstName s, FirstName b)
    {
        // This uses culture-aware string comparison. A null name on the left item throws, and a
        // null name on the right item sorts it first.
        return s.Fname.CompareTo(b.Fname);
    }
    private static int CompareBySurname(SecondName s, SecondName b)
    {
        return s.Sname.CompareTo(b.Sname);
    }
    private static int CompareByCommonName(CommonName s, CommonName b)
    {
        return s.Cname.CompareTo(b.Cname);
    }
    private static int CompareByNationality(Nationality s, Nationality b)
    {
        return s.NationalityName.CompareTo(b.NationalityName);
    }
    private static int CompareByAlias(PersonAlias s, PersonAlias b)
    {
        return s.Pname.CompareTo(b.Pname);
    }
    private static int CompareByPersonName(PersonName s, PersonName b)
    {
        return s.Pname.CompareTo(b.Pname);
    }

    /// <summary>
    /// This keeps only the records whose FlagTeamID equals the club being looked at.
    /// </summary>
    private bool IsCurrentClub(ClubRecord club)
    {
        return club.FlagTeamID == clubId;
    }
    /// <summary>
    /// -1 marks a field with no value.
    /// </summary>
    private static bool IsMissing(short slot)
    {
        return slot == -1;
    }
    /// <summary>
    /// This reads the player's key from editedPlayer on every call, the key that the club's list holds.
    /// editedPlayer must be assigned before the filter runs.
    /// </summary>
    private bool IsEditedPlayer(short slot)
    {
        return slot == editedPlayer.Id;
    }
    /// <summary>
    /// This compares against secondClubId, not clubId. The two fields are set separately, so this
    /// filter and IsCurrentClub can match different records.
    /// </summary>
    private bool IsSecondClub(ClubRecord club)
    {
        return club.FlagTeamID == secondClubId;
    }

    private sealed class RowIndexes
    {
        public int StartIndex;
        public int EndIndex;
        public int CurrentIndex;
    }

    private sealed class ClubFilterHolderA
    {
        public TaggedCode Club;
    }

    private sealed class ClubFilterHolderB
    {
        public TaggedCode Club;
    }

    private sealed class ClubFilterHolderC
    {
        public TaggedCode SecondClub;
    }

    private sealed class ClubFilterHolderD
    {
        public TaggedCode SecondClub;
    }
}
