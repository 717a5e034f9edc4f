/*
 * Splits a player list into a ClubSplitResult of T.
 */
using System.Collections.Generic;

public interface IGroupedRecordSource<T>
{
    ClubSplitResult<T> BuildGroups(List<Player> players);
}
