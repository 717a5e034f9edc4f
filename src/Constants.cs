public static class Constants
{
    /// <summary>
    /// Data file names, joined to the chosen data folder.
    /// </summary>
    public static class Header
    {
        public static readonly string RTFFILENAME = MessageStrings.Label17;
    }
}
