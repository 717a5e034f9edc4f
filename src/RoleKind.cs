/*
 * Groups byte-backed enums for staff data, and most members carry a Description attribute with
 * their display text. StaffPosition codes are not contiguous. Every member whose name starts with
 * Player has an odd value, and every other member has an even value. Where the matching base role
 * is listed, the Player variant is that role plus one, as with Coach 2 and PlayerCoach 3, or
 * Manager 16 and PlayerManager 17.
 */
using System.ComponentModel;

public sealed class RoleKind
{
    /// <summary>
    /// A byte not listed here, such as 5, still casts to StaffPosition but matches no named member
    /// and has no Description.
    /// </summary>
    public enum StaffPosition : byte
    {
        [Description("Unemployed")]
        Unemployed = 0,
        [Description("Player")]
        Player = 1,
        [Description("Coach")]
        Coach = 2,
        [Description("Player Coach")]
        PlayerCoach = 3,
        [Description("Chairman")]
        Chairman = 4,
        [Description("Director")]
        Director = 6,
        [Description("Managing Director")]
        ManagingDirector = 8,
        [Description("Director Of Football")]
        DirectorOfFootball = 10,
        [Description("Physio")]
        Physio = 12,
        [Description("Scout")]
        Scout = 14,
        [Description("Manager")]
        Manager = 16,
        [Description("Player Manager")]
        PlayerManager = 17,
        [Description("Assistant Manager")]
        AssistantManager = 20,
        [Description("Player Assistant Manager")]
        PlayerAssistantManager = 21,
        [Description("Goalkeeping Coach")]
        GoalkeepingCoach = 34,
        [Description("Player Goalkeeping Coach")]
        PlayerGoalkeepingCoach = 35,
        [Description("Reserve Team Manager")]
        ReserveTeamManager = 36,
        [Description("Player Reserve Team Manager")]
        PlayerReserveTeamManager = 37,
        [Description("Youth Team Manager")]
        YouthTeamManager = 38,
        [Description("Player Youth Team Manager")]
        PlayerYouthTeamManager = 39,
        [Description("Player Reserve Team Coach")]
        PlayerReserveTeamCoach = 47,
        [Description("Player Youth Team Coach")]
        PlayerYouthTeamCoach = 49
    }

    public enum Gender : byte
    {
        [Description("Male")]
        Male = 0,
        [Description("Female")]
        Female = 1,
    }

    /// <summary>
    /// PhysioRoles has no Description attributes, so its member names are the only text available.
    /// </summary>
    public enum PhysioRoles : byte
    {
        Rehab = 1,
        Prevention = 2
    }

    /// <summary>
    /// Values start at 1, so the default value 0 names no scout role.
    /// </summary>
    public enum ScoutRoles : byte
    {
        [Description("First Team")]
        FirstTeam = 1,
        [Description("Bargain Hunter")]
        BargainHunter = 2,
        [Description("Youth")]
        Youth = 3,
        [Description("Tactical Analyst")]
        TacticalAnalyst = 4
    }
}
