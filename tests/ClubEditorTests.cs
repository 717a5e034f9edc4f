using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TestWindow;

/// <summary>
/// The two club editors that a double click on the clubs and nations lists opens inside the main
/// window, and the members window of the second: each is filled and saved as a user would, the
/// main window's save item writes the lists, and a fresh load reads them back from the files.
/// </summary>
public class ClubEditorTests
{
    /// <summary>A click on a control that has no PerformClick, such as a colour box label.</summary>
    static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", Members).Invoke(control, new object[] { EventArgs.Empty });
    }

    [Fact]
    public void ClubEditorSavesTheClubItsBoardAndItsCity()
    {
        string folder = NewFolder();
        using (DialogCloser closer = new DialogCloser()) {
            using (MainForm2 form = LoadedMainWindow(folder)) {
                DoubleClick(form, "ClubList", form.ClubSides[0]);
                StaffEditorForm editor = Field<StaffEditorForm>(form, "clubEditor");
                Func<string, Control> box = name => Field<Control>(editor, name);
                Assert.Equal(new[] { "501", "Northtown Team", "Northtown", "North League", "20", "Northland" },
                    new[] { "txtClubID", "txtName", "txtAbbrev", "txtBriefing", "txtDislPlayer", "cmbKitStyle" }.Select(name => box(name).Text));
                box("txtName").Text = "Northtown City";
                box("txtRating").Text = "300";
                box("txtMaxTransAcc").Text = "5";
                box("txtBriefing").Text = "North Board";
                box("txtDislPlayer").Text = "33";
                box("txtCityTier").Text = "4";
                Field<CheckBox>(editor, "chkRival").Checked = true;
                Pick(editor, "cmbRival", "Southport");
                Field<Button>(editor, "btnSave").PerformClick();
                // Closing gives the list back and its people the club's new name.
                Assert.True(Field<Control>(form, "SectionListView").Enabled);
                Assert.StartsWith("Northtown City", form.Players[0].ClubName);
                SaveAll(form);
            }
            using (MainForm2 reloaded = LoadedMainWindow(folder)) {
                ClubRecord club = reloaded.ClubSides[0];
                Assert.Equal(new object[] { "Northtown City", (short)300, (byte)5, (short)2 }, new object[] { club.Name, club.Rating, club.MaxTransAcc, club.RivalId });
                Assert.Equal(new object[] { "North Board", 33 }, new object[] { reloaded.HeaderRecords[0].Name, reloaded.HeaderRecords[0].Total });
                Assert.Equal(4, reloaded.Cities[0].Tier);
            }
        }
    }

    [Fact]
    public void ClubEditorGivesSlotsToAPersonWithoutAClubAndToOneFromAnotherClub()
    {
        string folder = NewFolder();
        using (DialogCloser closer = new DialogCloser()) {
            using (MainForm2 form = LoadedMainWindow(folder)) {
                DoubleClick(form, "ClubList", form.ClubSides[1]);
                StaffEditorForm editor = Field<StaffEditorForm>(form, "clubEditor");
                ComboBox scout = Field<ComboBox>(editor, "cmbScoutOne");
                scout.SelectedIndex = scout.FindString("Felix");
                // Emil, a second new scout in the same save.
                ComboBox scoutTwo = Field<ComboBox>(editor, "cmbScoutTwo");
                scoutTwo.SelectedIndex = scoutTwo.FindString("Emil");
                // Carl holds club 1's first slot.
                ComboBox assistant = Field<ComboBox>(editor, "cmbAssistant");
                assistant.SelectedIndex = assistant.FindString("Carl");
                Field<Button>(editor, "btnSave").PerformClick();
                SaveAll(form);
            }
            using (MainForm2 reloaded = LoadedMainWindow(folder)) {
                Player felix = reloaded.Staff.Single(p => p.Id == 5);
                Assert.Equal(new[] { 5, 2, 14, 3 }, new int[] { reloaded.ClubSides[1].MemberId6, felix.ClubId, felix.RoleId, felix.ScoutId });
                // Emil gets the next scout id, not Felix's.
                Assert.Equal(new[] { 4, 4 }, new int[] { reloaded.ClubSides[1].MemberId7, reloaded.People.Single(p => p.Id == 4).ScoutId });
                // Carl moved: club 1 no longer holds him in the slot he had.
                Assert.Equal(new[] { 2, 2, -1 }, new int[] { reloaded.ClubSides[1].MemberId2, reloaded.People.Single(p => p.Id == 2).ClubId, reloaded.ClubSides[0].MemberId1 });
                // Their new scout ids are registered in the scouts' file, once each.
                Assert.Equal(new[] { 14, 14 }, new[] { 3, 4 }.Select(id => (int)reloaded.ScoutRecords.Single(r => r.Id == id).Level));
            }
        }
    }

    [Fact]
    public void ClubEditorEmptiesASlotReleasesTheSquadAndSwapsTheManager()
    {
        string folder = NewFolder();
        using (DialogCloser closer = new DialogCloser { Answer = "&Yes" }) {
            using (MainForm2 form = LoadedMainWindow(folder)) {
                // Bruno, of club 2, is still listed in the squad.
                ClubRecord squad = form.ClubSides[0];
                squad.Links[1] = 1;
                squad.LinkCount = 2;
                DoubleClick(form, "ClubList", squad);
                StaffEditorForm editor = Field<StaffEditorForm>(form, "clubEditor");
                // Carl's slot gets the empty entry.
                Field<ComboBox>(editor, "cmbManager").SelectedIndex = 0;
                // Clean squad drops Bruno; release squad after it keeps the slot list at its size.
                Field<Button>(editor, "btnCleanSquad").PerformClick();
                Field<Button>(editor, "btnReleaseSquad").PerformClick();
                Assert.Equal(ClubRecord.SquadSize, squad.Links.Count);
                // The manager Emil makes way for Felix, who has no club.
                ComboBox person = Field<ComboBox>(editor, "cmbPerson");
                person.SelectedIndex = person.FindString("Felix");
                Field<Button>(editor, "btnSave").PerformClick();
                SaveAll(form);
            }
            using (MainForm2 reloaded = LoadedMainWindow(folder)) {
                ClubRecord club = reloaded.ClubSides[0];
                Func<int, int> clubOf = id => reloaded.People.Single(p => p.Id == id).ClubId;
                Assert.Equal(new[] { -1, -1, 0, -1, 5, 1, -1 }, new int[] { club.MemberId1, clubOf(2), club.LinkCount, clubOf(0), club.LinkedPlayerIndex, clubOf(5), clubOf(4) });
                Assert.All(club.Links, link => Assert.Equal(-1, link));
            }
        }
    }

    [Fact]
    public void ClubEditorLimitBoxRevertsTextThatIsNotANumber()
    {
        using (DialogCloser closer = new DialogCloser())
        using (MainForm2 form = LoadedMainWindow(NewFolder())) {
            DoubleClick(form, "ClubList", form.ClubSides[0]);
            StaffEditorForm editor = Field<StaffEditorForm>(form, "clubEditor");
            TextBox foreign = Field<TextBox>(editor, "txtMaxForeign");
            foreign.Focus();
            foreign.Text = "many";
            Field<TextBox>(editor, "txtName").Focus();
            Assert.Equal("0", foreign.Text);
        }
    }

    [Fact]
    public void NationEditorSavesTheNationItsKitAndItsHeader()
    {
        string folder = NewFolder();
        using (DialogCloser closer = new DialogCloser()) {
            using (MainForm2 form = LoadedMainWindow(folder)) {
                DoubleClick(form, "NationList", form.Nations[0]);
                EditorForm editor = Field<EditorForm>(form, "nationEditor");
                Func<string, Control> box = name => Field<Control>(editor, name);
                Assert.Equal(new[] { "Northland", "H", "Home", "16" }, new[] { "tlbxName", "tlbxStaffCode", "tlbxStaffName", "tlbxHeaderTotal" }.Select(name => box(name).Text));
                box("tlbxName").Text = "North Republic";
                box("tlbxShortName").Text = "Northrep";
                box("tlbxStaffName").Text = "Away";
                box("tlbxStaffCode").Text = "NR";
                box("tlbxRating").Text = "77";
                box("tlbxHeaderTotal").Text = "41";
                // The first kit colour: a colour is chosen in the colour dialog and OK pressed.
                closer.Drive = dialog => {
                    ColorDialog colours = (ColorDialog)dialog.GetType().GetField("owner", Members).GetValue(dialog);
                    colours.Color = Color.FromArgb(0x12, 0x34, 0x56);
                    Field<Button>(colours, "okButton").PerformClick();
                };
                Click(box("lblColorBox1"));
                closer.Drive = null;
                Field<Button>(editor, "btnSave").PerformClick();
                Assert.True(Field<Control>(form, "SectionListView").Enabled);
                SaveAll(form);
            }
            using (MainForm2 reloaded = LoadedMainWindow(folder)) {
                ClubRecord nation = reloaded.Nations[0];
                ClubStaffRecord kit = reloaded.ClubStaffRecords[0];
                Assert.Equal(new object[] { "North Republic", "Northrep", (short)77, 0x123456 }, new object[] { nation.Name, nation.ShortName, nation.Rating, nation.KitColourValues[0] });
                Assert.Equal(new object[] { "North Republic", "Away", "NR", 0x123456 }, new object[] { kit.ClubName, kit.StaffName, kit.StaffCode, kit.KitColourValues[0] });
                Assert.Equal(41, reloaded.HeaderRecords[1].Total);
                // Swapped with Southland, the nation takes Southland's settings and gives it its own.
                reloaded.Nations[1].dcy = 7;
                DoubleClick(reloaded, "NationList", nation);
                EditorForm swap = Field<EditorForm>(reloaded, "nationEditor");
                Pick(swap, "cbxSwapClub", "Southland");
                closer.Answer = "&Yes";
                Field<Button>(swap, "btnSave").PerformClick();
                Assert.Equal(new[] { 7, 0 }, new int[] { nation.dcy, reloaded.Nations[1].dcy });
            }
        }
    }

    [Fact]
    public void MembersWindowPutsAPlayerInAFreeSlotOfTheNation()
    {
        string folder = NewFolder();
        using (DialogCloser closer = new DialogCloser()) {
            using (MainForm2 form = LoadedMainWindow(folder)) {
                DoubleClick(form, "NationList", form.Nations[0]);
                EditorForm editor = Field<EditorForm>(form, "nationEditor");
                ListBox slots = null;
                closer.Drive = members => {
                    slots = Field<ListBox>(members, "slotList");
                    slots.SelectedIndex = 3;
                    Pick(members, "playerCombo", "Brunao");
                    Field<Button>(members, "setButton").PerformClick();
                    Field<Button>(members, "saveButton").PerformClick();
                };
                Field<Button>(editor, "btnMembers").PerformClick();
                closer.Drive = null;
                // The window showed the nation's 50 slots and the name put in the fourth.
                Assert.Equal(new object[] { ClubRecord.SquadSize, "Brunao" }, new object[] { slots.Items.Count, slots.Items[3] });
                Field<Button>(editor, "btnCancel").PerformClick();
                SaveAll(form);
            }
            using (MainForm2 reloaded = LoadedMainWindow(folder)) {
                ClubRecord nation = reloaded.Nations[0];
                Assert.Equal(new[] { 1, 1 }, new int[] { nation.Links[3], nation.LinkCount });
            }
        }
    }
}
