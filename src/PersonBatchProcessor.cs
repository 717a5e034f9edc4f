using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Splits a list of people into players and staff and fills in the details
/// looked up from the records held by the main form.
/// </summary>
public sealed partial class PersonBatchProcessor : IGroupedRecordSource<Player>
{
    public ClubSplitResult<Player> BuildGroups(List<Player> people)
    {
        List<Player> players = new List<Player>();
        List<Player> staff = new List<Player>();
        // Looks up the open main form by its resource name; if no form has that name the lookups
        // below fail on a null form.
        MainForm2 mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];

        foreach (Player person in people)
        {
            // The role id is cast straight to the staff position enum, so an id outside it yields
            // whatever the description lookup returns for an undefined value.
            person.ClubRoleName = Conversions.GetDescription((RoleKind.StaffPosition)person.RoleId);

            // Staff links run before the player and staff checks so those checks see the coach,
            // scout and physio already set.
            LinkStaffRecords(person, mainForm);
            // A person can land in both players and staff; the two checks do not exclude each
            // other.
            AddIfPlayer(person, players, mainForm);
            AddIfStaff(person, staff, mainForm);
            // Position, stamina and physical data need the actor data that AddIfPlayer sets, so
            // they must run after it.
            BuildPositions(person);
            CopyPhysicalData(person);
            // The club name from a club record overrides the empty text set earlier; the display name
            // below depends on this running first.
            ResolveClubName(person, mainForm);
            ResolveLinkedNames(person, mainForm);
            CalculateAge(person);
            ResolveNationNames(person, mainForm);

            // With no club name only a suffix is added; otherwise the club name, with one resource
            // text removed, is wrapped between two resource texts.
            person.SetDisplayName(string.IsNullOrEmpty(person.ClubName)
                ? person.FullName + StringResources.LookupString(494045753)
                : person.FullName + StringResources.LookupString(494045897)
                    + person.ClubName.Replace(StringResources.LookupString(494045908), string.Empty)
                    + StringResources.LookupString(494045745));
        }

        ClubSplitResult<Player> result = new ClubSplitResult<Player>();
        result.SetPlayers(players);
        result.SetStaff(staff);
        return result;
    }

    /// <summary>
    /// Links the coach, scout and physio records of the given person.
    /// </summary>
    private static void LinkStaffRecords(Player person, MainForm2 mainForm)
    {
        FormLinkContext context = new FormLinkContext { Person = person };

        if (person.CoachId != -1)
        {
            // Each Find returns null when no record matches, leaving the link empty even though
            // the id is set.
            person.Coach = mainForm.CoachRecords.Find(context.Matches);
        }

        if (person.ScoutId != -1)
        {
            person.Scout = mainForm.ScoutRecords.Find(context.Matches);
        }

        if (person.PhysioId != -1)
        {
            person.Physio = mainForm.PhysioRecords.Find(context.Matches);
        }
    }

    /// <summary>
    /// Adds the person to the players when it has actor data.
    /// </summary>
    private static void AddIfPlayer(Player person, List<Player> players, MainForm2 mainForm)
    {
        ActorDataContext context = new ActorDataContext { Person = person };

        if (person.ActorDataId != -1)
        {
            person.ActorData = mainForm.ActorDataRecords.Find(context.Matches);

            if (string.IsNullOrEmpty(person.ClubName))
            {
                person.ClubName = string.Empty;
            }

            players.Add(person);
        }
    }

    /// <summary>
    /// Adds the person to the staff once for each staff record it is linked to.
    /// </summary>
    private static void AddIfStaff(Player person, List<Player> staff, MainForm2 mainForm)
    {
        RoleLinkContext context = new RoleLinkContext { Person = person };

        if (person.CoachId != -1)
        {
            person.Coach = mainForm.CoachRecords.Find(context.Matches);
            // A person with a coach, physio and scout id is added to staff three times, once per
            // link.
            staff.Add(person);
        }

        if (person.PhysioId != -1)
        {
            person.Physio = mainForm.PhysioRecords.Find(context.Matches);
            staff.Add(person);
        }

        if (person.ScoutId != -1)
        {
            person.Scout = mainForm.ScoutRecords.Find(context.Matches);
            staff.Add(person);
        }

        // Badge-only people are added as staff only when no other staff link exists, so they are
        // never counted twice by this branch.
        if (person.BadgeId != -1 && person.CoachId == -1 && person.PhysioId == -1 && person.ScoutId == -1)
        {
            person.Badge = mainForm.Badges.Find(context.Matches);

            if (string.IsNullOrEmpty(person.ClubName))
            {
                person.ClubName = string.Empty;
            }

            staff.Add(person);
        }
    }

    /// <summary>
    /// Sets the position text, stamina and vigor of a player.
    /// </summary>
    private static void BuildPositions(Player person)
    {
        if (person.ActorDataId != -1)
        {
            person.Positions = FlagCodeBuilder.DescribePositions(person.ActorData);
            person.Stamina = person.ActorData.Stamina;
            person.Vigor = person.ActorData.Vigor;
        }
    }

    private static void CopyPhysicalData(Player person)
    {
        if (person.ActorDataId != -1)
        {
            person.Extent = person.ActorData.Extent;
            person.Stride = person.ActorData.Stride;
        }
    }

    private static void ResolveClubName(Player person, MainForm2 mainForm)
    {
        ClubNameContext context = new ClubNameContext { Person = person };

        if (person.ClubId != -1)
        {
            // Find returning null here throws, so every club id other than -1 must have a
            // matching club record.
            person.ClubName = mainForm.Clubs.Find(context.Matches).Name;
        }
    }

    private static void ResolveLinkedNames(Player person, MainForm2 mainForm)
    {
        LinkedNameContext context = new LinkedNameContext { Person = person };

        if (person.LinkedClubId != -1)
        {
            person.LinkedClubName = mainForm.Clubs.Find(context.Matches).Name;
        }

        if (person.FirstRelatedPersonIndex != -1)
        {
            // The index is used directly, so it must lie within the people list or an
            // out-of-range exception follows.
            person.FirstRelatedPersonName = mainForm.People[person.FirstRelatedPersonIndex].FullName;
        }

        if (person.SecondRelatedPersonIndex != -1)
        {
            person.SecondRelatedPersonName = mainForm.People[person.SecondRelatedPersonIndex].FullName;
        }
    }

    /// <summary>
    /// Works out the age of the person on the reference date from its year and day of birth.
    /// </summary>
    private static void CalculateAge(Player person)
    {
        // Year and day of year must both be set; -1 in either leaves the age unchanged.
        if (person.BirthDate.DayOfYear != -1 && person.BirthDate.Year != -1)
        {
            // Day 0 maps to 1 January, so day 59 in a non-leap year gives 1 March.
            DateTime birthDate = new DateTime(person.BirthDate.Year, 1, 1).AddDays(person.BirthDate.DayOfYear);
            string birthDateText = birthDate.ToString(StringResources.LookupString(494045670));
            // Formatting and parsing back with the same pattern drops whatever the pattern omits,
            // such as the time of day.
            DateTime parsedBirthDate = DateTime.ParseExact(birthDateText, StringResources.LookupString(494045670), CultureInfo.CurrentCulture);
            DateTime referenceDate = Convert.ToDateTime(MessageStrings.Label01);

            int age = referenceDate.Year - parsedBirthDate.Year;
            // Takes a year off when the birthday has not yet come by the reference date: born 10
            // June 2000, reference 1 March 2020 gives 19.
            if (parsedBirthDate > referenceDate.AddYears(-age))
            {
                age--;
            }

            person.Age = age;
        }
    }

    private static void ResolveNationNames(Player person, MainForm2 mainForm)
    {
        NationContext context = new NationContext { Person = person };

        // The first nation is looked up without an id check, so a missing match throws here.
        person.NationName = mainForm.NationalSides.Find(context.MatchesNation).Name;
        person.SecondNationName = person.SecondNationId != -1
            ? mainForm.NationalSides.Find(context.MatchesSecondNation).Name
            : string.Empty;

        if (person.ThirdNationId != -1)
        {
            person.ThirdNationName = mainForm.NationalSides.Find(context.MatchesThirdNation).Name;
        }
    }

    private sealed partial class RoleLinkContext
    {
        public Player Person;

        public bool Matches(CoachRecord item)
        {
            return item.Id == Person.CoachId;
        }

        public bool Matches(RankRecord item)
        {
            return item.Id == Person.ScoutId;
        }

        public bool Matches(TeamRecord item)
        {
            return item.Code == Person.PhysioId;
        }

        public bool Matches(Badge item)
        {
            return item.Id == Person.BadgeId;
        }
    }

    private sealed partial class ClubNameContext
    {
        public Player Person;

        public bool Matches(ClubRecord item)
        {
            return item.ClubId == Person.ClubId;
        }
    }

    private sealed partial class LinkedNameContext
    {
        public Player Person;

        public bool Matches(ClubRecord item)
        {
            return item.ClubId == Person.LinkedClubId;
        }
    }

    private sealed partial class FormLinkContext
    {
        public Player Person;

        public bool Matches(CoachRecord item)
        {
            return item.Id == Person.CoachId;
        }

        public bool Matches(RankRecord item)
        {
            return item.Id == Person.ScoutId;
        }

        public bool Matches(TeamRecord item)
        {
            return item.Code == Person.PhysioId;
        }
    }

    private sealed partial class NationContext
    {
        public Player Person;

        public bool MatchesNation(ClubRecord item)
        {
            return item.ClubId == Person.NationId;
        }

        public bool MatchesSecondNation(ClubRecord item)
        {
            return item.ClubId == Person.SecondNationId;
        }

        public bool MatchesThirdNation(ClubRecord item)
        {
            return item.ClubId == Person.ThirdNationId;
        }
    }

    private sealed partial class ActorDataContext
    {
        public Player Person;

        public bool Matches(ActorData item)
        {
            return item.Identifier == Person.ActorDataId;
        }
    }
}
