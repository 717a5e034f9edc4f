using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>What every test class shares: private fields, hidden-string ids, a new sample folder, and a loaded main window.</summary>
public static class TestWindow
{
    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    public static string S(int id)
    {
        return StringResources.LookupString(id);
    }

    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "sample-" + Guid.NewGuid().ToString("N"));
        SampleData.Write(folder);
        return folder;
    }

    /// <summary>File > select folder (a DialogCloser accepts the folder dialog), until the load completes.</summary>
    public static MainForm2 LoadedMainWindow(string folder, bool details = false)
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
}
