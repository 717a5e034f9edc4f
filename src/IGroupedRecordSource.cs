using System.Collections.Generic;

public interface IGroupedRecordSource<T0>
{
    /// <summary>
    /// Splits players into groups by club.
    /// </summary>
    ClubSplitResult<T0> BuildGroups(List<Player> players);
}
