using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using static StaffEnums;

/// <summary>
/// Staff editor, shown inside the main window's staff tab. It shows the person's values, those of
/// his staff Badge and of the coach, scout and physio records he links to, and writes the changes
/// into these records, which are the ones in the main window's lists; the main window's save
/// writes them to the files through its stores.
/// </summary>
public sealed class RegistrationForm : Form
{
	private ResourceManager resources;
	private CultureInfo culture;
	private Player person;
	private Badge badge;
	private Control owner;

	private MainTabControl pageTabs;
	private TextBox pictureIdBox, birthDateBox, currentAbilityBox, potentialAbilityBox, badgeValueBox;
	private TextBox[] ratingBoxes;
	private CheckBox pictureIdCheck;
	private ComboBox genderCombo, nationCombo, roleCombo, coachTypeCombo, coachBadgeCombo, coachAptitudeCombo;
	private ComboBox scoutRoleCombo, scoutBadgeCombo, physioRoleCombo, physioBadgeCombo;
	private Button saveButton, cancelButton;

	/// <summary>
	/// The badge is the person's staff Badge and may be null; the owner must be the main window,
	/// whose lists fill the boxes.
	/// </summary>
	public RegistrationForm(Player player, Badge badge, Control owner)
	{
		this.person = player;
		this.badge = badge;
		this.owner = owner;
		MainForm2 mainForm = (MainForm2)owner;
		resources = new ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
		culture = CultureInfo.CreateSpecificCulture(mainForm.CultureName);
		InitializeComponent();

		pictureIdBox.Text = Convert.ToString(person.PictureID);
		birthDateBox.Text = Conversions.DayOfYearToDate(person.BirthDate.DayOfYear, person.BirthDate.Year).ToString(StringResources.LookupString(494066744));
		Fill(genderCombo, typeof(RoleKind.Gender), (RoleKind.Gender)person.Gender);
		Fill(roleCombo, typeof(RoleKind.StaffPosition), (RoleKind.StaffPosition)person.RoleId);
		FillNations(nationCombo, mainForm);
		LocalizedTextForm.SelectByCode(nationCombo, person.NationId);
		byte[] ratings = { person.Rating1, person.Rating2, person.Rating3, person.Rating4, person.Rating5, person.Rating6, person.Rating7, person.Rating8 };
		for (int i = 0; i < ratings.Length; i++)
		{
			ratingBoxes[i].Text = Convert.ToString(ratings[i]);
		}
		// A person without a staff Badge, coach, scout or physio record gets those boxes disabled.
		currentAbilityBox.Enabled = potentialAbilityBox.Enabled = badgeValueBox.Enabled = badge != null;
		if (badge != null)
		{
			currentAbilityBox.Text = Convert.ToString(badge.CurrentAbility);
			potentialAbilityBox.Text = Convert.ToString(badge.PotentialAbility);
			badgeValueBox.Text = Convert.ToString(badge.din);
		}
		coachTypeCombo.Enabled = coachBadgeCombo.Enabled = coachAptitudeCombo.Enabled = person.Coach != null;
		if (person.Coach != null)
		{
			Fill(coachTypeCombo, typeof(CoachRoles), (CoachRoles)person.Coach.CoachingType);
			Fill(coachBadgeCombo, typeof(CoachBadge), (CoachBadge)person.Coach.BadgeLevel);
			Fill(coachAptitudeCombo, typeof(CoachAptitude), (CoachAptitude)person.Coach.AptitudeLevel);
		}
		scoutRoleCombo.Enabled = scoutBadgeCombo.Enabled = person.Scout != null;
		if (person.Scout != null)
		{
			Fill(scoutRoleCombo, typeof(ScoutRoles), (ScoutRoles)person.Scout.Level);
			Fill(scoutBadgeCombo, typeof(CoachBadge), (CoachBadge)person.Scout.Stage);
		}
		physioRoleCombo.Enabled = physioBadgeCombo.Enabled = person.Physio != null;
		if (person.Physio != null)
		{
			Fill(physioRoleCombo, typeof(PhysioRoles), (PhysioRoles)person.Physio.Rank);
			Fill(physioBadgeCombo, typeof(CoachBadge), (CoachBadge)person.Physio.Tier);
		}
	}

	/// <summary>
	/// Lists every value of the enum and selects the given one, or the first when it is null. A
	/// stored value the enum does not name leaves nothing selected.
	/// </summary>
	internal static void Fill(ComboBox box, Type kind, object value)
	{
		box.DropDownStyle = ComboBoxStyle.DropDownList;
		foreach (object item in Enum.GetValues(kind))
		{
			box.Items.Add(item);
		}
		box.SelectedItem = value ?? box.Items[0];
	}

	/// <summary>The byte of the selected enum value, or the current one when nothing is selected.</summary>
	internal static byte Pick(ComboBox box, byte current)
	{
		return box.SelectedItem == null ? current : Convert.ToByte(box.SelectedItem);
	}

	/// <summary>The national sides of the main window, by name, as the editors list them.</summary>
	internal static void FillNations(ComboBox box, MainForm2 mainForm)
	{
		foreach (ClubRecord nation in mainForm.Nations)
		{
			box.Items.Add(new TaggedCode(nation.Name, nation.ClubId));
		}
		box.Sorted = true;
	}

	/// <summary>The eight rating boxes, in order, into the person's eight ratings.</summary>
	internal static void ReadRatings(Player person, TextBox[] boxes)
	{
		person.Rating1 = Convert.ToByte(boxes[0].Text);
		person.Rating2 = Convert.ToByte(boxes[1].Text);
		person.Rating3 = Convert.ToByte(boxes[2].Text);
		person.Rating4 = Convert.ToByte(boxes[3].Text);
		person.Rating5 = Convert.ToByte(boxes[4].Text);
		person.Rating6 = Convert.ToByte(boxes[5].Text);
		person.Rating7 = Convert.ToByte(boxes[6].Text);
		person.Rating8 = Convert.ToByte(boxes[7].Text);
	}

	private void HandleSaveClick(object sender, EventArgs e)
	{
		person.PictureID = Convert.ToInt32(pictureIdBox.Text);
		// The birth date and the age are worked out as the player editor does.
		DateTime birthDate = DateTime.ParseExact(birthDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		person.BirthDate = new YearDay((short)(birthDate.DayOfYear - 1), (short)birthDate.Year);
		DateTime referenceDate = Convert.ToDateTime(MessageStrings.Label01);
		int age = referenceDate.Year - birthDate.Year;
		if (birthDate > referenceDate.AddYears(-age))
		{
			age--;
		}
		person.Age = age;
		person.Gender = Pick(genderCombo, person.Gender);
		person.RoleId = Pick(roleCombo, person.RoleId);
		person.ClubRoleName = Conversions.GetDescription((RoleKind.StaffPosition)person.RoleId);
		if (nationCombo.SelectedItem != null)
		{
			TaggedCode nation = (TaggedCode)nationCombo.SelectedItem;
			person.NationId = nation.GetCode();
			person.NationName = nation.GetLabel();
		}
		ReadRatings(person, ratingBoxes);
		if (badge != null)
		{
			badge.CurrentAbility = Convert.ToByte(currentAbilityBox.Text);
			badge.PotentialAbility = Convert.ToByte(potentialAbilityBox.Text);
			badge.din = Convert.ToByte(badgeValueBox.Text);
		}
		if (person.Coach != null)
		{
			person.Coach.CoachingType = Pick(coachTypeCombo, person.Coach.CoachingType);
			person.Coach.BadgeLevel = Pick(coachBadgeCombo, person.Coach.BadgeLevel);
			person.Coach.AptitudeLevel = Pick(coachAptitudeCombo, person.Coach.AptitudeLevel);
			// The names the staff list shows, as the main window's load gives them.
			((MainForm2)owner).ResolveCoachingNames();
		}
		if (person.Scout != null)
		{
			person.Scout.Level = Pick(scoutRoleCombo, person.Scout.Level);
			person.Scout.Stage = Pick(scoutBadgeCombo, person.Scout.Stage);
		}
		if (person.Physio != null)
		{
			person.Physio.Rank = Pick(physioRoleCombo, person.Physio.Rank);
			person.Physio.Tier = Pick(physioBadgeCombo, person.Physio.Tier);
		}
		Close();
	}

	private void HandleExitClick(object sender, EventArgs e)
	{
		Close();
	}

	private void HandleFormClosed(object sender, FormClosedEventArgs e)
	{
		((MainForm2)owner).CloseStaffEditor();
	}

	private void ValidateBirthDate(object sender, EventArgs e)
	{
		try
		{
			DateTime dateTime = DateTime.ParseExact(birthDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
			birthDateBox.Text = dateTime.ToString(StringResources.LookupString(494066744));
		}
		catch (FormatException)
		{
			birthDateBox.Text = Conversions.DayOfYearToDate(person.BirthDate.DayOfYear, person.BirthDate.Year).ToString(StringResources.LookupString(494066744));
		}
	}

	private void TogglePictureIdEditing(object sender, EventArgs e)
	{
		if (pictureIdCheck.Checked)
		{
			MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494059995), culture), resources.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.DropDown);
			pictureIdBox.Enabled = true;
		}
		if (!pictureIdCheck.Checked)
		{
			pictureIdBox.Enabled = false;
			pictureIdBox.Text = Convert.ToString(person.PictureID);
		}
	}

	private Label NewLabel(int id)
	{
		return new Label { AutoSize = true, Text = resources.GetString(StringResources.LookupString(id), culture) };
	}

	/// <summary>
	/// Adds one tab under the caption of the main window's section list entry that selects it.
	/// </summary>
	private void AddPage(int captionId, params Control[] controls)
	{
		FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown };
		panel.Controls.Add(NewLabel(captionId));
		panel.Controls.AddRange(controls);
		TabPage page = new TabPage(resources.GetString(StringResources.LookupString(captionId), culture));
		page.Controls.Add(panel);
		pageTabs.TabPages.Add(page);
	}

	private void InitializeComponent()
	{
		ratingBoxes = new TextBox[8];
		for (int i = 0; i < ratingBoxes.Length; i++)
		{
			ratingBoxes[i] = new TextBox();
			ratingBoxes[i].Leave += LocalizedTextForm.LimitTo20;
		}
		pageTabs = new MainTabControl { Name = StringResources.LookupString(494058753), Dock = DockStyle.Fill };
		// Five pages, one for each entry of the main window's section list, which selects them by
		// index. The ratings are split as the player editor splits them.
		AddPage(494059472, NewLabel(494046974), pictureIdBox = new TextBox { Enabled = false }, pictureIdCheck = new CheckBox(),
			NewLabel(494051064), birthDateBox = new TextBox(), NewLabel(494051030), genderCombo = new ComboBox(),
			NewLabel(494049534), nationCombo = new ComboBox(), roleCombo = new ComboBox());
		AddPage(494059320, NewLabel(494017043), currentAbilityBox = new TextBox(), NewLabel(494017024), potentialAbilityBox = new TextBox(),
			NewLabel(494050839), badgeValueBox = new TextBox());
		AddPage(494048202, NewLabel(494048044), ratingBoxes[0], NewLabel(494048029), ratingBoxes[1], NewLabel(494048015), ratingBoxes[3],
			NewLabel(494048126), ratingBoxes[4], NewLabel(494048104), ratingBoxes[5], NewLabel(494048089), ratingBoxes[6], NewLabel(494047927), ratingBoxes[7]);
		AddPage(494050615, ratingBoxes[2], coachTypeCombo = new ComboBox(), coachBadgeCombo = new ComboBox(), coachAptitudeCombo = new ComboBox());
		AddPage(494059057, scoutRoleCombo = new ComboBox(), scoutBadgeCombo = new ComboBox(), physioRoleCombo = new ComboBox(), physioBadgeCombo = new ComboBox());
		FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
		buttons.Controls.Add(saveButton = new Button { Text = resources.GetString(StringResources.LookupString(494046796), culture) });
		buttons.Controls.Add(cancelButton = new Button { Text = resources.GetString(StringResources.LookupString(494046642), culture) });

		birthDateBox.Leave += ValidateBirthDate;
		currentAbilityBox.Leave += LocalizedTextForm.LimitTo200;
		potentialAbilityBox.Leave += LocalizedTextForm.LimitTo200;
		badgeValueBox.Leave += LocalizedTextForm.LimitTo255;
		pictureIdCheck.CheckedChanged += TogglePictureIdEditing;
		nationCombo.DropDownStyle = ComboBoxStyle.DropDownList;
		saveButton.Click += HandleSaveClick;
		cancelButton.Click += HandleExitClick;

		Name = StringResources.LookupString(494065496);
		FormBorderStyle = FormBorderStyle.None;
		Dock = DockStyle.Fill;
		Controls.Add(pageTabs);
		Controls.Add(buttons);
		FormClosed += HandleFormClosed;
	}
}
