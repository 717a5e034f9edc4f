/// <summary>
/// Supplies the text that replaces a zero typed into a rating box. Both ranges start at 1, so both
/// give the same "below 1" replacement text that the other editors use for their rating boxes.
/// </summary>
public sealed class DefaultValueProvider
{
    /// <summary>Default for a box that holds 1 to 20.</summary>
    public string GetDefaultUpTo20()
    {
        return StringResources.LookupString(494045257);
    }

    /// <summary>Default for a box that holds 1 to 255.</summary>
    public string GetDefaultUpTo255()
    {
        return StringResources.LookupString(494045257);
    }
}
