using System.Collections.Generic;

/// <summary>
/// Builds the alias and name lists of the people in a list of players.
/// </summary>
public abstract class ClubIndexer
{
    public abstract List<PersonAlias> BuildAliases(List<Player> players);

    public abstract List<PersonName> BuildNames(List<Player> players);
}
