/*
 * Turns raw record lists into lookup rows. NationalityGrouper filters club records by name and
 * groups them into Nationality entries. RecordJoiner turns name ids into text by joining records
 * against NameEntry items through GetOffset and GetName, and builds display labels for players.
 * The three-list Merge forms first narrow records to those referenced by the given players, while
 * the two-list forms resolve every record. All joins are inner joins, so a row with no match on
 * either side is dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public sealed class NationalityGrouper : IRecordConverter
{
    public List<Nationality> ExtractNationalities(IEnumerable<ClubRecord> records)
    {
        // Names containing a square bracket, brace or apostrophe are dropped before grouping.
        // Groups come out in first-appearance order, so sorting first leaves the result sorted by
        // Name.
        return (from n in records
                orderby n.Name
                where !n.Name.Contains("[")
                   && !n.Name.Contains("}")
                   && !n.Name.Contains("{")
                   && !n.Name.Contains("'")
                group n by new
                {
                    n.Name,
                    n.ClubId
                } into NG
                select new Nationality
                {
                    // Every item in a group shares Name and ClubId, so First() simply reads back
                    // the key values.
                    NationalityName = NG.First().Name,
                    NationCallup = NG.First().ClubId
                }).Distinct().ToList();
    }
}

public sealed class RecordJoiner : IRecordMerger
{
    public List<FirstName> Merge(List<Player> lstListPlayer,
                                         List<ContractRecord> lstFirstName,
                                         List<NameEntry> lstNames)
    {
        // Players pick ContractRecord rows by FirstNameId. A player whose id matches no record
        // adds nothing, and two players sharing an id yield two rows.
        return (from f in lstListPlayer
                join firstname in lstFirstName on f.FirstNameId equals firstname.Id
                select new
                {
                    firstname.NameId,
                    firstname.Id
                } into pair
                join name in lstNames on pair.NameId equals name.GetOffset()
                select new FirstName
                {
                    FirstNameId = pair.Id,
                    Fname = name.GetName()
                }).ToList();
    }

    public List<FirstName> Merge(List<ContractRecord> lstFirstName,
                                         List<NameEntry> lstNames)
    {
        return (from firstname in lstFirstName
                join name in lstNames on firstname.NameId equals name.GetOffset()
                select new FirstName
                {
                    FirstNameId = firstname.Id,
                    Fname = name.GetName()
                }).ToList();
    }

    public List<SecondName> Merge(List<Player> lstListPlayer,
                                        List<OptionalRecord> lstLastName,
                                        List<NameEntry> lstNames)
    {
        return (from f in lstListPlayer
                join lname in lstLastName on f.SecondNameId equals lname.Size
                select new
                {
                    Id = lname.Size,
                    NameId = lname.Offset
                } into pair
                join name in lstNames on pair.NameId equals name.GetOffset()
                select new SecondName
                {
                    SecondNameId = pair.Id,
                    Sname = name.GetName()
                }).ToList();
    }

    public List<SecondName> Merge(List<OptionalRecord> lstLastName,
                                        List<NameEntry> lstNames)
    {
        return (from lname in lstLastName
                join name in lstNames on lname.Offset equals name.GetOffset()
                select new SecondName
                {
                    SecondNameId = lname.Size,
                    Sname = name.GetName()
                }).ToList();
    }

    public List<CommonName> Merge(List<Player> lstListPlayer,
                                          List<AccountRecord> lstCommonName,
                                          List<NameEntry> lstNames)
    {
        return (from f in lstListPlayer
                join cname in lstCommonName on f.CommonNameId equals cname.Id
                select new
                {
                    cname.Id,
                    cname.NameId
                } into pair
                join name in lstNames on pair.NameId equals name.GetOffset()
                select new CommonName
                {
                    CommonNameID = pair.Id,
                    Cname = name.GetName()
                }).ToList();
    }

    public List<CommonName> Merge(List<AccountRecord> lstCommonName,
                                          List<NameEntry> lstNames)
    {
        return (from cname in lstCommonName
                join name in lstNames on cname.NameId equals name.GetOffset()
                select new CommonName
                {
                    CommonNameID = cname.Id,
                    Cname = name.GetName()
                }).ToList();
    }

    public List<ClubEntry> Merge(List<Player> lstTblPlayer)
    {
        try
        {
            // Grouping by both FullName and PictureID keeps players with the same name but
            // different pictures as separate rows.
            return (from f in lstTblPlayer
                    orderby f.FullName
                    group f by new
                    {
                        f.FullName,
                        f.PictureID
                    } into g
                    select new ClubEntry
                    {
                        // For FullName "Player X" and ClubName "Team Blue" the label is "Player X
                        // ( Blue)", because only the word Team is removed. A null or empty club
                        // gives "Player X ()".
                        FNameClub = $"{g.First().FullName} ({(!string.IsNullOrEmpty(g.First().ClubName) ? g.First().ClubName.Replace("Team", string.Empty) : "")})",
                        UId = g.First().PictureID
                    }).Distinct().ToList();
        }
        catch (Exception ex)
        {
            // Callers receive a plain Exception carrying only the message. The original exception
            // type and stack trace are not attached.
            throw new Exception(ex.Message);
        }
    }
}
