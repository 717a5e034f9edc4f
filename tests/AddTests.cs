using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

/// <summary>
/// The main window's add menu items: each opens its window, which the test fills and saves as a
/// user would while the window is shown; the new records are then read back by a fresh load.
/// </summary>
public class AddTests
{
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, Members).GetValue(owner);
    }

    static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "sample-" + Guid.NewGuid().ToString("N"));
        SampleData.Write(folder);
        return folder;
    }

    /// <summary>File > select folder (the closer accepts the folder dialog), until the load completes.</summary>
    static MainForm2 LoadedMainWindow(string folder, bool details = false)
    {
        MainForm2 form = new MainForm2();
        form.Show();
        form.IncludePlayerDetails = details;
        bool completed = false;
        Field<BackgroundWorker>(form, "LoadWorker").RunWorkerCompleted += (sender, e) => completed = true;
        Field<FolderBrowserDialog>(form, "folderDialog").SelectedPath = folder;
        Field<ToolStripMenuItem>(form, "PasteMenuItem").PerformClick();
        for (DateTime end = DateTime.Now.AddSeconds(60); !completed && DateTime.Now < end; Application.DoEvents()) {
            System.Threading.Thread.Sleep(10);
        }
        Assert.True(completed);
        return form;
    }

    static string[] Shown(MainForm2 form, string list, string column)
    {
        OLVColumn getter = Field<OLVColumn>(form, column);
        return Field<System.Collections.Generic.List<object>>(Field<FastObjectListView>(form, list), "shown").Select(m => Convert.ToString(getter.AspectGetter(m))).ToArray();
    }

    [Fact]
    public void AddPlayerCopiesASearchedPlayerAndAppendsHim()
    {
        string folder = NewFolder();
        using (DialogCloser closer = new DialogCloser()) {
            using (MainForm2 form = LoadedMainWindow(folder)) {
                closer.Drive = window => {
                    MainForm add = (MainForm)window;
                    Field<TextBox>(add, "searchBox").Text = "adam";
                    Field<Button>(add, "clearButton").PerformClick();
                    ComboBox nation = Field<ComboBox>(add, "teamCombo");
                    nation.SelectedIndex = nation.FindStringExact("Southland");
                    Field<TextBox>(add, "generalTextBox11").Text = "01/07/2016";
                    Field<Button>(add, "extraButton1").PerformClick();
                };
                Field<ToolStripMenuItem>(form, "SecondCopyMenuItem").PerformClick();
                Console.WriteLine(string.Join(" | ", closer.Messages.Select(m => m[0] + "/" + m[1])));
                Console.WriteLine(string.Join(" | ", Shown(form, "FifthObjectList", "FifthCodeColumn")));
            }
            closer.Drive = null;
            using (MainForm2 form = LoadedMainWindow(folder)) {
                Console.WriteLine(string.Join(" | ", Shown(form, "FifthObjectList", "FifthCodeColumn")));
                Player added = form.ClubRecords.Last();
                Console.WriteLine(added.PictureID + " " + added.FullName + " " + added.NationId + " " + added.ClubId + " " + added.Id);
            }
        }
    }
}
