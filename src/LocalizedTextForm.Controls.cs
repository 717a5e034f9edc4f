using System;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed partial class LocalizedTextForm : Form
{
	private System.ComponentModel.IContainer components;
	private System.Resources.ResourceManager resources;
	private System.Globalization.CultureInfo culture;
	private Control ownerWindow;
	private int pictureId;

	private MainTabControl settingsTabs;
	private TextBox pictureIdBox, birthDateBox, joinDateBox, extraDateBox, feetBox, extentBox, strideBox, wageBox, valueBox, currentReputationBox, homeReputationBox, worldReputationBox;
	private TextBox tierBox, gradeBox, bonusBox, minorBox, luckBox, auraBox, ferocityBox, staminaBox, vigorBox, slotBox, guardBox, majorBox, focusBox, hasteBox, reachBox, wardBox, moraleBox;
	private TextBox dialBox, screwBox, knobBox, leverBox, rating3Box, pegBox, boltBox, switchBox, latchBox, studBox, spikeBox, tintBox, claspBox, pinBox, hookBox, rivetBox;
	private TextBox modeBox, phaseBox, dowelBox, grooveBox, tempoBox, notchBox, toggleBox, cadenceBox, ridgeBox, wedgeBox, kindBox, signBox, nailBox;
	private TextBox rating1Box, rating2Box, rating4Box, rating5Box, rating6Box, rating7Box, rating8Box, glowBox, glossBox, shadeBox, hueBox, shineBox, sheenBox;
	private ComboBox firstNameCombo, secondNameCombo, commonNameCombo, genderCombo, nationCombo, secondNationCombo, callupNationCombo, extraClubCombo, personAliasCombo, personNameCombo, clubCombo, secondClubCombo;
	private CheckBox editPictureIdCheck, extraFlagCheck, resetCounterCheck, actorEnabledCheck, secondClubCheck;
	private Label generalLabel1, generalLabel2, generalLabel3, generalLabel4, generalLabel5, generalLabel6, generalLabel7, generalLabel8;
	private Label generalLabel9, generalLabel10, generalLabel11, generalLabel12, generalLabel13, generalLabel14, generalLabel15, generalLabel16;
	private Label contactLabel1, contactLabel2, contactLabel3, contactLabel4, contactLabel5, contactLabel6;
	private Label contactLabel7, contactLabel8, contactLabel9, contactLabel10, contactLabel11, contactLabel12;
	private Label addressLabel1, addressLabel2, addressLabel3, addressLabel4, addressLabel5, addressLabel6;
	private Label addressLabel7, addressLabel8, addressLabel9, addressLabel10, addressLabel11, addressLabel12;
	private Label extraLabel1, extraLabel2, extraLabel3, extraLabel4, extraLabel5, extraLabel6, extraLabel7, extraLabel8;
	private Label extraLabel9, extraLabel10, extraLabel11, extraLabel12, extraLabel14, extraLabel15, extraLabel16, extraLabel17;
	private Label localizedLabel58, localizedLabel59, localizedLabel60, localizedLabel61, localizedLabel62, localizedLabel63, localizedLabel64;
	private Label localizedLabel65, localizedLabel66, localizedLabel67, localizedLabel68, localizedLabel69, localizedLabel70, localizedLabel71;
	private Label localizedLabel72, localizedLabel73, localizedLabel74, localizedLabel75, localizedLabel76, localizedLabel77, localizedLabel78;
	private Label localizedLabel79, localizedLabel80, localizedLabel81, localizedLabel82, localizedLabel83, localizedLabel84, localizedLabel85;
	private Button saveButton1, exitButton1, saveButton2, exitButton2, saveButton3, exitButton3, saveButton4, exitButton4;
	private Button saveButton5, exitButton5, saveButton6, exitButton6, saveButton7, exitButton7, saveButton8, exitButton8;

	/// <summary>
	/// Shows the player's values. The owner must be the main window, whose lists fill the combo
	/// boxes. The club is the one whose members list the player besides his own club, or his own
	/// club when there is no other; its id is kept in secondClubId.
	/// </summary>
	public LocalizedTextForm(Player player, ActorData actorData, ClubRecord clubRecord, Control owner)
	{
		InitializeComponent();
		ApplyLocalizedText();
		editedPlayer = player;
		ownerWindow = owner;
		clubId = editedPlayer.djr;
		pictureId = editedPlayer.PictureID;
		MainForm2 mainForm = (MainForm2)ownerWindow;

		List<FirstName> firstNames = mainForm.BatchEntriesSecondary;
		firstNames.Sort(CompareByFirstName);
		firstNameCombo.DisplayMember = "Fname";
		firstNameCombo.ValueMember = "FirstNameId";
		firstNameCombo.DataSource = firstNames;
		firstNameCombo.SelectedValue = (int)editedPlayer.djh;
		List<SecondName> secondNames = mainForm.AuditEntriesSecondary;
		secondNames.Sort(CompareBySurname);
		secondNameCombo.DisplayMember = "Sname";
		secondNameCombo.ValueMember = "SecondNameId";
		secondNameCombo.DataSource = secondNames;
		secondNameCombo.SelectedValue = (int)editedPlayer.dji;
		// The blank entries go into copies, so the main window's lists stay as they are.
		List<CommonName> commonNames = new List<CommonName>(mainForm.CostEntriesSecondary);
		commonNames.Insert(0, new CommonName { CommonNameID = -1, Cname = string.Empty });
		commonNames.Sort(CompareByCommonName);
		commonNameCombo.DisplayMember = "Cname";
		commonNameCombo.ValueMember = "CommonNameID";
		commonNameCombo.DataSource = commonNames;
		commonNameCombo.SelectedValue = (int)editedPlayer.djj;
		List<Nationality> nationalities = new List<Nationality>(mainForm.LedgerEntries);
		nationalities.Insert(0, new Nationality { NationalityName = string.Empty, NationCallup = 0 });
		nationalities.Sort(CompareByNationality);
		callupNationCombo.DisplayMember = "NationalityName";
		callupNationCombo.ValueMember = "NationCallup";
		callupNationCombo.DataSource = nationalities;
		callupNationCombo.SelectedValue = (int)editedPlayer.djy;
		List<PersonAlias> aliases = new List<PersonAlias>(mainForm.ClubViews);
		aliases.Insert(0, new PersonAlias { Pname = string.Empty, PersonNameId = -1 });
		aliases.Sort(CompareByAlias);
		personAliasCombo.DisplayMember = "Pname";
		personAliasCombo.ValueMember = "PersonNameId";
		personAliasCombo.DataSource = aliases;
		personAliasCombo.SelectedValue = (int)editedPlayer.dkt;
		List<PersonName> names = new List<PersonName>(mainForm.AdjustmentEntries);
		names.Insert(0, new PersonName { Pname = string.Empty, PersonNameId = -1 });
		names.Sort(CompareByPersonName);
		personNameCombo.DisplayMember = "Pname";
		personNameCombo.ValueMember = "PersonNameId";
		personNameCombo.DataSource = names;
		personNameCombo.SelectedValue = (int)editedPlayer.dku;
		genderCombo.DataSource = Enum.GetValues(typeof(RoleKind.Gender));
		genderCombo.SelectedItem = (RoleKind.Gender)editedPlayer.dkv;

		foreach (ClubRecord nation in mainForm.AssistantRecords)
		{
			nationCombo.Items.Add(new TaggedCode(nation.dcg, nation.dce));
			secondNationCombo.Items.Add(new TagCode(nation.dcg, nation.dce));
		}
		nationCombo.Sorted = true;
		secondNationCombo.Sorted = true;
		SelectByCode(nationCombo, editedPlayer.djn);
		SelectByCode(secondNationCombo, editedPlayer.djo);
		foreach (ClubRecord club in mainForm.ContactRecords)
		{
			extraClubCombo.Items.Add(new TaggedCode(club.dci, club.dce));
			clubCombo.Items.Add(new TaggedCode(club.dci, club.dce));
		}
		extraClubCombo.Sorted = true;
		clubCombo.Sorted = true;
		clubCombo.Items.Insert(0, string.Empty);
		SelectByCode(extraClubCombo, editedPlayer.dks);
		clubCombo.SelectedIndex = 0;
		SelectByCode(clubCombo, editedPlayer.djr);

		pictureIdBox.Text = Convert.ToString(pictureId);
		birthDateBox.Text = Conversions.DayOfYearToDate(editedPlayer.djm.pu, editedPlayer.djm.pv).ToString(StringResources.LookupString(494066744));
		joinDateBox.Text = Conversions.DayOfYearToDate(editedPlayer.djv.pu, editedPlayer.djv.pv).ToString(StringResources.LookupString(494066744));
		extraDateBox.Text = Conversions.DayOfYearToDate(editedPlayer.djt.pu, editedPlayer.djt.pv).ToString(StringResources.LookupString(494066744));
		extraFlagCheck.Checked = editedPlayer.dju == 1;
		feetBox.Text = editedPlayer.dkd + "/" + editedPlayer.dke;
		extentBox.Text = Convert.ToString(editedPlayer.dkw.Extent);
		strideBox.Text = Convert.ToString(editedPlayer.dkw.Stride);
		wageBox.Text = Convert.ToString(editedPlayer.djw);
		valueBox.Text = Convert.ToString(editedPlayer.djx);
		currentReputationBox.Text = Convert.ToString(editedPlayer.dkw.OffsetY);
		homeReputationBox.Text = Convert.ToString(editedPlayer.dkw.OffsetX);
		worldReputationBox.Text = Convert.ToString(editedPlayer.dkw.Span);
		actorEnabledCheck.Checked = editedPlayer.dkw.Enabled;
		tierBox.Text = Convert.ToString(editedPlayer.dkw.Tier);
		gradeBox.Text = Convert.ToString(editedPlayer.dkw.Grade);
		slotBox.Text = Convert.ToString(editedPlayer.dkw.Slot);
		bonusBox.Text = Convert.ToString(editedPlayer.dkw.Bonus);
		guardBox.Text = Convert.ToString(editedPlayer.dkw.Guard);
		majorBox.Text = Convert.ToString(editedPlayer.dkw.Major);
		focusBox.Text = Convert.ToString(editedPlayer.dkw.Focus);
		minorBox.Text = Convert.ToString(editedPlayer.dkw.Minor);
		hasteBox.Text = Convert.ToString(editedPlayer.dkw.Haste);
		luckBox.Text = Convert.ToString(editedPlayer.dkw.Luck);
		reachBox.Text = Convert.ToString(editedPlayer.dkw.Reach);
		wardBox.Text = Convert.ToString(editedPlayer.dkw.Ward);
		auraBox.Text = Convert.ToString(editedPlayer.dkw.Aura);
		moraleBox.Text = Convert.ToString(editedPlayer.dkw.Morale);
		ferocityBox.Text = Convert.ToString(editedPlayer.dkw.Ferocity);
		staminaBox.Text = Convert.ToString(editedPlayer.dkw.Stamina);
		vigorBox.Text = Convert.ToString(editedPlayer.dkw.Vigor);
		dialBox.Text = Convert.ToString(editedPlayer.dkw.Dial);
		screwBox.Text = Convert.ToString(editedPlayer.dkw.Screw);
		knobBox.Text = Convert.ToString(editedPlayer.dkw.Knob);
		leverBox.Text = Convert.ToString(editedPlayer.dkw.Lever);
		rating3Box.Text = Convert.ToString(editedPlayer.dkh);
		pegBox.Text = Convert.ToString(editedPlayer.dkw.Peg);
		boltBox.Text = Convert.ToString(editedPlayer.dkw.Bolt);
		switchBox.Text = Convert.ToString(editedPlayer.dkw.Switch);
		latchBox.Text = Convert.ToString(editedPlayer.dkw.Latch);
		studBox.Text = Convert.ToString(editedPlayer.dkw.Stud);
		spikeBox.Text = Convert.ToString(editedPlayer.dkw.Spike);
		tintBox.Text = Convert.ToString(editedPlayer.dkw.Tint);
		claspBox.Text = Convert.ToString(editedPlayer.dkw.Clasp);
		pinBox.Text = Convert.ToString(editedPlayer.dkw.Pin);
		hookBox.Text = Convert.ToString(editedPlayer.dkw.Hook);
		rivetBox.Text = Convert.ToString(editedPlayer.dkw.Rivet);
		modeBox.Text = Convert.ToString(editedPlayer.dkw.Mode);
		phaseBox.Text = Convert.ToString(editedPlayer.dkw.Phase);
		dowelBox.Text = Convert.ToString(editedPlayer.dkw.Dowel);
		grooveBox.Text = Convert.ToString(editedPlayer.dkw.Groove);
		tempoBox.Text = Convert.ToString(editedPlayer.dkw.Tempo);
		notchBox.Text = Convert.ToString(editedPlayer.dkw.Notch);
		toggleBox.Text = Convert.ToString(editedPlayer.dkw.Toggle);
		cadenceBox.Text = Convert.ToString(editedPlayer.dkw.Cadence);
		ridgeBox.Text = Convert.ToString(editedPlayer.dkw.Ridge);
		wedgeBox.Text = Convert.ToString(editedPlayer.dkw.Wedge);
		kindBox.Text = Convert.ToString(editedPlayer.dkw.Kind);
		signBox.Text = Convert.ToString(editedPlayer.dkw.Sign);
		nailBox.Text = Convert.ToString(editedPlayer.dkw.Nail);
		rating1Box.Text = Convert.ToString(editedPlayer.dkf);
		rating2Box.Text = Convert.ToString(editedPlayer.dkg);
		rating4Box.Text = Convert.ToString(editedPlayer.dki);
		rating5Box.Text = Convert.ToString(editedPlayer.dkj);
		rating6Box.Text = Convert.ToString(editedPlayer.dkk);
		rating7Box.Text = Convert.ToString(editedPlayer.dkl);
		rating8Box.Text = Convert.ToString(editedPlayer.dkm);
		glowBox.Text = Convert.ToString(editedPlayer.dkw.Glow);
		glossBox.Text = Convert.ToString(editedPlayer.dkw.Gloss);
		shadeBox.Text = Convert.ToString(editedPlayer.dkw.Shade);
		hueBox.Text = Convert.ToString(editedPlayer.dkw.Hue);
		shineBox.Text = Convert.ToString(editedPlayer.dkw.Shine);
		sheenBox.Text = Convert.ToString(editedPlayer.dkw.Sheen);

		// Set after the club box, whose selection handler also writes secondClubId. Checking the second
		// club box fills its list through ToggleSecondClub.
		secondClubId = clubRecord == null ? -1 : clubRecord.dce;
		secondClubCheck.Checked = secondClubId != -1 && secondClubId != clubId;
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
			if ((item is TaggedCode && ((TaggedCode)item).GetCode() == code) || (item is TagCode && ((TagCode)item).GetCode() == code))
			{
				box.SelectedItem = item;
				return;
			}
		}
	}

	private void HandleSaveClick(object sender, EventArgs e)
	{
		ApplyPlayerChanges();
		Close();
	}

	private void AddPage(params Control[] controls)
	{
		FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown };
		panel.Controls.AddRange(controls);
		TabPage page = new TabPage(Convert.ToString(settingsTabs.TabPages.Count + 1));
		page.Controls.Add(panel);
		settingsTabs.TabPages.Add(page);
	}

	private void InitializeComponent()
	{
		settingsTabs = new MainTabControl { Name = StringResources.LookupString(494048865), Dock = DockStyle.Fill };
		// One page for each entry of the main window's section list, which selects them by index.
		AddPage(generalLabel1 = new Label(), pictureIdBox = new TextBox(), editPictureIdCheck = new CheckBox(), generalLabel2 = new Label(), firstNameCombo = new ComboBox(),
			generalLabel3 = new Label(), secondNameCombo = new ComboBox(), generalLabel4 = new Label(), commonNameCombo = new ComboBox(), generalLabel5 = new Label(), birthDateBox = new TextBox(),
			generalLabel6 = new Label(), genderCombo = new ComboBox(), generalLabel7 = new Label(), nationCombo = new ComboBox(), generalLabel8 = new Label(), secondNationCombo = new ComboBox(),
			generalLabel9 = new Label(), callupNationCombo = new ComboBox(), generalLabel10 = new Label(), extraClubCombo = new ComboBox(), generalLabel11 = new Label(), personAliasCombo = new ComboBox(),
			generalLabel12 = new Label(), personNameCombo = new ComboBox(), generalLabel13 = new Label(), feetBox = new TextBox(), generalLabel14 = new Label(), clubCombo = new ComboBox(),
			generalLabel15 = new Label(), secondClubCheck = new CheckBox(), secondClubCombo = new ComboBox(), generalLabel16 = new Label(), joinDateBox = new TextBox(), localizedLabel81 = new Label(),
			extraDateBox = new TextBox(), localizedLabel70 = new Label(), extraFlagCheck = new CheckBox(), localizedLabel68 = new Label(), wageBox = new TextBox(), localizedLabel67 = new Label(),
			valueBox = new TextBox(), addressLabel12 = new Label(), extentBox = new TextBox(), strideBox = new TextBox(), currentReputationBox = new TextBox(), homeReputationBox = new TextBox(), worldReputationBox = new TextBox(),
			resetCounterCheck = new CheckBox(), actorEnabledCheck = new CheckBox(), saveButton1 = new Button(), exitButton1 = new Button());
		AddPage(contactLabel1 = new Label(), contactLabel2 = new Label(), dialBox = new TextBox(), contactLabel3 = new Label(), screwBox = new TextBox(),
			contactLabel4 = new Label(), knobBox = new TextBox(), contactLabel5 = new Label(), leverBox = new TextBox(), contactLabel6 = new Label(), rating3Box = new TextBox(),
			contactLabel7 = new Label(), pegBox = new TextBox(), contactLabel8 = new Label(), boltBox = new TextBox(), contactLabel9 = new Label(), switchBox = new TextBox(),
			contactLabel10 = new Label(), latchBox = new TextBox(), contactLabel11 = new Label(), studBox = new TextBox(), contactLabel12 = new Label(), spikeBox = new TextBox(),
			saveButton2 = new Button(), exitButton2 = new Button());
		AddPage(addressLabel10 = new Label(), addressLabel1 = new Label(), tierBox = new TextBox(), addressLabel2 = new Label(), gradeBox = new TextBox(),
			addressLabel3 = new Label(), bonusBox = new TextBox(), addressLabel4 = new Label(), minorBox = new TextBox(), addressLabel5 = new Label(), luckBox = new TextBox(),
			addressLabel6 = new Label(), auraBox = new TextBox(), addressLabel7 = new Label(), ferocityBox = new TextBox(), addressLabel8 = new Label(), staminaBox = new TextBox(),
			addressLabel9 = new Label(), vigorBox = new TextBox(), addressLabel11 = new Label(), slotBox = new TextBox(), saveButton3 = new Button(), exitButton3 = new Button());
		AddPage(extraLabel1 = new Label(), extraLabel2 = new Label(), tintBox = new TextBox(), extraLabel3 = new Label(), claspBox = new TextBox(),
			extraLabel4 = new Label(), pinBox = new TextBox(), extraLabel5 = new Label(), hookBox = new TextBox(), extraLabel6 = new Label(), rivetBox = new TextBox(),
			saveButton4 = new Button(), exitButton4 = new Button());
		AddPage(extraLabel7 = new Label(), extraLabel8 = new Label(), modeBox = new TextBox(), extraLabel9 = new Label(), phaseBox = new TextBox(),
			extraLabel10 = new Label(), dowelBox = new TextBox(), extraLabel11 = new Label(), grooveBox = new TextBox(), extraLabel12 = new Label(), tempoBox = new TextBox(),
			extraLabel13 = new Label(), notchBox = new TextBox(), extraLabel14 = new Label(), toggleBox = new TextBox(), extraLabel15 = new Label(), cadenceBox = new TextBox(),
			extraLabel16 = new Label(), ridgeBox = new TextBox(), extraLabel17 = new Label(), wedgeBox = new TextBox(), localizedLabel84 = new Label(), kindBox = new TextBox(),
			localizedLabel85 = new Label(), signBox = new TextBox(), nailBox = new TextBox(), saveButton5 = new Button(), exitButton5 = new Button());
		AddPage(localizedLabel58 = new Label(), localizedLabel59 = new Label(), rating1Box = new TextBox(), localizedLabel60 = new Label(), rating2Box = new TextBox(),
			localizedLabel61 = new Label(), rating4Box = new TextBox(), localizedLabel62 = new Label(), rating5Box = new TextBox(), localizedLabel63 = new Label(), rating6Box = new TextBox(),
			localizedLabel64 = new Label(), rating7Box = new TextBox(), localizedLabel65 = new Label(), rating8Box = new TextBox(), saveButton6 = new Button(), exitButton6 = new Button());
		AddPage(localizedLabel66 = new Label(), guardBox = new TextBox(), localizedLabel69 = new Label(), majorBox = new TextBox(), localizedLabel71 = new Label(), focusBox = new TextBox(),
			localizedLabel72 = new Label(), hasteBox = new TextBox(), localizedLabel73 = new Label(), reachBox = new TextBox(), localizedLabel82 = new Label(), wardBox = new TextBox(),
			localizedLabel83 = new Label(), moraleBox = new TextBox(), saveButton7 = new Button(), exitButton7 = new Button());
		AddPage(localizedLabel74 = new Label(), localizedLabel75 = new Label(), glowBox = new TextBox(), localizedLabel76 = new Label(), glossBox = new TextBox(),
			localizedLabel77 = new Label(), shadeBox = new TextBox(), localizedLabel78 = new Label(), hueBox = new TextBox(), localizedLabel79 = new Label(), shineBox = new TextBox(),
			localizedLabel80 = new Label(), sheenBox = new TextBox(), saveButton8 = new Button(), exitButton8 = new Button());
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
		Controls.Add(settingsTabs);
		FormClosed += HandleFormClosed;
	}
}
