/*
 * Builds and fills a borderless, docked editor for one player: eight tab pages of labels, text
 * boxes, combo boxes and check boxes, loaded from the player, its ActorData and the main window's
 * lists. InitializeComponent creates every control through AddPage and wires the Leave limits, the
 * check-box toggles and the save and exit buttons. The constructor then loads values, so the wired
 * handlers already fire while it selects items. Saving goes through ApplyPlayerChanges, which
 * reads the same controls back, and both save and exit close the form. The fields clubId and
 * secondClubId carry the player's club and second club from the constructor to the handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed partial class LocalizedTextForm : Form
{
	private System.ComponentModel.IContainer components;
	private System.Resources.ResourceManager resources;
	private System.Globalization.CultureInfo culture;
	/// <summary>
	/// The window passed in as owner; the constructor and the save code cast it to MainForm2 to
	/// reach the club and name lists.
	/// </summary>
	private Control ownerWindow;
	/// <summary>
	/// The picture id as loaded, kept so that unticking the edit box can put it back into
	/// pictureIdBox.
	/// </summary>
	private int pictureId;

	private MainTabControl pageTabs;
	/// <summary>
	/// ApplyPlayerChanges reads each box back with Convert, so its text must stay numeric; the
	/// Leave handlers wired in InitializeComponent cap the values.
	/// </summary>
	private TextBox pictureIdBox, birthDateBox, joinDateBox, extraDateBox, feetBox, extentBox, strideBox, wageBox, valueBox, currentReputationBox, homeReputationBox, worldReputationBox;
	private TextBox tierBox, gradeBox, bonusBox, minorBox, luckBox, auraBox, ferocityBox, staminaBox, vigorBox, slotBox, guardBox, majorBox, focusBox, hasteBox, reachBox, wardBox, moraleBox;
	private TextBox dialBox, screwBox, knobBox, leverBox, rating3Box, pegBox, boltBox, switchBox, latchBox, studBox, spikeBox, tintBox, claspBox, pinBox, hookBox, rivetBox;
	private TextBox modeBox, phaseBox, dowelBox, grooveBox, tempoBox, notchBox, toggleBox, cadenceBox, ridgeBox, wedgeBox, kindBox, signBox, nailBox;
	private TextBox rating1Box, rating2Box, rating4Box, rating5Box, rating6Box, rating7Box, rating8Box, glowBox, glossBox, shadeBox, hueBox, shineBox, sheenBox;
	/// <summary>
	/// The name, callup and person combos bind to lists of objects, while the nation and club
	/// combos hold TaggedCode or TagCode items that SelectByCode and the save code match by code.
	/// </summary>
	private ComboBox firstNameCombo, secondNameCombo, commonNameCombo, genderCombo, nationCombo, secondNationCombo, callupNationCombo, extraClubCombo, personAliasCombo, personNameCombo, clubCombo, secondClubCombo;
	private CheckBox editPictureIdCheck, extraFlagCheck, resetCounterCheck, actorEnabledCheck, secondClubCheck;
	private Label pictureIdLabel, firstNameLabel, secondNameLabel, commonNameLabel, birthDateLabel, genderLabel, nationLabel, secondNationLabel;
	private Label callupNationLabel, extraClubLabel, personAliasLabel, personNameLabel, feetLabel, clubLabel, secondClubLabel, joinDateLabel;
	private Label page2TitleLabel, dialLabel, screwLabel, knobLabel, leverLabel, rating3Label;
	private Label pegLabel, boltLabel, switchLabel, latchLabel, studLabel, spikeLabel;
	private Label tierLabel, gradeLabel, bonusLabel, minorLabel, luckLabel, auraLabel;
	private Label ferocityLabel, staminaLabel, vigorLabel, page3TitleLabel, slotLabel, actorDataLabel;
	private Label page4TitleLabel, tintLabel, claspLabel, pinLabel, hookLabel, rivetLabel, page5TitleLabel, modeLabel;
	private Label phaseLabel, dowelLabel, grooveLabel, tempoLabel, toggleLabel, cadenceLabel, ridgeLabel, wedgeLabel;
	private Label page6TitleLabel, rating1Label, rating2Label, rating4Label, rating5Label, rating6Label, rating7Label;
	private Label rating8Label, guardLabel, valueLabel, wageLabel, majorLabel, extraFlagLabel, focusLabel;
	private Label hasteLabel, reachLabel, page8TitleLabel, glowLabel, glossLabel, shadeLabel, hueLabel;
	private Label shineLabel, sheenLabel, extraDateLabel, wardLabel, moraleLabel, kindLabel, signLabel;
	/// <summary>
	/// Each page has one save and one exit button, and all of them share HandleSaveClick and
	/// HandleExitClick.
	/// </summary>
	private Button saveButton1, exitButton1, saveButton2, exitButton2, saveButton3, exitButton3, saveButton4, exitButton4;
	private Button saveButton5, exitButton5, saveButton6, exitButton6, saveButton7, exitButton7, saveButton8, exitButton8;

	/// <summary>
	/// Shows the player's values. The owner must be the main window, whose lists fill the combo
	/// boxes. The club is the one whose members list the player besides his own club, or his own
	/// club when there is no other; its id is kept in secondClubId.
	/// </summary>
	public LocalizedTextForm(Player player, ActorData actorData, ClubRecord clubRecord, Control owner)
	{
		// Every control must exist before any is filled, and the handlers wired there fire during
		// the selections below.
		InitializeComponent();
		ApplyLocalizedText();
		editedPlayer = player;
		ownerWindow = owner;
		clubId = editedPlayer.ClubId;
		pictureId = editedPlayer.PictureID;
		MainForm2 mainForm = (MainForm2)ownerWindow;

		List<FirstName> firstNames = mainForm.AllFirstNames;
		firstNames.Sort(CompareByFirstName);
		firstNameCombo.DisplayMember = "Fname";
		firstNameCombo.ValueMember = "FirstNameId";
		// DataSource is set after DisplayMember and ValueMember, so SelectedValue on the next line
		// matches by FirstNameId.
		firstNameCombo.DataSource = firstNames;
		firstNameCombo.SelectedValue = (int)editedPlayer.FirstNameId;
		List<SecondName> secondNames = mainForm.AllSecondNames;
		secondNames.Sort(CompareBySurname);
		secondNameCombo.DisplayMember = "Sname";
		secondNameCombo.ValueMember = "SecondNameId";
		secondNameCombo.DataSource = secondNames;
		secondNameCombo.SelectedValue = (int)editedPlayer.SecondNameId;
		// The blank entries go into copies, so the main window's lists stay as they are.
		List<CommonName> commonNames = new List<CommonName>(mainForm.AllCommonNames);
		// The blank entry uses -1, the id for which ApplyPlayerChanges builds the full name from
		// the first and second name instead of a common name.
		commonNames.Insert(0, new CommonName { CommonNameID = -1, Cname = string.Empty });
		commonNames.Sort(CompareByCommonName);
		commonNameCombo.DisplayMember = "Cname";
		commonNameCombo.ValueMember = "CommonNameID";
		commonNameCombo.DataSource = commonNames;
		commonNameCombo.SelectedValue = (int)editedPlayer.CommonNameId;
		List<Nationality> nationalities = new List<Nationality>(mainForm.Nationalities);
		// NationCallup 0 marks the blank entry; on save a selected value of 0 stores
		// CallupNationId -1 and a null name.
		nationalities.Insert(0, new Nationality { NationalityName = string.Empty, NationCallup = 0 });
		nationalities.Sort(CompareByNationality);
		callupNationCombo.DisplayMember = "NationalityName";
		callupNationCombo.ValueMember = "NationCallup";
		callupNationCombo.DataSource = nationalities;
		callupNationCombo.SelectedValue = (int)editedPlayer.CallupNationId;
		List<PersonAlias> aliases = new List<PersonAlias>(mainForm.PersonAliases);
		// The blank entry uses -1, which the save code turns into index -1 and a null related
		// name.
		aliases.Insert(0, new PersonAlias { Pname = string.Empty, PersonNameId = -1 });
		aliases.Sort(CompareByAlias);
		personAliasCombo.DisplayMember = "Pname";
		personAliasCombo.ValueMember = "PersonNameId";
		personAliasCombo.DataSource = aliases;
		personAliasCombo.SelectedValue = (int)editedPlayer.FirstRelatedPersonIndex;
		List<PersonName> names = new List<PersonName>(mainForm.PersonNames);
		// The same -1 blank entry as for aliases, read back into SecondRelatedPersonIndex.
		names.Insert(0, new PersonName { Pname = string.Empty, PersonNameId = -1 });
		names.Sort(CompareByPersonName);
		personNameCombo.DisplayMember = "Pname";
		personNameCombo.ValueMember = "PersonNameId";
		personNameCombo.DataSource = names;
		personNameCombo.SelectedValue = (int)editedPlayer.SecondRelatedPersonIndex;
		// The combo lists the Gender enum values; the stored byte is cast to pick one, and the
		// save code parses the selected value's name back.
		genderCombo.DataSource = Enum.GetValues(typeof(RoleKind.Gender));
		genderCombo.SelectedItem = (RoleKind.Gender)editedPlayer.Gender;

		foreach (ClubRecord nation in mainForm.Nations)
		{
			// nationCombo holds TaggedCode items and secondNationCombo holds TagCode items;
			// ApplyPlayerChanges casts each combo's item back to its own type.
			nationCombo.Items.Add(new TaggedCode(nation.Name, nation.ClubId));
			secondNationCombo.Items.Add(new TagCode(nation.Name, nation.ClubId));
		}
		// Sorted is set after filling, which orders the items already added by their display text.
		nationCombo.Sorted = true;
		secondNationCombo.Sorted = true;
		SelectByCode(nationCombo, editedPlayer.NationId);
		SelectByCode(secondNationCombo, editedPlayer.SecondNationId);
		foreach (ClubRecord club in mainForm.Clubs)
		{
			extraClubCombo.Items.Add(new TaggedCode(club.ShortName, club.ClubId));
			clubCombo.Items.Add(new TaggedCode(club.ShortName, club.ClubId));
		}
		extraClubCombo.Sorted = true;
		clubCombo.Sorted = true;
		// Index 0 is the blank entry that means no club; ApplyPlayerChanges and
		// HandleClubSelectionChanged test SelectedIndex against 0.
		clubCombo.Items.Insert(0, string.Empty);
		SelectByCode(extraClubCombo, editedPlayer.dks);
		// Selecting index 0 first leaves the blank entry chosen when the player's ClubId matches
		// no club, because SelectByCode changes nothing on a miss; each selection also runs
		// HandleClubSelectionChanged.
		clubCombo.SelectedIndex = 0;
		SelectByCode(clubCombo, editedPlayer.ClubId);

		pictureIdBox.Text = Convert.ToString(pictureId);
		// The box shows the date in the format from the resource table; ApplyPlayerChanges and
		// ValidateBirthDate parse it back with that same format.
		birthDateBox.Text = Conversions.DayOfYearToDate(editedPlayer.BirthDate.DayOfYear, editedPlayer.BirthDate.Year).ToString(StringResources.LookupString(494066744));
		joinDateBox.Text = Conversions.DayOfYearToDate(editedPlayer.JoinDate.DayOfYear, editedPlayer.JoinDate.Year).ToString(StringResources.LookupString(494066744));
		extraDateBox.Text = Conversions.DayOfYearToDate(editedPlayer.djt.DayOfYear, editedPlayer.djt.Year).ToString(StringResources.LookupString(494066744));
		extraFlagCheck.Checked = editedPlayer.dju == 1;
		// Shown as left/right, the form that ValidateFeet and the save code split on '/'.
		feetBox.Text = editedPlayer.LeftFoot + "/" + editedPlayer.RightFoot;
		extentBox.Text = Convert.ToString(editedPlayer.ActorData.Extent);
		strideBox.Text = Convert.ToString(editedPlayer.ActorData.Stride);
		// wageBox and valueBox hold FullCurrentAbility and FullPotentialAbility, capped on Leave
		// at 300000 and 31000000 and saved as Int32.
		wageBox.Text = Convert.ToString(editedPlayer.FullCurrentAbility);
		valueBox.Text = Convert.ToString(editedPlayer.FullPotentialAbility);
		// currentReputationBox, homeReputationBox and worldReputationBox carry OffsetY, OffsetX
		// and Span, each capped at 10000 on Leave and saved as Int16.
		currentReputationBox.Text = Convert.ToString(editedPlayer.ActorData.OffsetY);
		homeReputationBox.Text = Convert.ToString(editedPlayer.ActorData.OffsetX);
		worldReputationBox.Text = Convert.ToString(editedPlayer.ActorData.Span);
		actorEnabledCheck.Checked = editedPlayer.ActorData.Enabled;
		tierBox.Text = Convert.ToString(editedPlayer.ActorData.Tier);
		gradeBox.Text = Convert.ToString(editedPlayer.ActorData.Grade);
		slotBox.Text = Convert.ToString(editedPlayer.ActorData.Slot);
		bonusBox.Text = Convert.ToString(editedPlayer.ActorData.Bonus);
		guardBox.Text = Convert.ToString(editedPlayer.ActorData.Guard);
		majorBox.Text = Convert.ToString(editedPlayer.ActorData.Major);
		focusBox.Text = Convert.ToString(editedPlayer.ActorData.Focus);
		minorBox.Text = Convert.ToString(editedPlayer.ActorData.Minor);
		hasteBox.Text = Convert.ToString(editedPlayer.ActorData.Haste);
		luckBox.Text = Convert.ToString(editedPlayer.ActorData.Luck);
		reachBox.Text = Convert.ToString(editedPlayer.ActorData.Reach);
		wardBox.Text = Convert.ToString(editedPlayer.ActorData.Ward);
		auraBox.Text = Convert.ToString(editedPlayer.ActorData.Aura);
		moraleBox.Text = Convert.ToString(editedPlayer.ActorData.Morale);
		ferocityBox.Text = Convert.ToString(editedPlayer.ActorData.Ferocity);
		staminaBox.Text = Convert.ToString(editedPlayer.ActorData.Stamina);
		vigorBox.Text = Convert.ToString(editedPlayer.ActorData.Vigor);
		dialBox.Text = Convert.ToString(editedPlayer.ActorData.Dial);
		screwBox.Text = Convert.ToString(editedPlayer.ActorData.Screw);
		knobBox.Text = Convert.ToString(editedPlayer.ActorData.Knob);
		leverBox.Text = Convert.ToString(editedPlayer.ActorData.Lever);
		// rating3Box is filled from the player itself rather than from ActorData, like the other
		// Rating boxes.
		rating3Box.Text = Convert.ToString(editedPlayer.Rating3);
		pegBox.Text = Convert.ToString(editedPlayer.ActorData.Peg);
		boltBox.Text = Convert.ToString(editedPlayer.ActorData.Bolt);
		switchBox.Text = Convert.ToString(editedPlayer.ActorData.Switch);
		latchBox.Text = Convert.ToString(editedPlayer.ActorData.Latch);
		studBox.Text = Convert.ToString(editedPlayer.ActorData.Stud);
		spikeBox.Text = Convert.ToString(editedPlayer.ActorData.Spike);
		tintBox.Text = Convert.ToString(editedPlayer.ActorData.Tint);
		claspBox.Text = Convert.ToString(editedPlayer.ActorData.Clasp);
		pinBox.Text = Convert.ToString(editedPlayer.ActorData.Pin);
		hookBox.Text = Convert.ToString(editedPlayer.ActorData.Hook);
		rivetBox.Text = Convert.ToString(editedPlayer.ActorData.Rivet);
		modeBox.Text = Convert.ToString(editedPlayer.ActorData.Mode);
		phaseBox.Text = Convert.ToString(editedPlayer.ActorData.Phase);
		dowelBox.Text = Convert.ToString(editedPlayer.ActorData.Dowel);
		grooveBox.Text = Convert.ToString(editedPlayer.ActorData.Groove);
		tempoBox.Text = Convert.ToString(editedPlayer.ActorData.Tempo);
		notchBox.Text = Convert.ToString(editedPlayer.ActorData.Notch);
		toggleBox.Text = Convert.ToString(editedPlayer.ActorData.Toggle);
		cadenceBox.Text = Convert.ToString(editedPlayer.ActorData.Cadence);
		ridgeBox.Text = Convert.ToString(editedPlayer.ActorData.Ridge);
		wedgeBox.Text = Convert.ToString(editedPlayer.ActorData.Wedge);
		kindBox.Text = Convert.ToString(editedPlayer.ActorData.Kind);
		signBox.Text = Convert.ToString(editedPlayer.ActorData.Sign);
		nailBox.Text = Convert.ToString(editedPlayer.ActorData.Nail);
		rating1Box.Text = Convert.ToString(editedPlayer.Rating1);
		rating2Box.Text = Convert.ToString(editedPlayer.Rating2);
		rating4Box.Text = Convert.ToString(editedPlayer.Rating4);
		rating5Box.Text = Convert.ToString(editedPlayer.Rating5);
		rating6Box.Text = Convert.ToString(editedPlayer.Rating6);
		rating7Box.Text = Convert.ToString(editedPlayer.Rating7);
		rating8Box.Text = Convert.ToString(editedPlayer.Rating8);
		glowBox.Text = Convert.ToString(editedPlayer.ActorData.Glow);
		glossBox.Text = Convert.ToString(editedPlayer.ActorData.Gloss);
		shadeBox.Text = Convert.ToString(editedPlayer.ActorData.Shade);
		hueBox.Text = Convert.ToString(editedPlayer.ActorData.Hue);
		shineBox.Text = Convert.ToString(editedPlayer.ActorData.Shine);
		sheenBox.Text = Convert.ToString(editedPlayer.ActorData.Sheen);

		// Set after the club box, whose selection handler also writes secondClubId. Checking the second
		// club box fills its list through ToggleSecondClub.
		secondClubId = clubRecord == null ? -1 : clubRecord.ClubId;
		// The box is ticked only for a second club other than the player's own. Ticking it runs
		// ToggleSecondClub, which fills secondClubCombo so the next selection can find the club.
		secondClubCheck.Checked = secondClubId != -1 && secondClubId != clubId;
		// With the box unticked the list is empty and nothing is selected; a value of -1 stays -1
		// after the cast to short.
		SelectByCode(secondClubCombo, (short)secondClubId);
	}

	/// <summary>
	/// Selects the first item whose code equals the given one, and leaves the selection as it is
	/// when there is none.
	/// </summary>
	internal static void SelectByCode(ComboBox box, short code)
	{
		foreach (object item in box.Items)
		{
			// Items of other types, such as the blank string entry, are skipped, so a code never
			// selects the blank.
			if ((item is TaggedCode && ((TaggedCode)item).GetCode() == code) || (item is TagCode && ((TagCode)item).GetCode() == code))
			{
				box.SelectedItem = item;
				return;
			}
		}
	}

	/// <summary>
	/// The edits are applied before closing. If ApplyPlayerChanges throws on bad text, Close is not
	/// reached, so the form stays open and the fields written so far remain changed on the player.
	/// </summary>
	private void HandleSaveClick(object sender, EventArgs e)
	{
		ApplyPlayerChanges();
		Close();
	}

	/// <summary>
	/// Wraps the given controls in a scrolling top-down flow panel on a new tab titled with its
	/// one-based position, so the first call makes page "1" and the eighth makes page "8". The
	/// order of arguments is the display order.
	/// </summary>
	private void AddPage(params Control[] controls)
	{
		FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown };
		panel.Controls.AddRange(controls);
		TabPage page = new TabPage(Convert.ToString(pageTabs.TabPages.Count + 1));
		page.Controls.Add(panel);
		pageTabs.TabPages.Add(page);
	}

	/// <summary>
	/// Controls are created inside the AddPage arguments, which both assigns each field and places
	/// the control, so every field is set once this method returns.
	/// </summary>
	private void InitializeComponent()
	{
		pageTabs = new MainTabControl { Name = StringResources.LookupString(494048865), Dock = DockStyle.Fill };
		// One page for each entry of the main window's section list, which selects them by index.
		AddPage(pictureIdLabel = new Label(), pictureIdBox = new TextBox(), editPictureIdCheck = new CheckBox(), firstNameLabel = new Label(), firstNameCombo = new ComboBox(),
			secondNameLabel = new Label(), secondNameCombo = new ComboBox(), commonNameLabel = new Label(), commonNameCombo = new ComboBox(), birthDateLabel = new Label(), birthDateBox = new TextBox(),
			genderLabel = new Label(), genderCombo = new ComboBox(), nationLabel = new Label(), nationCombo = new ComboBox(), secondNationLabel = new Label(), secondNationCombo = new ComboBox(),
			callupNationLabel = new Label(), callupNationCombo = new ComboBox(), extraClubLabel = new Label(), extraClubCombo = new ComboBox(), personAliasLabel = new Label(), personAliasCombo = new ComboBox(),
			personNameLabel = new Label(), personNameCombo = new ComboBox(), feetLabel = new Label(), feetBox = new TextBox(), clubLabel = new Label(), clubCombo = new ComboBox(),
			secondClubLabel = new Label(), secondClubCheck = new CheckBox(), secondClubCombo = new ComboBox(), joinDateLabel = new Label(), joinDateBox = new TextBox(), extraDateLabel = new Label(),
			extraDateBox = new TextBox(), extraFlagLabel = new Label(), extraFlagCheck = new CheckBox(), wageLabel = new Label(), wageBox = new TextBox(), valueLabel = new Label(),
			valueBox = new TextBox(), actorDataLabel = new Label(), extentBox = new TextBox(), strideBox = new TextBox(), currentReputationBox = new TextBox(), homeReputationBox = new TextBox(), worldReputationBox = new TextBox(),
			resetCounterCheck = new CheckBox(), actorEnabledCheck = new CheckBox(), saveButton1 = new Button(), exitButton1 = new Button());
		AddPage(page2TitleLabel = new Label(), dialLabel = new Label(), dialBox = new TextBox(), screwLabel = new Label(), screwBox = new TextBox(),
			knobLabel = new Label(), knobBox = new TextBox(), leverLabel = new Label(), leverBox = new TextBox(), rating3Label = new Label(), rating3Box = new TextBox(),
			pegLabel = new Label(), pegBox = new TextBox(), boltLabel = new Label(), boltBox = new TextBox(), switchLabel = new Label(), switchBox = new TextBox(),
			latchLabel = new Label(), latchBox = new TextBox(), studLabel = new Label(), studBox = new TextBox(), spikeLabel = new Label(), spikeBox = new TextBox(),
			saveButton2 = new Button(), exitButton2 = new Button());
		AddPage(page3TitleLabel = new Label(), tierLabel = new Label(), tierBox = new TextBox(), gradeLabel = new Label(), gradeBox = new TextBox(),
			bonusLabel = new Label(), bonusBox = new TextBox(), minorLabel = new Label(), minorBox = new TextBox(), luckLabel = new Label(), luckBox = new TextBox(),
			auraLabel = new Label(), auraBox = new TextBox(), ferocityLabel = new Label(), ferocityBox = new TextBox(), staminaLabel = new Label(), staminaBox = new TextBox(),
			vigorLabel = new Label(), vigorBox = new TextBox(), slotLabel = new Label(), slotBox = new TextBox(), saveButton3 = new Button(), exitButton3 = new Button());
		AddPage(page4TitleLabel = new Label(), tintLabel = new Label(), tintBox = new TextBox(), claspLabel = new Label(), claspBox = new TextBox(),
			pinLabel = new Label(), pinBox = new TextBox(), hookLabel = new Label(), hookBox = new TextBox(), rivetLabel = new Label(), rivetBox = new TextBox(),
			saveButton4 = new Button(), exitButton4 = new Button());
		AddPage(page5TitleLabel = new Label(), modeLabel = new Label(), modeBox = new TextBox(), phaseLabel = new Label(), phaseBox = new TextBox(),
			dowelLabel = new Label(), dowelBox = new TextBox(), grooveLabel = new Label(), grooveBox = new TextBox(), tempoLabel = new Label(), tempoBox = new TextBox(),
			notchLabel = new Label(), notchBox = new TextBox(), toggleLabel = new Label(), toggleBox = new TextBox(), cadenceLabel = new Label(), cadenceBox = new TextBox(),
			ridgeLabel = new Label(), ridgeBox = new TextBox(), wedgeLabel = new Label(), wedgeBox = new TextBox(), kindLabel = new Label(), kindBox = new TextBox(),
			signLabel = new Label(), signBox = new TextBox(), nailBox = new TextBox(), saveButton5 = new Button(), exitButton5 = new Button());
		AddPage(page6TitleLabel = new Label(), rating1Label = new Label(), rating1Box = new TextBox(), rating2Label = new Label(), rating2Box = new TextBox(),
			rating4Label = new Label(), rating4Box = new TextBox(), rating5Label = new Label(), rating5Box = new TextBox(), rating6Label = new Label(), rating6Box = new TextBox(),
			rating7Label = new Label(), rating7Box = new TextBox(), rating8Label = new Label(), rating8Box = new TextBox(), saveButton6 = new Button(), exitButton6 = new Button());
		AddPage(guardLabel = new Label(), guardBox = new TextBox(), majorLabel = new Label(), majorBox = new TextBox(), focusLabel = new Label(), focusBox = new TextBox(),
			hasteLabel = new Label(), hasteBox = new TextBox(), reachLabel = new Label(), reachBox = new TextBox(), wardLabel = new Label(), wardBox = new TextBox(),
			moraleLabel = new Label(), moraleBox = new TextBox(), saveButton7 = new Button(), exitButton7 = new Button());
		AddPage(page8TitleLabel = new Label(), glowLabel = new Label(), glowBox = new TextBox(), glossLabel = new Label(), glossBox = new TextBox(),
			shadeLabel = new Label(), shadeBox = new TextBox(), hueLabel = new Label(), hueBox = new TextBox(), shineLabel = new Label(), shineBox = new TextBox(),
			sheenLabel = new Label(), sheenBox = new TextBox(), saveButton8 = new Button(), exitButton8 = new Button());
		pictureIdBox.Enabled = false;
		secondClubCombo.Enabled = false;

		birthDateBox.Leave += ValidateBirthDate;
		joinDateBox.Leave += ValidateJoinDate;
		feetBox.Leave += ValidateFeet;
		homeReputationBox.Leave += LimitTo10000;
		currentReputationBox.Leave += LimitTo10000;
		worldReputationBox.Leave += LimitTo10000;
		extentBox.Leave += LimitTo255;
		strideBox.Leave += LimitTo255;
		staminaBox.Leave += LimitTo200;
		vigorBox.Leave += LimitTo200;
		wageBox.Leave += LimitTo300000;
		valueBox.Leave += LimitTo31000000;
		foreach (TextBox box in new TextBox[] { tierBox, gradeBox, bonusBox, minorBox, luckBox, auraBox, ferocityBox, slotBox, guardBox, majorBox, focusBox, hasteBox, reachBox, wardBox, moraleBox, dialBox, screwBox, knobBox, leverBox, rating3Box, pegBox, boltBox, switchBox, latchBox, studBox, spikeBox,
			tintBox, claspBox, pinBox, hookBox, rivetBox, modeBox, phaseBox, dowelBox, grooveBox, tempoBox, notchBox, toggleBox, cadenceBox, ridgeBox, wedgeBox, kindBox, signBox, nailBox, rating1Box, rating2Box, rating4Box, rating5Box, rating6Box, rating7Box, rating8Box, glowBox, glossBox, shadeBox, hueBox, shineBox, sheenBox })
		{
			box.Leave += LimitTo20;
		}
		editPictureIdCheck.CheckedChanged += TogglePictureIdEditing;
		resetCounterCheck.CheckedChanged += WarnOnResetCheck;
		secondClubCheck.CheckedChanged += ToggleSecondClub;
		clubCombo.SelectedIndexChanged += HandleClubSelectionChanged;
		foreach (Button button in new Button[] { saveButton1, saveButton2, saveButton3, saveButton4, saveButton5, saveButton6, saveButton7, saveButton8 })
		{
			button.Click += HandleSaveClick;
		}
		foreach (Button button in new Button[] { exitButton1, exitButton2, exitButton3, exitButton4, exitButton5, exitButton6, exitButton7, exitButton8 })
		{
			button.Click += HandleExitClick;
		}

		Name = StringResources.LookupString(494065539);
		FormBorderStyle = FormBorderStyle.None;
		Dock = DockStyle.Fill;
		Controls.Add(pageTabs);
		FormClosed += HandleFormClosed;
	}
}
