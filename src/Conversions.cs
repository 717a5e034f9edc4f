using System;
using System.ComponentModel;
using System.Text.RegularExpressions;

public static class Conversions
{
    public static DateTime DayOfYearToDate(int days, int year)
    {
        if (DateTime.IsLeapYear(year) && days == 59)
        {
            return new DateTime(year, 2, 29);
        }
        else
        {
            int month = 0;
            days = days + 1;

                if (days <= 31)
                    month = 1;
                if (days > 31 && days <= 59)
                    month = 2;
                if (days > 59 && days <= 90)
                    month = 3;
                if (days > 90 && days <= 120)
                    month = 4;
                if (days > 120 && days <= 151)
                    month = 5;
                if (days > 151 && days <= 181)
                    month = 6;
                if (days > 181 && days <= 212)
                    month = 7;
                if (days > 212 && days <= 243)
                    month = 8;
                if (days > 243 && days <= 273)
                    month = 9;
                if (days > 273 && days <= 304)
                    month = 10;
                if (days > 304 && days <= 334)
                    month = 11;
                if (days > 334 && days <= 365)
                    month = 12;
            DateTime dateTime = new DateTime();

                switch (month)
                {
                    case 1:
                        dateTime = new DateTime(year, month, days);
                        break;
                    case 2:
                        dateTime = new DateTime(year, month, days - 31);
                        break;
                    case 3:
                        dateTime = new DateTime(year, month, days - 59);
                        break;
                    case 4:
                        dateTime = new DateTime(year, month, days - (90));
                        break;
                    case 5:
                        dateTime = new DateTime(year, month, days - (120));
                        break;
                    case 6:
                        dateTime = new DateTime(year, month, days - (151));
                        break;
                    case 7:
                        dateTime = new DateTime(year, month, days - (181));
                        break;
                    case 8:
                        dateTime = new DateTime(year, month, days - (212));
                        break;
                    case 9:
                        dateTime = new DateTime(year, month, days - (243));
                        break;
                    case 10:
                        dateTime = new DateTime(year, month, days - (273));
                        break;
                    case 11:
                        dateTime = new DateTime(year, month, days - (304));
                        break;
                    case 12:
                        dateTime = new DateTime(year, month, days - (334));
                        break;
                }
            return dateTime;
        }
    }

    public static bool MatchesPattern(string appendText)
    {
        String pattern = @"^[-+]?[0-9]*\.?[0-9]+(?:[eE][-+]?[0-9]+)?$";
        Match matchResults = Regex.Match(appendText, pattern);
        return matchResults.Success;
    }

    public static string YearLabel(int emptyLabelIndex)
    {
        int year  = 1970 + emptyLabelIndex;
        int year2 = year + 1;
        string yearText = Convert.ToString(year) + " - " + Convert.ToString(year2);
        return yearText;
    }

    public static double ToRadians(double degrees)
    {
        return (degrees * Math.PI) / 180.0;
    }

    public static double ToDegrees(double r)
    {
        return (r / Math.PI) * 180.0;
    }

    public static string GetDescription(Enum value) // This metod generates Enum DescriptionAttribute
    {
        Type type = value.GetType();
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
