using System.Collections.Generic;

public interface IRecordMerger
{
    /// <summary>
    /// Overloads build name lists from different record sources; the forms without a Player list
    /// resolve every name record, whether or not a player uses it.
    /// </summary>
    List<FirstName> Merge(List<Player> players, List<ContractRecord> firstNames, List<NameEntry> names);
    List<FirstName> Merge(List<ContractRecord> firstNames, List<NameEntry> names);
    List<SecondName> Merge(List<Player> players, List<OptionalRecord> secondNames, List<NameEntry> names);
    List<SecondName> Merge(List<OptionalRecord> secondNames, List<NameEntry> names);
    List<CommonName> Merge(List<Player> players, List<AccountRecord> commonNames, List<NameEntry> names);
    List<CommonName> Merge(List<AccountRecord> commonNames, List<NameEntry> names);
    /// <summary>
    /// Builds club entries from the players available to load.
    /// </summary>
    List<ClubEntry> Merge(List<Player> availableToLoad);
}
