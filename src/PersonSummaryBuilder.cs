using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Builds lists of person names from a list of players.
/// This simply takes the top level person names, gets rid of the duplicates and creates one list of
/// person aliases and one list of person names.
/// </summary>
public sealed class PersonSummaryBuilder : ClubIndexer
{
    /// <summary>
    /// Returns a List of unique Persons from the passed in list of players.
    /// </summary>
    /// <param name="players">List of players to get our Personnames from.</param>
    /// <returns>Distinct List of persons from passed in 'players'.</returns>
    public override List<PersonAlias> BuildAliases(List<Player> players)
    {
        // Grouping on the pair of full name and name id means two people sharing a name but with
        // different ids stay separate; the sort by full name fixes the order of the groups and so
        // of the result.
        var source = (from f in players orderby f.FullName group f by new LeftRightPair<string, short>(f.FullName, f.Id)
            into groupedPlayersByPerson
            select
                new PersonAlias
                {
                    // Every member of a group has the same key, so taking the first one is enough;
                    // an empty player list gives an empty result.
                    Pname = groupedPlayersByPerson.First().FullName, 
                    PersonNameId = groupedPlayersByPerson.First().Id
                }).Distinct();

        // Distinct compares PersonAlias instances by their own equality, so it removes nothing
        // more unless that type overrides it.
        return source.ToList();
    }

    /// <summary>
    /// Returns a List of unique Persons from the passed in list of players.
    /// </summary>
    /// <param name="players">List of players to get our Personnames from.</param>
    /// <returns>Distinct List of persons from passed in 'players'.</returns>
    public override List<PersonName> BuildNames(List<Player> players)
    {
        // Same grouping as for aliases, so both lists come out in the same order for the same
        // input.
        var source = (from f in players orderby f.FullName group f by new LeftRightPair<string, short>(f.FullName, f.Id)
            into groupedPlayersByPerson
            select
                new PersonName
                {
                    Pname = groupedPlayersByPerson.First().FullName, 
                    PersonNameId = groupedPlayersByPerson.First().Id
                }).Distinct();

        return source.ToList();
    }
}
