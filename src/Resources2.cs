using System.Drawing;

/// <summary>
/// Placeholder images for the designers: each call gives a new blank 16 by 16 bitmap.
/// </summary>
internal static class Resources2
{
    internal static Bitmap GetBitmap01()
    {
        return new Bitmap(16, 16);
    }

    internal static Bitmap GetBitmap03()
    {
        return new Bitmap(16, 16);
    }

    internal static Bitmap GetBitmap12()
    {
        return new Bitmap(16, 16);
    }
}
