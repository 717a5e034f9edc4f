using System.IO;
using System.Text;

public static class FixedStringReader
{
    /// <summary>
    /// Reads a fixed-width code page 1252 text; the zero padding and anything after the first zero
    /// are dropped.
    /// </summary>
    public static string Read(BinaryReader reader, int width)
    {
        string text = Encoding.GetEncoding(1252).GetString(reader.ReadBytes(width));
        int end = text.IndexOf('\0');
        return end < 0 ? text : text.Substring(0, end);
    }
}
