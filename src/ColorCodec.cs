using System.Drawing;

/// <summary>
/// Turns a kit colour picked in the colour dialog into the value a record stores for it.
/// </summary>
public static class ColorCodec
{
    /// <summary>
    /// The stored value is the colour's red, green and blue as one int (0x00RRGGBB); the alpha
    /// byte is dropped. Read back with Color.FromArgb it has alpha 0, which is why the editors
    /// force alpha 255 before drawing. The callers' converter is not needed for this.
    /// </summary>
    public static int Encode(ColorConverter converter, Color color)
    {
        return color.ToArgb() & 0x00FFFFFF;
    }
}
