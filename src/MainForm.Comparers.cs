public sealed partial class MainForm : System.Windows.Forms.Form {
    /// <summary>
    /// Comparison delegates for sorting lists alphabetically. A null name on the left-hand side
    /// throws when it is compared.
    /// </summary>
    private static int CompareByFirstName(FirstName left, FirstName right) {
        return left.Fname.CompareTo(right.Fname);
    }
    
    private static int CompareBySurname(SecondName left, SecondName right) {
        return left.Sname.CompareTo(right.Sname);
    }
    
    private static int CompareByCommonName(CommonName left, CommonName right) {
        return left.Cname.CompareTo(right.Cname);
    }
    
    private static int CompareByNationality(Nationality left, Nationality right) {
        return left.NationalityName.CompareTo(right.NationalityName);
    }
    
    private static int CompareByPlayerName(PersonAlias left, PersonAlias right) {
        return left.Pname.CompareTo(right.Pname);
    }
    
    /// <summary>
    /// Compares by Pname, not by any team field.
    /// </summary>
    private static int CompareByPersonName(PersonName left, PersonName right) {
        return left.Pname.CompareTo(right.Pname);
    }
    
    /// <summary>
    /// The value -1 marks a field that has no value, so it is checked before the field is used as a
    /// real number.
    /// </summary>
    private static bool IsUnset(short value) {
        return value == -1;
    }
    
    private sealed class PlayerFilter {
        public TaggedCode Club;

        /// <summary>
        /// Matches the club whose Id is the code of the chosen club entry.
        /// </summary>
        public bool Matches(ClubRecord item) {
            return item.ClubId == Club.GetCode();
        }
    }
    
    private sealed class LabelHolder {
        public string SearchText;

        /// <summary>
        /// Matches entries whose name holds the search text, ignoring case.
        /// </summary>
        public bool Matches(ClubEntry item) {
            return item.FNameClub.ToLower().Contains(SearchText.ToLower());
        }
    }
    
    private sealed class IdFilter {
        public int PictureId;

        /// <summary>
        /// Matches the player whose PictureID is the id chosen in the search results.
        /// </summary>
        public bool Matches(Player item) {
            return item.PictureID == PictureId;
        }
    }
}
