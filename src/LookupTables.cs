/// <summary>
/// Four static string-to-int dictionaries shared across the process; each field stays null until
/// assigned.
/// </summary>
internal sealed class LookupTables
{
    internal static System.Collections.Generic.Dictionary<string, int> FirstLookup;
    internal static System.Collections.Generic.Dictionary<string, int> SecondLookup;
    internal static System.Collections.Generic.Dictionary<string, int> ThirdLookup;
    internal static System.Collections.Generic.Dictionary<string, int> FourthLookup;
}
