using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;
using static TestWindow;

/// <summary>
/// The main window's add menu items: each opens its window, which the test fills and saves while
/// it is shown, as a user would; the new records are then read back from the files by a fresh load.
/// </summary>
public class AddTests
{
    /// <summary>
    /// Clicks the menu item; while its window is shown, fill fills it and presses its buttons (after
    /// the closer's tick, so that the closer goes on closing the messages), then it is closed if open.
    /// </summary>
    static void AddThrough<T>(MainForm2 form, DialogCloser closer, string menuItem, Action<T> fill) where T : Form
    {
        Exception error = null;
        closer.Drive = window => window.BeginInvoke((Action)delegate {
            try {
                fill((T)window);
            } catch (Exception e) {
                error = e;
            }
            if (!window.IsDisposed) window.Close();
        });
        Field<ToolStripMenuItem>(form, menuItem).PerformClick();
        closer.Drive = null;
        Assert.Null(error);
    }

    /// <summary>The first column's texts, as the list shows them.</summary>
    static string[] Rows(MainForm2 form, string list)
    {
        FastObjectListView view = Field<FastObjectListView>(form, list);
        return Enumerable.Range(0, view.GetItemCount()).Select(i => view.Items[i].Text).ToArray();
    }

    [Fact]
    public void AddPlayerCopiesASearchedPlayerIntoAClub()
    {
        string folder = NewFolder();
        // A nation whose name holds one of the codes that the nation lists leave out.
        ClubFileStore clubs = new ClubFileStore();
        ClubRecord nation = clubs.Load(folder).GetRecords()[3];
        nation.ClubId = 12;
        nation.Name = "Westland 19531";
        clubs.AppendRecord(folder, nation);
        using (DialogCloser closer = new DialogCloser()) {
            using (MainForm2 form = LoadedMainWindow(folder)) {
                AddThrough<MainForm>(form, closer, "AddPlayerMenuItem", add => {
                    // The search fills every box from the chosen player; the user picks the rest.
                    Field<TextBox>(add, "searchBox").Text = "adam";
                    Field<Button>(add, "copyButton").PerformClick();
                    Pick(add, "nationCombo", "Southland");
                    Pick(add, "clubCombo", "Southport");
                    Pick(add, "secondNationCombo", "Northland");
                    Assert.Equal(-1, Field<ComboBox>(add, "secondNationCombo").FindStringExact(nation.Name));
                    Field<TextBox>(add, "birthDateBox").Text = "14/09/1988";
                    Field<TextBox>(add, "joinDateBox").Text = "01/07/2016";
                    // An emptied box stops the add; the birth country gains its link with the add that goes through.
                    TextBox box = Field<TextBox>(add, "extraTextBox1");
                    string typed = box.Text;
                    box.Text = string.Empty;
                    Assert.Throws<FormatException>(() => Field<Button>(add, "addButton").PerformClick());
                    box.Text = typed;
                    Field<Button>(add, "addButton").PerformClick();
                });
                Assert.Contains("1100000000", Rows(form, "PlayerList"));
            }
            using (MainForm2 form = LoadedMainWindow(folder)) {
                Player added = form.People.Last();
                Assert.Equal(new object[] { (short)6, 1100000000, "Southport", (short)11, 15 },
                    new object[] { added.Id, added.PictureID, added.ClubName, added.NationId, (int)form.ActorDataRecords.Single(d => d.Identifier == added.ActorDataId).Stamina });
                Assert.Single(form.Clubs.Single(c => c.Name == "Southport").Links, (short)6);
                // The second nation, and the leap-year dates read back as typed.
                Assert.Equal(new object[] { (short)10, "Northland", new DateTime(1988, 9, 14), new DateTime(2016, 7, 1) }, new object[] { added.SecondNationId, added.SecondNationName,
                    Conversions.DayOfYearToDate(added.BirthDate.DayOfYear, added.BirthDate.Year), Conversions.DayOfYearToDate(added.JoinDate.DayOfYear, added.JoinDate.Year) });
                Assert.Contains("1100000000", Rows(form, "PlayerList"));
            }
        }
    }

    [Fact]
    public void AddPlayerWithoutNationalityWarnsAndAddsNothingAndKeepsTheNameLists()
    {
        string folder = NewFolder();
        using (DialogCloser closer = new DialogCloser())
        using (MainForm2 form = LoadedMainWindow(folder)) {
            AddThrough<MainForm>(form, closer, "AddPlayerMenuItem", add => {
                Field<TextBox>(add, "searchBox").Text = "adam";
                Field<Button>(add, "copyButton").PerformClick();
                Field<Button>(add, "addButton").PerformClick();
                Assert.False(add.playerAdded);
                Field<Button>(add, "cancelButton").PerformClick();
            });
            Assert.Equal(Text(form, "Warning_PC7"), closer.Messages.Last()[1]);
            Assert.Equal(6, new OrderAdapter().Load(folder).GetRecords().Count);
            // The window's blank names stay its own: the player editor still shows Bruno's link to Adam.
            DoubleClick(form, "PlayerList", form.Players[1]);
            Assert.StartsWith("Adam", Field<ComboBox>(Field<LocalizedTextForm>(form, "playerEditor"), "personAliasCombo").Text);
        }
    }

    [Fact]
    public void AddStaffAppendsACoachWithHisBadge()
    {
        string folder = NewFolder();
        using (DialogCloser closer = new DialogCloser()) {
            using (MainForm2 form = LoadedMainWindow(folder)) {
                AddThrough<PlayerRegistrationForm>(form, closer, "AddStaffMenuItem", add => {
                    Pick(add, "firstNameCombo", "Emil");
                    Pick(add, "secondNameCombo", "Clarke");
                    Pick(add, "nationCombo", "Northland");
                    Field<TextBox>(add, "birthDateBox").Text = "15/03/1988";
                    // The rating and ability boxes keep the values they start with.
                    Field<Button>(add, "saveButton").PerformClick();
                });
                Assert.Contains("1100000000", Rows(form, "StaffList"));
            }
            using (MainForm2 form = LoadedMainWindow(folder)) {
                // The new person takes the next person, coach and badge ids: 6, 2 and 2.
                Player added = form.People.Last();
                Assert.Equal(new object[] { (short)6, "Emil" + S(494066731) + "Clarke", (byte)RoleKind.StaffPosition.Coach, (short)10, (short)2, (short)2, (short)(new DateTime(1988, 3, 15).DayOfYear - 1) },
                    new object[] { added.Id, added.FullName, added.RoleId, added.NationId, added.CoachId, added.BadgeId, added.BirthDate.DayOfYear });
                Assert.Equal(2, form.CoachRecords.Last().Id);
                Assert.Equal(new object[] { (short)2, (byte)1 }, new object[] { form.Badges.Last().Id, form.Badges.Last().CurrentAbility });
                Assert.Contains("1100000000", Rows(form, "StaffList"));
            }
        }
    }

    [Fact]
    public void AddClubAppendsItsCityAndHeader()
    {
        string folder = NewFolder();
        string[] names = { "Eastfield", "Westfield" };
        // Longer than the header's 51-byte name slot, which keeps its first 51 bytes.
        string park = " Park, a ground whose name runs past the end of its slot";
        using (DialogCloser closer = new DialogCloser()) {
            using (MainForm2 form = LoadedMainWindow(folder, true)) {
                foreach (string name in names) {
                    AddThrough<CityEditorForm>(form, closer, "AddClubMenuItem", add => {
                        Field<TextBox>(add, "nameBox").Text = name + " United";
                        Field<TextBox>(add, "shortNameBox").Text = name;
                        Field<TextBox>(add, "groundNameBox").Text = name + park;
                        foreach (string box in new[] { "ratingBox", "tierBox", "flagsBox", "totalBox", "sumBox" }) {
                            Field<TextBox>(add, box).Text = "9";
                        }
                        Pick(add, "nationCombo", "Southland");
                        Pick(add, "locationCombo", "Glasgow");
                        Field<Button>(add, "saveButton").PerformClick();
                    });
                }
                Assert.Contains("504", Rows(form, "ClubList"));
            }
            using (MainForm2 form = LoadedMainWindow(folder, true)) {
                // Each club points at its nation and at a header of its own, the header at the
                // club's new city, which lies at Glasgow.
                for (int i = 0; i < names.Length; i++) {
                    ClubRecord club = form.Clubs[2 + i];
                    HeaderRecord header = form.HeaderRecords.Single(h => h.Ident == club.HeaderId);
                    Assert.Equal(new object[] { names[i] + " United", (short)(3 + i), 503 + i, (short)11, (names[i] + park).Substring(0, 51), (short)(2 + i), (short)11 },
                        new object[] { club.Name, club.ClubId, club.Code, club.ParentIndex, header.Name, form.Cities[header.Flag].cityID, form.Cities[header.Flag].Region });
                    Assert.Equal("Glasgow", form.NamedCities[header.Flag].cityName);
                }
                Assert.Contains("504", Rows(form, "ClubList"));
            }
        }
    }

    [Fact]
    public void AddClubWarnsWithoutCityLocations()
    {
        using (DialogCloser closer = new DialogCloser())
        using (MainForm2 form = LoadedMainWindow(NewFolder())) {
            // City names switched on after a load without them: no city locations yet.
            form.IncludeCityNames = true;
            Field<ToolStripMenuItem>(form, "AddClubMenuItem").PerformClick();
            Assert.Equal(Text(form, S(494012033)), closer.Messages.Last()[1]);
            Assert.Null(form.AddClubWindow);
        }
    }

    [Fact]
    public void AddNamesOfEachKind()
    {
        string folder = NewFolder();
        using (DialogCloser closer = new DialogCloser()) {
            using (MainForm2 form = LoadedMainWindow(folder)) {
                for (int kind = 0; kind < 3; kind++) {
                    AddThrough<AppResources>(form, closer, "AddNameMenuItem", add => {
                        Field<ComboBox>(add, "kindCombo").SelectedIndex = kind;
                        Field<TextBox>(add, "nameBox").Text = "Gustav" + kind;
                        Field<Button>(add, "saveButton").PerformClick();
                    });
                }
            }
            // Each joins its list (the one the add-player window offers) at the list's next id.
            using (MainForm2 form = LoadedMainWindow(folder)) {
                Assert.Equal("Gustav0", form.AllFirstNames.Single(n => n.FirstNameId == 6).Fname);
                Assert.Equal("Gustav1", form.AllSecondNames.Single(n => n.SecondNameId == 6).Sname);
                Assert.Equal("Gustav2", form.AllCommonNames.Single(n => n.CommonNameID == 1).Cname);
            }
        }
    }

    [Fact]
    public void AddNameRefusesAnEmptyName()
    {
        string folder = NewFolder();
        byte[] names = File.ReadAllBytes(folder + MessageStrings.Label15);
        using (DialogCloser closer = new DialogCloser())
        using (MainForm2 form = LoadedMainWindow(folder)) {
            AddThrough<AppResources>(form, closer, "AddNameMenuItem", add => Field<Button>(add, "saveButton").PerformClick());
            Assert.Equal(Text(form, S(494047127)), closer.Messages.Last()[1]);
            Assert.Equal(names, File.ReadAllBytes(folder + MessageStrings.Label15));
        }
    }
}
