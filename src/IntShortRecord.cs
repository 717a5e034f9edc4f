/// <summary>
/// Adds an int and a short to RecordBase; each is read by a parameterless method and set by a
/// same-named overload.
/// </summary>
public sealed class IntShortRecord : RecordBase
{
    private int intValue;
    private short shortValue;

    public int IntValue()
    {
        return intValue;
    }

    public void IntValue(int value)
    {
        intValue = value;
    }

    public short ShortValue()
    {
        return shortValue;
    }

    public void ShortValue(short value)
    {
        shortValue = value;
    }
}
