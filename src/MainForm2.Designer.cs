using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm2 : Form
{
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
	
		MainGroupBox = new RoundedGroupBoxesVB.RoundedGroupBox();
		SectionListView = new ListView();
		SectionHeader = new ColumnHeader();
		ListViewItem panelItem1;
		string[] panelItem1Text = { StringResources.LookupString(494073735) };
		panelItem1 = new ListViewItem(panelItem1Text, - 1, Color.Empty, Color.Empty, new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0)));
		ListViewItem panelItem2;
		string[] panelItem2Text = { StringResources.LookupString(494072790) };
		panelItem2 = new ListViewItem(panelItem2Text, - 1, Color.Empty, Color.Empty, new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0)));
		folderDialog = new FolderBrowserDialog();
		LoadWorker = new System.ComponentModel.BackgroundWorker();

		var resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
		FileMenuButton = new Button();
		FileMenu = new ContextMenuStrip(components);
		LoadFolderMenuItem = new ToolStripMenuItem();
		SaveMenuItem = new ToolStripMenuItem();
		CheckFolderMenuItem = new ToolStripMenuItem();
		ExitMenuItem = new ToolStripMenuItem();
		AddMenuButton = new Button();
		ItemsGroupBox = new RoundedGroupBoxesVB.RoundedGroupBox();
		NationEditorListView = new ListView();
		NationEditorHeader = new ColumnHeader();
		ListViewItem errorItem;
		errorItem = new ListViewItem(StringResources.LookupString(494047401), StringResources.LookupString(494046284));
		IconList = new ImageList(components);
		ClubEditorListView = new ListView();
		ClubEditorHeader = new ColumnHeader();
		ListViewItem logItem1;
		ListViewItem logItem2;
		ListViewItem logItem3;
		logItem1 = new ListViewItem(StringResources.LookupString(494047401), StringResources.LookupString(494046432));
		logItem2 = new ListViewItem(StringResources.LookupString(494073736), StringResources.LookupString(494046363));
		logItem3 = new ListViewItem(StringResources.LookupString(494073848), StringResources.LookupString(494044043));
		FolderLabel = new Label();
		StaffEditorListView = new ListView();
		StaffEditorHeader = new ColumnHeader();
		ListViewItem debugItem1;
		ListViewItem debugItem2;
		ListViewItem debugItem3;
		ListViewItem debugItem4;
		ListViewItem debugItem5;
		debugItem1 = new ListViewItem(StringResources.LookupString(494047401), StringResources.LookupString(494044043));
		debugItem2 = new ListViewItem(StringResources.LookupString(494058972), StringResources.LookupString(494049252));
		debugItem3 = new ListViewItem(StringResources.LookupString(494047458), StringResources.LookupString(494044078));
		debugItem4 = new ListViewItem(StringResources.LookupString(494047385), StringResources.LookupString(494047475));
		debugItem5 = new ListViewItem(StringResources.LookupString(494058800), StringResources.LookupString(494047318));
		navigationTree = new TreeView();
		TreeNode childNode1;
		TreeNode childNode2;
		TreeNode childNode3;
		TreeNode rootNode;
		childNode1 = new TreeNode(StringResources.LookupString(494073832));
		childNode2 = new TreeNode(StringResources.LookupString(494044816));
		childNode3 = new TreeNode(StringResources.LookupString(494073820));
		rootNode = new TreeNode(StringResources.LookupString(494073735), new TreeNode[]{childNode1, childNode2, childNode3});
		OfficialEditorListView = new ListView();
		OfficialEditorHeader = new ColumnHeader();
		ListViewItem warningItem;
		warningItem = new ListViewItem(StringResources.LookupString(494047401), StringResources.LookupString(494046327));
		DataListView = new ListView();
		DataHeader = new ColumnHeader();
		ListViewItem listItem1;
		ListViewItem listItem2;
		ListViewItem listItem3;
		ListViewItem listItem4;
		ListViewItem listItem5;
		ListViewItem listItem6;
		listItem1 = new ListViewItem(StringResources.LookupString(494073806), StringResources.LookupString(494046432));
		listItem2 = new ListViewItem(StringResources.LookupString(494073660), StringResources.LookupString(494046317));
		listItem3 = new ListViewItem(StringResources.LookupString(494073641), StringResources.LookupString(494046327));
		listItem4 = new ListViewItem(StringResources.LookupString(494073604), StringResources.LookupString(494046284));
		listItem5 = new ListViewItem(StringResources.LookupString(494073716), StringResources.LookupString(494044095));
		listItem6 = new ListViewItem(StringResources.LookupString(494073700), StringResources.LookupString(494044043));
		PlayerEditorListView = new ListView();
		PlayerEditorHeader = new ColumnHeader();
		ListViewItem infoItem1;
		ListViewItem infoItem2;
		ListViewItem infoItem3;
		ListViewItem infoItem4;
		ListViewItem infoItem5;
		ListViewItem infoItem6;
		ListViewItem infoItem7;
		ListViewItem infoItem8;
		infoItem1 = new ListViewItem(StringResources.LookupString(494047401), StringResources.LookupString(494044095));
		infoItem2 = new ListViewItem(StringResources.LookupString(494073706), StringResources.LookupString(494049163));
		infoItem3 = new ListViewItem(StringResources.LookupString(494047385), StringResources.LookupString(494047475));
		infoItem4 = new ListViewItem(StringResources.LookupString(494047458), StringResources.LookupString(494044078));
		infoItem5 = new ListViewItem(StringResources.LookupString(494047428), StringResources.LookupString(494047286));
		infoItem6 = new ListViewItem(StringResources.LookupString(494047266), StringResources.LookupString(494047238));
		infoItem7 = new ListViewItem(StringResources.LookupString(494047347), StringResources.LookupString(494047318));
		infoItem8 = new ListViewItem(StringResources.LookupString(494047298), StringResources.LookupString(494049184));
		ClubQuantityColumn = new BrightIdeasSoftware.OLVColumn();
		ClubMaxTransAccColumn = new BrightIdeasSoftware.OLVColumn();
		ClubBuyBoardColumn = new BrightIdeasSoftware.OLVColumn();
		StaffNationColumn = new BrightIdeasSoftware.OLVColumn();
		StaffCurrentAbilityColumn = new BrightIdeasSoftware.OLVColumn();
		StaffPotentialAbilityColumn = new BrightIdeasSoftware.OLVColumn();
		AddMenu = new ContextMenuStrip(components);
		AddPlayerMenuItem = new ToolStripMenuItem();
		AddStaffMenuItem = new ToolStripMenuItem();
		AddClubMenuItem = new ToolStripMenuItem();
		AddNameMenuItem = new ToolStripMenuItem();
		ReleaseAllMenuItem = new ToolStripMenuItem();
		StatusCodeColumn = new BrightIdeasSoftware.OLVColumn();
		NotesLayoutPanel = new TableLayoutPanel();
		NotesTitleLabel = new Label();
		NotesValueLabel = new Label();
		ExportWorker = new System.ComponentModel.BackgroundWorker();
		ImportWorker = new System.ComponentModel.BackgroundWorker();
		ToolsMenu = new ContextMenuStrip(components);
		SettingsMenuItem = new ToolStripMenuItem();
		ExportDuplicatesMenuItem = new ToolStripMenuItem();
		PlayerOptionsMenu = new ContextMenuStrip(components);
		PlayerOptionsMenuItem = new ToolStripMenuItem();
		StaffOptionsMenu = new ContextMenuStrip(components);
		StaffOptionsMenuItem = new ToolStripMenuItem();
		ToolsMenuButton = new Button();
		ReleaseWorker = new System.ComponentModel.BackgroundWorker();
		ReportButton = new Button();
		StaffQuantityColumn = new BrightIdeasSoftware.OLVColumn();
		mainTabs = new MainTabControl();
		TabArchive = new TabPage();
		FooterLayoutPanel = new TableLayoutPanel();
		FooterPanel = new Panel();
		FooterLabel = new Label();
		HeaderLayoutPanel = new TableLayoutPanel();
		HeaderTitleLabel = new Label();
		FooterLinkLabel = new LinkLabel();
		ReportTitleLabel = new Label();
		ReportLinkLabel = new LinkLabel();
		UpdatedLabel = new Label();
		TabHistory = new TabPage();
		ReportLayoutPanel = new TableLayoutPanel();
		ReportValueLabel1 = new Label();
		ReportLabel13 = new Label();
		ReportLabel1 = new Label();
		ReportLabel2 = new Label();
		ReportLabel3 = new Label();
		ReportLabel4 = new Label();
		ReportLabel5 = new Label();
		ReportLabel6 = new Label();
		ReportLabel7 = new Label();
		ReportLabel8 = new Label();
		ReportLabel9 = new Label();
		ReportLabel10 = new Label();
		ReportLabel11 = new Label();
		ReportLabel12 = new Label();
		ReportLabel14 = new Label();
		ReportValueLabel2 = new Label();
		SummaryLayoutPanel = new TableLayoutPanel();
		SummaryLabel = new Label();
		ExportStatusLabel = new Label();
		ReportValueLabel3 = new Label();
		ReportValueLabel4 = new Label();
		ReportValueLabel5 = new Label();
		DetailLayoutPanel = new TableLayoutPanel();
		DetailTitleLabel = new Label();
		SummaryValueLabel = new Label();
		ReportLabel15 = new Label();
		ReportLabel16 = new Label();
		TabClubs = new TabPage();
		ClubsTitleLabel = new Label();
		ClubSearchBox = new TextBox();
		ClubSearchButton = new Button();
		ClubList = new BrightIdeasSoftware.FastObjectListView();
		ClubCodeColumn = new BrightIdeasSoftware.OLVColumn();
		ClubShortNameColumn = new BrightIdeasSoftware.OLVColumn();
		ClubKitLabelColumn = new BrightIdeasSoftware.OLVColumn();
		ClubRatingColumn = new BrightIdeasSoftware.OLVColumn();
		ClubLinkedPlayerColumn = new BrightIdeasSoftware.OLVColumn();
		TabGrounds = new TabPage();
		GroundsTitleLabel = new Label();
		GroundList = new BrightIdeasSoftware.FastObjectListView();
		GroundCodeColumn = new BrightIdeasSoftware.OLVColumn();
		GroundNameColumn = new BrightIdeasSoftware.OLVColumn();
		GroundDateColumn = new BrightIdeasSoftware.OLVColumn();
		GroundSearchBox = new TextBox();
		GroundSearchButton = new Button();
		TabOfficials = new TabPage();
		OfficialsTitleLabel = new Label();
		OfficialList = new BrightIdeasSoftware.FastObjectListView();
		OfficialNameColumn = new BrightIdeasSoftware.OLVColumn();
		OfficialCodeColumn = new BrightIdeasSoftware.OLVColumn();
		OfficialDateColumn = new BrightIdeasSoftware.OLVColumn();
		OfficialValueColumn = new BrightIdeasSoftware.OLVColumn();
		OfficialSearchBox = new TextBox();
		OfficialSearchButton = new Button();
		TabNations = new TabPage();
		NationsTitleLabel = new Label();
		NationList = new BrightIdeasSoftware.FastObjectListView();
		NationCodeColumn = new BrightIdeasSoftware.OLVColumn();
		NationKitLabelColumn = new BrightIdeasSoftware.OLVColumn();
		NationLinkedPlayerColumn = new BrightIdeasSoftware.OLVColumn();
		NationRatingColumn = new BrightIdeasSoftware.OLVColumn();
		NationSearchBox = new TextBox();
		NationSearchButton = new Button();
		TabPlayers = new TabPage();
		PlayerCountLabel = new Label();
		PlayersTitleLabel = new Label();
		PlayerList = new BrightIdeasSoftware.FastObjectListView();
		PlayerPictureIdColumn = new BrightIdeasSoftware.OLVColumn();
		PlayerNameColumn = new BrightIdeasSoftware.OLVColumn();
		PlayerAgeColumn = new BrightIdeasSoftware.OLVColumn();
		PlayerNationColumn = new BrightIdeasSoftware.OLVColumn();
		PlayerClubColumn = new BrightIdeasSoftware.OLVColumn();
		PlayerStaminaColumn = new BrightIdeasSoftware.OLVColumn();
		PlayerVigorColumn = new BrightIdeasSoftware.OLVColumn();
		PlayerSearchBox = new TextBox();
		PlayerOptionsButton = new Button();
		TabStaff = new TabPage();
		StaffCountLabel = new Label();
		StaffList = new BrightIdeasSoftware.FastObjectListView();
		StaffPictureIdColumn = new BrightIdeasSoftware.OLVColumn();
		StaffNameColumn = new BrightIdeasSoftware.OLVColumn();
		StaffRoleColumn = new BrightIdeasSoftware.OLVColumn();
		ReportNameColumn = new BrightIdeasSoftware.OLVColumn();
		StaffCoachingTypeColumn = new BrightIdeasSoftware.OLVColumn();
		StaffSearchBox = new TextBox();
		StaffOptionsButton = new Button();
		StaffTitleLabel = new Label();
		TabAbout = new TabPage();
		SizeLabel = new Label();
		TabStatus = new TabPage();
		StatusLayoutPanel = new TableLayoutPanel();
		StatusTitleLabel = new Label();
		StatusValueLabel = new Label();
		NotesTextBox = new RichTextBox();
		StatusLabel = new Label();

		MainGroupBox.SuspendLayout();
		FileMenu.SuspendLayout();
		ItemsGroupBox.SuspendLayout();
		AddMenu.SuspendLayout();
		NotesLayoutPanel.SuspendLayout();
		ToolsMenu.SuspendLayout();
		PlayerOptionsMenu.SuspendLayout();
		StaffOptionsMenu.SuspendLayout();
		mainTabs.SuspendLayout();
		TabArchive.SuspendLayout();
		FooterLayoutPanel.SuspendLayout();
		HeaderLayoutPanel.SuspendLayout();
		TabHistory.SuspendLayout();
		ReportLayoutPanel.SuspendLayout();
		SummaryLayoutPanel.SuspendLayout();
		DetailLayoutPanel.SuspendLayout();
		TabClubs.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)ClubList).BeginInit();
		TabGrounds.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)GroundList).BeginInit();
		TabOfficials.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)OfficialList).BeginInit();
		TabNations.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)NationList).BeginInit();
		TabPlayers.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)PlayerList).BeginInit();
		TabStaff.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)StaffList).BeginInit();
		TabAbout.SuspendLayout();
		TabStatus.SuspendLayout();
		StatusLayoutPanel.SuspendLayout();
		SuspendLayout();

		{
			ref var withBlock = ref MainGroupBox;
			withBlock.BackgroundColor = Color.FromArgb(236, 240, 243);
			withBlock.BackgroundColorGradient = Color.Transparent;
			withBlock.BackgroundGradientMode = RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxGradientMode.None;
			withBlock.BorderColor = Color.FromArgb(41, 163, 41);
			withBlock.BorderWidth = 1;
			withBlock.Caption = StringResources.LookupString(494073669);
			withBlock.CaptionAlignment = RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxCaptionAlignment.Near;
			withBlock.CaptionBackColor = Color.FromArgb(41, 163, 41);
			withBlock.CaptionHeight = 20;
			withBlock.CaptionPadding = new Padding(20);
			withBlock.CaptionVisible = true;
			withBlock.Controls.Add(SectionListView);
			withBlock.CornerRadius = 5;
			withBlock.Corners = RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxCorners.TopLeft | RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxCorners.TopRight | RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxCorners.BottomLeft | RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxCorners.BottomRight;
			withBlock.DropShadowThickness = 3;
			withBlock.DropShadowVisible = false;
			withBlock.Font = new Font(StringResources.LookupString(494046403), 9F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock.ForeColor = Color.White;
			withBlock.Location = new Point(12, 47);
			withBlock.MinimumSize = new Size(10, 10);
			withBlock.Name = StringResources.LookupString(494073678);
			withBlock.Size = new Size(212, 165);
			withBlock.TabIndex = 0;
			withBlock.TabStop = false;
		}
		{
			ref var withBlock1 = ref SectionListView;
			withBlock1.BackColor = Color.FromArgb(236, 240, 243);
			withBlock1.BorderStyle = BorderStyle.None;
			withBlock1.Columns.AddRange(new ColumnHeader[] {SectionHeader});
			withBlock1.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock1.FullRowSelect = true;
			withBlock1.HeaderStyle = ColumnHeaderStyle.None;
			withBlock1.HideSelection = false;
			withBlock1.Items.AddRange(new ListViewItem[] {panelItem1, panelItem2});
			withBlock1.Location = new Point(3, 33);
			withBlock1.MultiSelect = false;
			withBlock1.Name = StringResources.LookupString(494073532);
			withBlock1.Scrollable = false;
			withBlock1.Size = new Size(206, 103);
			withBlock1.TabIndex = 0;
			withBlock1.TileSize = new Size(150, 38);
			withBlock1.UseCompatibleStateImageBehavior = false;
			withBlock1.View = View.Details;
			withBlock1.SelectedIndexChanged +=OnPanelSelectionChanged;
		}
		{
			ref var withBlock2 = ref SectionHeader;
			withBlock2.Text = string.Empty;
			withBlock2.Width = 205;
		}
		LoadWorker.DoWork +=LoadDataInBackground;
		LoadWorker.ProgressChanged +=OnLoadProgressChanged;
		LoadWorker.RunWorkerCompleted +=OnLoadCompleted;
		{
			ref var withBlock3 = ref FileMenuButton;
			withBlock3.BackColor = Color.FromArgb(176, 196, 187);
			withBlock3.FlatAppearance.BorderColor = Color.FromArgb(176, 196, 187);
			withBlock3.FlatStyle = FlatStyle.Flat;
			withBlock3.Font = new Font(StringResources.LookupString(494046403), 8.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock3.ForeColor = Color.Black;
			withBlock3.Image = Resources2.GetBitmap03();
			withBlock3.ImageAlign = ContentAlignment.MiddleRight;
			withBlock3.Location = new Point(12, 12);
			withBlock3.Name = StringResources.LookupString(494073507);
			withBlock3.Size = new Size(136, 30);
			withBlock3.TabIndex = 5;
			withBlock3.Text = StringResources.LookupString(494073735);
			withBlock3.TextAlign = ContentAlignment.MiddleLeft;
			withBlock3.UseVisualStyleBackColor = false;
			withBlock3.Click +=ShowFileMenu;
		}
		{
			ref var withBlock4 = ref FileMenu;
			withBlock4.Items.AddRange(new ToolStripItem[] {LoadFolderMenuItem, SaveMenuItem, CheckFolderMenuItem, ExitMenuItem});
			withBlock4.Name = StringResources.LookupString(494073489);
			withBlock4.ShowImageMargin = false;
			withBlock4.ShowItemToolTips = false;
			withBlock4.Size = new Size(161, 92);
		}
		{
			ref var withBlock5 = ref LoadFolderMenuItem;
			withBlock5.Name = StringResources.LookupString(494073487);
			withBlock5.Size = new Size(160, 22);
			withBlock5.Text = StringResources.LookupString(494073598);
			withBlock5.Click +=SelectFolderAndLoad;
		}
		{
			ref var withBlock6 = ref SaveMenuItem;
			withBlock6.Name = StringResources.LookupString(494073559);
			withBlock6.Size = new Size(160, 22);
			withBlock6.Text = StringResources.LookupString(494073549);
			withBlock6.Click +=OnSaveClick;
		}
		{
			ref var withBlock7 = ref CheckFolderMenuItem;
			withBlock7.Name = StringResources.LookupString(494073382);
			withBlock7.Size = new Size(160, 22);
			withBlock7.Text = StringResources.LookupString(494073375);
			withBlock7.Click +=ChooseFolderAndCheck;
		}
		{
			ref var withBlock8 = ref ExitMenuItem;
			withBlock8.Name = StringResources.LookupString(494073461);
			withBlock8.Size = new Size(160, 22);
			withBlock8.Text = StringResources.LookupString(494073441);
			withBlock8.Click +=ConfirmExit;
		}
		{
			ref var withBlock9 = ref AddMenuButton;
			withBlock9.BackColor = Color.FromArgb(176, 196, 187);
			withBlock9.FlatAppearance.BorderColor = Color.FromArgb(176, 196, 187);
			withBlock9.FlatStyle = FlatStyle.Flat;
			withBlock9.Font = new Font(StringResources.LookupString(494046403), 8.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock9.ForeColor = Color.Black;
			withBlock9.Image = (Image)resources.GetObject(StringResources.LookupString(494073450));
			withBlock9.ImageAlign = ContentAlignment.MiddleRight;
			withBlock9.Location = new Point(154, 12);
			withBlock9.Name = StringResources.LookupString(494073414);
			withBlock9.Size = new Size(136, 30);
			withBlock9.TabIndex = 6;
			withBlock9.Text = StringResources.LookupString(494073268);
			withBlock9.TextAlign = ContentAlignment.MiddleLeft;
			withBlock9.UseVisualStyleBackColor = false;
			withBlock9.Click +=ShowAddMenu;
		}
		{
			ref var withBlock10 = ref ItemsGroupBox;
			withBlock10.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
			withBlock10.BackColor = Color.FromArgb(236, 240, 243);
			withBlock10.BackgroundColor = Color.FromArgb(236, 240, 243);
			withBlock10.BackgroundColorGradient = Color.Transparent;
			withBlock10.BackgroundGradientMode = RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxGradientMode.None;
			withBlock10.BorderColor = Color.FromArgb(41, 163, 41);
			withBlock10.BorderWidth = 1;
			withBlock10.Caption = StringResources.LookupString(494072790);
			withBlock10.CaptionAlignment = RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxCaptionAlignment.Near;
			withBlock10.CaptionBackColor = Color.FromArgb(41, 163, 41);
			withBlock10.CaptionHeight = 20;
			withBlock10.CaptionPadding = new Padding(20);
			withBlock10.CaptionVisible = true;
			withBlock10.Controls.Add(NationEditorListView);
			withBlock10.Controls.Add(ClubEditorListView);
			withBlock10.Controls.Add(FolderLabel);
			withBlock10.Controls.Add(StaffEditorListView);
			withBlock10.Controls.Add(navigationTree);
			withBlock10.Controls.Add(OfficialEditorListView);
			withBlock10.Controls.Add(DataListView);
			withBlock10.Controls.Add(PlayerEditorListView);
			withBlock10.CornerRadius = 5;
			withBlock10.Corners = RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxCorners.TopLeft | RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxCorners.TopRight | RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxCorners.BottomLeft | RoundedGroupBoxesVB.RoundedGroupBox.GroupBoxCorners.BottomRight;
			withBlock10.DropShadowThickness = 3;
			withBlock10.DropShadowVisible = false;
			withBlock10.Font = new Font(StringResources.LookupString(494046403), 9F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock10.ForeColor = Color.White;
			withBlock10.Location = new Point(12, 218);
			withBlock10.MinimumSize = new Size(10, 10);
			withBlock10.Name = StringResources.LookupString(494046256);
			withBlock10.Size = new Size(212, 591);
			withBlock10.TabIndex = 1;
			withBlock10.TabStop = false;
		}
		{
			ref var withBlock11 = ref NationEditorListView;
			withBlock11.BackColor = Color.FromArgb(236, 240, 243);
			withBlock11.BorderStyle = BorderStyle.None;
			withBlock11.Columns.AddRange(new ColumnHeader[] {NationEditorHeader});
			withBlock11.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock11.FullRowSelect = true;
			withBlock11.HeaderStyle = ColumnHeaderStyle.None;
			withBlock11.HideSelection = false;
			withBlock11.Items.AddRange(new ListViewItem[] {errorItem});
			withBlock11.Location = new Point(3, 380);
			withBlock11.Name = StringResources.LookupString(494073273);
			withBlock11.Scrollable = false;
			withBlock11.Size = new Size(206, 89);
			withBlock11.SmallImageList = IconList;
			withBlock11.TabIndex = 6;
			withBlock11.TileSize = new Size(228, 35);
			withBlock11.UseCompatibleStateImageBehavior = false;
			withBlock11.View = View.Details;
			withBlock11.Visible = false;
			withBlock11.SelectedIndexChanged +=OnNationEditorPageSelected;
		}
		{
			ref var withBlock12 = ref NationEditorHeader;
			withBlock12.Width = 205;
		}
		{
			ref var withBlock13 = ref IconList;
			withBlock13.ImageStream = (ImageListStreamer)resources.GetObject(StringResources.LookupString(494046225));
			withBlock13.TransparentColor = Color.Transparent;
			withBlock13.Images.SetKeyName(0, StringResources.LookupString(494046386));
			withBlock13.Images.SetKeyName(1, StringResources.LookupString(494046432));
			withBlock13.Images.SetKeyName(2, StringResources.LookupString(494046327));
			withBlock13.Images.SetKeyName(3, StringResources.LookupString(494046317));
			withBlock13.Images.SetKeyName(4, StringResources.LookupString(494046301));
			withBlock13.Images.SetKeyName(5, StringResources.LookupString(494046284));
			withBlock13.Images.SetKeyName(6, StringResources.LookupString(494044095));
			withBlock13.Images.SetKeyName(7, StringResources.LookupString(494044078));
			withBlock13.Images.SetKeyName(8, StringResources.LookupString(494044057));
			withBlock13.Images.SetKeyName(9, StringResources.LookupString(494046363));
			withBlock13.Images.SetKeyName(10, StringResources.LookupString(494044043));
			withBlock13.Images.SetKeyName(11, StringResources.LookupString(494049163));
			withBlock13.Images.SetKeyName(12, StringResources.LookupString(494047475));
			withBlock13.Images.SetKeyName(13, StringResources.LookupString(494049252));
			withBlock13.Images.SetKeyName(14, StringResources.LookupString(494047286));
			withBlock13.Images.SetKeyName(15, StringResources.LookupString(494047238));
			withBlock13.Images.SetKeyName(16, StringResources.LookupString(494049184));
			withBlock13.Images.SetKeyName(17, StringResources.LookupString(494047318));
		}
		{
			ref var withBlock14 = ref ClubEditorListView;
			withBlock14.BackColor = Color.FromArgb(236, 240, 243);
			withBlock14.BorderStyle = BorderStyle.None;
			withBlock14.Columns.AddRange(new ColumnHeader[] {ClubEditorHeader});
			withBlock14.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock14.FullRowSelect = true;
			withBlock14.HeaderStyle = ColumnHeaderStyle.None;
			withBlock14.HideSelection = false;
			withBlock14.Items.AddRange(new ListViewItem[] {logItem1, logItem2, logItem3});
			withBlock14.Location = new Point(3, 380);
			withBlock14.Name = StringResources.LookupString(494073257);
			withBlock14.Scrollable = false;
			withBlock14.Size = new Size(206, 111);
			withBlock14.SmallImageList = IconList;
			withBlock14.TabIndex = 4;
			withBlock14.TileSize = new Size(228, 35);
			withBlock14.UseCompatibleStateImageBehavior = false;
			withBlock14.View = View.Details;
			withBlock14.Visible = false;
			withBlock14.SelectedIndexChanged +=OnClubEditorPageSelected;
		}
		{
			ref var withBlock15 = ref ClubEditorHeader;
			withBlock15.Width = 205;
		}
		{
			ref var withBlock16 = ref FolderLabel;
			withBlock16.AutoSize = true;
			withBlock16.Font = new Font(StringResources.LookupString(494046403), 9F);
			withBlock16.ForeColor = Color.Black;
			withBlock16.Location = new Point(3, 551);
			withBlock16.Name = StringResources.LookupString(494073247);
			withBlock16.Size = new Size(0, 15);
			withBlock16.TabIndex = 3;
		}
		{
			ref var withBlock17 = ref StaffEditorListView;
			withBlock17.BackColor = Color.FromArgb(236, 240, 243);
			withBlock17.BorderStyle = BorderStyle.None;
			withBlock17.Columns.AddRange(new ColumnHeader[] {StaffEditorHeader});
			withBlock17.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock17.FullRowSelect = true;
			withBlock17.HeaderStyle = ColumnHeaderStyle.None;
			withBlock17.HideSelection = false;
			withBlock17.Items.AddRange(new ListViewItem[] {debugItem1, debugItem2, debugItem3, debugItem4, debugItem5});
			withBlock17.Location = new Point(3, 380);
			withBlock17.Name = StringResources.LookupString(494073231);
			withBlock17.Scrollable = false;
			withBlock17.Size = new Size(206, 168);
			withBlock17.SmallImageList = IconList;
			withBlock17.TabIndex = 8;
			withBlock17.TileSize = new Size(228, 35);
			withBlock17.UseCompatibleStateImageBehavior = false;
			withBlock17.View = View.Details;
			withBlock17.Visible = false;
			withBlock17.SelectedIndexChanged +=OnStaffEditorPageSelected;
		}
		{
			ref var withBlock18 = ref StaffEditorHeader;
			withBlock18.Width = 205;
		}
		{
			ref var withBlock19 = ref navigationTree;
			withBlock19.BackColor = Color.FromArgb(236, 240, 243);
			withBlock19.BorderStyle = BorderStyle.None;
			withBlock19.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock19.FullRowSelect = true;
			withBlock19.HideSelection = false;
			withBlock19.Location = new Point(3, 179);
			withBlock19.Name = StringResources.LookupString(494073341);
			childNode1.BackColor = Color.FromArgb(236, 240, 243);
			childNode1.Name = StringResources.LookupString(494073312);
			childNode1.Text = StringResources.LookupString(494073832);
			childNode2.BackColor = Color.FromArgb(236, 240, 243);
			childNode2.Name = StringResources.LookupString(494073296);
			childNode2.Text = StringResources.LookupString(494044816);
			childNode3.BackColor = Color.FromArgb(236, 240, 243);
			childNode3.Name = StringResources.LookupString(494073282);
			childNode3.Text = StringResources.LookupString(494073820);
			rootNode.BackColor = Color.FromArgb(236, 240, 243);
			rootNode.Name = StringResources.LookupString(494073138);
			rootNode.Text = StringResources.LookupString(494073735);
			withBlock19.Nodes.AddRange(new TreeNode[] {rootNode});
			withBlock19.ShowLines = false;
			withBlock19.Size = new Size(206, 137);
			withBlock19.TabIndex = 2;
			withBlock19.Visible = false;
			withBlock19.AfterSelect +=OnTreeNodeSelected;
		}
		{
			ref var withBlock20 = ref OfficialEditorListView;
			withBlock20.BackColor = Color.FromArgb(236, 240, 243);
			withBlock20.BorderStyle = BorderStyle.None;
			withBlock20.Columns.AddRange(new ColumnHeader[] {OfficialEditorHeader});
			withBlock20.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock20.FullRowSelect = true;
			withBlock20.HeaderStyle = ColumnHeaderStyle.None;
			withBlock20.HideSelection = false;
			withBlock20.Items.AddRange(new ListViewItem[] {warningItem});
			withBlock20.Location = new Point(3, 379);
			withBlock20.Name = StringResources.LookupString(494073123);
			withBlock20.Scrollable = false;
			withBlock20.Size = new Size(206, 89);
			withBlock20.SmallImageList = IconList;
			withBlock20.TabIndex = 5;
			withBlock20.TileSize = new Size(228, 35);
			withBlock20.UseCompatibleStateImageBehavior = false;
			withBlock20.View = View.Details;
			withBlock20.Visible = false;
			withBlock20.SelectedIndexChanged +=OnOfficialEditorPageSelected;
		}
		{
			ref var withBlock21 = ref OfficialEditorHeader;
			withBlock21.Width = 205;
		}
		{
			ref var withBlock22 = ref DataListView;
			withBlock22.BackColor = Color.FromArgb(236, 240, 243);
			withBlock22.BorderStyle = BorderStyle.None;
			withBlock22.Columns.AddRange(new ColumnHeader[] {DataHeader});
			withBlock22.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock22.FullRowSelect = true;
			withBlock22.HeaderStyle = ColumnHeaderStyle.None;
			withBlock22.HideSelection = false;
			withBlock22.Items.AddRange(new ListViewItem[] {listItem1, listItem2, listItem3, listItem4, listItem5, listItem6});
			withBlock22.Location = new Point(3, 28);
			withBlock22.Name = StringResources.LookupString(494046246);
			withBlock22.Scrollable = false;
			withBlock22.Size = new Size(206, 228);
			withBlock22.SmallImageList = IconList;
			withBlock22.TabIndex = 1;
			withBlock22.TileSize = new Size(228, 35);
			withBlock22.UseCompatibleStateImageBehavior = false;
			withBlock22.View = View.Details;
			withBlock22.SelectedIndexChanged +=ShowTabForSelection;
		}
		{
			ref var withBlock23 = ref DataHeader;
			withBlock23.Width = 205;
		}
		{
			ref var withBlock24 = ref PlayerEditorListView;
			withBlock24.BackColor = Color.FromArgb(236, 240, 243);
			withBlock24.BorderStyle = BorderStyle.None;
			withBlock24.Columns.AddRange(new ColumnHeader[] {PlayerEditorHeader});
			withBlock24.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock24.FullRowSelect = true;
			withBlock24.HeaderStyle = ColumnHeaderStyle.None;
			withBlock24.HideSelection = false;
			withBlock24.Items.AddRange(new ListViewItem[] {infoItem1, infoItem2, infoItem3, infoItem4, infoItem5, infoItem6, infoItem7, infoItem8});
			withBlock24.Location = new Point(3, 377);
			withBlock24.Name = StringResources.LookupString(494073110);
			withBlock24.Scrollable = false;
			withBlock24.Size = new Size(206, 187);
			withBlock24.SmallImageList = IconList;
			withBlock24.TabIndex = 7;
			withBlock24.TileSize = new Size(228, 35);
			withBlock24.UseCompatibleStateImageBehavior = false;
			withBlock24.View = View.Details;
			withBlock24.Visible = false;
			withBlock24.SelectedIndexChanged +=OnPlayerEditorPageSelected;
		}
		{
			ref var withBlock25 = ref PlayerEditorHeader;
			withBlock25.Width = 205;
		}
		{
			ref var withBlock26 = ref ClubQuantityColumn;
			withBlock26.AspectName = StringResources.LookupString(494073094);
			withBlock26.IsEditable = false;
			withBlock26.IsVisible = false;
			withBlock26.MinimumWidth = 65;
			withBlock26.Text = StringResources.LookupString(494073094);
			withBlock26.Width = 65;
		}
		{
			ref var withBlock27 = ref ClubMaxTransAccColumn;
			withBlock27.AspectName = StringResources.LookupString(494050052);
			withBlock27.IsEditable = false;
			withBlock27.IsVisible = false;
			withBlock27.MinimumWidth = 55;
			withBlock27.Text = StringResources.LookupString(494050052);
			withBlock27.Width = 55;
		}
		{
			ref var withBlock28 = ref ClubBuyBoardColumn;
			withBlock28.AspectName = StringResources.LookupString(494073207);
			withBlock28.DisplayIndex = 7;
			withBlock28.IsEditable = false;
			withBlock28.IsVisible = false;
			withBlock28.MinimumWidth = 75;
			withBlock28.Text = StringResources.LookupString(494073207);
			withBlock28.Width = 75;
		}
		{
			ref var withBlock29 = ref StaffNationColumn;
			withBlock29.AspectName = StringResources.LookupString(494049387);
			withBlock29.DisplayIndex = 3;
			withBlock29.IsEditable = false;
			withBlock29.IsVisible = false;
			withBlock29.MinimumWidth = 90;
			withBlock29.Text = StringResources.LookupString(494049690);
			withBlock29.Width = 90;
		}
		{
			ref var withBlock30 = ref StaffCurrentAbilityColumn;
			withBlock30.AspectName = StringResources.LookupString(494073190);
			withBlock30.DisplayIndex = 4;
			withBlock30.IsEditable = false;
			withBlock30.IsVisible = false;
			withBlock30.Text = StringResources.LookupString(494071140);
			withBlock30.Width = 82;
		}
		{
			ref var withBlock31 = ref StaffPotentialAbilityColumn;
			withBlock31.AspectName = StringResources.LookupString(494073154);
			withBlock31.IsEditable = false;
			withBlock31.IsVisible = false;
			withBlock31.Text = StringResources.LookupString(494071132);
		}
		{
			ref var withBlock32 = ref AddMenu;
			withBlock32.Items.AddRange(new ToolStripItem[] {AddPlayerMenuItem, AddStaffMenuItem, AddClubMenuItem, AddNameMenuItem, ReleaseAllMenuItem});
			withBlock32.Name = StringResources.LookupString(494073000);
			withBlock32.ShowImageMargin = false;
			withBlock32.ShowItemToolTips = false;
			withBlock32.Size = new Size(155, 114);
		}
		{
			ref var withBlock33 = ref AddPlayerMenuItem;
			withBlock33.Name = StringResources.LookupString(494072973);
			withBlock33.Size = new Size(154, 22);
			withBlock33.Text = StringResources.LookupString(494073069);
			withBlock33.Click +=OnAddPlayerClick;
		}
		{
			ref var withBlock34 = ref AddStaffMenuItem;
			withBlock34.Name = StringResources.LookupString(494073054);
			withBlock34.Size = new Size(154, 22);
			withBlock34.Text = StringResources.LookupString(494072890);
			withBlock34.Click +=OnAddStaffClick;
		}
		{
			ref var withBlock35 = ref AddClubMenuItem;
			withBlock35.Name = StringResources.LookupString(494072851);
			withBlock35.Size = new Size(154, 22);
			withBlock35.Text = StringResources.LookupString(494072956);
			withBlock35.Click +=OnAddClubClick;
		}
		{
			ref var withBlock36 = ref AddNameMenuItem;
			withBlock36.Name = StringResources.LookupString(494072938);
			withBlock36.Size = new Size(154, 22);
			withBlock36.Text = StringResources.LookupString(494013364);
			withBlock36.Click +=OnAddNameClick;
		}
		{
			ref var withBlock37 = ref ReleaseAllMenuItem;
			withBlock37.Name = StringResources.LookupString(494013347);
			withBlock37.Size = new Size(154, 22);
			withBlock37.Text = StringResources.LookupString(494013322);
			withBlock37.Click +=StartReleaseAll;
		}
		{
			ref var withBlock38 = ref StatusCodeColumn;
			withBlock38.IsEditable = false;
			withBlock38.IsVisible = false;
			withBlock38.Text = StringResources.LookupString(494013417);
		}
		{
			ref var withBlock39 = ref NotesLayoutPanel;
			withBlock39.ColumnCount = 2;
			withBlock39.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 62.22222F));
			withBlock39.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 37.77778F));
			withBlock39.Controls.Add(NotesTitleLabel, 1, 0);
			withBlock39.Controls.Add(NotesValueLabel, 0, 0);
			withBlock39.Location = new Point(722, 12);
			withBlock39.Name = StringResources.LookupString(494052458);
			withBlock39.RowCount = 1;
			withBlock39.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
			withBlock39.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
			withBlock39.Size = new Size(204, 35);
			withBlock39.TabIndex = 8;
			withBlock39.Visible = false;
		}
		{
			ref var withBlock40 = ref NotesTitleLabel;
			withBlock40.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock40.Font = new Font(StringResources.LookupString(494046403), 9F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock40.Location = new Point(129, 7);
			withBlock40.Name = StringResources.LookupString(494013406);
			withBlock40.Size = new Size(72, 23);
			withBlock40.TabIndex = 1;
			withBlock40.Text = StringResources.LookupString(494047153);
			withBlock40.TextAlign = ContentAlignment.MiddleLeft;
		}
		{
			ref var withBlock41 = ref NotesValueLabel;
			withBlock41.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock41.Font = new Font(StringResources.LookupString(494046403), 9F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock41.Location = new Point(3, 7);
			withBlock41.Name = StringResources.LookupString(494013386);
			withBlock41.Size = new Size(120, 23);
			withBlock41.TabIndex = 0;
			withBlock41.Text = StringResources.LookupString(494013221);
			withBlock41.TextAlign = ContentAlignment.MiddleCenter;
		}
		ImportWorker.WorkerReportsProgress = true;
		{
			ref var withBlock42 = ref ToolsMenu;
			withBlock42.Items.AddRange(new ToolStripItem[] {SettingsMenuItem, ExportDuplicatesMenuItem});
			withBlock42.Name = StringResources.LookupString(494013212);
			withBlock42.ShowImageMargin = false;
			withBlock42.Size = new Size(130, 48);
		}
		{
			ref var withBlock43 = ref SettingsMenuItem;
			withBlock43.Name = StringResources.LookupString(494013303);
			withBlock43.Size = new Size(129, 22);
			withBlock43.Text = StringResources.LookupString(494013264);
			withBlock43.Click +=OpenSettingsDialog;
		}
		{
			ref var withBlock44 = ref ExportDuplicatesMenuItem;
			withBlock44.Name = StringResources.LookupString(494013261);
			withBlock44.Size = new Size(129, 22);
			withBlock44.Text = StringResources.LookupString(494013099);
			withBlock44.Click +=ExportDuplicates;
		}
		{
			ref var withBlock45 = ref PlayerOptionsMenu;
			withBlock45.BackColor = Color.White;
			withBlock45.Items.AddRange(new ToolStripItem[] {PlayerOptionsMenuItem});
			withBlock45.Name = StringResources.LookupString(494013057);
			withBlock45.ShowImageMargin = false;
			withBlock45.ShowItemToolTips = false;
			withBlock45.Size = new Size(140, 26);
		}
		{
			ref var withBlock46 = ref PlayerOptionsMenuItem;
			withBlock46.DisplayStyle = ToolStripItemDisplayStyle.Text;
			withBlock46.ForeColor = Color.Black;
			withBlock46.Name = StringResources.LookupString(494013159);
			withBlock46.Size = new Size(139, 22);
			withBlock46.Text = StringResources.LookupString(494013135);
			withBlock46.Click +=ShowPlayerOptions;
		}
		{
			ref var withBlock47 = ref StaffOptionsMenu;
			withBlock47.BackColor = Color.White;
			withBlock47.Items.AddRange(new ToolStripItem[] {StaffOptionsMenuItem});
			withBlock47.Name = StringResources.LookupString(494012967);
			withBlock47.ShowImageMargin = false;
			withBlock47.ShowItemToolTips = false;
			withBlock47.Size = new Size(140, 26);
		}
		{
			ref var withBlock48 = ref StaffOptionsMenuItem;
			withBlock48.BackColor = Color.White;
			withBlock48.ForeColor = Color.Black;
			withBlock48.Name = StringResources.LookupString(494012954);
			withBlock48.Size = new Size(139, 22);
			withBlock48.Text = StringResources.LookupString(494013135);
			withBlock48.Click +=ShowStaffOptions;
		}
		{
			ref var withBlock49 = ref ToolsMenuButton;
			withBlock49.BackColor = Color.FromArgb(176, 196, 187);
			withBlock49.FlatAppearance.BorderColor = Color.FromArgb(176, 196, 187);
			withBlock49.FlatStyle = FlatStyle.Flat;
			withBlock49.Font = new Font(StringResources.LookupString(494046403), 8.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock49.ForeColor = Color.Black;
			withBlock49.Image = (Image)resources.GetObject(StringResources.LookupString(494013050));
			withBlock49.ImageAlign = ContentAlignment.MiddleRight;
			withBlock49.Location = new Point(296, 12);
			withBlock49.Name = StringResources.LookupString(494013011);
			withBlock49.Size = new Size(136, 30);
			withBlock49.TabIndex = 9;
			withBlock49.Text = StringResources.LookupString(494072430);
			withBlock49.TextAlign = ContentAlignment.MiddleLeft;
			withBlock49.UseVisualStyleBackColor = false;
			withBlock49.Click +=ShowToolsMenu;
		}
		ReleaseWorker.WorkerReportsProgress = true;
		ReleaseWorker.DoWork +=RunReleaseAll;
		ReleaseWorker.ProgressChanged +=ReportReleaseProgress;
		ReleaseWorker.RunWorkerCompleted +=FinishReleaseAll;
		{
			ref var withBlock50 = ref ReportButton;
			withBlock50.BackColor = Color.FromArgb(176, 196, 187);
			withBlock50.FlatAppearance.BorderColor = Color.FromArgb(176, 196, 187);
			withBlock50.FlatStyle = FlatStyle.Flat;
			withBlock50.Font = new Font(StringResources.LookupString(494046403), 8.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock50.ForeColor = Color.Black;
			withBlock50.ImageAlign = ContentAlignment.MiddleRight;
			withBlock50.Location = new Point(438, 12);
			withBlock50.Name = StringResources.LookupString(494068110);
			withBlock50.Size = new Size(100, 30);
			withBlock50.TabIndex = 45;
			withBlock50.Text = StringResources.LookupString(494068222);
			withBlock50.TextAlign = ContentAlignment.MiddleLeft;
			withBlock50.UseVisualStyleBackColor = false;
			withBlock50.Visible = false;
		}
		{
			ref var withBlock51 = ref StaffQuantityColumn;
			withBlock51.AspectName = StringResources.LookupString(494012994);
			withBlock51.DisplayIndex = 3;
			withBlock51.IsVisible = false;
			withBlock51.Text = StringResources.LookupString(494054206);
			withBlock51.Width = 135;
		}
		{
			ref var withBlock52 = ref mainTabs;
			withBlock52.Controls.Add(TabArchive);
			withBlock52.Controls.Add(TabHistory);
			withBlock52.Controls.Add(TabClubs);
			withBlock52.Controls.Add(TabGrounds);
			withBlock52.Controls.Add(TabOfficials);
			withBlock52.Controls.Add(TabNations);
			withBlock52.Controls.Add(TabPlayers);
			withBlock52.Controls.Add(TabStaff);
			withBlock52.Controls.Add(TabAbout);
			withBlock52.Controls.Add(TabStatus);
			withBlock52.Location = new Point(230, 85);
			withBlock52.Name = StringResources.LookupString(494012841);
			withBlock52.SelectedIndex = 0;
			withBlock52.Size = new Size(722, 724);
			withBlock52.TabIndex = 7;
			withBlock52.KeyUp +=HandleEnterKey;
		}
		{
			ref var withBlock53 = ref TabArchive;
			withBlock53.BackColor = Color.FromArgb(236, 240, 243);
			withBlock53.Controls.Add(FooterLayoutPanel);
			withBlock53.Controls.Add(HeaderLayoutPanel);
			withBlock53.Controls.Add(UpdatedLabel);
			withBlock53.Location = new Point(4, 22);
			withBlock53.Name = StringResources.LookupString(494012831);
			withBlock53.Padding = new Padding(3);
			withBlock53.Size = new Size(714, 698);
			withBlock53.TabIndex = 6;
			withBlock53.Text = StringResources.LookupString(494073832);
		}
		{
			ref var withBlock54 = ref FooterLayoutPanel;
			withBlock54.BackColor = Color.White;
			withBlock54.ColumnCount = 1;
			withBlock54.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.29412F));
			withBlock54.Controls.Add(FooterPanel, 0, 1);
			withBlock54.Controls.Add(FooterLabel, 0, 0);
			withBlock54.Location = new Point(8, 271);
			withBlock54.Name = StringResources.LookupString(494044108);
			withBlock54.RowCount = 2;
			withBlock54.RowStyles.Add(new RowStyle(SizeType.Percent, 39.88095F));
			withBlock54.RowStyles.Add(new RowStyle(SizeType.Percent, 60.11905F));
			withBlock54.Size = new Size(678, 135);
			withBlock54.TabIndex = 13;
		}
		{
			ref var withBlock55 = ref FooterPanel;
			withBlock55.Anchor = AnchorStyles.Left;
			withBlock55.BackgroundImage = Resources2.GetBitmap12();
			withBlock55.BackgroundImageLayout = ImageLayout.Center;
			withBlock55.Location = new Point(3, 65);
			withBlock55.Name = StringResources.LookupString(494012812);
			withBlock55.Size = new Size(136, 57);
			withBlock55.TabIndex = 0;
			withBlock55.Click +=OpenHomepage;
			withBlock55.MouseEnter +=ShowHandCursor;
			withBlock55.MouseLeave +=ShowDefaultCursor;
			withBlock55.MouseHover +=ShowHandCursor;
		}
		{
			ref var withBlock56 = ref FooterLabel;
			withBlock56.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock56.AutoSize = true;
			withBlock56.Font = new Font(StringResources.LookupString(494046403), 9F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock56.ForeColor = Color.DarkRed;
			withBlock56.Location = new Point(3, 19);
			withBlock56.Name = StringResources.LookupString(494012924);
			withBlock56.Size = new Size(672, 15);
			withBlock56.TabIndex = 1;
			withBlock56.Text = StringResources.LookupString(494072582);
		}
		{
			ref var withBlock57 = ref HeaderLayoutPanel;
			withBlock57.BackColor = Color.White;
			withBlock57.ColumnCount = 2;
			withBlock57.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47.49263F));
			withBlock57.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52.50737F));
			withBlock57.Controls.Add(HeaderTitleLabel, 0, 0);
			withBlock57.Controls.Add(FooterLinkLabel, 0, 1);
			withBlock57.Controls.Add(ReportTitleLabel, 0, 2);
			withBlock57.Controls.Add(ReportLinkLabel, 0, 3);
			withBlock57.Location = new Point(8, 49);
			withBlock57.Name = StringResources.LookupString(494044806);
			withBlock57.RowCount = 4;
			withBlock57.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
			withBlock57.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			withBlock57.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
			withBlock57.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
			withBlock57.Size = new Size(678, 216);
			withBlock57.TabIndex = 12;
		}
		{
			ref var withBlock58 = ref HeaderTitleLabel;
			withBlock58.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock58.AutoSize = true;
			withBlock58.Font = new Font(StringResources.LookupString(494046403), 12F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock58.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock58.Location = new Point(3, 8);
			withBlock58.Name = StringResources.LookupString(494012908);
			withBlock58.Size = new Size(316, 21);
			withBlock58.TabIndex = 42;
			withBlock58.Text = StringResources.LookupString(494012870);
		}
		{
			ref var withBlock59 = ref FooterLinkLabel;
			withBlock59.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			HeaderLayoutPanel.SetColumnSpan(FooterLinkLabel, 2);
			withBlock59.Font = new Font(StringResources.LookupString(494046403), 9F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock59.LinkArea = new LinkArea(0, 0);
			withBlock59.Location = new Point(3, 42);
			withBlock59.Name = StringResources.LookupString(494012735);
			withBlock59.Size = new Size(672, 92);
			withBlock59.TabIndex = 44;
			withBlock59.Text = StringResources.LookupString(494012689);
			withBlock59.LinkClicked +=OpenLinkTarget;
		}
		{
			ref var withBlock60 = ref ReportTitleLabel;
			withBlock60.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock60.AutoSize = true;
			HeaderLayoutPanel.SetColumnSpan(ReportTitleLabel, 2);
			withBlock60.Font = new Font(StringResources.LookupString(494046403), 9F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock60.Location = new Point(3, 147);
			withBlock60.Name = StringResources.LookupString(494012672);
			withBlock60.Size = new Size(672, 15);
			withBlock60.TabIndex = 45;
			withBlock60.Text = StringResources.LookupString(494012672);
		}
		{
			ref var withBlock61 = ref ReportLinkLabel;
			withBlock61.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			withBlock61.AutoSize = true;
			withBlock61.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock61.Location = new Point(3, 171);
			withBlock61.Name = StringResources.LookupString(494012790);
			withBlock61.Size = new Size(316, 17);
			withBlock61.TabIndex = 46;
			withBlock61.TabStop = true;
			withBlock61.Text = StringResources.LookupString(494012770);
		}
		{
			ref var withBlock62 = ref UpdatedLabel;
			withBlock62.AutoSize = true;
			withBlock62.Font = new Font(StringResources.LookupString(494046403), 14.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock62.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock62.Location = new Point(3, 12);
			withBlock62.Name = StringResources.LookupString(494012737);
			withBlock62.Size = new Size(63, 25);
			withBlock62.TabIndex = 11;
			withBlock62.Text = StringResources.LookupString(494073832);
		}
		{
			ref var withBlock63 = ref TabHistory;
			withBlock63.BackColor = Color.FromArgb(236, 240, 243);
			withBlock63.Controls.Add(ReportLayoutPanel);
			withBlock63.Controls.Add(SummaryLayoutPanel);
			withBlock63.Controls.Add(DetailLayoutPanel);
			withBlock63.Location = new Point(4, 22);
			withBlock63.Name = StringResources.LookupString(494012598);
			withBlock63.Size = new Size(714, 698);
			withBlock63.TabIndex = 7;
			withBlock63.Text = StringResources.LookupString(494044816);
		}
		{
			ref var withBlock64 = ref ReportLayoutPanel;
			withBlock64.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			withBlock64.AutoScroll = true;
			withBlock64.BackColor = Color.White;
			withBlock64.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			withBlock64.ColumnCount = 2;
			withBlock64.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 37.35119F));
			withBlock64.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 62.64881F));
			withBlock64.Controls.Add(ReportValueLabel1, 0, 7);
			withBlock64.Controls.Add(ReportLabel13, 0, 6);
			withBlock64.Controls.Add(ReportLabel1, 0, 0);
			withBlock64.Controls.Add(ReportLabel2, 1, 0);
			withBlock64.Controls.Add(ReportLabel3, 0, 1);
			withBlock64.Controls.Add(ReportLabel4, 1, 1);
			withBlock64.Controls.Add(ReportLabel5, 0, 2);
			withBlock64.Controls.Add(ReportLabel6, 1, 2);
			withBlock64.Controls.Add(ReportLabel7, 0, 3);
			withBlock64.Controls.Add(ReportLabel8, 1, 3);
			withBlock64.Controls.Add(ReportLabel9, 0, 4);
			withBlock64.Controls.Add(ReportLabel10, 1, 4);
			withBlock64.Controls.Add(ReportLabel11, 1, 5);
			withBlock64.Controls.Add(ReportLabel12, 0, 5);
			withBlock64.Controls.Add(ReportLabel14, 1, 6);
			withBlock64.Controls.Add(ReportValueLabel2, 1, 7);
			withBlock64.Location = new Point(8, 297);
			withBlock64.Name = StringResources.LookupString(494049226);
			withBlock64.RowCount = 8;
			withBlock64.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
			withBlock64.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock64.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock64.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock64.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock64.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock64.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock64.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock64.Size = new Size(694, 277);
			withBlock64.TabIndex = 14;
		}
		{
			ref var withBlock65 = ref ReportValueLabel1;
			withBlock65.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock65.AutoSize = true;
			withBlock65.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock65.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock65.Location = new Point(4, 242);
			withBlock65.Name = StringResources.LookupString(494072658);
			withBlock65.Size = new Size(252, 17);
			withBlock65.TabIndex = 60;
			withBlock65.Text = StringResources.LookupString(494012577);
		}
		{
			ref var withBlock66 = ref ReportLabel13;
			withBlock66.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock66.AutoSize = true;
			withBlock66.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock66.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock66.Location = new Point(4, 201);
			withBlock66.Name = StringResources.LookupString(494072696);
			withBlock66.Size = new Size(252, 17);
			withBlock66.TabIndex = 58;
			withBlock66.Text = StringResources.LookupString(494012569);
		}
		{
			ref var withBlock67 = ref ReportLabel1;
			withBlock67.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock67.AutoSize = true;
			withBlock67.Font = new Font(StringResources.LookupString(494046403), 12F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock67.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock67.Location = new Point(4, 9);
			withBlock67.Name = StringResources.LookupString(494072133);
			withBlock67.Size = new Size(252, 21);
			withBlock67.TabIndex = 42;
			withBlock67.Text = StringResources.LookupString(494012552);
		}
		{
			ref var withBlock68 = ref ReportLabel2;
			withBlock68.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock68.AutoSize = true;
			withBlock68.Font = new Font(StringResources.LookupString(494046403), 12F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock68.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock68.Location = new Point(263, 9);
			withBlock68.Name = StringResources.LookupString(494012665);
			withBlock68.Size = new Size(427, 21);
			withBlock68.TabIndex = 44;
			withBlock68.Text = StringResources.LookupString(494012629);
		}
		{
			ref var withBlock69 = ref ReportLabel3;
			withBlock69.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock69.AutoSize = true;
			withBlock69.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock69.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock69.Location = new Point(4, 46);
			withBlock69.Name = StringResources.LookupString(494012612);
			withBlock69.Size = new Size(252, 17);
			withBlock69.TabIndex = 48;
			withBlock69.Text = StringResources.LookupString(494012465);
		}
		{
			ref var withBlock70 = ref ReportLabel4;
			withBlock70.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock70.AutoSize = true;
			withBlock70.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Bold, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock70.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock70.Location = new Point(263, 46);
			withBlock70.Name = StringResources.LookupString(494012453);
			withBlock70.Size = new Size(427, 17);
			withBlock70.TabIndex = 49;
			withBlock70.Text = StringResources.LookupString(494012444);
		}
		{
			ref var withBlock71 = ref ReportLabel5;
			withBlock71.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock71.AutoSize = true;
			withBlock71.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock71.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock71.Location = new Point(4, 77);
			withBlock71.Name = StringResources.LookupString(494012424);
			withBlock71.Size = new Size(252, 17);
			withBlock71.TabIndex = 50;
			withBlock71.Text = StringResources.LookupString(494012539);
		}
		{
			ref var withBlock72 = ref ReportLabel6;
			withBlock72.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock72.AutoSize = true;
			withBlock72.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Bold, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock72.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock72.Location = new Point(263, 77);
			withBlock72.Name = StringResources.LookupString(494012482);
			withBlock72.Size = new Size(427, 17);
			withBlock72.TabIndex = 51;
			withBlock72.Text = StringResources.LookupString(494014392);
		}
		{
			ref var withBlock73 = ref ReportLabel7;
			withBlock73.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock73.AutoSize = true;
			withBlock73.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock73.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock73.Location = new Point(4, 108);
			withBlock73.Name = StringResources.LookupString(494055820);
			withBlock73.Size = new Size(252, 17);
			withBlock73.TabIndex = 52;
			withBlock73.Text = StringResources.LookupString(494014377);
		}
		{
			ref var withBlock74 = ref ReportLabel8;
			withBlock74.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock74.AutoSize = true;
			withBlock74.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Bold, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock74.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock74.Location = new Point(263, 108);
			withBlock74.Name = StringResources.LookupString(494072775);
			withBlock74.Size = new Size(427, 17);
			withBlock74.TabIndex = 53;
			withBlock74.Text = StringResources.LookupString(494014350);
		}
		{
			ref var withBlock75 = ref ReportLabel9;
			withBlock75.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock75.AutoSize = true;
			withBlock75.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock75.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock75.Location = new Point(4, 139);
			withBlock75.Name = StringResources.LookupString(494072635);
			withBlock75.Size = new Size(252, 17);
			withBlock75.TabIndex = 54;
			withBlock75.Text = StringResources.LookupString(494014461);
		}
		{
			ref var withBlock76 = ref ReportLabel10;
			withBlock76.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock76.AutoSize = true;
			withBlock76.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Bold, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock76.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock76.Location = new Point(263, 139);
			withBlock76.Name = StringResources.LookupString(494072595);
			withBlock76.Size = new Size(427, 17);
			withBlock76.TabIndex = 55;
			withBlock76.Text = StringResources.LookupString(494014418);
		}
		{
			ref var withBlock77 = ref ReportLabel11;
			withBlock77.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock77.AutoSize = true;
			withBlock77.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Bold, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock77.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock77.Location = new Point(263, 170);
			withBlock77.Name = StringResources.LookupString(494072693);
			withBlock77.Size = new Size(427, 17);
			withBlock77.TabIndex = 57;
			withBlock77.Text = StringResources.LookupString(494014401);
		}
		{
			ref var withBlock78 = ref ReportLabel12;
			withBlock78.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock78.AutoSize = true;
			withBlock78.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock78.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock78.Location = new Point(4, 170);
			withBlock78.Name = StringResources.LookupString(494072582);
			withBlock78.Size = new Size(252, 17);
			withBlock78.TabIndex = 56;
			withBlock78.Text = StringResources.LookupString(494014263);
		}
		{
			ref var withBlock79 = ref ReportLabel14;
			withBlock79.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock79.AutoSize = true;
			withBlock79.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Bold, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock79.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock79.Location = new Point(263, 201);
			withBlock79.Name = StringResources.LookupString(494072687);
			withBlock79.Size = new Size(427, 17);
			withBlock79.TabIndex = 59;
			withBlock79.Text = StringResources.LookupString(494014266);
		}
		{
			ref var withBlock80 = ref ReportValueLabel2;
			withBlock80.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock80.AutoSize = true;
			withBlock80.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Bold, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock80.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock80.Location = new Point(263, 242);
			withBlock80.Name = StringResources.LookupString(494014238);
			withBlock80.Size = new Size(427, 17);
			withBlock80.TabIndex = 61;
			withBlock80.Text = StringResources.LookupString(494014220);
		}
		{
			ref var withBlock81 = ref SummaryLayoutPanel;
			withBlock81.BackColor = Color.White;
			withBlock81.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			withBlock81.ColumnCount = 2;
			withBlock81.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 37.35119F));
			withBlock81.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 62.64881F));
			withBlock81.Controls.Add(SummaryLabel, 0, 0);
			withBlock81.Controls.Add(ExportStatusLabel, 0, 1);
			withBlock81.Controls.Add(ReportValueLabel3, 1, 1);
			withBlock81.Controls.Add(ReportValueLabel4, 0, 2);
			withBlock81.Controls.Add(ReportValueLabel5, 1, 2);
			withBlock81.Location = new Point(8, 580);
			withBlock81.Name = StringResources.LookupString(494043502);
			withBlock81.RowCount = 5;
			withBlock81.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
			withBlock81.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock81.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock81.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock81.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock81.Size = new Size(694, 115);
			withBlock81.TabIndex = 13;
		}
		{
			ref var withBlock82 = ref SummaryLabel;
			withBlock82.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock82.AutoSize = true;
			withBlock82.Font = new Font(StringResources.LookupString(494046403), 12F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock82.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock82.Location = new Point(4, 9);
			withBlock82.Name = StringResources.LookupString(494014333);
			withBlock82.Size = new Size(252, 21);
			withBlock82.TabIndex = 42;
			withBlock82.Text = StringResources.LookupString(494014307);
		}
		{
			ref var withBlock83 = ref ExportStatusLabel;
			withBlock83.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock83.AutoSize = true;
			withBlock83.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock83.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock83.Location = new Point(4, 46);
			withBlock83.Name = StringResources.LookupString(494014300);
			withBlock83.Size = new Size(252, 17);
			withBlock83.TabIndex = 47;
			withBlock83.Text = StringResources.LookupString(494014280);
		}
		{
			ref var withBlock84 = ref ReportValueLabel3;
			withBlock84.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock84.AutoSize = true;
			withBlock84.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock84.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock84.Location = new Point(263, 46);
			withBlock84.Name = StringResources.LookupString(494014143);
			withBlock84.Size = new Size(427, 17);
			withBlock84.TabIndex = 49;
			withBlock84.Text = StringResources.LookupString(494014125);
		}
		{
			ref var withBlock85 = ref ReportValueLabel4;
			withBlock85.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock85.AutoSize = true;
			withBlock85.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock85.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock85.Location = new Point(4, 77);
			withBlock85.Name = StringResources.LookupString(494014102);
			withBlock85.Size = new Size(252, 17);
			withBlock85.TabIndex = 50;
			withBlock85.Text = StringResources.LookupString(494014280);
		}
		{
			ref var withBlock86 = ref ReportValueLabel5;
			withBlock86.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock86.AutoSize = true;
			withBlock86.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock86.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock86.Location = new Point(263, 77);
			withBlock86.Name = StringResources.LookupString(494014084);
			withBlock86.Size = new Size(427, 17);
			withBlock86.TabIndex = 51;
			withBlock86.Text = StringResources.LookupString(494014090);
		}
		{
			ref var withBlock87 = ref DetailLayoutPanel;
			withBlock87.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			withBlock87.AutoScroll = true;
			withBlock87.BackColor = Color.White;
			withBlock87.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			withBlock87.ColumnCount = 2;
			withBlock87.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 37.35119F));
			withBlock87.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 62.64881F));
			withBlock87.Controls.Add(DetailTitleLabel, 0, 0);
			withBlock87.Controls.Add(SummaryValueLabel, 1, 0);
			withBlock87.Controls.Add(ReportLabel15, 0, 1);
			withBlock87.Controls.Add(ReportLabel16, 1, 1);
			withBlock87.Location = new Point(8, 0);
			withBlock87.Name = StringResources.LookupString(494044245);
			withBlock87.RowCount = 8;
			withBlock87.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
			withBlock87.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock87.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock87.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock87.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock87.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock87.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock87.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
			withBlock87.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			withBlock87.Size = new Size(694, 291);
			withBlock87.TabIndex = 12;
		}
		{
			ref var withBlock88 = ref DetailTitleLabel;
			withBlock88.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock88.AutoSize = true;
			withBlock88.Font = new Font(StringResources.LookupString(494046403), 12F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock88.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock88.Location = new Point(4, 9);
			withBlock88.Name = StringResources.LookupString(494014204);
			withBlock88.Size = new Size(252, 21);
			withBlock88.TabIndex = 42;
			withBlock88.Text = StringResources.LookupString(494014164);
		}
		{
			ref var withBlock89 = ref SummaryValueLabel;
			withBlock89.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock89.AutoSize = true;
			withBlock89.Font = new Font(StringResources.LookupString(494046403), 12F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock89.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock89.Location = new Point(263, 9);
			withBlock89.Name = StringResources.LookupString(494014146);
			withBlock89.Size = new Size(427, 21);
			withBlock89.TabIndex = 44;
			withBlock89.Text = StringResources.LookupString(494014012);
		}
		{
			ref var withBlock90 = ref ReportLabel15;
			withBlock90.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock90.AutoSize = true;
			withBlock90.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock90.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock90.Location = new Point(4, 46);
			withBlock90.Name = StringResources.LookupString(494013997);
			withBlock90.Size = new Size(252, 17);
			withBlock90.TabIndex = 49;
			withBlock90.Text = StringResources.LookupString(494013968);
		}
		{
			ref var withBlock91 = ref ReportLabel16;
			withBlock91.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock91.AutoSize = true;
			withBlock91.Font = new Font(StringResources.LookupString(494046403), 9.75F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock91.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock91.Location = new Point(263, 46);
			withBlock91.Name = StringResources.LookupString(494013956);
			withBlock91.Size = new Size(427, 17);
			withBlock91.TabIndex = 52;
			withBlock91.Text = StringResources.LookupString(494014070);
		}
		{
			ref var withBlock92 = ref TabClubs;
			withBlock92.BackColor = Color.FromArgb(236, 240, 243);
			withBlock92.Controls.Add(ClubsTitleLabel);
			withBlock92.Controls.Add(ClubSearchBox);
			withBlock92.Controls.Add(ClubSearchButton);
			withBlock92.Controls.Add(ClubList);
			withBlock92.Location = new Point(4, 22);
			withBlock92.Name = StringResources.LookupString(494014060);
			withBlock92.Padding = new Padding(3);
			withBlock92.Size = new Size(714, 698);
			withBlock92.TabIndex = 0;
			withBlock92.Text = StringResources.LookupString(494014045);
		}
		{
			ref var withBlock93 = ref ClubsTitleLabel;
			withBlock93.AutoSize = true;
			withBlock93.Font = new Font(StringResources.LookupString(494046403), 14.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock93.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock93.Location = new Point(6, 12);
			withBlock93.Name = StringResources.LookupString(494014017);
			withBlock93.Size = new Size(113, 25);
			withBlock93.TabIndex = 10;
			withBlock93.Text = StringResources.LookupString(494044904);
		}
		{
			ref var withBlock94 = ref ClubSearchBox;
			withBlock94.Location = new Point(97, 50);
			withBlock94.Name = StringResources.LookupString(494013878);
			withBlock94.Size = new Size(573, 20);
			withBlock94.TabIndex = 9;
		}
		{
			ref var withBlock95 = ref ClubSearchButton;
			withBlock95.BackColor = Color.FromArgb(176, 196, 187);
			withBlock95.FlatAppearance.BorderColor = Color.Gainsboro;
			withBlock95.FlatStyle = FlatStyle.Flat;
			withBlock95.Font = new Font(StringResources.LookupString(494046403), 8.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock95.ForeColor = Color.Black;
			withBlock95.ImageAlign = ContentAlignment.MiddleRight;
			withBlock95.Location = new Point(6, 47);
			withBlock95.Name = StringResources.LookupString(494013858);
			withBlock95.Size = new Size(85, 25);
			withBlock95.TabIndex = 8;
			withBlock95.Text = StringResources.LookupString(494070415);
			withBlock95.TextAlign = ContentAlignment.MiddleLeft;
			withBlock95.UseVisualStyleBackColor = false;
			withBlock95.Click +=FilterClubs;
		}
		{
			ref var withBlock96 = ref ClubList;
			withBlock96.AllColumns.Add(ClubCodeColumn);
			withBlock96.AllColumns.Add(ClubShortNameColumn);
			withBlock96.AllColumns.Add(ClubKitLabelColumn);
			withBlock96.AllColumns.Add(ClubRatingColumn);
			withBlock96.AllColumns.Add(ClubQuantityColumn);
			withBlock96.AllColumns.Add(ClubLinkedPlayerColumn);
			withBlock96.AllColumns.Add(ClubMaxTransAccColumn);
			withBlock96.AllColumns.Add(ClubBuyBoardColumn);
			withBlock96.AllColumns.Add(StatusCodeColumn);
			withBlock96.AlternateRowBackColor = Color.FromArgb(236, 240, 243);
			withBlock96.BackColor = Color.FromArgb(236, 240, 243);
			withBlock96.BorderStyle = BorderStyle.None;
			withBlock96.CellEditUseWholeCell = false;
			withBlock96.Columns.AddRange(new ColumnHeader[] {ClubCodeColumn, ClubShortNameColumn, ClubKitLabelColumn, ClubRatingColumn, ClubLinkedPlayerColumn});
			withBlock96.CopySelectionOnControlC = false;
			withBlock96.CopySelectionOnControlCUsesDragSource = false;
			withBlock96.Cursor = Cursors.Default;
			withBlock96.Font = new Font(StringResources.LookupString(494046403), 8.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock96.GridLines = true;
			withBlock96.HasCollapsibleGroups = false;
			withBlock96.HighlightBackgroundColor = Color.FromArgb(176, 196, 187);
			withBlock96.HighlightForegroundColor = Color.Black;
			withBlock96.Location = new Point(3, 115);
			withBlock96.MultiSelect = false;
			withBlock96.Name = StringResources.LookupString(494013849);
			withBlock96.SelectedBackColor = Color.FromArgb(176, 196, 187);
			withBlock96.SelectedForeColor = Color.Black;
			withBlock96.ShowGroups = false;
			withBlock96.Size = new Size(705, 562);
			withBlock96.TabIndex = 0;
			withBlock96.UseCompatibleStateImageBehavior = false;
			withBlock96.UseFiltering = true;
			withBlock96.View = View.Details;
			withBlock96.VirtualMode = true;
			withBlock96.CellClick +=OnClubCellDoubleClick;
		}
		{
			ref var withBlock97 = ref ClubCodeColumn;
			withBlock97.AspectName = StringResources.LookupString(494013839);
			withBlock97.IsEditable = false;
			withBlock97.MaximumWidth = 80;
			withBlock97.MinimumWidth = 80;
			withBlock97.Text = StringResources.LookupString(494013951);
			withBlock97.Width = 80;
		}
		{
			ref var withBlock98 = ref ClubShortNameColumn;
			withBlock98.AspectName = StringResources.LookupString(494049793);
			withBlock98.IsEditable = false;
			withBlock98.MinimumWidth = 170;
			withBlock98.Text = StringResources.LookupString(494049793);
			withBlock98.Width = 206;
		}
		{
			ref var withBlock99 = ref ClubKitLabelColumn;
			withBlock99.AspectName = StringResources.LookupString(494049387);
			withBlock99.IsEditable = false;
			withBlock99.MinimumWidth = 90;
			withBlock99.Text = StringResources.LookupString(494043661);
			withBlock99.Width = 132;
		}
		{
			ref var withBlock100 = ref ClubRatingColumn;
			withBlock100.AspectName = StringResources.LookupString(494044282);
			withBlock100.IsEditable = false;
			withBlock100.MinimumWidth = 90;
			withBlock100.Text = StringResources.LookupString(494044282);
			withBlock100.Width = 102;
		}
		{
			ref var withBlock101 = ref ClubLinkedPlayerColumn;
			withBlock101.AspectName = StringResources.LookupString(494058941);
			withBlock101.IsEditable = false;
			withBlock101.MaximumWidth = 200;
			withBlock101.MinimumWidth = 100;
			withBlock101.Text = StringResources.LookupString(494058941);
			withBlock101.Width = 151;
		}
		{
			ref var withBlock102 = ref TabGrounds;
			withBlock102.BackColor = Color.FromArgb(236, 240, 243);
			withBlock102.Controls.Add(GroundsTitleLabel);
			withBlock102.Controls.Add(GroundList);
			withBlock102.Controls.Add(GroundSearchBox);
			withBlock102.Controls.Add(GroundSearchButton);
			withBlock102.Location = new Point(4, 22);
			withBlock102.Name = StringResources.LookupString(494013921);
			withBlock102.Padding = new Padding(3);
			withBlock102.Size = new Size(714, 698);
			withBlock102.TabIndex = 1;
			withBlock102.Text = StringResources.LookupString(494013917);
		}
		{
			ref var withBlock103 = ref GroundsTitleLabel;
			withBlock103.AutoSize = true;
			withBlock103.Font = new Font(StringResources.LookupString(494046403), 14.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock103.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock103.Location = new Point(6, 12);
			withBlock103.Name = StringResources.LookupString(494013900);
			withBlock103.Size = new Size(103, 25);
			withBlock103.TabIndex = 13;
			withBlock103.Text = StringResources.LookupString(494013917);
		}
		{
			ref var withBlock104 = ref GroundList;
			withBlock104.AllColumns.Add(GroundCodeColumn);
			withBlock104.AllColumns.Add(GroundNameColumn);
			withBlock104.AllColumns.Add(GroundDateColumn);
			withBlock104.BackColor = Color.FromArgb(236, 240, 243);
			withBlock104.BorderStyle = BorderStyle.None;
			withBlock104.CellEditUseWholeCell = false;
			withBlock104.Columns.AddRange(new ColumnHeader[] {GroundCodeColumn, GroundNameColumn, GroundDateColumn});
			withBlock104.CopySelectionOnControlC = false;
			withBlock104.CopySelectionOnControlCUsesDragSource = false;
			withBlock104.Cursor = Cursors.Default;
			withBlock104.GridLines = true;
			withBlock104.HasCollapsibleGroups = false;
			withBlock104.HighlightBackgroundColor = Color.FromArgb(176, 196, 187);
			withBlock104.HighlightForegroundColor = Color.Black;
			withBlock104.Location = new Point(3, 115);
			withBlock104.Name = StringResources.LookupString(494013746);
			withBlock104.SelectedBackColor = Color.FromArgb(176, 196, 187);
			withBlock104.SelectedForeColor = Color.Black;
			withBlock104.ShowGroups = false;
			withBlock104.Size = new Size(686, 539);
			withBlock104.TabIndex = 12;
			withBlock104.UseCompatibleStateImageBehavior = false;
			withBlock104.UseFiltering = true;
			withBlock104.View = View.Details;
			withBlock104.VirtualMode = true;
		}
		{
			ref var withBlock105 = ref GroundCodeColumn;
			withBlock105.AspectName = string.Empty;
			withBlock105.IsEditable = false;
			withBlock105.MaximumWidth = 40;
			withBlock105.MinimumWidth = 40;
			withBlock105.Text = StringResources.LookupString(494013951);
			withBlock105.Width = 40;
		}
		{
			ref var withBlock106 = ref GroundNameColumn;
			withBlock106.AspectName = StringResources.LookupString(494013742);
			withBlock106.IsEditable = false;
			withBlock106.MinimumWidth = 170;
			withBlock106.Text = StringResources.LookupString(494013701);
			withBlock106.Width = 170;
		}
		{
			ref var withBlock107 = ref GroundDateColumn;
			withBlock107.AspectName = StringResources.LookupString(494013813);
			withBlock107.IsEditable = false;
			withBlock107.MinimumWidth = 90;
			withBlock107.Text = StringResources.LookupString(494013800);
			withBlock107.Width = 90;
		}
		{
			ref var withBlock108 = ref GroundSearchBox;
			withBlock108.Location = new Point(97, 50);
			withBlock108.Name = StringResources.LookupString(494013765);
			withBlock108.Size = new Size(573, 20);
			withBlock108.TabIndex = 11;
		}
		{
			ref var withBlock109 = ref GroundSearchButton;
			withBlock109.BackColor = Color.FromArgb(176, 196, 187);
			withBlock109.FlatAppearance.BorderColor = Color.Gainsboro;
			withBlock109.FlatStyle = FlatStyle.Flat;
			withBlock109.Font = new Font(StringResources.LookupString(494046403), 8.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock109.ForeColor = Color.Black;
			withBlock109.Location = new Point(6, 47);
			withBlock109.Name = StringResources.LookupString(494013617);
			withBlock109.Size = new Size(85, 25);
			withBlock109.TabIndex = 10;
			withBlock109.Text = StringResources.LookupString(494070415);
			withBlock109.TextAlign = ContentAlignment.MiddleLeft;
			withBlock109.UseVisualStyleBackColor = false;
		}
		{
			ref var withBlock110 = ref TabOfficials;
			withBlock110.BackColor = Color.FromArgb(236, 240, 243);
			withBlock110.Controls.Add(OfficialsTitleLabel);
			withBlock110.Controls.Add(OfficialList);
			withBlock110.Controls.Add(OfficialSearchBox);
			withBlock110.Controls.Add(OfficialSearchButton);
			withBlock110.Location = new Point(4, 22);
			withBlock110.Name = StringResources.LookupString(494013613);
			withBlock110.Size = new Size(714, 698);
			withBlock110.TabIndex = 2;
			withBlock110.Text = StringResources.LookupString(494013587);
		}
		{
			ref var withBlock111 = ref OfficialsTitleLabel;
			withBlock111.AutoSize = true;
			withBlock111.Font = new Font(StringResources.LookupString(494046403), 14.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock111.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock111.Location = new Point(6, 12);
			withBlock111.Name = StringResources.LookupString(494013580);
			withBlock111.Size = new Size(178, 25);
			withBlock111.TabIndex = 15;
			withBlock111.Text = StringResources.LookupString(494059552);
		}
		{
			ref var withBlock112 = ref OfficialList;
			withBlock112.AllColumns.Add(OfficialNameColumn);
			withBlock112.AllColumns.Add(OfficialCodeColumn);
			withBlock112.AllColumns.Add(OfficialDateColumn);
			withBlock112.AllColumns.Add(OfficialValueColumn);
			withBlock112.BackColor = Color.FromArgb(236, 240, 243);
			withBlock112.BorderStyle = BorderStyle.None;
			withBlock112.CellEditUseWholeCell = false;
			withBlock112.Columns.AddRange(new ColumnHeader[] {OfficialNameColumn, OfficialCodeColumn, OfficialDateColumn, OfficialValueColumn});
			withBlock112.CopySelectionOnControlC = false;
			withBlock112.CopySelectionOnControlCUsesDragSource = false;
			withBlock112.GridLines = true;
			withBlock112.HasCollapsibleGroups = false;
			withBlock112.HighlightBackgroundColor = Color.FromArgb(176, 196, 187);
			withBlock112.HighlightForegroundColor = Color.Black;
			withBlock112.Location = new Point(3, 115);
			withBlock112.Name = StringResources.LookupString(494013682);
			withBlock112.SelectedBackColor = Color.FromArgb(176, 196, 187);
			withBlock112.SelectedForeColor = Color.Black;
			withBlock112.ShowGroups = false;
			withBlock112.Size = new Size(686, 562);
			withBlock112.TabIndex = 14;
			withBlock112.UseCompatibleStateImageBehavior = false;
			withBlock112.UseFiltering = true;
			withBlock112.View = View.Details;
			withBlock112.VirtualMode = true;
			withBlock112.CellClick +=OnOfficialCellDoubleClick;
		}
		{
			ref var withBlock113 = ref OfficialNameColumn;
			withBlock113.AspectName = StringResources.LookupString(494051000);
			withBlock113.IsEditable = false;
			withBlock113.MaximumWidth = 120;
			withBlock113.MinimumWidth = 120;
			withBlock113.Text = StringResources.LookupString(494013951);
			withBlock113.Width = 120;
		}
		{
			ref var withBlock114 = ref OfficialCodeColumn;
			withBlock114.AspectName = StringResources.LookupString(494013672);
			withBlock114.IsEditable = false;
			withBlock114.MinimumWidth = 170;
			withBlock114.Text = StringResources.LookupString(494013634);
			withBlock114.Width = 170;
		}
		{
			ref var withBlock115 = ref OfficialDateColumn;
			withBlock115.AspectName = StringResources.LookupString(494013500);
			withBlock115.IsEditable = false;
			withBlock115.MinimumWidth = 90;
			withBlock115.Text = StringResources.LookupString(494013800);
			withBlock115.Width = 90;
		}
		{
			ref var withBlock116 = ref OfficialValueColumn;
			withBlock116.AspectName = StringResources.LookupString(494013462);
			withBlock116.IsEditable = false;
			withBlock116.Text = StringResources.LookupString(494044282);
			withBlock116.Width = 82;
		}
		{
			ref var withBlock117 = ref OfficialSearchBox;
			withBlock117.Location = new Point(97, 50);
			withBlock117.Name = StringResources.LookupString(494013450);
			withBlock117.Size = new Size(573, 20);
			withBlock117.TabIndex = 13;
		}
		{
			ref var withBlock118 = ref OfficialSearchButton;
			withBlock118.BackColor = Color.FromArgb(176, 196, 187);
			withBlock118.FlatAppearance.BorderColor = Color.Gainsboro;
			withBlock118.FlatStyle = FlatStyle.Flat;
			withBlock118.Font = new Font(StringResources.LookupString(494046403), 8.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock118.ForeColor = Color.Black;
			withBlock118.Location = new Point(6, 47);
			withBlock118.Name = StringResources.LookupString(494013537);
			withBlock118.Size = new Size(85, 25);
			withBlock118.TabIndex = 12;
			withBlock118.Text = StringResources.LookupString(494070415);
			withBlock118.TextAlign = ContentAlignment.MiddleLeft;
			withBlock118.UseVisualStyleBackColor = false;
		}
		{
			ref var withBlock119 = ref TabNations;
			withBlock119.BackColor = Color.FromArgb(236, 240, 243);
			withBlock119.Controls.Add(NationsTitleLabel);
			withBlock119.Controls.Add(NationList);
			withBlock119.Controls.Add(NationSearchBox);
			withBlock119.Controls.Add(NationSearchButton);
			withBlock119.Location = new Point(4, 22);
			withBlock119.Name = StringResources.LookupString(494013532);
			withBlock119.Size = new Size(714, 698);
			withBlock119.TabIndex = 3;
			withBlock119.Text = StringResources.LookupString(494013519);
		}
		{
			ref var withBlock120 = ref NationsTitleLabel;
			withBlock120.AutoSize = true;
			withBlock120.Font = new Font(StringResources.LookupString(494046403), 14.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock120.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock120.Location = new Point(6, 12);
			withBlock120.Name = StringResources.LookupString(494011325);
			withBlock120.Size = new Size(131, 25);
			withBlock120.TabIndex = 17;
			withBlock120.Text = StringResources.LookupString(494067638);
		}
		{
			ref var withBlock121 = ref NationList;
			withBlock121.AllColumns.Add(NationCodeColumn);
			withBlock121.AllColumns.Add(NationKitLabelColumn);
			withBlock121.AllColumns.Add(NationLinkedPlayerColumn);
			withBlock121.AllColumns.Add(NationRatingColumn);
			withBlock121.BackColor = Color.FromArgb(236, 240, 243);
			withBlock121.BorderStyle = BorderStyle.None;
			withBlock121.CellEditUseWholeCell = false;
			withBlock121.Columns.AddRange(new ColumnHeader[] {NationCodeColumn, NationKitLabelColumn, NationLinkedPlayerColumn, NationRatingColumn});
			withBlock121.CopySelectionOnControlC = false;
			withBlock121.CopySelectionOnControlCUsesDragSource = false;
			withBlock121.Cursor = Cursors.Default;
			withBlock121.GridLines = true;
			withBlock121.HasCollapsibleGroups = false;
			withBlock121.HighlightBackgroundColor = Color.FromArgb(176, 196, 187);
			withBlock121.HighlightForegroundColor = Color.Black;
			withBlock121.Location = new Point(3, 115);
			withBlock121.Name = StringResources.LookupString(494011308);
			withBlock121.SelectedBackColor = Color.FromArgb(176, 196, 187);
			withBlock121.SelectedForeColor = Color.Black;
			withBlock121.ShowGroups = false;
			withBlock121.Size = new Size(686, 562);
			withBlock121.TabIndex = 16;
			withBlock121.UseCompatibleStateImageBehavior = false;
			withBlock121.UseFiltering = true;
			withBlock121.View = View.Details;
			withBlock121.VirtualMode = true;
			withBlock121.CellClick +=OnNationCellDoubleClick;
		}
		{
			ref var withBlock122 = ref NationCodeColumn;
			withBlock122.AspectName = StringResources.LookupString(494013839);
			withBlock122.IsEditable = false;
			withBlock122.MaximumWidth = 120;
			withBlock122.MinimumWidth = 40;
			withBlock122.Text = StringResources.LookupString(494013951);
			withBlock122.Width = 120;
		}
		{
			ref var withBlock123 = ref NationKitLabelColumn;
			withBlock123.AspectName = StringResources.LookupString(494049387);
			withBlock123.IsEditable = false;
			withBlock123.MinimumWidth = 170;
			withBlock123.Text = StringResources.LookupString(494043661);
			withBlock123.Width = 170;
		}
		{
			ref var withBlock124 = ref NationLinkedPlayerColumn;
			withBlock124.AspectName = StringResources.LookupString(494058941);
			withBlock124.IsEditable = false;
			withBlock124.MinimumWidth = 90;
			withBlock124.Text = StringResources.LookupString(494058941);
			withBlock124.Width = 90;
		}
		{
			ref var withBlock125 = ref NationRatingColumn;
			withBlock125.AspectName = StringResources.LookupString(494044282);
			withBlock125.IsEditable = false;
			withBlock125.Text = StringResources.LookupString(494044282);
			withBlock125.Width = 82;
		}
		{
			ref var withBlock126 = ref NationSearchBox;
			withBlock126.Location = new Point(97, 50);
			withBlock126.Name = StringResources.LookupString(494011295);
			withBlock126.Size = new Size(573, 20);
			withBlock126.TabIndex = 15;
		}
		{
			ref var withBlock127 = ref NationSearchButton;
			withBlock127.BackColor = Color.FromArgb(176, 196, 187);
			withBlock127.FlatAppearance.BorderColor = Color.Gainsboro;
			withBlock127.FlatStyle = FlatStyle.Flat;
			withBlock127.Font = new Font(StringResources.LookupString(494046403), 8.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock127.ForeColor = Color.Black;
			withBlock127.Location = new Point(6, 47);
			withBlock127.Name = StringResources.LookupString(494011381);
			withBlock127.Size = new Size(85, 25);
			withBlock127.TabIndex = 14;
			withBlock127.Text = StringResources.LookupString(494070415);
			withBlock127.TextAlign = ContentAlignment.MiddleLeft;
			withBlock127.UseVisualStyleBackColor = false;
			withBlock127.Click +=FilterNations;
		}
		{
			ref var withBlock128 = ref TabPlayers;
			withBlock128.BackColor = Color.FromArgb(236, 240, 243);
			withBlock128.Controls.Add(PlayerCountLabel);
			withBlock128.Controls.Add(PlayersTitleLabel);
			withBlock128.Controls.Add(PlayerList);
			withBlock128.Controls.Add(PlayerSearchBox);
			withBlock128.Controls.Add(PlayerOptionsButton);
			withBlock128.Location = new Point(4, 22);
			withBlock128.Name = StringResources.LookupString(494011363);
			withBlock128.Size = new Size(714, 698);
			withBlock128.TabIndex = 4;
			withBlock128.Text = StringResources.LookupString(494065337);
		}
		{
			ref var withBlock129 = ref PlayerCountLabel;
			withBlock129.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock129.AutoSize = true;
			withBlock129.Font = new Font(StringResources.LookupString(494046403), 9F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock129.Location = new Point(3, 94);
			withBlock129.Name = StringResources.LookupString(494011346);
			withBlock129.Size = new Size(150, 15);
			withBlock129.TabIndex = 20;
			withBlock129.Text = StringResources.LookupString(494011190);
			withBlock129.TextAlign = ContentAlignment.MiddleCenter;
		}
		{
			ref var withBlock130 = ref PlayersTitleLabel;
			withBlock130.AutoSize = true;
			withBlock130.Font = new Font(StringResources.LookupString(494046403), 14.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock130.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock130.Location = new Point(6, 12);
			withBlock130.Name = StringResources.LookupString(494011152);
			withBlock130.Size = new Size(126, 25);
			withBlock130.TabIndex = 19;
			withBlock130.Text = StringResources.LookupString(494048517);
		}
		{
			ref var withBlock131 = ref PlayerList;
			withBlock131.AllColumns.Add(PlayerPictureIdColumn);
			withBlock131.AllColumns.Add(PlayerNameColumn);
			withBlock131.AllColumns.Add(PlayerAgeColumn);
			withBlock131.AllColumns.Add(PlayerNationColumn);
			withBlock131.AllColumns.Add(PlayerClubColumn);
			withBlock131.AllColumns.Add(PlayerStaminaColumn);
			withBlock131.AllColumns.Add(PlayerVigorColumn);
			withBlock131.BackColor = Color.FromArgb(236, 240, 243);
			withBlock131.BorderStyle = BorderStyle.None;
			withBlock131.CellEditUseWholeCell = false;
			withBlock131.Columns.AddRange(new ColumnHeader[] {PlayerPictureIdColumn, PlayerNameColumn, PlayerAgeColumn, PlayerNationColumn, PlayerClubColumn, PlayerStaminaColumn, PlayerVigorColumn});
			withBlock131.CopySelectionOnControlC = false;
			withBlock131.CopySelectionOnControlCUsesDragSource = false;
			withBlock131.GridLines = true;
			withBlock131.HasCollapsibleGroups = false;
			withBlock131.HighlightBackgroundColor = Color.FromArgb(176, 196, 187);
			withBlock131.HighlightForegroundColor = Color.Black;
			withBlock131.Location = new Point(3, 115);
			withBlock131.Name = StringResources.LookupString(494011139);
			withBlock131.SelectedBackColor = Color.FromArgb(176, 196, 187);
			withBlock131.SelectedForeColor = Color.Black;
			withBlock131.ShowGroups = false;
			withBlock131.Size = new Size(686, 562);
			withBlock131.TabIndex = 18;
			withBlock131.UseCompatibleStateImageBehavior = false;
			withBlock131.UseFiltering = true;
			withBlock131.View = View.Details;
			withBlock131.VirtualMode = true;
			withBlock131.CellClick +=OnPlayerCellDoubleClick;
		}
		{
			ref var withBlock132 = ref PlayerPictureIdColumn;
			withBlock132.AspectName = StringResources.LookupString(494013839);
			withBlock132.IsEditable = false;
			withBlock132.MaximumWidth = 150;
			withBlock132.MinimumWidth = 100;
			withBlock132.Text = StringResources.LookupString(494013951);
			withBlock132.Width = 100;
		}
		{
			ref var withBlock133 = ref PlayerNameColumn;
			withBlock133.AspectName = StringResources.LookupString(494011250);
			withBlock133.IsEditable = false;
			withBlock133.MinimumWidth = 170;
			withBlock133.Text = StringResources.LookupString(494049793);
			withBlock133.Width = 170;
		}
		{
			ref var withBlock134 = ref PlayerAgeColumn;
			withBlock134.AspectName = string.Empty;
			withBlock134.IsEditable = false;
			withBlock134.Text = StringResources.LookupString(494011235);
		}
		{
			ref var withBlock135 = ref PlayerNationColumn;
			withBlock135.AspectName = StringResources.LookupString(494049387);
			withBlock135.IsEditable = false;
			withBlock135.MinimumWidth = 90;
			withBlock135.Text = StringResources.LookupString(494049690);
			withBlock135.Width = 90;
		}
		{
			ref var withBlock136 = ref PlayerClubColumn;
			withBlock136.AspectName = StringResources.LookupString(494011221);
			withBlock136.Text = StringResources.LookupString(494053938);
			withBlock136.Width = 82;
		}
		{
			ref var withBlock137 = ref PlayerStaminaColumn;
			withBlock137.AspectName = StringResources.LookupString(494071140);
			withBlock137.Text = StringResources.LookupString(494071140);
		}
		{
			ref var withBlock138 = ref PlayerVigorColumn;
			withBlock138.AspectName = StringResources.LookupString(494071132);
			withBlock138.Text = StringResources.LookupString(494071132);
		}
		{
			ref var withBlock139 = ref PlayerSearchBox;
			withBlock139.Location = new Point(97, 50);
			withBlock139.Name = StringResources.LookupString(494011226);
			withBlock139.Size = new Size(573, 20);
			withBlock139.TabIndex = 17;
		}
		{
			ref var withBlock140 = ref PlayerOptionsButton;
			withBlock140.BackColor = Color.FromArgb(176, 196, 187);
			withBlock140.FlatAppearance.BorderColor = Color.Gainsboro;
			withBlock140.FlatStyle = FlatStyle.Flat;
			withBlock140.Font = new Font(StringResources.LookupString(494046403), 8.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock140.ForeColor = Color.Black;
			withBlock140.Image = Resources2.GetBitmap03();
			withBlock140.ImageAlign = ContentAlignment.MiddleRight;
			withBlock140.Location = new Point(6, 47);
			withBlock140.Name = StringResources.LookupString(494011059);
			withBlock140.Size = new Size(85, 25);
			withBlock140.TabIndex = 16;
			withBlock140.Text = StringResources.LookupString(494070415);
			withBlock140.TextAlign = ContentAlignment.MiddleLeft;
			withBlock140.UseVisualStyleBackColor = false;
			withBlock140.Click +=ShowPlayerOptionsMenu;
		}
		{
			ref var withBlock141 = ref TabStaff;
			withBlock141.BackColor = Color.FromArgb(236, 240, 243);
			withBlock141.Controls.Add(StaffCountLabel);
			withBlock141.Controls.Add(StaffList);
			withBlock141.Controls.Add(StaffSearchBox);
			withBlock141.Controls.Add(StaffOptionsButton);
			withBlock141.Controls.Add(StaffTitleLabel);
			withBlock141.Location = new Point(4, 22);
			withBlock141.Name = StringResources.LookupString(494011048);
			withBlock141.Size = new Size(714, 698);
			withBlock141.TabIndex = 5;
			withBlock141.Text = StringResources.LookupString(494065333);
		}
		{
			ref var withBlock142 = ref StaffCountLabel;
			withBlock142.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock142.AutoSize = true;
			withBlock142.Font = new Font(StringResources.LookupString(494046403), 9F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock142.Location = new Point(3, 94);
			withBlock142.Name = StringResources.LookupString(494011033);
			withBlock142.Size = new Size(137, 15);
			withBlock142.TabIndex = 21;
			withBlock142.Text = StringResources.LookupString(494011123);
			withBlock142.TextAlign = ContentAlignment.MiddleCenter;
		}
		{
			ref var withBlock143 = ref StaffList;
			withBlock143.AllColumns.Add(StaffPictureIdColumn);
			withBlock143.AllColumns.Add(StaffNameColumn);
			withBlock143.AllColumns.Add(StaffNationColumn);
			withBlock143.AllColumns.Add(StaffRoleColumn);
			withBlock143.AllColumns.Add(ReportNameColumn);
			withBlock143.AllColumns.Add(StaffCoachingTypeColumn);
			withBlock143.AllColumns.Add(StaffQuantityColumn);
			withBlock143.AllColumns.Add(StaffCurrentAbilityColumn);
			withBlock143.AllColumns.Add(StaffPotentialAbilityColumn);
			withBlock143.BackColor = Color.FromArgb(236, 240, 243);
			withBlock143.BorderStyle = BorderStyle.None;
			withBlock143.CellEditUseWholeCell = false;
			withBlock143.Columns.AddRange(new ColumnHeader[] {StaffPictureIdColumn, StaffNameColumn, StaffRoleColumn, ReportNameColumn, StaffCoachingTypeColumn});
			withBlock143.CopySelectionOnControlC = false;
			withBlock143.CopySelectionOnControlCUsesDragSource = false;
			withBlock143.Cursor = Cursors.Default;
			withBlock143.GridLines = true;
			withBlock143.HasCollapsibleGroups = false;
			withBlock143.HighlightBackgroundColor = Color.FromArgb(176, 196, 187);
			withBlock143.HighlightForegroundColor = Color.Black;
			withBlock143.Location = new Point(3, 115);
			withBlock143.Name = StringResources.LookupString(494011091);
			withBlock143.SelectedBackColor = Color.FromArgb(176, 196, 187);
			withBlock143.SelectedForeColor = Color.Black;
			withBlock143.ShowGroups = false;
			withBlock143.Size = new Size(686, 562);
			withBlock143.TabIndex = 20;
			withBlock143.UseCompatibleStateImageBehavior = false;
			withBlock143.UseFiltering = true;
			withBlock143.View = View.Details;
			withBlock143.VirtualMode = true;
			withBlock143.CellClick +=OnStaffCellDoubleClick;
		}
		{
			ref var withBlock144 = ref StaffPictureIdColumn;
			withBlock144.AspectName = StringResources.LookupString(494013839);
			withBlock144.IsEditable = false;
			withBlock144.MaximumWidth = 150;
			withBlock144.MinimumWidth = 100;
			withBlock144.Text = StringResources.LookupString(494013951);
			withBlock144.Width = 100;
		}
		{
			ref var withBlock145 = ref StaffNameColumn;
			withBlock145.AspectName = StringResources.LookupString(494011250);
			withBlock145.IsEditable = false;
			withBlock145.MinimumWidth = 170;
			withBlock145.Text = StringResources.LookupString(494049793);
			withBlock145.Width = 170;
		}
		{
			ref var withBlock146 = ref StaffRoleColumn;
			withBlock146.AspectName = StringResources.LookupString(494011072);
			withBlock146.IsEditable = false;
			withBlock146.Text = StringResources.LookupString(494053938);
			withBlock146.Width = 116;
		}
		{
			ref var withBlock147 = ref ReportNameColumn;
			withBlock147.AspectName = StringResources.LookupString(494011082);
			withBlock147.Text = StringResources.LookupString(494010919);
			withBlock147.Width = 80;
		}
		{
			ref var withBlock148 = ref StaffCoachingTypeColumn;
			withBlock148.AspectName = StringResources.LookupString(494010920);
			withBlock148.Text = StringResources.LookupString(494010997);
			withBlock148.Width = 80;
		}
		{
			ref var withBlock149 = ref StaffSearchBox;
			withBlock149.Location = new Point(97, 50);
			withBlock149.Name = StringResources.LookupString(494010980);
			withBlock149.Size = new Size(573, 20);
			withBlock149.TabIndex = 19;
		}
		{
			ref var withBlock150 = ref StaffOptionsButton;
			withBlock150.BackColor = Color.FromArgb(176, 196, 187);
			withBlock150.FlatAppearance.BorderColor = Color.Gainsboro;
			withBlock150.FlatStyle = FlatStyle.Flat;
			withBlock150.Font = new Font(StringResources.LookupString(494046403), 8.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock150.ForeColor = Color.Black;
			withBlock150.Image = Resources2.GetBitmap03();
			withBlock150.ImageAlign = ContentAlignment.MiddleRight;
			withBlock150.Location = new Point(6, 47);
			withBlock150.Name = StringResources.LookupString(494010963);
			withBlock150.Size = new Size(85, 25);
			withBlock150.TabIndex = 18;
			withBlock150.Text = StringResources.LookupString(494070415);
			withBlock150.TextAlign = ContentAlignment.MiddleLeft;
			withBlock150.UseVisualStyleBackColor = false;
			withBlock150.Click +=ShowStaffOptionsMenu;
		}
		{
			ref var withBlock151 = ref StaffTitleLabel;
			withBlock151.AutoSize = true;
			withBlock151.Font = new Font(StringResources.LookupString(494046403), 14.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock151.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock151.Location = new Point(6, 12);
			withBlock151.Name = StringResources.LookupString(494010958);
			withBlock151.Size = new Size(112, 25);
			withBlock151.TabIndex = 11;
			withBlock151.Text = StringResources.LookupString(494058531);
		}
		{
			ref var withBlock152 = ref TabAbout;
			withBlock152.Controls.Add(SizeLabel);
			withBlock152.Location = new Point(4, 22);
			withBlock152.Name = StringResources.LookupString(494010815);
			withBlock152.Size = new Size(714, 698);
			withBlock152.TabIndex = 8;
			withBlock152.Text = StringResources.LookupString(494010796);
			withBlock152.UseVisualStyleBackColor = true;
		}
		{
			ref var withBlock153 = ref SizeLabel;
			withBlock153.AutoSize = true;
			withBlock153.Font = new Font(StringResources.LookupString(494046403), 14.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock153.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock153.Location = new Point(6, 12);
			withBlock153.Name = StringResources.LookupString(494010768);
			withBlock153.Size = new Size(70, 25);
			withBlock153.TabIndex = 11;
			withBlock153.Text = StringResources.LookupString(494010796);
		}
		{
			ref var withBlock154 = ref TabStatus;
			withBlock154.BackColor = Color.FromArgb(236, 240, 243);
			withBlock154.Controls.Add(StatusLayoutPanel);
			withBlock154.Controls.Add(StatusLabel);
			withBlock154.Location = new Point(4, 22);
			withBlock154.Name = StringResources.LookupString(494010753);
			withBlock154.Padding = new Padding(3);
			withBlock154.Size = new Size(714, 698);
			withBlock154.TabIndex = 9;
			withBlock154.Text = StringResources.LookupString(494010870);
		}
		{
			ref var withBlock155 = ref StatusLayoutPanel;
			withBlock155.BackColor = Color.FromArgb(236, 240, 243);
			withBlock155.ColumnCount = 2;
			withBlock155.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47.49263F));
			withBlock155.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52.50737F));
			withBlock155.Controls.Add(StatusTitleLabel, 0, 0);
			withBlock155.Controls.Add(StatusValueLabel, 0, 1);
			withBlock155.Controls.Add(NotesTextBox, 0, 2);
			withBlock155.Location = new Point(8, 49);
			withBlock155.Name = StringResources.LookupString(494051398);
			withBlock155.RowCount = 3;
			withBlock155.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
			withBlock155.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			withBlock155.RowStyles.Add(new RowStyle(SizeType.Absolute, 377F));
			withBlock155.Size = new Size(678, 522);
			withBlock155.TabIndex = 13;
		}
		{
			ref var withBlock156 = ref StatusTitleLabel;
			withBlock156.Anchor = (AnchorStyles)(AnchorStyles.Left | AnchorStyles.Right);
			withBlock156.AutoSize = true;
			withBlock156.Font = new Font(StringResources.LookupString(494046403), 12F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock156.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock156.Location = new Point(3, 8);
			withBlock156.Name = StringResources.LookupString(494010874);
			withBlock156.Size = new Size(316, 21);
			withBlock156.TabIndex = 42;
			withBlock156.Text = StringResources.LookupString(494010839);
		}
		{
			ref var withBlock157 = ref StatusValueLabel;
			StatusLayoutPanel.SetColumnSpan(StatusValueLabel, 2);
			withBlock157.Font = new Font(StringResources.LookupString(494046403), 9F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock157.Location = new Point(3, 38);
			withBlock157.Name = StringResources.LookupString(494010823);
			withBlock157.Size = new Size(672, 107);
			withBlock157.TabIndex = 43;
			withBlock157.Text = StringResources.LookupString(494010870);
		}
		{
			ref var withBlock158 = ref NotesTextBox;
			StatusLayoutPanel.SetColumnSpan(NotesTextBox, 2);
			withBlock158.Location = new Point(3, 148);
			withBlock158.Name = StringResources.LookupString(494010672);
			withBlock158.Size = new Size(672, 371);
			withBlock158.TabIndex = 14;
			withBlock158.Text = (resources.GetString(StringResources.LookupString(494010669)));
		}
		{
			ref var withBlock159 = ref StatusLabel;
			withBlock159.AutoSize = true;
			withBlock159.Font = new Font(StringResources.LookupString(494046403), 14.25F, FontStyle.Regular, GraphicsUnit.Point,  System.Convert.ToByte(0));
			withBlock159.ForeColor = Color.FromArgb(153, 153, 153);
			withBlock159.Location = new Point(3, 12);
			withBlock159.Name = StringResources.LookupString(494010629);
			withBlock159.Size = new Size(121, 25);
			withBlock159.TabIndex = 12;
			withBlock159.Text = StringResources.LookupString(494010737);
		}
		AutoScaleDimensions = new SizeF(96F, 96F);
		AutoScaleMode = AutoScaleMode.Dpi;
		AutoScroll = true;
		BackColor = Color.FromArgb(236, 240, 243);
		ClientSize = new Size(964, 821);
		Controls.Add(ReportButton);
		Controls.Add(ToolsMenuButton);
		Controls.Add(NotesLayoutPanel);
		Controls.Add(ItemsGroupBox);
		Controls.Add(mainTabs);
		Controls.Add(AddMenuButton);
		Controls.Add(FileMenuButton);
		Controls.Add(MainGroupBox);
		DoubleBuffered = true;
		Icon = (Icon)resources.GetObject(StringResources.LookupString(494049952));
		MinimumSize = new Size(941, 39);
		Name = StringResources.LookupString(494045916);
		SizeGripStyle = SizeGripStyle.Show;
		StartPosition = FormStartPosition.CenterScreen;
		Text = StringResources.LookupString(494010722);
		KeyDown +=HandleEnterKey;
		KeyUp +=HandleEnterKey;
		MainGroupBox.ResumeLayout(false);
		FileMenu.ResumeLayout(false);
		ItemsGroupBox.ResumeLayout(false);
		ItemsGroupBox.PerformLayout();
		AddMenu.ResumeLayout(false);
		NotesLayoutPanel.ResumeLayout(false);
		ToolsMenu.ResumeLayout(false);
		PlayerOptionsMenu.ResumeLayout(false);
		StaffOptionsMenu.ResumeLayout(false);
		mainTabs.ResumeLayout(false);
		TabArchive.ResumeLayout(false);
		TabArchive.PerformLayout();
		FooterLayoutPanel.ResumeLayout(false);
		FooterLayoutPanel.PerformLayout();
		HeaderLayoutPanel.ResumeLayout(false);
		HeaderLayoutPanel.PerformLayout();
		TabHistory.ResumeLayout(false);
		ReportLayoutPanel.ResumeLayout(false);
		ReportLayoutPanel.PerformLayout();
		SummaryLayoutPanel.ResumeLayout(false);
		SummaryLayoutPanel.PerformLayout();
		DetailLayoutPanel.ResumeLayout(false);
		DetailLayoutPanel.PerformLayout();
		TabClubs.ResumeLayout(false);
		TabClubs.PerformLayout();
		((System.ComponentModel.ISupportInitialize)ClubList).EndInit();
		TabGrounds.ResumeLayout(false);
		TabGrounds.PerformLayout();
		((System.ComponentModel.ISupportInitialize)GroundList).EndInit();
		TabOfficials.ResumeLayout(false);
		TabOfficials.PerformLayout();
		((System.ComponentModel.ISupportInitialize)OfficialList).EndInit();
		TabNations.ResumeLayout(false);
		TabNations.PerformLayout();
		((System.ComponentModel.ISupportInitialize)NationList).EndInit();
		TabPlayers.ResumeLayout(false);
		TabPlayers.PerformLayout();
		((System.ComponentModel.ISupportInitialize)PlayerList).EndInit();
		TabStaff.ResumeLayout(false);
		TabStaff.PerformLayout();
		((System.ComponentModel.ISupportInitialize)StaffList).EndInit();
		TabAbout.ResumeLayout(false);
		TabAbout.PerformLayout();
		TabStatus.ResumeLayout(false);
		TabStatus.PerformLayout();
		StatusLayoutPanel.ResumeLayout(false);
		StatusLayoutPanel.PerformLayout();
		ResumeLayout(false);
	}

}
