/// <summary>
/// The custom colours of the colour dialog, shared by every editor so that colours added in one
/// dialog are offered again in the next.
/// </summary>
public static class ColorPalette
{
    /// <summary>Sixteen entries, white (0x00FFFFFF) until the user adds a custom colour.</summary>
    public static int[] CustomColors = new int[]
    {
        0xFFFFFF, 0xFFFFFF, 0xFFFFFF, 0xFFFFFF, 0xFFFFFF, 0xFFFFFF, 0xFFFFFF, 0xFFFFFF,
        0xFFFFFF, 0xFFFFFF, 0xFFFFFF, 0xFFFFFF, 0xFFFFFF, 0xFFFFFF, 0xFFFFFF, 0xFFFFFF
    };
}
