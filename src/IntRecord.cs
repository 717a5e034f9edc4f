/// <summary>
/// Adds one int to RecordBase, read and set through IntValue overloads.
/// </summary>
internal sealed class IntRecord : RecordBase
{
    private int intValue;

    public int IntValue()
    {
        return intValue;
    }

    public void IntValue(int value)
    {
        intValue = value;
    }
}
