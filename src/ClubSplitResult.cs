using System.Collections.Generic;

/// <summary>
/// The two lists a split produces: the players and the staff.
/// </summary>
public sealed class ClubSplitResult<T>
{
    private List<T> players;
    private List<T> staff;

    public void SetPlayers(List<T> players)
    {
        this.players = players;
    }

    public void SetStaff(List<T> staff)
    {
        this.staff = staff;
    }

    public List<T> GetPlayers()
    {
        return players;
    }

    public List<T> GetStaff()
    {
        return staff;
    }
}
