using System;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed partial class LocalizedTextForm : Form
{
	private System.ComponentModel.IContainer components;
	private System.Resources.ResourceManager resources;
	private System.Globalization.CultureInfo culture;
	private Control awk;
	private int awn;

	private MainTabControl settingsTabs;
	private TextBox bec, axk, bcc, bci, axl, axp, axq, bcg, bce, axo, axm, axn;
	private TextBox ays, ayr, ayq, ayp, ayo, ayn, aym, ayk, ayl, bez, bex, bfb, bfd, bev, bet, ber, bep;
	private TextBox azn, azx, azw, azv, azu, azt, azs, azr, azq, azp, azo, baf, bai, baj, bah, bag;
	private TextBox baw, bax, bay, bfj, bba, bej, baz, bbb, bbc, bel, bbd, bbe, bbf;
	private TextBox bbp, bbq, bbr, bbs, bbt, bbu, bbv, bcy, bcz, bda, bdb, bdc, bdd;
	private ComboBox axy, axx, bdf, bff, axw, axv, axu, axr, axt, axs, bca, bcl;
	private CheckBox bed, bfh, bef, beh, bck;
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
	private Button generalBrowseButton, localizedButton02, localizedButton03, localizedButton04, localizedButton05, localizedButton06, localizedButton07, localizedButton08;
	private Button localizedButton09, localizedButton10, localizedButton11, localizedButton12, localizedButton13, localizedButton14, localizedButton15, localizedButton16;

	/// <summary>
	/// Shows the player's values. The owner must be the main window, whose lists fill the combo
	/// boxes. The club is the one whose members list the player besides his own club, or his own
	/// club when there is no other; its id is kept in awm.
	/// </summary>
	public LocalizedTextForm(Player player, ActorData actorData, ClubRecord clubRecord, Control owner)
	{
		InitializeComponent();
		ApplyLocalizedText();
		awh = player;
		awk = owner;
		awl = awh.djr;
		awn = awh.PictureID;
		MainForm2 mainForm = (MainForm2)awk;

		List<FirstName> firstNames = mainForm.AllFirstNames;
		firstNames.Sort(CompareByFirstName);
		axy.DisplayMember = "Fname";
		axy.ValueMember = "FirstNameId";
		axy.DataSource = firstNames;
		axy.SelectedValue = (int)awh.djh;
		List<SecondName> secondNames = mainForm.AllSecondNames;
		secondNames.Sort(CompareBySurname);
		axx.DisplayMember = "Sname";
		axx.ValueMember = "SecondNameId";
		axx.DataSource = secondNames;
		axx.SelectedValue = (int)awh.dji;
		// The blank entries go into copies, so the main window's lists stay as they are.
		List<CommonName> commonNames = new List<CommonName>(mainForm.AllCommonNames);
		commonNames.Insert(0, new CommonName { CommonNameID = -1, Cname = string.Empty });
		commonNames.Sort(CompareByCountry);
		bdf.DisplayMember = "Cname";
		bdf.ValueMember = "CommonNameID";
		bdf.DataSource = commonNames;
		bdf.SelectedValue = (int)awh.djj;
		List<Nationality> nationalities = new List<Nationality>(mainForm.Nationalities);
		nationalities.Insert(0, new Nationality { NationalityName = string.Empty, NationCallup = 0 });
		nationalities.Sort(CompareByNationality);
		axu.DisplayMember = "NationalityName";
		axu.ValueMember = "NationCallup";
		axu.DataSource = nationalities;
		axu.SelectedValue = (int)awh.djy;
		List<PersonAlias> aliases = new List<PersonAlias>(mainForm.PersonAliases);
		aliases.Insert(0, new PersonAlias { Pname = string.Empty, PersonNameId = -1 });
		aliases.Sort(CompareByProfileName);
		axt.DisplayMember = "Pname";
		axt.ValueMember = "PersonNameId";
		axt.DataSource = aliases;
		axt.SelectedValue = (int)awh.dkt;
		List<PersonName> names = new List<PersonName>(mainForm.PersonNames);
		names.Insert(0, new PersonName { Pname = string.Empty, PersonNameId = -1 });
		names.Sort(CompareByProductName);
		axs.DisplayMember = "Pname";
		axs.ValueMember = "PersonNameId";
		axs.DataSource = names;
		axs.SelectedValue = (int)awh.dku;
		bff.DataSource = Enum.GetValues(typeof(RoleKind.Gender));
		bff.SelectedItem = (RoleKind.Gender)awh.dkv;

		foreach (ClubRecord nation in mainForm.Nations)
		{
			axw.Items.Add(new TaggedCode(nation.dcg, nation.dce));
			axv.Items.Add(new TagCode(nation.dcg, nation.dce));
		}
		axw.Sorted = true;
		axv.Sorted = true;
		SelectByCode(axw, awh.djn);
		SelectByCode(axv, awh.djo);
		foreach (ClubRecord club in mainForm.Clubs)
		{
			axr.Items.Add(new TaggedCode(club.dci, club.dce));
			bca.Items.Add(new TaggedCode(club.dci, club.dce));
		}
		axr.Sorted = true;
		bca.Sorted = true;
		bca.Items.Insert(0, string.Empty);
		SelectByCode(axr, awh.dks);
		bca.SelectedIndex = 0;
		SelectByCode(bca, awh.djr);

		bec.Text = Convert.ToString(awn);
		axk.Text = Conversions.DayOfYearToDate(awh.djm.pu, awh.djm.pv).ToString(StringResources.LookupString(494066744));
		bcc.Text = Conversions.DayOfYearToDate(awh.djv.pu, awh.djv.pv).ToString(StringResources.LookupString(494066744));
		bci.Text = Conversions.DayOfYearToDate(awh.djt.pu, awh.djt.pv).ToString(StringResources.LookupString(494066744));
		bfh.Checked = awh.dju == 1;
		axl.Text = awh.dkd + "/" + awh.dke;
		axp.Text = Convert.ToString(awh.dkw.Extent);
		axq.Text = Convert.ToString(awh.dkw.Stride);
		bcg.Text = Convert.ToString(awh.djw);
		bce.Text = Convert.ToString(awh.djx);
		axo.Text = Convert.ToString(awh.dkw.OffsetY);
		axm.Text = Convert.ToString(awh.dkw.OffsetX);
		axn.Text = Convert.ToString(awh.dkw.Span);
		beh.Checked = awh.dkw.Enabled;
		ays.Text = Convert.ToString(awh.dkw.Tier);
		ayr.Text = Convert.ToString(awh.dkw.Grade);
		bez.Text = Convert.ToString(awh.dkw.Slot);
		ayq.Text = Convert.ToString(awh.dkw.Bonus);
		bex.Text = Convert.ToString(awh.dkw.Guard);
		bfb.Text = Convert.ToString(awh.dkw.Major);
		bfd.Text = Convert.ToString(awh.dkw.Focus);
		ayp.Text = Convert.ToString(awh.dkw.Minor);
		bev.Text = Convert.ToString(awh.dkw.Haste);
		ayo.Text = Convert.ToString(awh.dkw.Luck);
		bet.Text = Convert.ToString(awh.dkw.Reach);
		ber.Text = Convert.ToString(awh.dkw.Ward);
		ayn.Text = Convert.ToString(awh.dkw.Aura);
		bep.Text = Convert.ToString(awh.dkw.Morale);
		aym.Text = Convert.ToString(awh.dkw.Ferocity);
		ayk.Text = Convert.ToString(awh.dkw.Stamina);
		ayl.Text = Convert.ToString(awh.dkw.Vigor);
		azn.Text = Convert.ToString(awh.dkw.Dial);
		azx.Text = Convert.ToString(awh.dkw.Screw);
		azw.Text = Convert.ToString(awh.dkw.Knob);
		azv.Text = Convert.ToString(awh.dkw.Lever);
		azu.Text = Convert.ToString(awh.dkh);
		azt.Text = Convert.ToString(awh.dkw.Peg);
		azs.Text = Convert.ToString(awh.dkw.Bolt);
		azr.Text = Convert.ToString(awh.dkw.Switch);
		azq.Text = Convert.ToString(awh.dkw.Latch);
		azp.Text = Convert.ToString(awh.dkw.Stud);
		azo.Text = Convert.ToString(awh.dkw.Spike);
		baf.Text = Convert.ToString(awh.dkw.Tint);
		bai.Text = Convert.ToString(awh.dkw.Clasp);
		baj.Text = Convert.ToString(awh.dkw.Pin);
		bah.Text = Convert.ToString(awh.dkw.Hook);
		bag.Text = Convert.ToString(awh.dkw.Rivet);
		baw.Text = Convert.ToString(awh.dkw.Mode);
		bax.Text = Convert.ToString(awh.dkw.Phase);
		bay.Text = Convert.ToString(awh.dkw.Dowel);
		bfj.Text = Convert.ToString(awh.dkw.Groove);
		bba.Text = Convert.ToString(awh.dkw.Tempo);
		bej.Text = Convert.ToString(awh.dkw.Notch);
		baz.Text = Convert.ToString(awh.dkw.Toggle);
		bbb.Text = Convert.ToString(awh.dkw.Cadence);
		bbc.Text = Convert.ToString(awh.dkw.Ridge);
		bel.Text = Convert.ToString(awh.dkw.Wedge);
		bbd.Text = Convert.ToString(awh.dkw.Kind);
		bbe.Text = Convert.ToString(awh.dkw.Sign);
		bbf.Text = Convert.ToString(awh.dkw.Nail);
		bbp.Text = Convert.ToString(awh.dkf);
		bbq.Text = Convert.ToString(awh.dkg);
		bbr.Text = Convert.ToString(awh.dki);
		bbs.Text = Convert.ToString(awh.dkj);
		bbt.Text = Convert.ToString(awh.dkk);
		bbu.Text = Convert.ToString(awh.dkl);
		bbv.Text = Convert.ToString(awh.dkm);
		bcy.Text = Convert.ToString(awh.dkw.Glow);
		bcz.Text = Convert.ToString(awh.dkw.Gloss);
		bda.Text = Convert.ToString(awh.dkw.Shade);
		bdb.Text = Convert.ToString(awh.dkw.Hue);
		bdc.Text = Convert.ToString(awh.dkw.Shine);
		bdd.Text = Convert.ToString(awh.dkw.Sheen);

		// Set after the club box, whose selection handler also writes awm. Checking the second
		// club box fills its list through ToggleSecondClub.
		awm = clubRecord == null ? -1 : clubRecord.dce;
		bck.Checked = awm != -1 && awm != awl;
		SelectByCode(bcl, (short)awm);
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
		AddPage(generalLabel1 = new Label(), bec = new TextBox(), bed = new CheckBox(), generalLabel2 = new Label(), axy = new ComboBox(),
			generalLabel3 = new Label(), axx = new ComboBox(), generalLabel4 = new Label(), bdf = new ComboBox(), generalLabel5 = new Label(), axk = new TextBox(),
			generalLabel6 = new Label(), bff = new ComboBox(), generalLabel7 = new Label(), axw = new ComboBox(), generalLabel8 = new Label(), axv = new ComboBox(),
			generalLabel9 = new Label(), axu = new ComboBox(), generalLabel10 = new Label(), axr = new ComboBox(), generalLabel11 = new Label(), axt = new ComboBox(),
			generalLabel12 = new Label(), axs = new ComboBox(), generalLabel13 = new Label(), axl = new TextBox(), generalLabel14 = new Label(), bca = new ComboBox(),
			generalLabel15 = new Label(), bck = new CheckBox(), bcl = new ComboBox(), generalLabel16 = new Label(), bcc = new TextBox(), localizedLabel81 = new Label(),
			bci = new TextBox(), localizedLabel70 = new Label(), bfh = new CheckBox(), localizedLabel68 = new Label(), bcg = new TextBox(), localizedLabel67 = new Label(),
			bce = new TextBox(), addressLabel12 = new Label(), axp = new TextBox(), axq = new TextBox(), axo = new TextBox(), axm = new TextBox(), axn = new TextBox(),
			bef = new CheckBox(), beh = new CheckBox(), generalBrowseButton = new Button(), localizedButton02 = new Button());
		AddPage(contactLabel1 = new Label(), contactLabel2 = new Label(), azn = new TextBox(), contactLabel3 = new Label(), azx = new TextBox(),
			contactLabel4 = new Label(), azw = new TextBox(), contactLabel5 = new Label(), azv = new TextBox(), contactLabel6 = new Label(), azu = new TextBox(),
			contactLabel7 = new Label(), azt = new TextBox(), contactLabel8 = new Label(), azs = new TextBox(), contactLabel9 = new Label(), azr = new TextBox(),
			contactLabel10 = new Label(), azq = new TextBox(), contactLabel11 = new Label(), azp = new TextBox(), contactLabel12 = new Label(), azo = new TextBox(),
			localizedButton03 = new Button(), localizedButton04 = new Button());
		AddPage(addressLabel10 = new Label(), addressLabel1 = new Label(), ays = new TextBox(), addressLabel2 = new Label(), ayr = new TextBox(),
			addressLabel3 = new Label(), ayq = new TextBox(), addressLabel4 = new Label(), ayp = new TextBox(), addressLabel5 = new Label(), ayo = new TextBox(),
			addressLabel6 = new Label(), ayn = new TextBox(), addressLabel7 = new Label(), aym = new TextBox(), addressLabel8 = new Label(), ayk = new TextBox(),
			addressLabel9 = new Label(), ayl = new TextBox(), addressLabel11 = new Label(), bez = new TextBox(), localizedButton05 = new Button(), localizedButton06 = new Button());
		AddPage(extraLabel1 = new Label(), extraLabel2 = new Label(), baf = new TextBox(), extraLabel3 = new Label(), bai = new TextBox(),
			extraLabel4 = new Label(), baj = new TextBox(), extraLabel5 = new Label(), bah = new TextBox(), extraLabel6 = new Label(), bag = new TextBox(),
			localizedButton07 = new Button(), localizedButton08 = new Button());
		AddPage(extraLabel7 = new Label(), extraLabel8 = new Label(), baw = new TextBox(), extraLabel9 = new Label(), bax = new TextBox(),
			extraLabel10 = new Label(), bay = new TextBox(), extraLabel11 = new Label(), bfj = new TextBox(), extraLabel12 = new Label(), bba = new TextBox(),
			extraLabel13 = new Label(), bej = new TextBox(), extraLabel14 = new Label(), baz = new TextBox(), extraLabel15 = new Label(), bbb = new TextBox(),
			extraLabel16 = new Label(), bbc = new TextBox(), extraLabel17 = new Label(), bel = new TextBox(), localizedLabel84 = new Label(), bbd = new TextBox(),
			localizedLabel85 = new Label(), bbe = new TextBox(), bbf = new TextBox(), localizedButton09 = new Button(), localizedButton10 = new Button());
		AddPage(localizedLabel58 = new Label(), localizedLabel59 = new Label(), bbp = new TextBox(), localizedLabel60 = new Label(), bbq = new TextBox(),
			localizedLabel61 = new Label(), bbr = new TextBox(), localizedLabel62 = new Label(), bbs = new TextBox(), localizedLabel63 = new Label(), bbt = new TextBox(),
			localizedLabel64 = new Label(), bbu = new TextBox(), localizedLabel65 = new Label(), bbv = new TextBox(), localizedButton11 = new Button(), localizedButton12 = new Button());
		AddPage(localizedLabel66 = new Label(), bex = new TextBox(), localizedLabel69 = new Label(), bfb = new TextBox(), localizedLabel71 = new Label(), bfd = new TextBox(),
			localizedLabel72 = new Label(), bev = new TextBox(), localizedLabel73 = new Label(), bet = new TextBox(), localizedLabel82 = new Label(), ber = new TextBox(),
			localizedLabel83 = new Label(), bep = new TextBox(), localizedButton13 = new Button(), localizedButton14 = new Button());
		AddPage(localizedLabel74 = new Label(), localizedLabel75 = new Label(), bcy = new TextBox(), localizedLabel76 = new Label(), bcz = new TextBox(),
			localizedLabel77 = new Label(), bda = new TextBox(), localizedLabel78 = new Label(), bdb = new TextBox(), localizedLabel79 = new Label(), bdc = new TextBox(),
			localizedLabel80 = new Label(), bdd = new TextBox(), localizedButton15 = new Button(), localizedButton16 = new Button());
		bec.Enabled = false;
		bcl.Enabled = false;

		axk.Leave += ValidateBirthDate;
		bcc.Leave += ValidateSecondDate;
		axl.Leave += ValidateSplitValue;
		axm.Leave += LimitTo10000;
		axo.Leave += LimitTo10000;
		axn.Leave += LimitTo10000;
		axp.Leave += LimitTo255;
		axq.Leave += LimitTo255;
		ayk.Leave += LimitTo200;
		ayl.Leave += LimitTo200;
		bcg.Leave += LimitTo300000;
		bce.Leave += LimitTo31000000;
		foreach (TextBox box in new TextBox[] { ays, ayr, ayq, ayp, ayo, ayn, aym, bez, bex, bfb, bfd, bev, bet, ber, bep, azn, azx, azw, azv, azu, azt, azs, azr, azq, azp, azo,
			baf, bai, baj, bah, bag, baw, bax, bay, bfj, bba, bej, baz, bbb, bbc, bel, bbd, bbe, bbf, bbp, bbq, bbr, bbs, bbt, bbu, bbv, bcy, bcz, bda, bdb, bdc, bdd })
		{
			box.Leave += LimitTo20;
		}
		bed.CheckedChanged += TogglePictureIdEditing;
		bef.CheckedChanged += WarnOnResetCheck;
		bck.CheckedChanged += ToggleSecondClub;
		bca.SelectedIndexChanged += HandleClubSelectionChanged;
		foreach (Button button in new Button[] { generalBrowseButton, localizedButton03, localizedButton05, localizedButton07, localizedButton09, localizedButton11, localizedButton13, localizedButton15 })
		{
			button.Click += HandleSaveClick;
		}
		foreach (Button button in new Button[] { localizedButton02, localizedButton04, localizedButton06, localizedButton08, localizedButton10, localizedButton12, localizedButton14, localizedButton16 })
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
