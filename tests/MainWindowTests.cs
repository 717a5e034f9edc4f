using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

/// <summary>
/// The main window's own jobs: the text and options filters of its lists, release all, save and
/// reload, the shared-id export, and the settings window, each run from its menu item or button.
/// </summary>
public class MainWindowTests
{
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, Members).GetValue(owner);
    }

    static string S(int id)
    {
        return StringResources.LookupString(id);
    }

    static void Click(MainForm2 form, string item)
    {
        Field<ToolStripMenuItem>(form, item).PerformClick();
    }

    static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "sample-" + Guid.NewGuid().ToString("N"));
        SampleData.Write(folder);
        return folder;
    }

    /// <summary>File > select folder (a DialogCloser accepts the folder dialog), until the load completes.</summary>
    static MainForm2 Loaded(string folder)
    {
        MainForm2 form = new MainForm2();
        form.Show();
        bool completed = false;
        Field<BackgroundWorker>(form, "LoadWorker").RunWorkerCompleted += (sender, e) => completed = true;
        Field<FolderBrowserDialog>(form, "folderDialog").SelectedPath = folder;
        Click(form, "PasteMenuItem");
        Until(() => completed);
        return form;
    }

    static void Until(Func<bool> done)
    {
        for (DateTime end = DateTime.Now.AddSeconds(60); !done() && DateTime.Now < end; Application.DoEvents()) {
            System.Threading.Thread.Sleep(10);
        }
        Assert.True(done());
    }

    /// <summary>Runs the action on the first visible T while the next modal loop is running.</summary>
    static void WhileShown<T>(Action<T> drive) where T : Form
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate {
            T window = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
            if (window != null) {
                timer.Dispose();
                drive(window);
            }
        };
        timer.Start();
    }

    static int Count(MainForm2 form, string list)
    {
        return Field<FastObjectListView>(form, list).GetItemCount();
    }

    [Fact]
    public void TextFiltersKeepTheRowsWhoseShownTextHoldsTheTypedText()
    {
        using (DialogCloser closer = new DialogCloser())
        using (MainForm2 form = Loaded(NewFolder())) {
            // The clubs page's search button; the players and staff pages by Enter.
            MainTabControl tabs = Field<MainTabControl>(form, "mainTabs");
            tabs.SelectedIndex = 2;
            Field<TextBox>(form, "ItemSearchBox").Text = "SOUTH";
            Field<Button>(form, "ItemSearchButton").PerformClick();
            Assert.Equal(1, Count(form, "ItemObjectList"));
            Field<TextBox>(form, "ItemSearchBox").Text = string.Empty;
            Field<Button>(form, "ItemSearchButton").PerformClick();
            Assert.Equal(2, Count(form, "ItemObjectList"));

            MethodInfo enter = typeof(MainForm2).GetMethod("HandleEnterKey", Members);
            tabs.SelectedIndex = 6;
            Field<TextBox>(form, "FifthSearchBox").Text = "brun";
            enter.Invoke(form, new object[] { form, new KeyEventArgs(Keys.Return) });
            Assert.Equal(new[] { form.ClubRecords[1] }, Field<List<object>>(Field<FastObjectListView>(form, "FifthObjectList"), "shown"));
            tabs.SelectedIndex = 7;
            Field<TextBox>(form, "HistorySearchBox").Text = "zzz";
            enter.Invoke(form, new object[] { form, new KeyEventArgs(Keys.Return) });
            Assert.Equal(0, Count(form, "HistoryObjectList"));
        }
    }
}
