/*
 * Wires the list columns to their value getters, opens the toolbar drop-down menus and applies
 * text and option filters to the club, nation, official, player and staff lists. It also exports
 * duplicate picture ids and team codes to a text file, and moves between the section list, the
 * navigation tree, the main tabs and the editor forms. OnPanelSelectionChanged picks which
 * navigation control is shown, then calls OnTreeNodeSelected or ShowTabForSelection with null
 * arguments to choose a default tab. The options filters and editor page handlers find other open
 * forms by name through Application.OpenForms. The export and the options filters run only when
 * ActorDataRecords is not null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;

public sealed partial class MainForm2 : Form
{
    /// <summary>
    /// ObjectListView calls each AspectGetter once per row to get that cell's value, so these
    /// assignments must be done before the lists are filled for the columns to show data.
    /// </summary>
    private void ConfigureColumnGetters()
    {
        PlayerPictureIdColumn.AspectGetter = SelectPictureId;
        PlayerNameColumn.AspectGetter = SelectFullName;
        PlayerAgeColumn.AspectGetter = SelectAge;
        PlayerNationColumn.AspectGetter = SelectNationName;
        PlayerClubColumn.AspectGetter = SelectClubName;
        PlayerStaminaColumn.AspectGetter = SelectStamina;
        PlayerVigorColumn.AspectGetter = SelectVigor;
        StaffPictureIdColumn.AspectGetter = SelectPictureIdKey;
        StaffNameColumn.AspectGetter = SelectFullNameKey;
        StaffRoleColumn.AspectGetter = SelectClubRoleName;
        StaffQuantityColumn.AspectGetter = SelectBadgeDin;
        StaffNationColumn.AspectGetter = SelectNationNameKey;
        StaffCoachingTypeColumn.AspectGetter = SelectCoachingType;
        StaffCurrentAbilityColumn.AspectGetter = SelectBadgeCurrentAbility;
        StaffPotentialAbilityColumn.AspectGetter = SelectBadgePotentialAbility;
        // Any exception while wiring the club columns is swallowed, so the nation, official and
        // ground columns below are still wired even if one of these assignments throws.
        try
        {
            ClubCodeColumn.AspectGetter = SelectClubCode;
            ClubShortNameColumn.AspectGetter = SelectClubShortName;
            ClubKitLabelColumn.AspectGetter = SelectClubKitLabel;
            ClubRatingColumn.AspectGetter = SelectClubRating;
            ClubLinkedPlayerColumn.AspectGetter = SelectClubLinkedPlayerName;
            ClubQuantityColumn.AspectGetter = SelectClubDcx;
            ClubMaxTransAccColumn.AspectGetter = SelectClubMaxTransAcc;
            ClubBuyBoardColumn.AspectGetter = SelectClubBuyBoard;
            StatusCodeColumn.AspectGetter = SelectClubDcy;
        }
        catch
        {
        }
        NationCodeColumn.AspectGetter = SelectClubCodeKey;
        NationKitLabelColumn.AspectGetter = SelectClubKitLabelKey;
        NationLinkedPlayerColumn.AspectGetter = SelectClubLinkedPlayerNameKey;
        NationRatingColumn.AspectGetter = SelectClubRatingKey;
        OfficialNameColumn.AspectGetter = SelectOfficialName;
        OfficialCodeColumn.AspectGetter = SelectOfficialFirst;
        OfficialDateColumn.AspectGetter = SelectOfficialSecond;
        OfficialValueColumn.AspectGetter = SelectOfficialValue;
        // The ground code column gets only an empty aspect name here, not a getter delegate like
        // the other columns.
        GroundCodeColumn.AspectName = string.Empty;
        GroundNameColumn.AspectGetter = SelectGroundName;
        GroundDateColumn.AspectGetter = SelectGroundDgh;
    }

    private void ShowFileMenu(object sender, EventArgs e)
    {
        // The point is relative to the button, so (0, Height) opens the menu flush under the
        // button's lower-left corner; focus is then handed back to the form.
        FileMenu.Show(FileMenuButton, new Point(0, FileMenuButton.Height));
        this.Focus();
    }

    private void ShowAddMenu(object sender, EventArgs e)
    {
        AddMenu.Show(AddMenuButton, new Point(0, AddMenuButton.Height));
        this.Focus();
    }

    private void ShowToolsMenu(object sender, EventArgs e)
    {
        ToolsMenu.Show(ToolsMenuButton, new Point(0, ToolsMenuButton.Height));
        this.Focus();
    }

    private void OpenSettingsDialog(object sender, EventArgs e)
    {
        // A new SettingsForm replaces the field each time. ShowDialog blocks until the dialog
        // closes, so the BringToFront and Dispose lines run only after the user has closed it.
        SettingsWindow = new SettingsForm(this.TopLevelControl);
        SettingsWindow.TopLevel = true;
        SettingsWindow.ShowDialog();
        SettingsWindow.BringToFront();
        SettingsWindow.Dispose();
    }

    /// <summary>
    /// Writes two sections to a text file in the working directory: players that share a picture
    /// id, then clubs that share a team code. If ActorDataRecords is null, nothing is written and a
    /// warning dialog is shown.
    /// </summary>
    private void ExportDuplicates(object sender, EventArgs e)
    {
        if (ActorDataRecords != null)
        {
            // Each picture-id group is flattened through SkipFirstPlayer, and the count of this
            // list is the player figure reported in the closing message.
            List<Player> duplicatePlayers = People.GroupBy(GetPictureId).SelectMany(SkipFirstPlayer).ToList();
            // The inner join yields one row per matching pair, so a player appears once for each
            // duplicate entry with the same key. For example, three players and two duplicate
            // entries sharing one key give six rows.
            List<Player> sharedPlayers = People
                .Join(duplicatePlayers, GetPlayerPictureId, GetPlayerPictureIdKey, PairPlayers)
                .OrderBy(GetPairedPlayerId)
                .Select(GetPairedPlayer)
                .ToList();

            // Clubs go through the same group, flatten and join steps on their team code, with the
            // matching club selectors.
            List<ClubRecord> duplicateClubs = Clubs.GroupBy(GetTeamCode).SelectMany(SkipFirstClub).ToList();
            List<ClubRecord> sharedClubs = Clubs
                .Join(duplicateClubs, GetTeamCodeValue, GetTeamCodeKey, PairTeams)
                .OrderBy(GetPairedClubCode)
                .Select(GetPairedTeam)
                .ToList();

            // The reported counts come from the duplicate lists, not from the joined lists, so
            // they can be smaller than the number of rows written.
            int playerCount = duplicatePlayers.Count;
            int clubCount = duplicateClubs.Count;
            string directory = Directory.GetCurrentDirectory();
            // The looked-up name is appended to the directory with no separator added, so that
            // string alone decides where the file lands relative to the current directory.
            using (StreamWriter writer = File.CreateText(directory + StringResources.LookupString(494012330)))
            {
                writer.WriteLine(StringResources.LookupString(494012288));
                // The same looked-up string is written as a spacer line around each section and
                // also between the two fields of every row.
                writer.WriteLine(StringResources.LookupString(494066731));
                foreach (Player player in sharedPlayers)
                {
                    // Each row is the player's picture id, the spacer string, then the full name,
                    // in the join's sorted order.
                    writer.WriteLine(Convert.ToString(player.PictureID) + StringResources.LookupString(494066731) + Convert.ToString(player.FullName));
                }
                writer.WriteLine(StringResources.LookupString(494066731));
                writer.WriteLine(StringResources.LookupString(494012401));
                writer.WriteLine(StringResources.LookupString(494066731));
                foreach (ClubRecord club in sharedClubs)
                {
                    // Club rows follow the same layout, with the team code before the club name.
                    writer.WriteLine(Convert.ToString(club.Code) + StringResources.LookupString(494066731) + Convert.ToString(club.Name));
                }
                writer.Flush();
                writer.Close();
            }

            // string.Concat with an object array turns the two integer counts into text between
            // the three looked-up message pieces.
            string message = string.Concat(new object[]
            {
                StringResources.LookupString(494012388),
                playerCount,
                StringResources.LookupString(494012374),
                clubCount,
                StringResources.LookupString(494012215)
            });
            MessageDialog.ShowAnimated(message, resourceManager.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
            return;
        }
        // Without loaded data only the warning is shown, and no file is created.
        MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494050035), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
    }

    private void FilterClubs(object sender, EventArgs e)
    {
        string text = ClubSearchBox.Text;
        // The filter is set twice, first with an empty string and then with the box text. Only the
        // second filter stays in effect, and Refresh redraws the list against it.
        ClubList.ModelFilter = new ModelFilters.ClubTextFilter(string.Empty);
        ClubList.ModelFilter = new ModelFilters.ClubTextFilter(text);
        ClubList.Refresh();
    }

    private void FilterPlayers(object sender, EventArgs e)
    {
        string text = PlayerSearchBox.Text;
        // Same two-step filter reset as the club list, applied to players.
        PlayerList.ModelFilter = new ModelFilters.PlayerTextFilter(string.Empty);
        PlayerList.ModelFilter = new ModelFilters.PlayerTextFilter(text);
        PlayerList.Refresh();
    }

    internal void ApplyPlayerOptions()
    {
        if (ActorDataRecords != null)
        {
            // This must run while the options form is open under the looked-up name. If it is not
            // open, the indexer returns null and reading its properties throws.
            OptionsForm options = (OptionsForm)Application.OpenForms[StringResources.LookupString(494071111)];
            PlayerList.ModelFilter = new ModelFilters.PlayerOptionsFilter(options.PictureFrom, options.PictureTo, options.AgeFrom, options.AgeTo, options.NameText, options.NationText, options.ClubText, options.CurrentAbilityFrom, options.CurrentAbilityTo, options.PotentialAbilityFrom, options.PotentialAbilityTo, options.HomeReputationFrom, options.HomeReputationTo, options.CurrentReputationFrom, options.CurrentReputationTo, options.WorldReputationFrom, options.WorldReputationTo, options.WageFrom, options.WageTo, options.ValueFrom, options.ValueTo, options.PositionLeast01, options.PositionLeast02, options.PositionLeast03, options.PositionLeast04, options.PositionLeast05, options.PositionLeast06, options.PositionLeast07, options.PositionLeast08, options.PositionLeast09, options.PositionLeast10, options.PositionLeast11, options.PositionLeast12, options.PositionLeast13, options.BestPositionLeast, options.LeftFootLeast, options.RightFootLeast);
            PlayerList.Refresh();
            // The count is read after the filter is applied, so the label shows how many rows
            // passed the options filter.
            int count = PlayerList.GetItemCount();
            PlayerCountLabel.Text = resourceManager.GetString(StringResources.LookupString(494012171), culture) + Convert.ToString(count);
            return;
        }
        MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494050035), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
    }

    private void FilterNations(object sender, EventArgs e)
    {
        string text = NationSearchBox.Text;
        // Nation search uses the same reset-then-apply filter pattern.
        NationList.ModelFilter = new ModelFilters.NationTextFilter(string.Empty);
        NationList.ModelFilter = new ModelFilters.NationTextFilter(text);
        NationList.Refresh();
    }

    private void FilterOfficials(object sender, EventArgs e)
    {
        string text = OfficialSearchBox.Text;
        // Official search uses the same reset-then-apply filter pattern.
        OfficialList.ModelFilter = new ModelFilters.OfficialTextFilter(string.Empty);
        OfficialList.ModelFilter = new ModelFilters.OfficialTextFilter(text);
        OfficialList.Refresh();
    }

    private void FilterStaff(object sender, EventArgs e)
    {
        string text = StaffSearchBox.Text;
        // Staff search uses the same reset-then-apply filter pattern.
        StaffList.ModelFilter = new ModelFilters.StaffTextFilter(string.Empty);
        StaffList.ModelFilter = new ModelFilters.StaffTextFilter(text);
        StaffList.Refresh();
    }

    internal void ApplyStaffOptions()
    {
        if (ActorDataRecords != null)
        {
            OptionsForm options = (OptionsForm)Application.OpenForms[StringResources.LookupString(494071111)];
            // This takes only the first nineteen option values, a smaller set than
            // ApplyPlayerOptions passes.
            StaffList.ModelFilter = new ModelFilters.StaffOptionsFilter(options.PictureFrom, options.PictureTo, options.AgeFrom, options.AgeTo, options.NameText, options.NationText, options.ClubText, options.CurrentAbilityFrom, options.CurrentAbilityTo, options.PotentialAbilityFrom, options.PotentialAbilityTo, options.HomeReputationFrom, options.HomeReputationTo, options.CurrentReputationFrom, options.CurrentReputationTo, options.WorldReputationFrom, options.WorldReputationTo, options.WageFrom, options.WageTo);
            StaffList.Refresh();
            int count = StaffList.GetItemCount();
            // As with players, the staff label shows the row count left after the options filter
            // is applied.
            StaffCountLabel.Text = resourceManager.GetString(StringResources.LookupString(494012258), culture) + Convert.ToString(count);
            return;
        }
        MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494050035), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
    }

    private void ConfirmExit(object sender, EventArgs e)
    {
        // The form closes only on Yes; No leaves it open with nothing changed.
        DialogResult result = MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494012251), culture), resourceManager.GetString(StringResources.LookupString(494012086), culture), MessageDialog.ButtonSet.YesNo, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
        if (result == DialogResult.Yes)
        {
            Close();
        }
    }

    private void OnPanelSelectionChanged(object sender, EventArgs e)
    {
        // Handling stops unless exactly one section is selected, which skips the moment during a
        // selection change when none is.
        if (SectionListView.SelectedItems.Count != 1)
        {
            return;
        }
        switch (SectionListView.SelectedIndices[0])
        {
            // Section 0 shows the tree in the top slot at (3, 28) and parks the hidden list at (3,
            // 256). It then selects the first child of the first root node, so the tree needs at
            // least one root with one child.
            case 0:
                DataListView.Visible = false;
                navigationTree.Visible = true;
                navigationTree.Location = new Point(3, 28);
                navigationTree.ExpandAll();
                navigationTree.SelectedNode = navigationTree.Nodes[0].Nodes[0];
                // Null arguments make OnTreeNodeSelected take index 0, which opens TabArchive to
                // match the node just selected.
                OnTreeNodeSelected(null, null);
                DataListView.Location = new Point(3, 256);
                break;
            // Section 1 swaps the two controls' positions and visibility, then selects the first
            // list item.
            case 1:
                DataListView.Visible = true;
                navigationTree.Visible = false;
                DataListView.Location = new Point(3, 28);
                navigationTree.Location = new Point(3, 256);
                DataListView.SelectedItems.Clear();
                // This requires DataListView to contain at least one item.
                DataListView.Items[0].Selected = true;
                // With the first item selected, ShowTabForSelection sees index 0 and opens
                // TabClubs.
                ShowTabForSelection(null, null);
                break;
        }
    }

    private void ShowTabForSelection(object sender, EventArgs e)
    {
        if (DataListView.SelectedItems.Count != 1)
        {
            return;
        }
        // List positions map one-to-one onto six tabs; any other index leaves the current tab
        // unchanged.
        switch (DataListView.SelectedIndices[0])
        {
            case 0:
                mainTabs.SelectedTab = TabClubs;
                break;
            case 1:
                mainTabs.SelectedTab = TabGrounds;
                break;
            case 2:
                mainTabs.SelectedTab = TabOfficials;
                break;
            case 3:
                mainTabs.SelectedTab = TabNations;
                break;
            case 4:
                mainTabs.SelectedTab = TabPlayers;
                break;
            case 5:
                mainTabs.SelectedTab = TabStaff;
                break;
        }
    }

    private void OnClubEditorPageSelected(object sender, EventArgs e)
    {
        if (ClubEditorListView.SelectedItems.Count != 1)
        {
            return;
        }
        // The club editor form is looked up by name, and list items 0 to 2 are passed straight
        // through as tab indices.
        StaffEditorForm editor = (StaffEditorForm)Application.OpenForms[StringResources.LookupString(494060457)];
        int index = ClubEditorListView.SelectedIndices[0];
        if (index >= 0 && index <= 2)
        {
            SelectTabOnForm(editor, StringResources.LookupString(494044155), index);
        }
    }

    private void OnOfficialEditorPageSelected(object sender, EventArgs e)
    {
    }

    private void OnNationEditorPageSelected(object sender, EventArgs e)
    {
    }

    private void OnPlayerEditorPageSelected(object sender, EventArgs e)
    {
        if (PlayerEditorListView.SelectedItems.Count != 1)
        {
            return;
        }
        int tabIndex;
        // List positions do not follow tab order. For example, item 1 opens tab 6, item 3 opens
        // tab 5, and items 4 to 6 open tabs 2 to 4. Indices above 7 return without changing any
        // tab.
        switch (PlayerEditorListView.SelectedIndices[0])
        {
            case 0:
                tabIndex = 0;
                break;
            case 1:
                tabIndex = 6;
                break;
            case 2:
                tabIndex = 1;
                break;
            case 3:
                tabIndex = 5;
                break;
            case 4:
                tabIndex = 2;
                break;
            case 5:
                tabIndex = 3;
                break;
            case 6:
                tabIndex = 4;
                break;
            case 7:
                tabIndex = 7;
                break;
            default:
                return;
        }
        // The tab switch is applied to the open LocalizedTextForm found by name, not to the list's
        // own form.
        LocalizedTextForm textForm = (LocalizedTextForm)Application.OpenForms[StringResources.LookupString(494065539)];
        SelectTabOnForm(textForm, StringResources.LookupString(494048865), tabIndex);
    }

    private void OnStaffEditorPageSelected(object sender, EventArgs e)
    {
        if (StaffEditorListView.SelectedItems.Count != 1)
        {
            return;
        }
        // Items 0 to 4 map straight to tabs 0 to 4 on the open RegistrationForm; any other index
        // is ignored.
        int index = StaffEditorListView.SelectedIndices[0];
        if (index < 0 || index > 4)
        {
            return;
        }
        RegistrationForm registration = (RegistrationForm)Application.OpenForms[StringResources.LookupString(494065496)];
        SelectTabOnForm(registration, StringResources.LookupString(494058753), index);
    }

    /// <summary>
    /// Find with searchAllChildren false looks only at the form's direct children. If nothing
    /// matches, no tab changes. A match that is not a MainTabControl throws on the cast, and a null
    /// form throws before the search.
    /// </summary>
    private static void SelectTabOnForm(Form form, string tabControlName, int tabIndex)
    {
        Control[] found = form.Controls.Find(tabControlName, false);
        if (found.Length > 0)
        {
            ((MainTabControl)found[0]).SelectedIndex = tabIndex;
        }
    }

    private void OnTreeNodeSelected(object sender, TreeViewEventArgs e)
    {
        // Root nodes are ignored, so only child nodes change the tab.
        if (e != null && e.Node.Level == 0)
        {
            return;
        }
        // A null event comes from OnPanelSelectionChanged and counts as index 0. Otherwise the
        // node's position among its siblings picks the tab, whichever root it sits under.
        int index = e == null ? 0 : e.Node.Index;
        switch (index)
        {
            case 0:
                mainTabs.SelectedTab = TabArchive;
                break;
            case 1:
                mainTabs.SelectedTab = TabHistory;
                break;
            case 2:
                mainTabs.SelectedTab = TabStatus;
                break;
        }
    }

    private void OnClubCellDoubleClick(object sender, CellClickEventArgs e)
    {
        // The editor opens only on a double click that lands on a column, so clicks outside any
        // column are ignored.
        if (e.ClickCount == 2 && e.Column != null)
        {
            // The clicked club is stored on a state object so that its MatchesPrimaryRecord and
            // MatchesSecondaryRecord methods can serve as Find predicates against HeaderRecords.
            ClubClickState clickState = new ClubClickState();
            clickState.Team = (ClubRecord)e.Model;
            HeaderRecord header = HeaderRecords.Find(clickState.MatchesPrimaryRecord);
            short coachCount = (short)CoachRecords.Count;
            short scoutCount = (short)ScoutRecords.Count;
            short physioCount = (short)PhysioRecords.Count;
            // The section list is disabled while the club editor is embedded, so the user cannot
            // switch sections under it.
            SectionListView.Enabled = false;
            // header.Flag is used as an index into Cities. If Find returns
            // no header, or Flag is outside the list, this line throws. The staff counts are
            // narrowed to short, so a count above 32767 wraps around.
            clubEditor = new StaffEditorForm(clickState.Team, HeaderRecords.Find(clickState.MatchesSecondaryRecord), this.TopLevelControl, Cities[header.Flag], coachCount, scoutCount, physioCount);
            // TopLevel must be false before Parent is set, because WinForms does not let a
            // top-level form be given a parent. This embeds the editor inside TabClubs.
            clubEditor.TopLevel = false;
            clubEditor.Parent = TabClubs;
            clubEditor.Show();
            clubEditor.BringToFront();
            // Once the editor is shown, the group box caption takes the club's name. The data list
            // is then moved down and hidden while the club editor's page list takes the top slot
            // at (3, 28).
            ItemsGroupBox.Caption = clickState.Team.Name;
            DataListView.Visible = false;
            DataListView.Location = new Point(3, 256);
            ClubEditorListView.Location = new Point(3, 28);
            ClubEditorListView.Visible = true;
        }
    }
}
