using System.Collections.Generic;

/// <summary>
/// The two lists a split produces: the players (summaries) and the staff (details).
/// </summary>
public sealed class ClubSplitResult<T>
{
    private List<T> summaries;
    private List<T> details;

    public void SetPlayers(List<T> players)
    {
        summaries = players;
    }

    public void SetStaff(List<T> staff)
    {
        details = staff;
    }

    public List<T> GetSummaries()
    {
        return summaries;
    }

    public List<T> GetDetails()
    {
        return details;
    }
}
