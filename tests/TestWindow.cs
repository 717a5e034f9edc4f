using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

/// <summary>What every test class shares: private fields, hidden-string ids, a new sample folder, and a loaded main window.</summary>
public static class TestWindow
{
    public const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    public static T Field<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, Members).GetValue(owner);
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

    /// <summary>File > select folder: the menu item runs the folder dialog (accepted by a DialogCloser), then the check.</summary>
    public static void SelectFolder(MainForm2 form, string folder)
    {
        Field<FolderBrowserDialog>(form, "folderDialog").SelectedPath = folder;
        Field<ToolStripMenuItem>(form, "LoadFolderMenuItem").PerformClick();
    }

    /// <summary>Runs the message loop until done holds, for at most a minute.</summary>
    public static void Until(Func<bool> done)
    {
        for (DateTime end = DateTime.Now.AddSeconds(60); !done() && DateTime.Now < end; Application.DoEvents()) {
            System.Threading.Thread.Sleep(10);
        }
        Assert.True(done());
    }

    /// <summary>Selects the folder until the background load completes without an error.</summary>
    public static MainForm2 LoadedMainWindow(string folder, bool details = false)
    {
        MainForm2 form = new MainForm2();
        form.Show();
        form.IncludeCityNames = details;
        RunWorkerCompletedEventArgs completed = null;
        Field<BackgroundWorker>(form, "LoadWorker").RunWorkerCompleted += (sender, e) => completed = e;
        SelectFolder(form, folder);
        Until(() => completed != null);
        Assert.Null(completed.Error);
        return form;
    }

    /// <summary>The main window's text for the key, in its culture.</summary>
    public static string Text(MainForm2 form, string key)
    {
        return Field<System.Resources.ResourceManager>(form, "resourceManager").GetString(key, Field<System.Globalization.CultureInfo>(form, "culture"));
    }

    public static void Pick(object window, string combo, string text)
    {
        ComboBox box = Field<ComboBox>(window, combo);
        box.SelectedIndex = box.FindStringExact(text);
        Assert.NotEqual(-1, box.SelectedIndex);
    }

    /// <summary>Shows the list's tab and double clicks the row of the model, as the mouse does.</summary>
    public static void DoubleClick(MainForm2 form, string list, object model)
    {
        FastObjectListView view = Field<FastObjectListView>(form, list);
        ShowPages(view);
        Rectangle row = view.GetItemRect(Field<List<object>>(view, "shown").IndexOf(model));
        typeof(Control).GetMethod("OnMouseDoubleClick", Members).Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 2, row.X + 5, row.Y + row.Height / 2, 0) });
    }

    /// <summary>Selects each tab page that holds the control, so that it is shown.</summary>
    public static void ShowPages(Control control)
    {
        for (Control page = control.Parent; page != null; page = page.Parent) {
            if (page is TabPage) ((TabControl)page.Parent).SelectedTab = (TabPage)page;
        }
    }

    /// <summary>Types the text into the box on its shown tab page, then moves the focus on, as the Tab key does.</summary>
    public static void Type(TextBox box, string text)
    {
        ShowPages(box);
        box.Focus();
        box.Text = text;
        box.Parent.SelectNextControl(box, true, true, true, true);
    }

    /// <summary>The main window's File > save item, which writes every list through its store.</summary>
    public static void SaveAll(MainForm2 form)
    {
        Field<ToolStripMenuItem>(form, "SaveMenuItem").PerformClick();
    }
}
