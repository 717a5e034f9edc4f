/*
 * Event handlers and helpers for the main editor form. The Enter key runs the filter for the tab
 * in view, buttons open options dialogs and drop-down menus, and a folder chooser runs a
 * prerequisite check behind a progress window. ApplyCulture loads localized text into captions,
 * columns, list items, tree nodes and menu items, and sets the resourceManager and culture fields
 * that the message text in the other handlers reads. Release-all runs in stages that share the
 * progressWindow field: StartReleaseAll sets up the window and starts ReleaseWorker, RunReleaseAll
 * detaches players and clubs on the worker thread, and ReportReleaseProgress and FinishReleaseAll
 * update and then hide the window. The remainder are static one-line selectors, key getters and
 * positive-id filters over records, plus small classes that hold one record so their methods can
 * match related records by id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BrightIdeasSoftware;

using System.Globalization;
using System.Resources;
using System.Reflection;
using System.Threading;
using RoundedGroupBoxesVB;

public sealed partial class MainForm2 : Form
{
	/// <summary>
	/// Only its Text is set in this file, in ApplyCulture, alongside the other menu items.
	/// </summary>
	private ToolStripMenuItem ReleaseAllMenuItem;

	/// <summary>
	/// Enter is consumed before the tab is checked, so on tabs with no filter the key still goes no
	/// further. Tab index 2 runs FilterClubs, 4 officials, 5 nations, 6 players and 7 staff. Each
	/// filter gets null for both sender and event args, so none of them may read those parameters.
	/// </summary>
	private void HandleEnterKey(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			e.Handled = true;
			if (mainTabs.SelectedIndex == 2)
			{
				FilterClubs(null, null);
			}
			if (mainTabs.SelectedIndex == 4)
			{
				FilterOfficials(null, null);
			}
			if (mainTabs.SelectedIndex == 5)
			{
				FilterNations(null, null);
			}
			if (mainTabs.SelectedIndex == 6)
			{
				FilterPlayers(null, null);
			}
			if (mainTabs.SelectedIndex == 7)
			{
				FilterStaff(null, null);
			}
		}
	}

	/// <summary>
	/// The form's Cursor is ambient, so this changes the pointer over the whole form and over every
	/// child that sets no cursor of its own. ShowDefaultCursor puts it back.
	/// </summary>
	private void ShowHandCursor(object sender, EventArgs e)
	{
		Cursor = Cursors.Hand;
	}

	private void ShowDefaultCursor(object sender, EventArgs e)
	{
		Cursor = Cursors.Default;
	}

	private void OpenHomepage(object sender, EventArgs e)
	{
		// Process.Start hands the looked-up string to the shell, which opens it with the default
		// handler for that kind of target.
		Process.Start(StringResources.LookupString(494011535));
	}

	private void OpenLinkTarget(object sender, LinkLabelLinkClickedEventArgs e)
	{
		// The target travels in the clicked link's LinkData, which must hold a string. The 'as'
		// cast yields null for any other type.
		string target = e.Link.LinkData as string;
		Process.Start(target);
	}

	/// <summary>
	/// The options form is created once, on first use, and kept in playerOptions. A form shown with
	/// ShowDialog is only hidden when the user closes it, not disposed, so later calls can show the
	/// same instance with its controls as they were left. ShowDialog blocks until the dialog
	/// closes, so BringToFront runs only after that.
	/// </summary>
	private void ShowPlayerOptions(object sender, EventArgs e)
	{
		if (playerOptions != null)
		{
			playerOptions.TopLevel = true;
			playerOptions.ShowDialog();
			playerOptions.BringToFront();
			return;
		}
		playerOptions = new OptionsForm(StringResources.LookupString(494065337));
		playerOptions.TopLevel = true;
		playerOptions.ShowDialog();
		playerOptions.BringToFront();
	}

	private void ShowPlayerOptionsMenu(object sender, EventArgs e)
	{
		// In the button's own coordinates, (0, Height) is its bottom-left corner, so the menu
		// drops down directly under the button. Focus then returns to the form.
		PlayerOptionsMenu.Show(PlayerOptionsButton, new Point(0, PlayerOptionsButton.Height));
		Focus();
	}

	/// <summary>
	/// Follows the same create-once, reuse-later pattern as ShowPlayerOptions.
	/// </summary>
	private void ShowStaffOptions(object sender, EventArgs e)
	{
		if (staffOptions != null)
		{
			staffOptions.TopLevel = true;
			staffOptions.ShowDialog();
			staffOptions.BringToFront();
			return;
		}
		// The only difference from ShowPlayerOptions is the string passed to OptionsForm and the
		// field that keeps the instance.
		staffOptions = new OptionsForm(StringResources.LookupString(494065333));
		staffOptions.TopLevel = true;
		staffOptions.ShowDialog();
		staffOptions.BringToFront();
	}

	private void ShowStaffOptionsMenu(object sender, EventArgs e)
	{
		StaffOptionsMenu.Show(StaffOptionsButton, new Point(0, StaffOptionsButton.Height));
		Focus();
	}

	/// <summary>
	/// Sets the application and thread culture from a looked-up name, then lets the user pick a
	/// folder and checks it synchronously on the UI thread. The culture change happens before the
	/// dialog opens, so it stays in effect even when the user cancels. On Cancel nothing else
	/// happens.
	/// </summary>
	private void ChooseFolderAndCheck(object sender, EventArgs e)
	{
		// This changes formatting and UI culture for the application and the current thread only.
		// Message text below still comes from resourceManager with the culture field that
		// ApplyCulture set.
		CultureInfo cultureInfo = new CultureInfo(StringResources.LookupString(494051324));
		Application.CurrentCulture = cultureInfo;
		Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(StringResources.LookupString(494051324));
		Thread.CurrentThread.CurrentCulture = new CultureInfo(StringResources.LookupString(494051324));
		Thread.CurrentThread.CurrentUICulture = new CultureInfo(StringResources.LookupString(494051324));
		DialogResult dialogResult = folderDialog.ShowDialog();
		if (dialogResult == DialogResult.OK)
		{
			int top = Top;
			int left = Left;
			ProgressForm progressForm = new ProgressForm();
			progressForm.Show();
			// The window is placed 20 pixels right and 150 pixels down from the form's top-left
			// corner, and only after Show.
			progressForm.Location = new Point(left + 20, top + 150);
			progressWindow = progressForm;
			// CheckedFolder keeps the chosen path for later use by other code in the form.
			CheckedFolder = folderDialog.SelectedPath;
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494010514), culture);
			progressWindow.progressBar.Value = 10;
			// Refresh forces an immediate repaint. The check that follows runs on the UI thread,
			// so without it the label and bar would not be drawn until the check returned.
			progressWindow.progressBar.Refresh();
			progressWindow.messageLabel.Refresh();
			PrerequisiteChecker checker = new PrerequisiteChecker();
			// The progress window is passed in so the checker can update the same bar and label
			// while it works.
			checker.TryTranslate(CheckedFolder, resourceManager, culture, progressWindow);
			// The checker hides its progress window only on failure; closing it is the caller's part.
			progressWindow.Hide();
		}
	}

	/// <summary>
	/// Rebuilds resourceManager and culture from CultureName and reapplies every localized string
	/// on the form, so it can be called again after CultureName changes. GetString falls back
	/// through parent cultures to the neutral resources and returns null when no culture has the
	/// entry. List items and tree nodes are addressed by position, so each list needs at least as
	/// many designer items as the highest index used here, or the indexer throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public void ApplyCulture()
	{
		//Language Handler
		resourceManager = new ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
		// CreateSpecificCulture turns a neutral name such as "fr" into a specific culture such as
		// "fr-FR". That keeps culture-specific formatting available on this object.
		culture = CultureInfo.CreateSpecificCulture(CultureName);
		MainGroupBox.Caption = resourceManager.GetString(StringResources.LookupString(494011430), culture);
		FileMenuButton.Text = resourceManager.GetString(StringResources.LookupString(494011412), culture);
		AddMenuButton.Text = resourceManager.GetString(StringResources.LookupString(494011418), culture);
		ItemsGroupBox.Caption = resourceManager.GetString(StringResources.LookupString(494012055), culture);
		ClubSearchButton.Text = resourceManager.GetString(StringResources.LookupString(494011400), culture);
		// The four search buttons and the two options buttons share one resource entry, so they
		// always show the same word.
		GroundSearchButton.Text = resourceManager.GetString(StringResources.LookupString(494011400), culture);
		OfficialSearchButton.Text = resourceManager.GetString(StringResources.LookupString(494011400), culture);
		NationSearchButton.Text = resourceManager.GetString(StringResources.LookupString(494011400), culture);
		PlayerOptionsButton.Text = resourceManager.GetString(StringResources.LookupString(494011400), culture);
		StaffOptionsButton.Text = resourceManager.GetString(StringResources.LookupString(494011400), culture);
		ToolsMenuButton.Text = resourceManager.GetString(StringResources.LookupString(494071874), culture);
		ReportButton.Text = resourceManager.GetString(StringResources.LookupString(494011512), culture);
		ClubsTitleLabel.Text = resourceManager.GetString(StringResources.LookupString(494047079), culture);
		GroundsTitleLabel.Text = resourceManager.GetString(StringResources.LookupString(494011496), culture);
		OfficialsTitleLabel.Text = resourceManager.GetString(StringResources.LookupString(494011460), culture);
		NationsTitleLabel.Text = resourceManager.GetString(StringResources.LookupString(494017458), culture);
		PlayersTitleLabel.Text = resourceManager.GetString(StringResources.LookupString(494017453), culture);
		StaffTitleLabel.Text = resourceManager.GetString(StringResources.LookupString(494017436), culture);
		UpdatedLabel.Text = resourceManager.GetString(StringResources.LookupString(494017421), culture);
		HeaderTitleLabel.Text = resourceManager.GetString(StringResources.LookupString(494017522), culture);
		DetailTitleLabel.Text = resourceManager.GetString(StringResources.LookupString(494017492), culture);
		SummaryLabel.Text = resourceManager.GetString(StringResources.LookupString(494017479), culture);
		SummaryValueLabel.Text = resourceManager.GetString(StringResources.LookupString(494017333), culture);
		FooterLabel.Text = resourceManager.GetString(StringResources.LookupString(494017319), culture);
		FooterLinkLabel.Text = resourceManager.GetString(StringResources.LookupString(494017303), culture);
		StatusLabel.Text = resourceManager.GetString(StringResources.LookupString(494017293), culture);
		StatusTitleLabel.Text = resourceManager.GetString(StringResources.LookupString(494017392), culture);
		StatusValueLabel.Text = resourceManager.GetString(StringResources.LookupString(494017389), culture);
		ExportStatusLabel.Text = resourceManager.GetString(StringResources.LookupString(494017374), culture);
		ReportLabel1.Text = resourceManager.GetString(StringResources.LookupString(494017354), culture);
		ReportLabel2.Text = resourceManager.GetString(StringResources.LookupString(494017188), culture);
		PlayerCountLabel.Text = resourceManager.GetString(StringResources.LookupString(494012171), culture);
		StaffCountLabel.Text = resourceManager.GetString(StringResources.LookupString(494012258), culture);
		ReportTitleLabel.Text = resourceManager.GetString(StringResources.LookupString(494017168), culture);
		// Each list item's text is a fixed looked-up prefix, which is not localized, followed by
		// the localized word.
		ClubEditorListView.Items[0].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494047422), culture);
		ClubEditorListView.Items[1].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494017153), culture);
		NationEditorListView.Items[0].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494047422), culture);
		OfficialEditorListView.Items[0].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494047422), culture);
		PlayerEditorListView.Items[0].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494047422), culture);
		// This line sets PlayerEditorListView item 0 to the same text as the line before it.
		PlayerEditorListView.Items[0].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494047422), culture);
		PlayerEditorListView.Items[1].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494017264), culture);
		PlayerEditorListView.Items[2].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494050615), culture);
		PlayerEditorListView.Items[3].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494048202), culture);
		PlayerEditorListView.Items[4].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494050399), culture);
		PlayerEditorListView.Items[5].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494048186), culture);
		PlayerEditorListView.Items[6].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494047579), culture);
		PlayerEditorListView.Items[7].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494047953), culture);
		// The staff editor list uses indexes 0 to 4 and the player list above uses 0 to 7. Adding
		// or reordering designer items means changing these indexes too.
		StaffEditorListView.Items[0].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494059472), culture);
		StaffEditorListView.Items[1].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494059320), culture);
		StaffEditorListView.Items[2].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494048202), culture);
		StaffEditorListView.Items[3].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494050615), culture);
		StaffEditorListView.Items[4].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494059057), culture);
		SectionListView.Items[0].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494011412), culture);
		SectionListView.Items[1].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494012055), culture);
		// Items 1 to 5 reuse the resource entries of the grounds, officials, nations, players and
		// staff title labels set earlier, so each section entry reads the same as its title.
		DataListView.Items[0].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494017250), culture);
		DataListView.Items[1].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494011496), culture);
		DataListView.Items[2].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494011460), culture);
		DataListView.Items[3].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494017458), culture);
		DataListView.Items[4].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494017453), culture);
		DataListView.Items[5].Text = StringResources.LookupString(494047017) + resourceManager.GetString(StringResources.LookupString(494017436), culture);
		// Column headers repeat entries across lists. For example, the first column of the club,
		// ground, nation, staff and player lists all share one entry.
		ClubCodeColumn.Text = resourceManager.GetString(StringResources.LookupString(494017235), culture);
		ClubShortNameColumn.Text = resourceManager.GetString(StringResources.LookupString(494049435), culture);
		ClubKitLabelColumn.Text = resourceManager.GetString(StringResources.LookupString(494046464), culture);
		ClubRatingColumn.Text = resourceManager.GetString(StringResources.LookupString(494046905), culture);
		ClubLinkedPlayerColumn.Text = resourceManager.GetString(StringResources.LookupString(494017222), culture);
		GroundCodeColumn.Text = resourceManager.GetString(StringResources.LookupString(494017235), culture);
		GroundNameColumn.Text = resourceManager.GetString(StringResources.LookupString(494049435), culture);
		GroundDateColumn.Text = resourceManager.GetString(StringResources.LookupString(494017073), culture);
		OfficialNameColumn.Text = resourceManager.GetString(StringResources.LookupString(494017235), culture);
		OfficialCodeColumn.Text = resourceManager.GetString(StringResources.LookupString(494017060), culture);
		OfficialDateColumn.Text = resourceManager.GetString(StringResources.LookupString(494017073), culture);
		OfficialValueColumn.Text = resourceManager.GetString(StringResources.LookupString(494046905), culture);
		NationCodeColumn.Text = resourceManager.GetString(StringResources.LookupString(494017235), culture);
		NationKitLabelColumn.Text = resourceManager.GetString(StringResources.LookupString(494046464), culture);
		NationRatingColumn.Text = resourceManager.GetString(StringResources.LookupString(494046905), culture);
		NationLinkedPlayerColumn.Text = resourceManager.GetString(StringResources.LookupString(494017222), culture);
		StaffPictureIdColumn.Text = resourceManager.GetString(StringResources.LookupString(494017235), culture);
		StaffNameColumn.Text = resourceManager.GetString(StringResources.LookupString(494049435), culture);
		StaffRoleColumn.Text = resourceManager.GetString(StringResources.LookupString(494050792), culture);
		StaffQuantityColumn.Text = resourceManager.GetString(StringResources.LookupString(494050839), culture);
		StaffNationColumn.Text = resourceManager.GetString(StringResources.LookupString(494049534), culture);
		StaffCurrentAbilityColumn.Text = resourceManager.GetString(StringResources.LookupString(494017043), culture);
		StaffPotentialAbilityColumn.Text = resourceManager.GetString(StringResources.LookupString(494017024), culture);
		PlayerPictureIdColumn.Text = resourceManager.GetString(StringResources.LookupString(494017235), culture);
		PlayerNameColumn.Text = resourceManager.GetString(StringResources.LookupString(494049435), culture);
		PlayerAgeColumn.Text = resourceManager.GetString(StringResources.LookupString(494017137), culture);
		PlayerNationColumn.Text = resourceManager.GetString(StringResources.LookupString(494049534), culture);
		PlayerClubColumn.Text = resourceManager.GetString(StringResources.LookupString(494050792), culture);
		PlayerStaminaColumn.Text = resourceManager.GetString(StringResources.LookupString(494017043), culture);
		PlayerVigorColumn.Text = resourceManager.GetString(StringResources.LookupString(494017024), culture);
		// The three child nodes of the first root are addressed by index and reuse entries already
		// used by UpdatedLabel, the editor list items and StatusLabel.
		navigationTree.Nodes[0].Nodes[0].Text = resourceManager.GetString(StringResources.LookupString(494017421), culture);
		navigationTree.Nodes[0].Nodes[1].Text = resourceManager.GetString(StringResources.LookupString(494047422), culture);
		navigationTree.Nodes[0].Nodes[2].Text = resourceManager.GetString(StringResources.LookupString(494017293), culture);
		LoadFolderMenuItem.Text = resourceManager.GetString(StringResources.LookupString(494017124), culture);
		SaveMenuItem.Text = resourceManager.GetString(StringResources.LookupString(494017130), culture);
		ExitMenuItem.Text = resourceManager.GetString(StringResources.LookupString(494012086), culture);
		AddPlayerMenuItem.Text = resourceManager.GetString(StringResources.LookupString(494017114), culture);
		AddStaffMenuItem.Text = resourceManager.GetString(StringResources.LookupString(494016948), culture);
		AddClubMenuItem.Text = resourceManager.GetString(StringResources.LookupString(494016942), culture);
		AddNameMenuItem.Text = resourceManager.GetString(StringResources.LookupString(494016897), culture);
		ReleaseAllMenuItem.Text = resourceManager.GetString(StringResources.LookupString(494017021), culture);
		SettingsMenuItem.Text = resourceManager.GetString(StringResources.LookupString(494017001), culture);
		ExportDuplicatesMenuItem.Text = resourceManager.GetString(StringResources.LookupString(494016964), culture);
		PlayerOptionsMenuItem.Text = resourceManager.GetString(StringResources.LookupString(494016821), culture);
		StaffOptionsMenuItem.Text = resourceManager.GetString(StringResources.LookupString(494016821), culture);
	}

	/// <summary>
	/// Starts the background release of all players and clubs. ActorDataRecords being null is taken to
	/// mean no data folder has been loaded yet, and the user is warned instead.
	/// </summary>
	private void StartReleaseAll(object sender, EventArgs e)
	{
		if (ActorDataRecords != null)
		{
			// RunWorkerAsync throws InvalidOperationException on a worker that is still running.
			// While a release is in progress, an information message is shown and nothing new
			// starts.
			if (ReleaseWorker.IsBusy)
			{
				MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494016775), culture), resourceManager.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
				return;
			}
			int top = Top;
			int left = Left;
			// A new progress window is made on every run and stored in progressWindow. That field
			// is how ReportReleaseProgress and FinishReleaseAll reach it, and it replaces any
			// window from an earlier run.
			ProgressForm progressForm = new ProgressForm();
			progressForm.Show();
			progressForm.Location = new Point(left + 20, top + 150);
			progressWindow = progressForm;
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494016815), culture);
			// The bar Maximum is the total number of items the worker will visit, clubs plus
			// players, so ReportProgress values are item counts rather than percentages.
			int total = ClubSides.Count<ClubRecord>() + Players.Count<Player>();
			progressWindow.progressBar.Maximum = total;
			// The bar starts at 10, or at Maximum when fewer items come: a ProgressBar rejects a
			// Value above its Maximum.
			progressWindow.progressBar.Value = Math.Min(10, total);
			// Forces the window to paint its initial state before the background work begins.
			progressWindow.progressBar.Refresh();
			progressWindow.messageLabel.Refresh();
			// RunWorkerAsync returns at once and the loops run on a thread-pool thread. This
			// handler then returns with the progress window left open.
			ReleaseWorker.RunWorkerAsync();
		}
		else
		{
			// Shown when no data folder is loaded. No window is created and the worker is not
			// started.
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494050035), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
		}
	}

	/// <summary>
	/// Background DoWork handler that releases every player from his club and empties every club
	/// squad. It runs on a worker thread, so it must not touch form controls; progress text goes
	/// out through ReportProgress and is applied on the UI thread by ReportReleaseProgress.
	/// </summary>
	private void RunReleaseAll(object sender, DoWorkEventArgs e)
	{
		// A single counter runs across both loops, so the reported value climbs from 0 to clubs
		// plus players. That matches the progress bar Maximum set in StartReleaseAll; for example 40
		// clubs and 900 players give values 0 to 939 against a Maximum of 940.
		int visited = 0;
		// ReportProgress is called before each item is processed, so the message shows how many
		// items are already finished. The first club reports 0. ReportProgress throws
		// InvalidOperationException unless the worker's WorkerReportsProgress is true.
		foreach (ClubRecord club in ClubSides)
		{
			(sender as BackgroundWorker).ReportProgress(visited, StringResources.LookupString(494016868) + visited);
			// The list is iterated through a ToList copy because the loop body removes from and
			// adds to Links. Enumerating Links directly while changing it would throw.
			foreach (short personId in club.Links.ToList<short>())
			{
				// Each occupied slot is swapped for a -1 entry rather than just removed, so Links
				// keeps its original count. For example {12, -1, 7} becomes {-1, -1, -1}. Entries
				// already -1 are left alone.
				if (personId != -1)
				{
					// Remove takes out the first entry equal to personId. Duplicate ids are still
					// handled, because each copy is a separate item in the snapshot and each one
					// triggers its own Remove and Add.
					club.Links.Remove(personId);
					// Add appends at the end, so remaining ids shift forward and the -1 entries
					// gather at the tail. For example {12, 7} becomes {7, -1} after the first pass
					// and {-1, -1} after the second.
					club.Links.Add((short)-1);
				}
			}
			// The club's LinkCount is reset to zero once its list holds only -1 entries.
			club.LinkCount = Convert.ToByte(0);
			// The counter is not reset between the loops, so the player loop continues from the
			// number of clubs.
			visited++;
		}
		// The player loop reports with a different looked-up prefix, so the message shows which
		// phase is running.
		foreach (Player player in Players)
		{
			(sender as BackgroundWorker).ReportProgress(visited, StringResources.LookupString(494016858) + visited);
			// ClubId is the value that PlayerClubContext compares with ClubRecord.ClubId. Setting it to -1
			// detaches the player from any club with a positive ClubId, which is the only kind
			// HasClubId accepts.
			player.ClubId = -1;
			// Along with the club link, the player's club name is cleared.
			player.ClubName = string.Empty;
			// Both date fields get the same fixed YearDay value.
			player.djt = new YearDay(1, 1900);
			player.JoinDate = new YearDay(1, 1900);
			// Both ability values are set to 0.
			player.FullCurrentAbility = 0;
			player.FullPotentialAbility = 0;
			visited++;
		}
	}

	/// <summary>
	/// Despite its name, ProgressPercentage here carries the item count from RunReleaseAll and is
	/// assigned straight to Value. The highest count, total minus one, stays within the Maximum set
	/// in StartReleaseAll. BackgroundWorker raises this event through the context captured by
	/// RunWorkerAsync, which here is the UI thread, so touching controls is allowed. UserState
	/// carries the message string.
	/// </summary>
	private void ReportReleaseProgress(object sender, ProgressChangedEventArgs e)
	{
		progressWindow.progressBar.Value = e.ProgressPercentage;
		progressWindow.messageLabel.Text = (e.UserState as string);
	}

	/// <summary>
	/// Hides the progress window that StartReleaseAll created and stored in progressWindow, then
	/// shows the completion message.
	/// </summary>
	private void FinishReleaseAll(object sender, RunWorkerCompletedEventArgs e)
	{
		// The window is hidden, not disposed, and the next StartReleaseAll creates a fresh one.
		progressWindow.Hide();
		// The second argument reuses the resource entry of the busy message in StartReleaseAll.
		MessageDialog.ShowAnimated(StringResources.LookupString(494016701), resourceManager.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
	}

	/// <summary>
	/// Each Player selector casts its object argument to Player, so any other item type throws
	/// InvalidCastException. Each one returns a single property boxed as object.
	/// </summary>
	private static object SelectPictureId(object item)
	{
		return ((Player)item).PictureID;
	}

	private static object SelectFullName(object item)
	{
		return ((Player)item).FullName;
	}

	private static object SelectAge(object item)
	{
		return ((Player)item).Age;
	}

	private static object SelectNationName(object item)
	{
		return ((Player)item).NationName;
	}

	private static object SelectClubName(object item)
	{
		return ((Player)item).ClubName;
	}

	private static object SelectStamina(object item)
	{
		return ((Player)item).Stamina;
	}

	private static object SelectVigor(object item)
	{
		return ((Player)item).Vigor;
	}

	/// <summary>
	/// The selectors named Key return the same property as their counterpart without the suffix,
	/// for example PictureID here and in SelectPictureId.
	/// </summary>
	private static object SelectPictureIdKey(object item)
	{
		return ((Player)item).PictureID;
	}

	private static object SelectFullNameKey(object item)
	{
		return ((Player)item).FullName;
	}

	private static object SelectClubRoleName(object item)
	{
		return ((Player)item).ClubRoleName;
	}

	private static object SelectBadgeDin(object item)
	{
		return ((Player)item).Badge.din;
	}

	private static object SelectNationNameKey(object item)
	{
		return ((Player)item).NationName;
	}

	/// <summary>
	/// A player with no Coach gives a null cell value rather than throwing.
	/// </summary>
	private static object SelectCoachingType(object item)
	{
		Player player = (Player)item;
		object result;
		if (player.Coach != null)
		{
			result = player.Coach.CoachingTypeString;
		}
		else
		{
			result = null;
		}
		return result;
	}

	private static object SelectBadgeCurrentAbility(object item)
	{
		return ((Player)item).Badge.CurrentAbility;
	}

	private static object SelectBadgePotentialAbility(object item)
	{
		return ((Player)item).Badge.PotentialAbility;
	}

	/// <summary>
	/// The club selectors cast to ClubRecord in the same way, so a non-ClubRecord item throws
	/// InvalidCastException.
	/// </summary>
	private static object SelectClubCode(object item)
	{
		return ((ClubRecord)item).Code;
	}

	private static object SelectClubShortName(object item)
	{
		return ((ClubRecord)item).ShortName;
	}

	private static object SelectClubKitLabel(object item)
	{
		return ((ClubRecord)item).KitLabel;
	}

	private static object SelectClubRating(object item)
	{
		return ((ClubRecord)item).Rating;
	}

	private static object SelectClubLinkedPlayerName(object item)
	{
		return ((ClubRecord)item).LinkedPlayerName;
	}

	private static object SelectClubDcx(object item)
	{
		return ((ClubRecord)item).dcx;
	}

	private static object SelectClubMaxTransAcc(object item)
	{
		return ((ClubRecord)item).MaxTransAcc;
	}

	private static object SelectClubBuyBoard(object item)
	{
		return ((ClubRecord)item).BuyBoard;
	}

	private static object SelectClubDcy(object item)
	{
		return ((ClubRecord)item).dcy;
	}

	private static object SelectClubCodeKey(object item)
	{
		return ((ClubRecord)item).Code;
	}

	private static object SelectClubKitLabelKey(object item)
	{
		return ((ClubRecord)item).KitLabel;
	}

	private static object SelectClubLinkedPlayerNameKey(object item)
	{
		return ((ClubRecord)item).LinkedPlayerName;
	}

	private static object SelectClubRatingKey(object item)
	{
		return ((ClubRecord)item).Rating;
	}

	/// <summary>
	/// These selectors read CharacterData. First and second come from the GetFirst and GetSecond
	/// methods, not from fields.
	/// </summary>
	private static object SelectOfficialName(object item)
	{
		return ((CharacterData)item).Name;
	}

	private static object SelectOfficialFirst(object item)
	{
		return ((CharacterData)item).GetFirst();
	}

	private static object SelectOfficialSecond(object item)
	{
		return ((CharacterData)item).GetSecond();
	}

	private static object SelectOfficialValue(object item)
	{
		return ((CharacterData)item).Value;
	}

	/// <summary>
	/// The ground selectors cast to Ground.
	/// </summary>
	private static object SelectGroundName(object item)
	{
		return ((Ground)item).Name;
	}

	private static object SelectGroundDgh(object item)
	{
		return ((Ground)item).dgh;
	}

	/// <summary>
	/// The functions from here to the id filters fit LINQ grouping and join shapes: key selectors,
	/// a remainder-of-group selector and pair builders.
	/// </summary>
	private static int GetPictureId(Player item)
	{
		return item.PictureID;
	}

	/// <summary>
	/// Keeps every member of a group except the first. Players grouped by PictureID therefore yield
	/// only the extra ones. For example, a group of three players with PictureID 5 yields the
	/// second and third, and a group of one yields nothing.
	/// </summary>
	private static IEnumerable<Player> SkipFirstPlayer(IGrouping<int, Player> group)
	{
		return group.Skip(1);
	}

	private static int GetPlayerPictureId(Player item)
	{
		return item.PictureID;
	}

	private static int GetPlayerPictureIdKey(Player item)
	{
		return item.PictureID;
	}

	/// <summary>
	/// Wraps two players in a FirstSecondPair. The two readers below look only at the first item,
	/// so the second is carried along but never read here.
	/// </summary>
	private static FirstSecondPair<Player, Player> PairPlayers(Player first, Player second)
	{
		return new FirstSecondPair<Player, Player>(first, second);
	}

	private static int GetPairedPlayerId(FirstSecondPair<Player, Player> pair)
	{
		return pair.GetFirstItem().PictureID;
	}

	private static Player GetPairedPlayer(FirstSecondPair<Player, Player> pair)
	{
		return pair.GetFirstItem();
	}

	/// <summary>
	/// The club helpers mirror the player ones with Code in place of PictureID.
	/// </summary>
	private static int GetTeamCode(ClubRecord item)
	{
		return item.Code;
	}

	/// <summary>
	/// Does the same for clubs grouped by Code.
	/// </summary>
	private static IEnumerable<ClubRecord> SkipFirstClub(IGrouping<int, ClubRecord> group)
	{
		return group.Skip(1);
	}

	private static int GetTeamCodeValue(ClubRecord item)
	{
		return item.Code;
	}

	private static int GetTeamCodeKey(ClubRecord item)
	{
		return item.Code;
	}

	private static FirstSecondPair<ClubRecord, ClubRecord> PairTeams(ClubRecord first, ClubRecord second)
	{
		return new FirstSecondPair<ClubRecord, ClubRecord>(first, second);
	}

	private static int GetPairedClubCode(FirstSecondPair<ClubRecord, ClubRecord> pair)
	{
		return pair.GetFirstItem().Code;
	}

	private static ClubRecord GetPairedTeam(FirstSecondPair<ClubRecord, ClubRecord> pair)
	{
		return pair.GetFirstItem();
	}

	/// <summary>
	/// Each Has/Get pair is a filter and key for one record type. The filter keeps only strictly
	/// positive ids, so 0 and negative values such as -1 are dropped before the getter is used. For
	/// example, Identifier 3 passes and Identifier 0 does not.
	/// </summary>
	private static bool HasActorDataId(ActorData item)
	{
		return item.Identifier > 0;
	}

	private static short GetActorDataId(ActorData item)
	{
		return item.Identifier;
	}

	private static bool HasPictureId(Player item)
	{
		return item.PictureID > 0;
	}

	private static int GetPictureIdValue(Player item)
	{
		return item.PictureID;
	}

	private static bool HasBadgeId(Badge item)
	{
		return item.Id > 0;
	}

	private static short GetBadgeId(Badge item)
	{
		return item.Id;
	}

	private static bool HasPictureIdFlag(Player item)
	{
		return item.PictureID > 0;
	}

	private static int GetPictureIdFlag(Player item)
	{
		return item.PictureID;
	}

	private static bool HasCoachId(CoachRecord item)
	{
		return item.Id > 0;
	}

	private static short GetCoachId(CoachRecord item)
	{
		return item.Id;
	}

	private static bool HasScoutId(RankRecord item)
	{
		return item.Id > 0;
	}

	private static short GetScoutId(RankRecord item)
	{
		return item.Id;
	}

	private static bool HasPhysioCode(TeamRecord item)
	{
		return item.Code > 0;
	}

	private static short GetPhysioCode(TeamRecord item)
	{
		return item.Code;
	}

	/// <summary>
	/// For cities, the filter and key use cityID, and Population is a separate value getter.
	/// </summary>
	private static bool HasCityId(CityInfo item)
	{
		return item.cityID > 0;
	}

	private static short GetCityId(CityInfo item)
	{
		return item.cityID;
	}

	private static int GetCityPopulation(CityInfo item)
	{
		return item.Population;
	}

	/// <summary>
	/// Header records are filtered and keyed on Ident, with Seed as a separate value getter.
	/// </summary>
	private static bool HasHeaderId(HeaderRecord item)
	{
		return item.Ident > 0;
	}

	private static int GetHeaderId(HeaderRecord item)
	{
		return item.Ident;
	}

	private static int GetHeaderSeed(HeaderRecord item)
	{
		return item.Seed;
	}

	private static bool HasTeamCode(ClubRecord item)
	{
		return item.Code > 0;
	}

	private static int GetTeamCodeIndex(ClubRecord item)
	{
		return item.Code;
	}

	/// <summary>
	/// Only clubs with a positive ClubId pass. A player whose ClubId is -1 after the release pass
	/// can therefore match none of them.
	/// </summary>
	private static bool HasClubId(ClubRecord item)
	{
		return item.ClubId > 0;
	}

	private static short GetClubId(ClubRecord item)
	{
		return item.ClubId;
	}

	/// <summary>
	/// Holds one club in Team so its eleven member slots can each be tested with a one-argument
	/// predicate. Team must be set before any Matches method runs, or reading its slots throws
	/// NullReferenceException.
	/// </summary>
	private sealed class ClubRowContext
	{
		public ClubRecord Team;

		/// <summary>
		/// Each matches the person whose Id is held in the captured club's member slot of that
		/// number.
		/// </summary>
		public bool MatchesMember1(Player item)
		{
			return item.Id == Team.MemberId1;
		}

		public bool MatchesMember2(Player item)
		{
			return item.Id == Team.MemberId2;
		}

		public bool MatchesMember3(Player item)
		{
			return item.Id == Team.MemberId3;
		}

		public bool MatchesMember4(Player item)
		{
			return item.Id == Team.MemberId4;
		}

		public bool MatchesMember5(Player item)
		{
			return item.Id == Team.MemberId5;
		}

		public bool MatchesMember6(Player item)
		{
			return item.Id == Team.MemberId6;
		}

		public bool MatchesMember7(Player item)
		{
			return item.Id == Team.MemberId7;
		}

		public bool MatchesMember8(Player item)
		{
			return item.Id == Team.MemberId8;
		}

		public bool MatchesMember9(Player item)
		{
			return item.Id == Team.MemberId9;
		}

		public bool MatchesMember10(Player item)
		{
			return item.Id == Team.MemberId10;
		}

		public bool MatchesMember11(Player item)
		{
			return item.Id == Team.MemberId11;
		}
	}

	/// <summary>
	/// Links a club to another ClubRecord through ParentIndex, compared against that record's
	/// ClubId.
	/// </summary>
	private sealed class ParentNationContext
	{
		public ClubRecord Team;

		/// <summary>
		/// Matches the national side whose ClubId equals the captured club's ParentIndex.
		/// </summary>
		public bool MatchesParent(ClubRecord item)
		{
			return item.ClubId == Team.ParentIndex;
		}
	}

	/// <summary>
	/// Player must be set first. Each overload compares one name-id field of the captured player.
	/// </summary>
	private sealed class PersonNameContext
	{
		public Player Player;

		/// <summary>
		/// The three overloads match the merged name whose id equals the captured player's first,
		/// second or common name id.
		/// </summary>
		public bool Matches(FirstName item)
		{
			return item.FirstNameId == Player.FirstNameId;
		}

		public bool Matches(SecondName item)
		{
			return item.SecondNameId == Player.SecondNameId;
		}

		public bool Matches(CommonName item)
		{
			return item.CommonNameID == Player.CommonNameId;
		}
	}

	/// <summary>
	/// One class serves both lookups for a clicked player: his club by ClubId and his ActorData by
	/// ActorDataId.
	/// </summary>
	private sealed class PlayerClickState
	{
		public Player Player;

		/// <summary>
		/// Matches the player's own club, the one whose ClubId equals his ClubId.
		/// </summary>
		public bool Matches(ClubRecord item)
		{
			return item.ClubId == Player.ClubId;
		}

		/// <summary>
		/// Matches the player's ActorData, whose Identifier equals his ActorDataId.
		/// </summary>
		public bool Matches(ActorData item)
		{
			return item.Identifier == Player.ActorDataId;
		}
	}

	/// <summary>
	/// Holds the clicked club so either header predicate can compare against its HeaderId.
	/// </summary>
	private sealed class ClubClickState
	{
		public ClubRecord Team;

		/// <summary>
		/// Both match the header whose Ident equals the clicked club's HeaderId: the first gives the
		/// city index, the second is handed to the staff editor.
		/// </summary>
		public bool MatchesPrimaryRecord(HeaderRecord item)
		{
			return item.Ident == Team.HeaderId;
		}

		public bool MatchesSecondaryRecord(HeaderRecord item)
		{
			return item.Ident == Team.HeaderId;
		}
	}

	/// <summary>
	/// Holds the person whose BadgeId is looked up among Badge records.
	/// </summary>
	private sealed class StaffClickState
	{
		public Player Player;

		/// <summary>
		/// Matches the Badge whose Id equals the captured person's BadgeId.
		/// </summary>
		public bool Matches(Badge item)
		{
			return item.Id == Player.BadgeId;
		}
	}

	/// <summary>
	/// Holds the clicked official so other records can be compared against its Name.
	/// </summary>
	private sealed class OfficialClickState
	{
		public CharacterData Official;

		/// <summary>
		/// Matches the record whose Name equals the clicked row's Name, so the first record of that
		/// name in the loaded list.
		/// </summary>
		public bool Matches(CharacterData item)
		{
			return item.Name == Official.Name;
		}
	}

	/// <summary>
	/// Holds the club whose HeaderId the predicate below compares against.
	/// </summary>
	private sealed class NationClickState
	{
		public ClubRecord Team;

		/// <summary>
		/// Matches the header whose Ident equals the captured club's HeaderId. Team must be set
		/// before this is used.
		/// </summary>
		public bool MatchesHeader(HeaderRecord item)
		{
			return item.Ident == Team.HeaderId;
		}
	}

	/// <summary>
	/// Holds the player whose ClubId is compared against each club record.
	/// </summary>
	private sealed class PlayerClubContext
	{
		public Player Player;

		/// <summary>
		/// Matches clubs whose ClubId equals the captured player's ClubId. After the release pass ClubId is
		/// -1, so no club with a positive ClubId matches.
		/// </summary>
		public bool MatchesClubId(ClubRecord item)
		{
			return item.ClubId == Player.ClubId;
		}
	}

	/// <summary>
	/// Holds a staff member, who is also a Player, for the same ClubId comparison that
	/// PlayerClubContext makes.
	/// </summary>
	private sealed class StaffClubContext
	{
		public Player Player;

		public bool MatchesClubIdAlt(ClubRecord item)
		{
			return item.ClubId == Player.ClubId;
		}
	}
}
