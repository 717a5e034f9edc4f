using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm : Form
{
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.generalGroup = new RoundedGroupBoxesVB.RoundedGroupBox();
		this.navigationList = new ListView();
		this.navigationColumn = new ColumnHeader();
		this.pageTabs = new MainTabControl();
		this.GeneralTab = new TabPage();
		this.DetailsTab = new TabPage();
		this.StatsTab = new TabPage();
		this.ExtrasTab = new TabPage();
		this.SkillsTab = new TabPage();
		this.NotesTab = new TabPage();
		this.SummaryTab = new TabPage();
		this.basicLayout = new TableLayoutPanel();
		this.attributesLayout = new TableLayoutPanel();
		this.extraLayout = new TableLayoutPanel();
		this.skillsLayout = new TableLayoutPanel();
		this.ratingsLayout = new TableLayoutPanel();
		this.nameLayout = new TableLayoutPanel();
		this.contractTabLayout = new TableLayoutPanel();
		this.searchGroup = new RoundedGroupBoxesVB.RoundedGroupBox();
		this.searchLayout = new TableLayoutPanel();
		this.positionGroup = new RoundedGroupBoxesVB.RoundedGroupBox();
		this.positionLayout = new TableLayoutPanel();
		this.buttonPanel = new FlowLayoutPanel();

		this.birthCountryCombo = new ComboBox();
		this.secondLinkedPersonCombo = new ComboBox();
		this.firstLinkedPersonCombo = new ComboBox();
		this.callupNationCombo = new ComboBox();
		this.secondNationCombo = new ComboBox();
		this.nationCombo = new ComboBox();
		this.clubCombo = new ComboBox();
		this.secondNameCombo = new ComboBox();
		this.firstNameCombo = new ComboBox();
		this.commonNameCombo = new ComboBox();
		this.genderCombo = new ComboBox();
		this.searchResultCombo = new ComboBox();
		this.positionCombo = new ComboBox();

		this.basicLabel1 = new Label();
		this.basicLabel2 = new Label();
		this.basicLabel3 = new Label();
		this.basicLabel4 = new Label();
		this.basicLabel5 = new Label();
		this.basicLabel6 = new Label();
		this.basicLabel7 = new Label();
		this.basicLabel8 = new Label();
		this.basicLabel9 = new Label();
		this.basicLabel10 = new Label();
		this.basicLabel11 = new Label();
		this.basicLabel12 = new Label();
		this.basicLabel13 = new Label();
		this.basicLabel14 = new Label();
		this.basicLabel15 = new Label();
		this.basicLabel16 = new Label();
		this.basicLabel17 = new Label();
		this.basicLabel18 = new Label();
		this.basicLabel19 = new Label();
		this.firstNameLabel = new Label();
		this.commonNameLabel = new Label();
		this.attributesLabel1 = new Label();
		this.attributesLabel2 = new Label();
		this.attributesLabel3 = new Label();
		this.attributesLabel4 = new Label();
		this.attributesLabel5 = new Label();
		this.attributesLabel6 = new Label();
		this.attributesLabel7 = new Label();
		this.attributesLabel8 = new Label();
		this.attributesLabel9 = new Label();
		this.attributesLabel10 = new Label();
		this.attributesLabel11 = new Label();
		this.attributesLabel12 = new Label();
		this.extrasLabel1 = new Label();
		this.extrasLabel2 = new Label();
		this.extrasLabel3 = new Label();
		this.extrasLabel4 = new Label();
		this.extrasLabel5 = new Label();
		this.extrasLabel6 = new Label();
		this.extrasLabel7 = new Label();
		this.extrasLabel8 = new Label();
		this.extrasLabel9 = new Label();
		this.extrasLabel10 = new Label();
		this.extrasLabel11 = new Label();
		this.ratingsLabel1 = new Label();
		this.ratingsLabel2 = new Label();
		this.ratingsLabel3 = new Label();
		this.ratingsLabel4 = new Label();
		this.ratingsLabel5 = new Label();
		this.ratingsLabel6 = new Label();
		this.extraLabel14 = new Label();
		this.extraLabel22 = new Label();
		this.extraLabel32 = new Label();
		this.extraLabel42 = new Label();
		this.extraLabel52 = new Label();
		this.extraLabel62 = new Label();
		this.extraLabel72 = new Label();
		this.extraLabel82 = new Label();
		this.contractLabel1 = new Label();
		this.contractLabel2 = new Label();
		this.positionLabel = new Label();
		this.positionLabel2 = new Label();
		this.contractTabLabel1 = new Label();
		this.contractTabLabel2 = new Label();
		this.contractTabLabel3 = new Label();
		this.contractTabLabel4 = new Label();
		this.contractTabLabel5 = new Label();
		this.contractTabLabel6 = new Label();
		this.contractTabLabel7 = new Label();
		this.searchLabel = new Label();
		this.extraLabel1 = new Label();
		this.extraLabel2 = new Label();
		this.extraLabel3 = new Label();
		this.extraLabel4 = new Label();
		this.extraLabel5 = new Label();
		this.extraLabel6 = new Label();
		this.extraLabel7 = new Label();
		this.extraLabel8 = new Label();
		this.extraLabel9 = new Label();
		this.extraLabel10 = new Label();
		this.extraLabel11 = new Label();
		this.extraLabel12 = new Label();
		this.extraLabel13 = new Label();

		this.pictureIdBox = new TextBox();
		this.birthDateBox = new TextBox();
		this.feetBox = new TextBox();
		this.generalTextBox4 = new TextBox();
		this.generalTextBox5 = new TextBox();
		this.generalTextBox6 = new TextBox();
		this.generalTextBox7 = new TextBox();
		this.generalTextBox8 = new TextBox();
		this.potentialAbilityBox = new TextBox();
		this.currentAbilityBox = new TextBox();
		this.joinDateBox = new TextBox();
		this.attributeBox1 = new TextBox();
		this.attributeBox2 = new TextBox();
		this.attributeBox3 = new TextBox();
		this.attributeBox4 = new TextBox();
		this.attributeBox5 = new TextBox();
		this.attributeBox6 = new TextBox();
		this.attributeBox7 = new TextBox();
		this.playerRating3Box = new TextBox();
		this.attributeBox9 = new TextBox();
		this.attributeBox10 = new TextBox();
		this.attributeBox11 = new TextBox();
		this.playerRating1Box = new TextBox();
		this.playerRating2Box = new TextBox();
		this.playerRating4Box = new TextBox();
		this.playerRating5Box = new TextBox();
		this.playerRating6Box = new TextBox();
		this.playerRating7Box = new TextBox();
		this.playerRating8Box = new TextBox();
		this.extrasTextBox1 = new TextBox();
		this.extrasTextBox2 = new TextBox();
		this.extrasTextBox3 = new TextBox();
		this.extrasTextBox4 = new TextBox();
		this.extrasTextBox5 = new TextBox();
		this.extrasTextBox6 = new TextBox();
		this.extrasTextBox7 = new TextBox();
		this.extrasTextBox8 = new TextBox();
		this.extrasTextBox9 = new TextBox();
		this.playerNameBox = new TextBox();
		this.ratingBox6 = new TextBox();
		this.ratingBox7 = new TextBox();
		this.ratingBox8 = new TextBox();
		this.ratingBox9 = new TextBox();
		this.ratingBox10 = new TextBox();
		this.contractBox1 = new TextBox();
		this.contractBox2 = new TextBox();
		this.contractBox3 = new TextBox();
		this.contractBox4 = new TextBox();
		this.contractBox5 = new TextBox();
		this.contractBox6 = new TextBox();
		this.searchBox = new TextBox();
		this.extraTextBox1 = new TextBox();
		this.extraTextBox2 = new TextBox();
		this.extraTextBox3 = new TextBox();
		this.extraTextBox4 = new TextBox();
		this.extraTextBox5 = new TextBox();
		this.extraTextBox6 = new TextBox();
		this.extraTextBox7 = new TextBox();
		this.extraTextBox8 = new TextBox();
		this.extraTextBox9 = new TextBox();
		this.extraTextBox10 = new TextBox();
		this.extraTextBox11 = new TextBox();
		this.extraTextBox12 = new TextBox();
		this.extraTextBox13 = new TextBox();
		this.extraTextBox14 = new TextBox();
		this.extraTextBox15 = new TextBox();
		this.extraTextBox16 = new TextBox();
		this.extraTextBox17 = new TextBox();
		this.extraTextBox18 = new TextBox();
		this.extraTextBox19 = new TextBox();
		this.extraTextBox20 = new TextBox();

		this.findButton = new Button();
		this.copyButton = new Button();
		this.editButton = new Button();
		this.browseButton = new Button();
		this.addButton = new Button();
		this.cancelButton = new Button();
		this.pictureIdCheck = new CheckBox();
		this.SuspendLayout();
		// 
		// generalGroup: the page list on the left, the pages beside it
		// 
		this.generalGroup.Dock = DockStyle.Fill;
		this.generalGroup.Controls.Add(this.pageTabs);
		this.generalGroup.Controls.Add(this.navigationList);
		this.navigationList.Dock = DockStyle.Left;
		this.navigationList.Width = 170;
		this.navigationList.View = View.Details;
		this.navigationList.HeaderStyle = ColumnHeaderStyle.None;
		this.navigationList.FullRowSelect = true;
		this.navigationList.MultiSelect = false;
		this.navigationList.HideSelection = false;
		this.navigationColumn.Width = 165;
		this.navigationList.Columns.Add(this.navigationColumn);
		// ApplyResources captions these seven items, in the order of the pages in ListSelect.
		this.navigationList.Items.AddRange(new ListViewItem[] { new ListViewItem(), new ListViewItem(), new ListViewItem(), new ListViewItem(), new ListViewItem(), new ListViewItem(), new ListViewItem() });
		this.navigationList.SelectedIndexChanged += new EventHandler(this.ListSelect);
		this.pageTabs.Dock = DockStyle.Fill;
		this.pageTabs.TabPages.AddRange(new TabPage[] { this.GeneralTab, this.DetailsTab, this.StatsTab, this.ExtrasTab, this.SkillsTab, this.NotesTab, this.SummaryTab });
		// 
		// the pages: each holds a layout that places its labels and boxes in rows
		// 
		this.GeneralTab.Controls.Add(this.basicLayout);
		this.DetailsTab.Controls.Add(this.attributesLayout);
		this.StatsTab.Controls.Add(this.extraLayout);
		this.ExtrasTab.Controls.Add(this.skillsLayout);
		this.SkillsTab.Controls.Add(this.ratingsLayout);
		this.NotesTab.Controls.Add(this.nameLayout);
		this.SummaryTab.Controls.Add(this.contractTabLayout);
		foreach (TableLayoutPanel layout in new TableLayoutPanel[] { this.basicLayout, this.attributesLayout, this.extraLayout, this.skillsLayout, this.ratingsLayout, this.nameLayout, this.contractTabLayout, this.searchLayout, this.positionLayout })
		{
			layout.Dock = DockStyle.Fill;
			layout.AutoScroll = true;
			layout.ColumnCount = 4;
		}
		this.basicLayout.Controls.AddRange(new Control[] {
			this.basicLabel1, this.birthCountryCombo, this.basicLabel2, this.secondLinkedPersonCombo,
			this.basicLabel3, this.firstLinkedPersonCombo, this.basicLabel4, this.callupNationCombo,
			this.basicLabel5, this.secondNationCombo, this.basicLabel6, this.nationCombo,
			this.basicLabel7, this.clubCombo, this.basicLabel8, this.secondNameCombo,
			this.basicLabel9, this.pictureIdBox, this.basicLabel10, this.birthDateBox,
			this.basicLabel11, this.feetBox, this.basicLabel12, this.generalTextBox4,
			this.basicLabel13, this.generalTextBox5, this.basicLabel14, this.generalTextBox6,
			this.basicLabel15, this.generalTextBox7, this.basicLabel16, this.generalTextBox8,
			this.basicLabel17, this.potentialAbilityBox, this.basicLabel18, this.currentAbilityBox,
			this.basicLabel19, this.joinDateBox, this.firstNameLabel, this.firstNameCombo,
			this.commonNameLabel, this.commonNameCombo, this.pictureIdCheck, this.genderCombo,
			this.findButton });
		this.attributesLayout.Controls.AddRange(new Control[] {
			this.attributesLabel1, this.attributeBox1, this.attributesLabel2, this.attributeBox2,
			this.attributesLabel3, this.attributeBox3, this.attributesLabel4, this.attributeBox4,
			this.attributesLabel5, this.attributeBox5, this.attributesLabel6, this.attributeBox6,
			this.attributesLabel7, this.attributeBox7, this.attributesLabel8, this.playerRating3Box,
			this.attributesLabel9, this.attributeBox9, this.attributesLabel10, this.attributeBox10,
			this.attributesLabel11, this.attributeBox11, this.attributesLabel12 });
		this.extraLayout.Controls.AddRange(new Control[] {
			this.extraLabel14, this.playerRating1Box, this.extraLabel22, this.playerRating2Box,
			this.extraLabel32, this.playerRating4Box, this.extraLabel42, this.playerRating5Box,
			this.extraLabel52, this.playerRating6Box, this.extraLabel62, this.playerRating7Box,
			this.extraLabel72, this.playerRating8Box, this.extraLabel82 });
		this.skillsLayout.Controls.AddRange(new Control[] {
			this.extrasLabel1, this.extrasTextBox1, this.extrasLabel2, this.extrasTextBox2,
			this.extrasLabel3, this.extrasTextBox3, this.extrasLabel4, this.extrasTextBox4,
			this.extrasLabel5, this.extrasTextBox5, this.extrasLabel6, this.extrasTextBox6,
			this.extrasLabel7, this.extrasTextBox7, this.extrasLabel8, this.extrasTextBox8,
			this.extrasLabel9, this.extrasTextBox9, this.extrasLabel10, this.playerNameBox,
			this.extrasLabel11 });
		this.ratingsLayout.Controls.AddRange(new Control[] {
			this.ratingsLabel1, this.ratingBox6, this.ratingsLabel2, this.ratingBox7,
			this.ratingsLabel3, this.ratingBox8, this.ratingsLabel4, this.ratingBox9,
			this.ratingsLabel5, this.ratingBox10, this.ratingsLabel6 });
		this.nameLayout.Controls.AddRange(new Control[] {
			this.extraLabel1, this.extraTextBox1, this.extraLabel2, this.extraTextBox2,
			this.extraLabel3, this.extraTextBox3, this.extraLabel4, this.extraTextBox4,
			this.extraLabel5, this.extraTextBox5, this.extraLabel6, this.extraTextBox6,
			this.extraLabel7, this.extraTextBox7, this.extraLabel8, this.extraTextBox8,
			this.extraLabel9, this.extraTextBox9, this.extraLabel10, this.extraTextBox10,
			this.extraLabel11, this.extraTextBox11, this.extraLabel12, this.extraTextBox12,
			this.extraLabel13, this.extraTextBox13, this.extraTextBox14, this.extraTextBox15,
			this.extraTextBox16, this.extraTextBox17, this.extraTextBox18, this.extraTextBox19,
			this.extraTextBox20 });
		this.contractTabLayout.Controls.AddRange(new Control[] {
			this.contractTabLabel1, this.contractBox1, this.contractTabLabel2, this.contractBox2,
			this.contractTabLabel3, this.contractBox3, this.contractTabLabel4, this.contractBox4,
			this.contractTabLabel5, this.contractBox5, this.contractTabLabel6, this.contractBox6,
			this.contractTabLabel7 });
		// 
		// searchGroup: search an existing player whose values fill the boxes
		// 
		this.searchGroup.Dock = DockStyle.Top;
		this.searchGroup.Height = 95;
		this.searchGroup.Controls.Add(this.searchLayout);
		this.searchLayout.Controls.AddRange(new Control[] {
			this.searchLabel, this.searchBox, this.browseButton, this.editButton,
			this.contractLabel1, this.searchResultCombo, this.copyButton, this.contractLabel2 });
		this.searchBox.Width = 350;
		this.searchResultCombo.Width = 350;
		// A search result can be taken only after a search.
		this.searchResultCombo.Enabled = false;
		this.copyButton.Enabled = false;
		this.searchBox.TextChanged += new EventHandler(this.SearchPlayers);
		this.copyButton.Click += new EventHandler(this.CopySearchedPlayer);
		// 
		// positionGroup: the position choice
		// 
		this.positionGroup.Dock = DockStyle.Top;
		this.positionGroup.Height = 60;
		this.positionGroup.Controls.Add(this.positionLayout);
		this.positionLayout.Controls.AddRange(new Control[] { this.positionLabel, this.positionCombo, this.positionLabel2 });
		// 
		// buttonPanel
		// 
		this.buttonPanel.Dock = DockStyle.Bottom;
		this.buttonPanel.Height = 36;
		this.buttonPanel.FlowDirection = FlowDirection.RightToLeft;
		this.buttonPanel.Controls.Add(this.cancelButton);
		this.buttonPanel.Controls.Add(this.addButton);
		this.addButton.Click += new EventHandler(this.butAddPlayer_Click);
		this.cancelButton.Click += new EventHandler(this.CloseForm);
		// 
		// sizes and the checks that run when a box is left
		// 
		foreach (Label label in new Label[] { this.basicLabel1, this.basicLabel2, this.basicLabel3, this.basicLabel4, this.basicLabel5, this.basicLabel6, this.basicLabel7, this.basicLabel8, this.basicLabel9, this.basicLabel10, this.basicLabel11, this.basicLabel12, this.basicLabel13, this.basicLabel14, this.basicLabel15, this.basicLabel16, this.basicLabel17, this.basicLabel18, this.basicLabel19, this.firstNameLabel, this.commonNameLabel, this.attributesLabel1, this.attributesLabel2, this.attributesLabel3, this.attributesLabel4, this.attributesLabel5, this.attributesLabel6, this.attributesLabel7, this.attributesLabel8, this.attributesLabel9, this.attributesLabel10, this.attributesLabel11, this.attributesLabel12, this.extrasLabel1, this.extrasLabel2, this.extrasLabel3, this.extrasLabel4, this.extrasLabel5, this.extrasLabel6, this.extrasLabel7, this.extrasLabel8, this.extrasLabel9, this.extrasLabel10, this.extrasLabel11, this.ratingsLabel1, this.ratingsLabel2, this.ratingsLabel3, this.ratingsLabel4, this.ratingsLabel5, this.ratingsLabel6, this.extraLabel14, this.extraLabel22, this.extraLabel32, this.extraLabel42, this.extraLabel52, this.extraLabel62, this.extraLabel72, this.extraLabel82, this.contractLabel1, this.contractLabel2, this.positionLabel, this.positionLabel2, this.contractTabLabel1, this.contractTabLabel2, this.contractTabLabel3, this.contractTabLabel4, this.contractTabLabel5, this.contractTabLabel6, this.contractTabLabel7, this.searchLabel, this.extraLabel1, this.extraLabel2, this.extraLabel3, this.extraLabel4, this.extraLabel5, this.extraLabel6, this.extraLabel7, this.extraLabel8, this.extraLabel9, this.extraLabel10, this.extraLabel11, this.extraLabel12, this.extraLabel13 })
		{
			label.AutoSize = true;
		}
		foreach (ComboBox combo in new ComboBox[] { this.birthCountryCombo, this.secondLinkedPersonCombo, this.firstLinkedPersonCombo, this.callupNationCombo, this.secondNationCombo, this.nationCombo, this.clubCombo, this.secondNameCombo, this.firstNameCombo, this.commonNameCombo, this.positionCombo })
		{
			combo.Width = 200;
		}
		this.pictureIdCheck.AutoSize = true;
		this.playerNameBox.Width = 250;
		// The box with the proposed picture id opens only while pictureIdCheck is checked.
		this.pictureIdBox.Enabled = false;
		this.pictureIdCheck.CheckedChanged += new EventHandler(this.LimitOverrideChanged);
		// The 1 to 20 ratings of both records. Stamina and Vigor (current and potential ability in the
		// main window's filters) are held to 200, Extent and Stride to 255, the reputations to 10000.
		foreach (TextBox box in new TextBox[] { this.attributeBox1, this.attributeBox2, this.attributeBox3, this.attributeBox4, this.attributeBox5, this.attributeBox6, this.attributeBox7, this.playerRating3Box, this.attributeBox9, this.attributeBox10, this.attributeBox11, this.playerRating1Box, this.playerRating2Box, this.playerRating4Box, this.playerRating5Box, this.playerRating6Box, this.playerRating7Box, this.playerRating8Box, this.extrasTextBox3, this.extrasTextBox4, this.extrasTextBox5, this.extrasTextBox6, this.extrasTextBox7, this.extrasTextBox8, this.extrasTextBox9, this.ratingBox6, this.ratingBox7, this.ratingBox8, this.ratingBox9, this.ratingBox10, this.contractBox1, this.contractBox2, this.contractBox3, this.contractBox4, this.contractBox5, this.contractBox6, this.extraTextBox1, this.extraTextBox2, this.extraTextBox3, this.extraTextBox4, this.extraTextBox5, this.extraTextBox6, this.extraTextBox7, this.extraTextBox8, this.extraTextBox9, this.extraTextBox10, this.extraTextBox11, this.extraTextBox12, this.extraTextBox13, this.extraTextBox14, this.extraTextBox15, this.extraTextBox16, this.extraTextBox17, this.extraTextBox18, this.extraTextBox19, this.extraTextBox20 })
		{
			box.Leave += new EventHandler(this.LimitTo20);
		}
		this.extrasTextBox1.Leave += new EventHandler(this.LimitTo200);
		this.extrasTextBox2.Leave += new EventHandler(this.LimitTo200);
		this.generalTextBox7.Leave += new EventHandler(this.LimitTo255);
		this.generalTextBox8.Leave += new EventHandler(this.LimitTo255);
		this.generalTextBox4.Leave += new EventHandler(this.ClampNumericInput);
		this.generalTextBox5.Leave += new EventHandler(this.ClampNumericInput);
		this.generalTextBox6.Leave += new EventHandler(this.ClampNumericInput);
		// AddPlayer divides these by 10 and by 1000, so the caps keep the results in range.
		this.currentAbilityBox.Leave += new EventHandler(this.LimitCurrentAbility);
		this.potentialAbilityBox.Leave += new EventHandler(this.LimitPotentialAbility);
		// 
		// MainForm
		// 
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(960, 640);
		this.StartPosition = FormStartPosition.CenterParent;
		this.Controls.Add(this.generalGroup);
		this.Controls.Add(this.positionGroup);
		this.Controls.Add(this.searchGroup);
		this.Controls.Add(this.buttonPanel);
		this.ResumeLayout(false);
	}
}
