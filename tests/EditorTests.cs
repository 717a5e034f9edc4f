using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TestWindow;

/// <summary>
/// The editors that a double click on a main window list opens: each is filled and saved as a
/// user would, the main window's save item writes the lists, and a fresh load reads them back.
/// </summary>
public class EditorTests
{
    [Fact]
    public void PlayerEditorSavesThePlayerHisRatingsAndAClubMove()
    {
        string folder = NewFolder();
        using (DialogCloser closer = new DialogCloser()) {
            using (MainForm2 form = LoadedMainWindow(folder)) {
                // Club 2 has exactly two free slots left.
                for (int i = 1; i < ClubRecord.SquadSize - 2; i++) form.Clubs[1].Links[i] = 1;
                form.Clubs[1].LinkCount = ClubRecord.SquadSize - 2;
                DoubleClick(form, "PlayerList", form.Players[0]);
                LocalizedTextForm editor = Field<LocalizedTextForm>(form, "playerEditor");
                Func<string, Control> box = name => Field<Control>(editor, name);
                Assert.Equal(new[] { "Adam", "Ashford", "10/02/1980", "Male", "Northland", "Northtown", "20" },
                    new[] { "firstNameCombo", "secondNameCombo", "birthDateBox", "genderCombo", "nationCombo", "clubCombo", "tierBox" }.Select(name => box(name).Text));
                // Leap-year dates after February, and a rating over its cap of 20.
                box("birthDateBox").Text = "15/06/1988";
                box("extraDateBox").Text = "31/12/2020";
                Type((TextBox)box("rating1Box"), "25");
                box("tierBox").Text = "9";
                ComboBox club = (ComboBox)box("clubCombo");
                club.SelectedItem = club.Items.OfType<TaggedCode>().Single(c => c.GetCode() == 2);
                Button save = Field<Button>(editor, "saveButton1");
                ShowPages(save);
                save.PerformClick();
                Assert.True(Field<Control>(form, "SectionListView").Enabled);
                // The move keeps each club's slot list at its full size.
                Assert.All(form.Clubs.Take(2), c => Assert.Equal(ClubRecord.SquadSize, c.Links.Count));
                // Bruno, linked to person 0, also listed by club 1: saved with the second club box
                // unchecked, he leaves club 1's list and count.
                form.Clubs[0].Links[0] = 1;
                form.Clubs[0].LinkCount = 1;
                DoubleClick(form, "PlayerList", form.Players[1]);
                Field<CheckBox>(Field<LocalizedTextForm>(form, "playerEditor"), "secondClubCheck").Checked = false;
                Field<Button>(Field<LocalizedTextForm>(form, "playerEditor"), "saveButton1").PerformClick();
                SaveAll(form);
            }
            using (MainForm2 reloaded = LoadedMainWindow(folder)) {
                Player adam = reloaded.Players.Single(p => p.Id == 0);
                Assert.Equal(new[] { new DateTime(1988, 6, 15).DayOfYear - 1, 20, 9, 2, 0 }, new int[] { adam.BirthDate.DayOfYear, adam.Rating1, adam.ActorData.Tier, adam.ClubId, reloaded.Players[1].FirstRelatedPersonIndex });
                // Adam's slot moved from club 1 to a free slot of club 2.
                ClubRecord[] clubs = { reloaded.Clubs[0], reloaded.Clubs[1] };
                Assert.Equal(new[] { "/0", "1,0/49" }, clubs.Select(c => string.Join(",", c.Links.Where(l => l != -1).Distinct()) + "/" + c.LinkCount));
                // Opened again, the editor shows the dates as they were typed.
                DoubleClick(reloaded, "PlayerList", adam);
                LocalizedTextForm editor = Field<LocalizedTextForm>(reloaded, "playerEditor");
                Assert.Equal(new[] { "15/06/1988", "31/12/2020" }, new[] { "birthDateBox", "extraDateBox" }.Select(name => Field<TextBox>(editor, name).Text));
            }
        }
    }

    [Fact]
    public void PlayerEditorRevertsAnImpossibleBirthDateAndExitKeepsThePlayer()
    {
        using (DialogCloser closer = new DialogCloser())
        using (MainForm2 form = LoadedMainWindow(NewFolder())) {
            Player adam = form.Players[0];
            DoubleClick(form, "PlayerList", adam);
            LocalizedTextForm editor = Field<LocalizedTextForm>(form, "playerEditor");
            TextBox birthDate = Field<TextBox>(editor, "birthDateBox");
            birthDate.Focus();
            birthDate.Text = "31/02/1985";
            Field<TextBox>(editor, "feetBox").Focus();
            Assert.Equal("10/02/1980", birthDate.Text);
            // A number box left empty raises no error.
            Type(Field<TextBox>(editor, "homeReputationBox"), "");
            Assert.Equal("", Field<TextBox>(editor, "homeReputationBox").Text);

            Field<TextBox>(editor, "rating1Box").Text = "7";
            Field<Button>(editor, "exitButton1").PerformClick();
            Assert.Equal(0, adam.Rating1);
            Assert.True(Field<Control>(form, "SectionListView").Enabled);
        }
    }

    [Fact]
    public void StaffEditorSavesThePersonAndHisBadge()
    {
        string folder = NewFolder();
        using (DialogCloser closer = new DialogCloser()) {
            using (MainForm2 form = LoadedMainWindow(folder)) {
                DoubleClick(form, "StaffList", form.Staff.Single(p => p.Id == 5));
                RegistrationForm editor = Field<RegistrationForm>(form, "staffEditor");
                // The main window's section list selects the editor's tabs.
                Field<ListView>(form, "StaffEditorListView").Items[1].Selected = true;
                Assert.Equal(1, Field<TabControl>(editor, "pageTabs").SelectedIndex);
                TextBox ability = Field<TextBox>(editor, "currentAbilityBox");
                Assert.Equal("1", ability.Text);
                ability.Text = "150";
                Type(Field<TextBox[]>(editor, "ratingBoxes")[0], "21");
                Field<TextBox>(editor, "birthDateBox").Text = "14/07/1992";
                ComboBox nation = Field<ComboBox>(editor, "nationCombo");
                Assert.Equal("Southland", nation.Text);
                nation.SelectedItem = nation.Items.OfType<TaggedCode>().Single(c => c.GetCode() == 10);
                Field<Button>(editor, "saveButton").PerformClick();
                Assert.True(Field<Control>(form, "SectionListView").Enabled);
                SaveAll(form);
            }
            using (MainForm2 reloaded = LoadedMainWindow(folder)) {
                Player felix = reloaded.Staff.Single(p => p.Id == 5);
                // The rating over its cap is saved as the cap.
                Assert.Equal(new[] { 20, 10, 150 }, new int[] { felix.Rating1, felix.NationId, reloaded.Badges.Single(b => b.Id == felix.BadgeId).CurrentAbility });
                // Opened again, the editor shows the birth date as it was typed.
                DoubleClick(reloaded, "StaffList", felix);
                Assert.Equal("14/07/1992", Field<TextBox>(Field<RegistrationForm>(reloaded, "staffEditor"), "birthDateBox").Text);
            }
        }
    }

    [Fact]
    public void SlotEditorSavesTheRow()
    {
        string folder = NewFolder();
        using (DialogCloser closer = new DialogCloser()) {
            using (MainForm2 form = LoadedMainWindow(folder)) {
                DoubleClick(form, "OfficialList", form.Officials[0]);
                SlotEditForm editor = Field<SlotEditForm>(form, "officialEditor");
                TextBox name = Field<TextBox>(editor, "nameBox"), value = Field<TextBox>(editor, "valueBox");
                Assert.Equal(new[] { "Ian Referee", "1" }, new[] { name.Text, value.Text });
                name.Text = "Ian Umpire";
                value.Text = "44";
                Field<Button>(editor, "saveButton").PerformClick();
                Assert.True(Field<Control>(form, "SectionListView").Enabled);
                SaveAll(form);
            }
            using (MainForm2 reloaded = LoadedMainWindow(folder)) {
                CharacterData row = reloaded.Officials[0];
                Assert.Equal(new object[] { "Ian Umpire", (short)44, (short)4 }, new object[] { row.Name, row.Value, row.GetFirst() });
            }
        }
    }
}
