using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

/// <summary>
/// Dialog opened from the club editor that lists the club's member slots, each with the name of
/// the person whose id it holds (empty for a free slot, which holds -1). A slot can be given
/// another player or freed. Save writes the slots and the changed count into the club record,
/// which is the one in the main window's lists, so its save writes it through ClubStore.
/// </summary>
public sealed class MembersForm : Form
{
	private ResourceManager resources;
	private CultureInfo culture;
	private ClubRecord club;
	private Control owner;
	private List<short> slots;
	private ListBox slotList;
	private ComboBox playerCombo;
	private Button setButton, saveButton, cancelButton;

	/// <summary>The owner must be the main window, whose lists give the names.</summary>
	public MembersForm(ClubRecord club, Control owner)
	{
		this.club = club;
		this.owner = owner;
		slots = new List<short>(club.Links);
		MainForm2 mainForm = (MainForm2)owner;
		resources = new ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
		culture = CultureInfo.CreateSpecificCulture(mainForm.CultureName);
		InitializeComponent();

		foreach (Player player in mainForm.Players)
		{
			// Players with no name are left out, as in the club editor's player list.
			if (player.FullName != null)
			{
				playerCombo.Items.Add(new TaggedCode(player.FullName, player.Id));
			}
		}
		playerCombo.Sorted = true;
		// The blank entry at index 0 frees the slot.
		playerCombo.Items.Insert(0, string.Empty);
		playerCombo.SelectedIndex = 0;
		ShowSlots();
	}

	private string GetText(int id)
	{
		return resources.GetString(StringResources.LookupString(id), culture);
	}

	private static bool IsFree(short id)
	{
		return id == -1;
	}

	private static bool IsTaken(short id)
	{
		return id != -1;
	}

	private void ShowSlots()
	{
		MainForm2 mainForm = (MainForm2)owner;
		int selected = slotList.SelectedIndex;
		slotList.Items.Clear();
		foreach (short id in slots)
		{
			Player person = id == -1 ? null : mainForm.People.Find(item => item.Id == id);
			slotList.Items.Add(person == null || person.FullName == null ? string.Empty : person.FullName);
		}
		slotList.SelectedIndex = selected;
	}

	/// <summary>
	/// Puts the chosen player into the selected slot, or frees it. Filling a free slot needs one
	/// more free slot left, the check the player editor makes when it adds a player to a club.
	/// </summary>
	private void HandleSetClick(object sender, EventArgs e)
	{
		int index = slotList.SelectedIndex;
		if (index == -1)
		{
			return;
		}
		short id = playerCombo.SelectedIndex > 0 ? ((TaggedCode)playerCombo.SelectedItem).GetCode() : (short)-1;
		if (slots[index] == -1 && id != -1 && slots.Count(IsFree) <= 1)
		{
			MessageDialog.ShowAnimated(GetText(494066786), GetText(494066780), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
			return;
		}
		slots[index] = id;
		ShowSlots();
	}

	/// <summary>The count of taken slots moves by as many as were filled or freed.</summary>
	private void HandleSaveClick(object sender, EventArgs e)
	{
		club.LinkCount = (byte)(club.LinkCount + slots.Count(IsTaken) - club.Links.Count(IsTaken));
		club.Links = slots;
		Close();
	}

	private void HandleExitClick(object sender, EventArgs e)
	{
		Close();
	}

	private void InitializeComponent()
	{
		FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown };
		panel.Controls.AddRange(new Control[] {
			slotList = new ListBox { Width = 300, Height = 300 },
			new Label { AutoSize = true, Text = GetText(494059809) }, playerCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 300 },
			setButton = new Button { Text = GetText(494049417) },
			saveButton = new Button { Text = GetText(494046796) }, cancelButton = new Button { Text = GetText(494046642) } });
		setButton.Click += HandleSetClick;
		saveButton.Click += HandleSaveClick;
		cancelButton.Click += HandleExitClick;

		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new System.Drawing.Size(320, 480);
		Controls.Add(panel);
	}
}
