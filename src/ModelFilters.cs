using System;
using BrightIdeasSoftware;

/// <summary>
/// The row filters of the main window's lists. A text filter keeps the rows where one of the cells
/// its list shows contains the typed text, ignoring case; empty text keeps every row. An options
/// filter keeps the people whose values lie inside every From/To pair chosen on the options form.
/// </summary>
public static class ModelFilters
{
    public abstract class ShownTextFilter : IModelFilter
    {
        private readonly string text;

        protected ShownTextFilter(string text)
        {
            this.text = text;
        }

        /// <summary>The values of the row's cells, in the order its list shows them.</summary>
        protected abstract object[] ShownValues(object modelObject);

        public bool Filter(object modelObject)
        {
            if (string.IsNullOrEmpty(text))
            {
                return true;
            }
            foreach (object value in ShownValues(modelObject))
            {
                if (value != null && value.ToString().IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>The clubs of the club list.</summary>
    public sealed class ClubTextFilter : ShownTextFilter
    {
        public ClubTextFilter(string text) : base(text) { }

        protected override object[] ShownValues(object modelObject)
        {
            ClubRecord team = (ClubRecord)modelObject;
            return new object[] { team.Code, team.ShortName, team.KitLabel, team.Rating, team.LinkedPlayerName };
        }
    }

    /// <summary>The national sides of the nation list.</summary>
    public sealed class NationTextFilter : ShownTextFilter
    {
        public NationTextFilter(string text) : base(text) { }

        protected override object[] ShownValues(object modelObject)
        {
            ClubRecord team = (ClubRecord)modelObject;
            return new object[] { team.Code, team.KitLabel, team.LinkedPlayerName, team.Rating };
        }
    }

    /// <summary>The officials of the official list.</summary>
    public sealed class OfficialTextFilter : ShownTextFilter
    {
        public OfficialTextFilter(string text) : base(text) { }

        protected override object[] ShownValues(object modelObject)
        {
            CharacterData official = (CharacterData)modelObject;
            return new object[] { official.Name, official.GetFirst(), official.GetSecond(), official.Value };
        }
    }

    /// <summary>The players of the player list.</summary>
    public sealed class PlayerTextFilter : ShownTextFilter
    {
        public PlayerTextFilter(string text) : base(text) { }

        protected override object[] ShownValues(object modelObject)
        {
            Player player = (Player)modelObject;
            return new object[] { player.PictureID, player.FullName, player.Age, player.NationName, player.ClubName, player.Stamina, player.Vigor };
        }
    }

    /// <summary>The staff of the staff list; a person without a coach record shows no coaching type.</summary>
    public sealed class StaffTextFilter : ShownTextFilter
    {
        public StaffTextFilter(string text) : base(text) { }

        protected override object[] ShownValues(object modelObject)
        {
            Player player = (Player)modelObject;
            return new object[] { player.PictureID, player.FullName, player.ClubRoleName, player.Coach == null ? null : player.Coach.CoachingTypeString };
        }
    }

    private static bool InRange(long value, long from, long to)
    {
        return value >= from && value <= to;
    }

    private static bool HasText(string value, string text)
    {
        return string.IsNullOrEmpty(text) || (value != null && value.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0);
    }

    /// <summary>
    /// The staff of the staff list: picture id, age, name, nation and club, the two abilities,
    /// the three reputations and the wage. A person's abilities come from his staff Badge (0 without
    /// one) and his reputations from his actor data, which only players have, so the reputation
    /// ranges apply to players alone.
    /// </summary>
    public class StaffOptionsFilter : IModelFilter
    {
        private readonly int pictureFrom, pictureTo, ageFrom, ageTo;
        private readonly string name, nation, club;
        private readonly int currentFrom, currentTo, potentialFrom, potentialTo;
        private readonly int homeFrom, homeTo, currentReputationFrom, currentReputationTo, worldFrom, worldTo;
        private readonly int wageFrom, wageTo;

        public StaffOptionsFilter(int pictureFrom, int pictureTo, int ageFrom, int ageTo, string name, string nation, string club,
            int currentFrom, int currentTo, int potentialFrom, int potentialTo, int homeFrom, int homeTo,
            int currentReputationFrom, int currentReputationTo, int worldFrom, int worldTo, int wageFrom, int wageTo)
        {
            this.pictureFrom = pictureFrom; this.pictureTo = pictureTo; this.ageFrom = ageFrom; this.ageTo = ageTo;
            this.name = name; this.nation = nation; this.club = club;
            this.currentFrom = currentFrom; this.currentTo = currentTo; this.potentialFrom = potentialFrom; this.potentialTo = potentialTo;
            this.homeFrom = homeFrom; this.homeTo = homeTo; this.currentReputationFrom = currentReputationFrom;
            this.currentReputationTo = currentReputationTo; this.worldFrom = worldFrom; this.worldTo = worldTo;
            this.wageFrom = wageFrom; this.wageTo = wageTo;
        }

        public virtual bool Filter(object modelObject)
        {
            Player person = (Player)modelObject;
            return Matches(person, person.Badge == null ? 0 : person.Badge.CurrentAbility, person.Badge == null ? 0 : person.Badge.PotentialAbility);
        }

        protected bool Matches(Player person, int currentAbility, int potentialAbility)
        {
            ActorData actor = person.ActorData;
            return InRange(person.PictureID, pictureFrom, pictureTo) && InRange(person.Age, ageFrom, ageTo)
                && HasText(person.FullName, name) && HasText(person.NationName, nation) && HasText(person.ClubName, club)
                && InRange(currentAbility, currentFrom, currentTo) && InRange(potentialAbility, potentialFrom, potentialTo)
                && (actor == null || (InRange(actor.OffsetX, homeFrom, homeTo) && InRange(actor.OffsetY, currentReputationFrom, currentReputationTo)
                    && InRange(actor.Span, worldFrom, worldTo)))
                && InRange(person.FullCurrentAbility, wageFrom, wageTo);
        }
    }

    /// <summary>
    /// The players of the player list: everything the staff filter checks, with the abilities the
    /// player took from his actor data, then the value, a lowest rating for one position (the
    /// twelfth and thirteenth are never chosen) or for the best position, and a lowest rating for
    /// the left or the right foot. A lowest rating of 0 lets every player through.
    /// </summary>
    public sealed class PlayerOptionsFilter : StaffOptionsFilter
    {
        private readonly int valueFrom, valueTo;
        private readonly int[] positionLeast;
        private readonly int bestPositionLeast, leftFootLeast, rightFootLeast;

        public PlayerOptionsFilter(int pictureFrom, int pictureTo, int ageFrom, int ageTo, string name, string nation, string club,
            int currentFrom, int currentTo, int potentialFrom, int potentialTo, int homeFrom, int homeTo,
            int currentReputationFrom, int currentReputationTo, int worldFrom, int worldTo, int wageFrom, int wageTo,
            int valueFrom, int valueTo, int position01, int position02, int position03, int position04, int position05,
            int position06, int position07, int position08, int position09, int position10, int position11, int position12,
            int position13, int bestPositionLeast, int leftFootLeast, int rightFootLeast)
            : base(pictureFrom, pictureTo, ageFrom, ageTo, name, nation, club, currentFrom, currentTo, potentialFrom, potentialTo,
                homeFrom, homeTo, currentReputationFrom, currentReputationTo, worldFrom, worldTo, wageFrom, wageTo)
        {
            this.valueFrom = valueFrom;
            this.valueTo = valueTo;
            this.positionLeast = new int[] { position01, position02, position03, position04, position05, position06, position07,
                position08, position09, position10, position11, position12, position13 };
            this.bestPositionLeast = bestPositionLeast;
            this.leftFootLeast = leftFootLeast;
            this.rightFootLeast = rightFootLeast;
        }

        public override bool Filter(object modelObject)
        {
            Player player = (Player)modelObject;
            ActorData actor = player.ActorData;
            // The position ratings in the order the actor data stores them.
            byte[] ratings = { actor.Tier, actor.Grade, actor.Slot, actor.Bonus, actor.Guard, actor.Minor, actor.Major, actor.Focus,
                actor.Haste, actor.Luck, actor.Reach, actor.Ward, actor.Aura, actor.Morale, actor.Ferocity };
            int best = 0;
            for (int i = 0; i < ratings.Length; i++)
            {
                if (i < positionLeast.Length && ratings[i] < positionLeast[i])
                {
                    return false;
                }
                best = Math.Max(best, ratings[i]);
            }
            return Matches(player, player.Stamina, player.Vigor) && InRange(player.FullPotentialAbility, valueFrom, valueTo) && best >= bestPositionLeast
                && player.LeftFoot >= leftFootLeast && player.RightFoot >= rightFootLeast;
        }
    }
}
