/*
 * These tests drive MainForm2 as a user would. Menu items and buttons are private fields fetched
 * by name and clicked. Modal windows are filled in by a DialogCloser's Drive action. The rows a
 * list keeps are read from the stub list's shown field. Each test starts on a fresh sample folder
 * or on none, so renaming a field in MainForm2, its dialogs or the stub breaks these tests at run
 * time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;
using static TestWindow;

/// <summary>
/// The main window's own jobs: the text and options filters of its lists, release all, save and
/// reload, the shared-id export, and the settings window, each run from its menu item or button.
/// </summary>
public class MainWindowTests
{
    static void Click(MainForm2 form, string item)
    {
        Field<ToolStripMenuItem>(form, item).PerformClick();
    }

    /// <summary>Clicks the item whose window the action fills and closes; a closer for each opening, as the window is shown again.</summary>
    static void Open<T>(MainForm2 form, string item, Action<T> drive) where T : Form
    {
        // The closer is disposed as soon as the click returns, so it drives only the window this
        // click opens.
        using (new DialogCloser { Drive = window => drive((T)window) }) {
            Click(form, item);
        }
    }

    static List<object> Shown(MainForm2 form, string list)
    {
        // shown holds the models that passed the stub list's ModelFilter, in their original order.
        return Field<List<object>>(Field<FastObjectListView>(form, list), "shown");
    }

    [Fact]
    public void TextFiltersKeepTheRowsWhoseShownTextHoldsTheTypedText()
    {
        using (DialogCloser closer = new DialogCloser())
        using (MainForm2 form = LoadedMainWindow(NewFolder())) {
            // The clubs page's search button; the players and staff pages by Enter.
            MainTabControl tabs = Field<MainTabControl>(form, "mainTabs");
            // A tab is selected before each search: 2 for clubs, 6 for players and 7 for staff.
            tabs.SelectedIndex = 2;
            Field<TextBox>(form, "ClubSearchBox").Text = "SOUTH";
            Field<Button>(form, "ClubSearchButton").PerformClick();
            // Upper-case SOUTH keeps only club 1 and lower-case brun keeps only person 1, so
            // matching ignores case.
            Assert.Equal(new[] { form.Clubs[1] }, Shown(form, "ClubList"));
            Field<TextBox>(form, "ClubSearchBox").Text = string.Empty;
            Field<Button>(form, "ClubSearchButton").PerformClick();
            Assert.Equal(2, Shown(form, "ClubList").Count);

            MethodInfo enter = typeof(MainForm2).GetMethod("HandleEnterKey", Members);
            tabs.SelectedIndex = 6;
            Field<TextBox>(form, "PlayerSearchBox").Text = "brun";
            // HandleEnterKey is private and is called with the form as sender and the Return key.
            enter.Invoke(form, new object[] { form, new KeyEventArgs(Keys.Return) });
            Assert.Equal(new[] { form.People[1] }, Shown(form, "PlayerList"));
            tabs.SelectedIndex = 7;
            Field<TextBox>(form, "StaffSearchBox").Text = "zzz";
            enter.Invoke(form, new object[] { form, new KeyEventArgs(Keys.Return) });
            Assert.Empty(Shown(form, "StaffList"));
        }
    }

    [Fact]
    public void OptionsWindowsKeepThePlayersAndStaffWithinTheirBounds()
    {
        MainForm2 form;
        // The form is built inside a closer that is then disposed, so each Open below brings its
        // own closer.
        using (new DialogCloser()) {
            form = LoadedMainWindow(NewFolder());
        }
        using (form) {
            // Players (the player options item): born 1980 and 1981, so 36 and 35 at the reference date.
            Action<string, int, int> apply = (item, from, to) => Open<OptionsForm>(form, item, options => {
                Field<NumericUpDown>(options, "nudAgeFrom").Value = from;
                Field<NumericUpDown>(options, "nudAgeTo").Value = to;
                Field<Button>(options, "btnApply").PerformClick();
            });
            // The bounds are inclusive: 36 to 60 keeps the 36-year-old person 0 and drops the
            // 35-year-old.
            apply("PlayerOptionsMenuItem", 36, 60);
            Assert.Equal(new[] { form.People[0] }, Shown(form, "PlayerList"));
            apply("PlayerOptionsMenuItem", 0, 34);
            // 0 to 34 keeps neither player, so the count label reads its prefix text followed by
            // 0. Clear all brings it back to 2.
            Assert.Equal(S(494012171) + "0", Field<Label>(form, "PlayerCountLabel").Text);
            Open<OptionsForm>(form, "PlayerOptionsMenuItem", options => Field<Button>(options, "btnClearAll").PerformClick());
            Assert.Equal(S(494012171) + "2", Field<Label>(form, "PlayerCountLabel").Text);

            // Staff (the staff options item): 34, 33, 32 and 31.
            apply("StaffOptionsMenuItem", 33, 34);
            // 33 to 34 keeps persons 2 and 3, aged 34 and 33, and drops the ones aged 32 and 31.
            Assert.Equal(new[] { form.People[2], form.People[3] }, Shown(form, "StaffList"));
            Assert.Equal(S(494012258) + "2", Field<Label>(form, "StaffCountLabel").Text);
        }
    }

    [Fact]
    public void ReleaseAllThenSaveWritesTheFreedPlayersAndEmptySquadsBack()
    {
        // The sample folder as shipped: two clubs and two players, fewer than the bar's start of 10.
        string folder = NewFolder();
        using (DialogCloser closer = new DialogCloser())
        using (MainForm2 form = LoadedMainWindow(folder)) {
            Click(form, "ReleaseAllMenuItem");
            // The save waits for release all's finish message, so it writes the released data. The
            // files are read before the save, so the loop sees only what the save changed.
            Until(() => closer.Messages.Any(m => m[1] == S(494016701)));
            Dictionary<string, byte[]> before = Directory.GetFiles(folder).ToDictionary(file => file, File.ReadAllBytes);
            Click(form, "SaveMenuItem");
            // Every file except the Label09 and Label04 ones must come back byte for byte.
            foreach (KeyValuePair<string, byte[]> file in before.Where(f => f.Key != folder + MessageStrings.Label09 && f.Key != folder + MessageStrings.Label04)) {
                Assert.True(file.Value.SequenceEqual(File.ReadAllBytes(file.Key)), file.Key);
            }
        }
        List<Player> saved = new OrderAdapter().Load(folder).GetRecords();
        Assert.Equal(Enumerable.Range(0, 6), saved.Select(p => (int)p.Id));
        // Players 0 and 1 lose their clubs (-1), while persons 2 to 4 keep clubs 1, 2 and 1.
        // Person 1's two join dates fall to day 1 of year 1900.
        Assert.Equal(new[] { -1, -1, 1, 2, 1, -1 }, saved.Select(p => (int)p.ClubId));
        Assert.Equal(new[] { 1, 1900, 1, 1900 }, new int[] { saved[1].djt.DayOfYear, saved[1].djt.Year, saved[1].JoinDate.DayOfYear, saved[1].JoinDate.Year });
        List<ClubRecord> clubs = new ClubFileStore().Load(folder).GetRecords();
        // All four club records, not only the two listed, end with a link count of 0 and every
        // link slot at -1.
        Assert.Equal(new[] { 0, 0, 0, 0 }, clubs.Select(c => (int)c.LinkCount));
        Assert.All(clubs, c => Assert.All(c.Links, link => Assert.Equal(-1, link)));
    }

    [Fact]
    public void ExitAsksFirstAndClosesTheWindowOnlyOnYes()
    {
        // Answers are given as button texts that include their & mnemonic.
        using (DialogCloser closer = new DialogCloser { Answer = "&No" })
        using (MainForm2 form = new MainForm2()) {
            form.Show();
            Click(form, "ExitMenuItem");
            // No keeps the window open; Yes closes and disposes it, after two questions in all.
            Assert.False(form.IsDisposed);
            closer.Answer = "&Yes";
            Click(form, "ExitMenuItem");
            Assert.Equal(2, closer.Messages.Count);
            Assert.True(form.IsDisposed);
            // A question closed without a button answers None, not the last dialog's Yes.
            closer.Answer = null;
            using (MainForm2 second = new MainForm2()) {
                second.Show();
                Click(second, "ExitMenuItem");
                Assert.Equal(3, closer.Messages.Count);
                Assert.False(second.IsDisposed);
            }
        }
    }

    [Fact]
    public void ExportListsThePlayersSharingAPictureIdAndTheClubsSharingACode()
    {
        string folder = NewFolder();
        OrderAdapter people = new OrderAdapter();
        Player copy = people.Load(folder).GetRecords()[1];
        // Person 1 is copied with id 6 and picture id 1000, and club 1 with club id 3. This leaves
        // exactly one shared picture id and one shared club code.
        copy.Id = 6;
        copy.PictureID = 1000;
        people.AppendRecord(folder, copy);
        ClubFileStore clubs = new ClubFileStore();
        ClubRecord club = clubs.Load(folder).GetRecords()[1];
        club.ClubId = 3;
        clubs.AppendRecord(folder, club);
        string working = Environment.CurrentDirectory;
        // The export writes to a path relative to the working directory. The directory is set to
        // the folder and restored in finally, even when an assert fails.
        Environment.CurrentDirectory = folder;
        try {
            using (DialogCloser closer = new DialogCloser())
            using (MainForm2 form = LoadedMainWindow(folder)) {
                Click(form, "ExportDuplicatesMenuItem");
                // The message carries the two counts, here one shared picture id and one shared
                // club code.
                Assert.Equal(S(494012388) + 1 + S(494012374) + 1 + S(494012215), closer.Messages.Last()[1]);
            }
        } finally {
            Environment.CurrentDirectory = working;
        }
        // gap is the same S text that joins first and last names. Lines of gap alone separate a
        // heading, the 1000 group (person 0 and the copy of person 1), a second heading and the
        // two club records with code 502.
        string gap = S(494066731);
        Assert.Equal(new[] { S(494012288), gap, "1000" + gap + "Adam" + gap + "Ashford", "1000" + gap + "Brunao", gap, S(494012401), gap, "502" + gap + "Southport", "502" + gap + "Southport" },
            File.ReadAllLines(folder + S(494012330)));
    }

    [Fact]
    public void CheckingAnotherFolderListsItsMissingFilesOrNoneAndPutsAwayTheProgress()
    {
        string folder = NewFolder();
        using (MainForm2 form = new MainForm2()) {
            form.Show();
            // The first pass checks a whole folder, the second one without the Label02 file. Each
            // pass has its own closer, so Last is that pass's message.
            foreach (string missing in new[] { null, MessageStrings.Label02 }) {
                if (missing != null) {
                    File.Delete(folder + missing);
                }
                using (DialogCloser closer = new DialogCloser()) {
                    Field<FolderBrowserDialog>(form, "folderDialog").SelectedPath = folder;
                    Click(form, "CheckFolderMenuItem");
                    Assert.Equal(missing == null ? S(494070966) : S(494068314) + Environment.NewLine + S(494071039), closer.Messages.Last()[1]);
                }
                // The progress window must be hidden again after every check, whether files are
                // missing or not.
                Assert.False(Field<Form>(form, "progressWindow").Visible);
            }
        }
    }

    [Fact]
    public void WholeDataActionsWarnWhenNoFolderIsLoaded()
    {
        using (DialogCloser closer = new DialogCloser())
        using (MainForm2 form = new MainForm2()) {
            form.Show();
            // The three menu actions and the two options methods, called directly, must each give
            // the same no-data warning: five in all, with no folder loaded.
            foreach (string item in new[] { "ReleaseAllMenuItem", "SaveMenuItem", "ExportDuplicatesMenuItem" }) {
                Click(form, item);
            }
            typeof(MainForm2).GetMethod("ApplyPlayerOptions", Members).Invoke(form, null);
            typeof(MainForm2).GetMethod("ApplyStaffOptions", Members).Invoke(form, null);
            Assert.Equal(Enumerable.Repeat(S(494050035), 5), closer.Messages.Select(m => m[1]));
        }
    }

    [Fact]
    public void SettingsSaveHandsTheLanguageAndFlagsToTheMainWindowAndCancelChangesNothing()
    {
        using (MainForm2 form = new MainForm2()) {
            form.Show();
            Open<SettingsForm>(form, "SettingsMenuItem", settings => {
                Pick(settings, "languageCombo", "JA");
                Field<CheckBox>(settings, "buildCheck").Checked = true;
                Field<CheckBox>(settings, "loadCheck").Checked = true;
                // The test host has no settings file of the program: a closer for the failed write's message.
                using (new DialogCloser()) {
                    Field<Button>(settings, "saveButton").PerformClick();
                }
            });
            // The combo text JA must become the culture ja-JP in both CultureName and the culture
            // field. The two checked boxes must arrive as IncludeCityNames and ShowHidden true,
            // while ShowDetails stays false.
            Assert.Equal(new object[] { "ja-JP", "ja-JP", true, true, false },
                new object[] { form.CultureName, Field<System.Globalization.CultureInfo>(form, "culture").Name, form.IncludeCityNames, form.ShowHidden, form.ShowDetails });

            bool shown = false;
            Open<SettingsForm>(form, "SettingsMenuItem", settings => {
                // Opened again, it shows the language and flags as the main window has them.
                shown = Field<ComboBox>(settings, "languageCombo").Text == "JA" && Field<CheckBox>(settings, "buildCheck").Checked
                    && Field<CheckBox>(settings, "loadCheck").Checked && !Field<CheckBox>(settings, "optimiseCheck").Checked;
                // These changes are followed by Cancel, so the three flags asserted below must be
                // those the first save set.
                Field<CheckBox>(settings, "buildCheck").Checked = false;
                Field<CheckBox>(settings, "optimiseCheck").Checked = true;
                Field<Button>(settings, "cancelButton").PerformClick();
            });
            Assert.True(shown);
            Assert.Equal(new[] { true, true, false }, new[] { form.IncludeCityNames, form.ShowHidden, form.ShowDetails });
        }
    }
}
