/// <summary>
/// Maps a Player to a record name string.
/// </summary>
public interface IRecordNameProvider
{
    string GetRecordName(Player player);
}
