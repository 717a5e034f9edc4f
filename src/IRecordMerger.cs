using System.Collections.Generic;

public interface IRecordMerger
{
    /// <summary>
    /// Overloads build name lists from different record sources; the forms without a Player list
    /// work on the unattached and retired records alone.
    /// </summary>
    List<FirstName> Merge(List<Player> teams, List<ContractRecord> noTeam, List<NameEntry> retired);
    List<FirstName> Merge(List<ContractRecord> noTeam, List<NameEntry> retired);
    List<SecondName> Merge(List<Player> teams, List<OptionalRecord> noTeam, List<NameEntry> retired);
    List<SecondName> Merge(List<OptionalRecord> noTeam, List<NameEntry> retired);
    List<CommonName> Merge(List<Player> teams, List<AccountRecord> noTeam, List<NameEntry> retired);
    List<CommonName> Merge(List<AccountRecord> noTeam, List<NameEntry> retired);
    /// <summary>
    /// Builds club entries from the players available to load.
    /// </summary>
    List<ClubEntry> Merge(List<Player> availableToLoad);
}
