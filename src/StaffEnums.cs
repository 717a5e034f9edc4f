/*
 * Holds byte-backed enums for staff roles, specialties and coaching attributes. StaffRole uses the
 * same numbers as the matching RoleKind.StaffPosition members, so a byte cast to one enum names
 * the same role in the other for these seven roles. PhysioRoles and ScoutRoles repeat the RoleKind
 * enums with identical values.
 */
using System;
using System.ComponentModel;

public sealed class StaffEnums //Enum storing class
{

    /// <summary>
    /// Only seven roles are named here; other codes, such as 4, cast to unnamed values.
    /// </summary>
    public enum StaffRole : byte
    {
        [Description("Unemployed")]
        Unemployed = 0,
        [Description("Player")]
        Player = 1,
        [Description("Coach")]
        Coach = 2,
        [Description("Player Coach")]
        PlayerCoach = 3,
        [Description("Manager")]
        Manager = 16,
        [Description("Player Manager")]
        PlayerManager = 17,
        [Description("Assistant Manager")]
        AssistantManager = 20
    }
    /// <summary>
    /// Uses the same values as PhysioRoles, but with one-letter names.
    /// </summary>
    public enum PhysioSpecialty : byte
    {
        R = 1,
        P = 2
    }


    /// <summary>
    /// Uses the same numbers as ScoutRoles below, but with abbreviated Description text.
    /// </summary>
    public enum ScoutRole : byte
    {
        [Description("FT")]
        FirstTeam = 1,
        [Description("BH")]
        BargainHunter = 2,
        [Description("Y")]
        Youth = 3,
        [Description("TA")]
        TacticalAnalyst = 4
    }

    /// <summary>
    /// Aptitude and badge levels are both numbered 1 to 3, so 0 matches no member.
    /// </summary>
    public enum CoachAptitude : byte
    {
        Poor = 1,
        Normal = 2,
        Natural = 3
    }

    public enum CoachBadge : byte
    {
        Bronze = 1,
        Silver = 2,
        Gold = 3
    }

    /// <summary>
    /// Codes run from 1 to 8 with Unknown at 8, so the default value 0 is unnamed.
    /// </summary>
    public enum CoachRoles : byte
    {
        General = 1,
        Defensive = 2,
        Attacking = 3,
        Motivation = 4,
        Goalkeeper = 5,
        Youth = 6,
        Fitness = 7,
        Unknown = 8
    }

    public enum PhysioRoles : byte
    {
        Rehab = 1,
        Prevention = 2
    }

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
