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
    
    private static int CompareByCountryName(CommonName left, CommonName right) {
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
    private static int CompareByTeamName(PersonName left, PersonName right) {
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
        public TaggedCode Record;
    }
    
    private sealed class LabelHolder {
        public string Label;
    }
    
    private sealed class IdFilter {
        public int Position;
    }
}
