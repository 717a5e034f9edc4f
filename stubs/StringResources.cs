// Stand-in for the program's hidden string table, which is not part of this source: an id gives
// back its own digits as text ("494045916"), so a name set in one place and looked up in another
// still matches. The few ids whose text is handed to the framework or the file system (culture
// name, date formats, reference date, data file, backup folder and export file names, data-binding
// members, and the number caps, defaults and '/' separator that the code writes into the data files
// or splits on) are settings of this machine instead: their text is the App.config appSettings value
// whose key is the id.
using System;
using System.Configuration;

public static class StringResources
{
    static readonly int[] SettingIds =
    {
        494051324, 494045670, 494066744, 494018067,
        494070914, 494070999, 494070844, 494070789, 494070868, 494068666, 494068623, 494068696, 494068525,
        494068593, 494068555, 494068349, 494068382, 494068459, 494068262, 494018050, 494018175,
        494010604, 494012330,
        494051144, 494051000, 494049498, 494049301, 494049305, 494049290, 494049406, 494049793, 494060427,
        494045257, 494045530, 494051192, 494051170, 494045253, 494051156, 494051163, 494045687,
    };

    public static string LookupString(int id)
    {
        if (Array.IndexOf(SettingIds, id) >= 0)
        {
            return ConfigurationManager.AppSettings[id.ToString()];
        }
        return id.ToString();
    }
}
