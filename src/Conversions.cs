/*
 * Static helpers used by the other classes: date and year-label arithmetic, a numeric-text check,
 * the degree/radian conversions used by the city distance code, and lookup of an enum member's
 * Description attribute.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;

public static class Conversions
{
    /// <summary>
    /// Example: days 31 gives 1 February of that year.
    /// </summary>
    public static DateTime DayOfYearToDate(int days, int year)
    {
        // The stored day is zero-based: day 0 is 1 January in every year.
        return new DateTime(year, 1, 1).AddDays(days);
    }

    public static bool MatchesPattern(string text)
    {
        // Accepts an optional sign, digits with an optional point, and an optional exponent, so
        // "-1.5e3" and ".5" match but "1." does not.
        String pattern = @"^[-+]?[0-9]*\.?[0-9]+(?:[eE][-+]?[0-9]+)?$";
        Match matchResults = Regex.Match(text, pattern);
        return matchResults.Success;
    }

    public static string YearLabel(int yearOffset)
    {
        // An offset of 0 gives "1970 - 1971".
        int year  = 1970 + yearOffset;
        int nextYear = year + 1;
        string yearText = Convert.ToString(year) + " - " + Convert.ToString(nextYear);
        return yearText;
    }

    public static double ToRadians(double degrees)
    {
        return (degrees * Math.PI) / 180.0;
    }

    public static double ToDegrees(double radians)
    {
        return (radians / Math.PI) * 180.0;
    }

    public static string GetDescription(Enum value) // This metod generates Enum DescriptionAttribute
    {
        Type type = value.GetType();
        // A combined flags value formats as several names and matches no member, so that text is
        // returned as is.
        System.Reflection.MemberInfo[] member = type.GetMember(value.ToString());
        if (member != null && member.Length > 0)
        {
            object[] attribute = member[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attribute != null && attribute.Length > 0)
                return ((DescriptionAttribute)attribute[0]).Description;
        }
        return value.ToString();
    }

}
