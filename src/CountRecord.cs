/// <summary>
/// Adds one int count to RecordBase, read and set through same-named overloads.
/// </summary>
public sealed class CountRecord : RecordBase
{
    private int countValue;

    public int CountValue()
    {
        return countValue;
    }

    public void CountValue(int value)
    {
        countValue = value;
    }
}
