using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using static StaffEnums;

/// <summary>
/// Dialog that adds a member of staff: the person, his staff Badge and, by his role, a scout
/// (RankRecord), physio (TeamRecord) or coach (CoachRecord) record. Each new record gets the id
/// after the highest one the main window passes in. The records go into pendingRecords, from
/// which the main window's ApplyAddedStaff appends them to the files; it finds this window
/// by its name, so it must still be open then.
/// </summary>
public sealed class PlayerRegistrationForm : Form
{
	public List<SaveState> pendingRecords = new List<SaveState>();

	private ResourceManager resources;
	private CultureInfo culture;
	private Control owner;
	private short personId;
	private short badgeId;
	private short coachId;
	private short scoutId;
	private short physioId;
	private int pictureId;
	private TextBox pictureIdBox, birthDateBox, currentAbilityBox, potentialAbilityBox, badgeValueBox;
	private TextBox[] ratingBoxes;
	private CheckBox pictureIdCheck;
	private ComboBox firstNameCombo, secondNameCombo, commonNameCombo, genderCombo, nationCombo, roleCombo;
	private ComboBox coachTypeCombo, scoutRoleCombo, physioRoleCombo, badgeCombo, aptitudeCombo;
	private Button saveButton, cancelButton;

	/// <summary>
	/// newPersonId is the people file's record count, which is the id the new person gets; the other
	/// values are the highest ids in use. The owner must be the main window.
	/// </summary>
	public PlayerRegistrationForm(Control owner, short newPersonId, short maxBadgeId, int maxPictureId, short maxCoachId, short maxScoutId, short maxPhysioId)
	{
		this.owner = owner;
		personId = newPersonId;
		badgeId = (short)(maxBadgeId + 1);
		coachId = (short)(maxCoachId + 1);
		scoutId = (short)(maxScoutId + 1);
		physioId = (short)(maxPhysioId + 1);
		// The add-player window's rule: a picture id below 1100000000 is raised to it, any other
		// gets the next number.
		pictureId = maxPictureId < 1100000000 ? 1100000000 : maxPictureId + 1;
		MainForm2 mainForm = (MainForm2)owner;
		resources = new ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
		culture = CultureInfo.CreateSpecificCulture(mainForm.CultureName);
		InitializeComponent();

		pictureIdBox.Text = Convert.ToString(pictureId);
		// Copies, so the main window's lists keep their order; only the common name may stay empty.
		List<FirstName> firstNames = new List<FirstName>(mainForm.AllFirstNames);
		firstNames.Sort((left, right) => left.Fname.CompareTo(right.Fname));
		firstNameCombo.DisplayMember = "Fname";
		firstNameCombo.DataSource = firstNames;
		List<SecondName> secondNames = new List<SecondName>(mainForm.AllSecondNames);
		secondNames.Sort((left, right) => left.Sname.CompareTo(right.Sname));
		secondNameCombo.DisplayMember = "Sname";
		secondNameCombo.DataSource = secondNames;
		List<CommonName> commonNames = new List<CommonName>(mainForm.AllCommonNames);
		commonNames.Insert(0, new CommonName { CommonNameID = -1, Cname = string.Empty });
		commonNames.Sort((left, right) => left.Cname.CompareTo(right.Cname));
		commonNameCombo.DisplayMember = "Cname";
		commonNameCombo.DataSource = commonNames;
		RegistrationForm.FillNations(nationCombo, mainForm);
		RegistrationForm.Fill(genderCombo, typeof(RoleKind.Gender), null);
		RegistrationForm.Fill(roleCombo, typeof(RoleKind.StaffPosition), RoleKind.StaffPosition.Coach);
		RegistrationForm.Fill(coachTypeCombo, typeof(CoachRoles), null);
		RegistrationForm.Fill(scoutRoleCombo, typeof(ScoutRoles), null);
		RegistrationForm.Fill(physioRoleCombo, typeof(PhysioRoles), null);
		RegistrationForm.Fill(badgeCombo, typeof(CoachBadge), null);
		RegistrationForm.Fill(aptitudeCombo, typeof(CoachAptitude), null);
	}

	private Label NewLabel(int id)
	{
		return new Label { AutoSize = true, Text = resources.GetString(StringResources.LookupString(id), culture) };
	}

	/// <summary>
	/// Checks the entries as the add-player window does, builds the records and hands them to the
	/// main window. A failed check leaves the window open.
	/// </summary>
	private void HandleSaveClick(object sender, EventArgs e)
	{
		TaggedCode nation = (TaggedCode)nationCombo.SelectedItem;
		if (nation == null)
		{
			MessageDialog.ShowAnimated(resources.GetString("Warning_PC7", culture), resources.GetString("Error_PC1", culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
			return;
		}
		DateTime birthDate;
		if (!DateTime.TryParseExact(birthDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)), DateTimeStyles.None, out birthDate))
		{
			MessageDialog.ShowAnimated(resources.GetString("Warning_PC6", culture), resources.GetString("Error_PC1", culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
			return;
		}
		Player person = new Player();
		person.Id = personId;
		person.PictureID = Convert.ToInt32(pictureIdBox.Text);
		person.FirstNameId = Convert.ToInt16(((FirstName)firstNameCombo.SelectedItem).FirstNameId);
		person.SecondNameId = Convert.ToInt16(((SecondName)secondNameCombo.SelectedItem).SecondNameId);
		person.CommonNameId = Convert.ToInt16(((CommonName)commonNameCombo.SelectedItem).CommonNameID);
		// Stored as the add-player window stores it: the zero-based day of the year.
		person.BirthDate = new YearDay((short)(birthDate.DayOfYear - 1), (short)birthDate.Year);
		person.Gender = RegistrationForm.Pick(genderCombo, 0);
		person.NationId = nation.GetCode();
		person.RoleId = RegistrationForm.Pick(roleCombo, (byte)RoleKind.StaffPosition.Coach);
		RegistrationForm.ReadRatings(person, ratingBoxes);
		person.BadgeId = badgeId;
		Badge badge = new Badge { Id = badgeId, CurrentAbility = Convert.ToByte(currentAbilityBox.Text), PotentialAbility = Convert.ToByte(potentialAbilityBox.Text), din = Convert.ToByte(badgeValueBox.Text) };

		SaveState record = new SaveState();
		record.SetProfile(person);
		record.SetBadge(badge);
		byte badgeLevel = RegistrationForm.Pick(badgeCombo, 0);
		// A scout gets a scout record and a physio a physio record; every other role is a coach.
		if (person.RoleId == (byte)RoleKind.StaffPosition.Scout)
		{
			person.ScoutId = scoutId;
			record.SetScout(new RankRecord(scoutId, RegistrationForm.Pick(scoutRoleCombo, 0), badgeLevel));
			record.SetHasScout(true);
		}
		else if (person.RoleId == (byte)RoleKind.StaffPosition.Physio)
		{
			person.PhysioId = physioId;
			record.SetPhysio(new TeamRecord(physioId, RegistrationForm.Pick(physioRoleCombo, 0), badgeLevel));
			record.SetHasPhysio(true);
		}
		else
		{
			person.CoachId = coachId;
			record.SetCoach(new CoachRecord(coachId, RegistrationForm.Pick(coachTypeCombo, 0), badgeLevel, RegistrationForm.Pick(aptitudeCombo, 0)));
			record.SetHasCoach(true);
		}
		pendingRecords = new List<SaveState> { record };
		((MainForm2)owner).ApplyAddedStaff();
		MessageDialog.ShowAnimated(resources.GetString("Success_PC1", culture), resources.GetString("Info_PC1", culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
		Close();
	}

	private void HandleExitClick(object sender, EventArgs e)
	{
		Close();
	}

	private void TogglePictureIdEditing(object sender, EventArgs e)
	{
		if (pictureIdCheck.Checked)
		{
			pictureIdBox.Enabled = true;
		}
		if (!pictureIdCheck.Checked)
		{
			pictureIdBox.Enabled = false;
			pictureIdBox.Text = Convert.ToString(pictureId);
		}
	}

	private void InitializeComponent()
	{
		// The boxes start at the lowest value, the one the add-player window puts into a box left at 0.
		DefaultValueProvider defaults = new DefaultValueProvider();
		ratingBoxes = new TextBox[8];
		for (int i = 0; i < ratingBoxes.Length; i++)
		{
			ratingBoxes[i] = new TextBox { Text = defaults.GetDefaultUpTo20() };
			ratingBoxes[i].Leave += LocalizedTextForm.LimitTo20;
		}
		FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown };
		panel.Controls.AddRange(new Control[] {
			NewLabel(494046974), pictureIdBox = new TextBox { Enabled = false }, pictureIdCheck = new CheckBox(),
			NewLabel(494049435), firstNameCombo = new ComboBox(), secondNameCombo = new ComboBox(), commonNameCombo = new ComboBox(),
			NewLabel(494051064), birthDateBox = new TextBox(), NewLabel(494051030), genderCombo = new ComboBox(),
			NewLabel(494049534), nationCombo = new ComboBox(), roleCombo = new ComboBox(),
			coachTypeCombo = new ComboBox(), scoutRoleCombo = new ComboBox(), physioRoleCombo = new ComboBox(), badgeCombo = new ComboBox(), aptitudeCombo = new ComboBox(),
			NewLabel(494017043), currentAbilityBox = new TextBox { Text = defaults.GetDefaultUpTo255() },
			NewLabel(494017024), potentialAbilityBox = new TextBox { Text = defaults.GetDefaultUpTo255() },
			NewLabel(494050839), badgeValueBox = new TextBox { Text = defaults.GetDefaultUpTo255() },
			NewLabel(494048202), NewLabel(494048044), ratingBoxes[0], NewLabel(494048029), ratingBoxes[1], ratingBoxes[2], NewLabel(494048015), ratingBoxes[3],
			NewLabel(494048126), ratingBoxes[4], NewLabel(494048104), ratingBoxes[5], NewLabel(494048089), ratingBoxes[6], NewLabel(494047927), ratingBoxes[7],
			saveButton = new Button { Text = resources.GetString(StringResources.LookupString(494049417), culture) },
			cancelButton = new Button { Text = resources.GetString(StringResources.LookupString(494046642), culture) } });
		foreach (ComboBox box in new ComboBox[] { firstNameCombo, secondNameCombo, commonNameCombo, nationCombo })
		{
			box.DropDownStyle = ComboBoxStyle.DropDownList;
		}
		currentAbilityBox.Leave += LocalizedTextForm.LimitTo200;
		potentialAbilityBox.Leave += LocalizedTextForm.LimitTo200;
		badgeValueBox.Leave += LocalizedTextForm.LimitTo255;
		pictureIdCheck.CheckedChanged += TogglePictureIdEditing;
		saveButton.Click += HandleSaveClick;
		cancelButton.Click += HandleExitClick;

		Name = StringResources.LookupString(494061715);
		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new System.Drawing.Size(760, 520);
		Controls.Add(panel);
	}
}
