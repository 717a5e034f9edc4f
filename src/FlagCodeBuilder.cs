/// <summary>
/// Builds the position text of a player from the ratings held in its actor data.
/// </summary>
internal sealed class FlagCodeBuilder : IRecordNameProvider
{
    /// <summary>
    /// Ratings count only when strictly above this value, so a rating of exactly 15 adds no
    /// position.
    /// </summary>
    private const int Threshold = 15;

    public string GetRecordName(Player player)
    {
        // The text is stored on the player as well as returned, so calling this method updates the
        // player's Positions.
        string positions = DescribePositions(player.ActorData);
        player.Positions = positions;
        return positions;
    }

    /// <summary>
    /// Returns the positions whose rating is above the threshold, joined into one text.
    /// </summary>
    internal static string DescribePositions(ActorData data)
    {
        // The empty string marks that no position has been added yet; Append, AppendJoined and the
        // final branch test against it to decide whether a separator is needed.
        string text = string.Empty;

        // Text is still empty at this point, so the first position is added without a separator.
        if (data.Tier > Threshold)
        {
            text += StringResources.LookupString(494045738);
        }

        if (data.Grade > Threshold)
        {
            text = Append(text, StringResources.LookupString(494045701));
        }

        if (data.Slot > Threshold)
        {
            text = Append(text, StringResources.LookupString(494045708));
        }

        // The order of these checks matters: AppendJoined inspects what earlier branches have
        // written, so moving a branch can change which form of a later position is chosen.
        if (data.Guard > Threshold)
        {
            text = AppendJoined(text, StringResources.LookupString(494045823), StringResources.LookupString(494045799),
                StringResources.LookupString(494045815));
        }

        if (data.Bonus > Threshold)
        {
            text = AppendJoined(text, StringResources.LookupString(494045806), StringResources.LookupString(494045782),
                StringResources.LookupString(494045815));
        }

        if (data.Minor > Threshold)
        {
            text = Append(text, StringResources.LookupString(494045785));
        }

        if (data.Major > Threshold)
        {
            text = Append(text, StringResources.LookupString(494045760));
        }

        if (data.Focus > Threshold)
        {
            text = AppendJoined(text, StringResources.LookupString(494045823), StringResources.LookupString(494045770),
                StringResources.LookupString(494045760));
        }

        if (data.Haste > Threshold)
        {
            text = Append(text, StringResources.LookupString(494045628));
        }

        if (data.Reach > Threshold)
        {
            text = AppendJoined(text, StringResources.LookupString(494045823), StringResources.LookupString(494045607),
                StringResources.LookupString(494045628));
        }

        if (data.Luck > Threshold)
        {
            text = AppendJoined(text, StringResources.LookupString(494045806), StringResources.LookupString(494045614),
                StringResources.LookupString(494045628), StringResources.LookupString(494045607));
        }

        if (data.Ward > Threshold)
        {
            text = Append(text, StringResources.LookupString(494045585));
        }

        if (data.Morale > Threshold)
        {
            text = AppendJoined(text, StringResources.LookupString(494045823), StringResources.LookupString(494045607),
                StringResources.LookupString(494045585));
        }

        if (data.Aura > Threshold)
        {
            text = AppendJoined(text, StringResources.LookupString(494045806), StringResources.LookupString(494045581),
                StringResources.LookupString(494045585), StringResources.LookupString(494045595));
        }

        // This branch uses its own separator lookup rather than the one in Append, placed only
        // when something precedes it.
        if (data.Ferocity > Threshold)
        {
            if (text != string.Empty)
            {
                text += StringResources.LookupString(494045687);
            }

            text += StringResources.LookupString(494045695);
        }

        return text;
    }

    /// <summary>
    /// Appends a position, separated from what is already there.
    /// </summary>
    private static string Append(string text, string position)
    {
        // A separator goes only between entries, never in front. For example, with Tier 20 and
        // Grade 16, the result is the Tier text, the separator, then the Grade text.
        if (text != string.Empty)
        {
            text += StringResources.LookupString(494045725);
        }

        return text + position;
    }

    /// <summary>
    /// Appends the joined form of a position when one of the given groups is already there,
    /// else the separated stand-alone form.
    /// </summary>
    private static string AppendJoined(string text, string joined, string alone, params string[] groups)
    {
        // When one of the groups is already in the text, no separator is added and the joined form
        // attaches directly to it.
        if (text != string.Empty && !ContainsAny(text, groups))
        {
            text += StringResources.LookupString(494045725);
        }

        return text + (ContainsAny(text, groups) ? joined : alone);
    }

    private static bool ContainsAny(string text, string[] groups)
    {
        // The search stops at the first group found; string.Contains is an ordinal substring test,
        // so a group also matches inside a longer entry.
        foreach (string group in groups)
        {
            if (text.Contains(group))
            {
                return true;
            }
        }

        // An empty groups array falls through to here and gives false.
        return false;
    }
}
