/*
 * Main window of an editor for many record files. It holds the designer controls, public lists of
 * loaded records, each file's first-record offset, child windows, and one store object per record
 * file, each typed by an interface. The constructor runs in a fixed order. It sets the thread
 * culture before the controls are built, creates the concrete stores and helpers, and reads the
 * configured culture and a resource manager inside a try that swallows errors. Then it applies the
 * culture, sets up the list views, and wires a background load worker whose handlers report
 * progress and completion. Dispose releases the designer's component container before the base
 * form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;
using RoundedGroupBoxesVB;

public sealed partial class MainForm2 : Form
{
	/// <summary>
	/// Container for designer components that need disposal. Dispose releases it only when it is
	/// non-null and disposing is true.
	/// </summary>
	private IContainer components;
	private RoundedGroupBox MainGroupBox;
	private FolderBrowserDialog folderDialog;
	/// <summary>
	/// The constructor assigns a new worker here after InitializeComponent. The load handlers and
	/// progress reporting are attached only to that instance.
	/// </summary>
	private BackgroundWorker LoadWorker;
	private Button FileMenuButton;
	private ContextMenuStrip FileMenu;
	private ToolStripMenuItem SaveMenuItem;
	private ToolStripMenuItem LoadFolderMenuItem;
	private ToolStripMenuItem ExitMenuItem;
	private Button AddMenuButton;
	private MainTabControl mainTabs;
	private TabPage TabClubs;
	private TabPage TabGrounds;
	private TabPage TabOfficials;
	private TabPage TabNations;
	private TabPage TabPlayers;
	private TabPage TabStaff;
	private RoundedGroupBox ItemsGroupBox;
	private ListView DataListView;
	private FastObjectListView ClubList;
	private OLVColumn ClubCodeColumn;
	private OLVColumn ClubShortNameColumn;
	private OLVColumn ClubKitLabelColumn;
	private OLVColumn ClubRatingColumn;
	private OLVColumn ClubQuantityColumn;
	private OLVColumn ClubLinkedPlayerColumn;
	private OLVColumn ClubMaxTransAccColumn;
	private OLVColumn ClubBuyBoardColumn;
	private TextBox ClubSearchBox;
	private Button ClubSearchButton;
	private FastObjectListView GroundList;
	private OLVColumn GroundCodeColumn;
	private OLVColumn GroundNameColumn;
	private OLVColumn GroundDateColumn;
	private TextBox GroundSearchBox;
	private Button GroundSearchButton;
	private FastObjectListView OfficialList;
	private OLVColumn OfficialNameColumn;
	private OLVColumn OfficialCodeColumn;
	private OLVColumn OfficialDateColumn;
	private OLVColumn OfficialValueColumn;
	private TextBox OfficialSearchBox;
	private Button OfficialSearchButton;
	private FastObjectListView NationList;
	private OLVColumn NationCodeColumn;
	private OLVColumn NationKitLabelColumn;
	private OLVColumn NationLinkedPlayerColumn;
	private OLVColumn NationRatingColumn;
	private TextBox NationSearchBox;
	private Button NationSearchButton;
	private TextBox PlayerSearchBox;
	private Button PlayerOptionsButton;
	private FastObjectListView PlayerList;
	private OLVColumn PlayerPictureIdColumn;
	private OLVColumn PlayerNameColumn;
	private OLVColumn PlayerNationColumn;
	private OLVColumn PlayerClubColumn;
	private TabPage TabArchive;
	private ListView SectionListView;
	private TreeView navigationTree;
	private ColumnHeader SectionHeader;
	private ColumnHeader DataHeader;
	private TabPage TabHistory;
	private TabPage TabAbout;
	private Label ClubsTitleLabel;
	private Label GroundsTitleLabel;
	private Label OfficialsTitleLabel;
	private Label NationsTitleLabel;
	private Label PlayersTitleLabel;
	private Label StaffTitleLabel;
	private Label SizeLabel;
	private Label UpdatedLabel;
	private FastObjectListView StaffList;
	private OLVColumn StaffPictureIdColumn;
	private OLVColumn StaffNameColumn;
	private OLVColumn StaffRoleColumn;
	private OLVColumn StaffNationColumn;
	private OLVColumn StaffQuantityColumn;
	private OLVColumn StaffCurrentAbilityColumn;
	private OLVColumn StaffPotentialAbilityColumn;
	private TextBox StaffSearchBox;
	private Button StaffOptionsButton;
	private ContextMenuStrip AddMenu;
	private ToolStripMenuItem AddPlayerMenuItem;
	private ToolStripMenuItem AddStaffMenuItem;
	private TableLayoutPanel HeaderLayoutPanel;
	private Label HeaderTitleLabel;
	private TableLayoutPanel DetailLayoutPanel;
	private Label DetailTitleLabel;
	private TableLayoutPanel SummaryLayoutPanel;
	private Label SummaryLabel;
	private Label SummaryValueLabel;
	private TableLayoutPanel FooterLayoutPanel;
	private Panel FooterPanel;
	private Label FooterLabel;
	private LinkLabel FooterLinkLabel;
	private TabPage TabStatus;
	private Label StatusLabel;
	private TableLayoutPanel StatusLayoutPanel;
	private Label StatusTitleLabel;
	private Label StatusValueLabel;
	private OLVColumn PlayerAgeColumn;
	private OLVColumn StatusCodeColumn;
	private TableLayoutPanel NotesLayoutPanel;
	private Label NotesTitleLabel;
	private Label NotesValueLabel;
	private BackgroundWorker ExportWorker;
	private Label ExportStatusLabel;
	private RichTextBox NotesTextBox;
	private Label FolderLabel;
	private OLVColumn PlayerStaminaColumn;
	private OLVColumn PlayerVigorColumn;
	private ToolStripMenuItem AddClubMenuItem;
	private BackgroundWorker ImportWorker;
	private ToolStripMenuItem AddNameMenuItem;
	private ContextMenuStrip ToolsMenu;
	private ToolStripMenuItem SettingsMenuItem;
	private ToolStripMenuItem ExportDuplicatesMenuItem;
	private ContextMenuStrip PlayerOptionsMenu;
	private ToolStripMenuItem PlayerOptionsMenuItem;
	private ContextMenuStrip StaffOptionsMenu;
	private ToolStripMenuItem StaffOptionsMenuItem;
	private Button ToolsMenuButton;
	private Label PlayerCountLabel;
	private Label StaffCountLabel;
	private ImageList IconList;
	private ToolStripMenuItem CheckFolderMenuItem;
	private ListView ClubEditorListView;
	private ColumnHeader ClubEditorHeader;
	private ListView NationEditorListView;
	private ColumnHeader NationEditorHeader;
	private ListView OfficialEditorListView;
	private ColumnHeader OfficialEditorHeader;
	private ListView PlayerEditorListView;
	private ColumnHeader PlayerEditorHeader;
	private ListView StaffEditorListView;
	private ColumnHeader StaffEditorHeader;
	private ToolStripMenuItem ExtraMenuItem;
	private BackgroundWorker ReleaseWorker;
	private Button ReportButton;
	private Label ReportTitleLabel;
	private LinkLabel ReportLinkLabel;
	private TableLayoutPanel ReportLayoutPanel;
	private Label ReportLabel1;
	private Label ReportLabel2;
	private Label ReportLabel3;
	private Label ReportLabel4;
	private Label ReportLabel5;
	private Label ReportLabel6;
	private Label ReportLabel7;
	private Label ReportLabel8;
	private Label ReportLabel9;
	private Label ReportLabel10;
	private Label ReportLabel11;
	private Label ReportLabel12;
	private Label ReportLabel13;
	private Label ReportLabel14;
	private Label ReportLabel15;
	private Label ReportLabel16;
	private OLVColumn ReportNameColumn;
	private OLVColumn StaffCoachingTypeColumn;
	private Label ReportValueLabel1;
	private Label ReportValueLabel2;
	private Label ReportValueLabel3;
	private Label ReportValueLabel4;
	private Label ReportValueLabel5;

	/// <summary>
	/// These lists stay null until assigned elsewhere. Several share an element type: ClubRecord
	/// backs Clubs, Nations, ClubSides, NationalSides, ClubRecordList and ContactRecordsQuinary.
	/// Player backs People, Players, Staff and two more lists. The element type alone does not tell
	/// which list a record belongs to.
	/// </summary>
	public System.Collections.Generic.List<CoachRecord> CoachRecords;
	public System.Collections.Generic.List<ClubRecord> Clubs;
	public System.Collections.Generic.List<ClubRecord> Nations;
	public System.Collections.Generic.List<Player> People;
	public System.Collections.Generic.List<ActorData> ActorDataRecords;
	public System.Collections.Generic.List<StatBlock> StatBlocks;
	public System.Collections.Generic.List<TeamRecord> PhysioRecords;
	public System.Collections.Generic.List<Badge> Badges;
	public System.Collections.Generic.List<RankRecord> ScoutRecords;
	public System.Collections.Generic.List<HeaderRecord> HeaderRecords;
	public System.Collections.Generic.List<CharacterData> Officials;
	public System.Collections.Generic.List<CityInfo> Cities;
	public System.Collections.Generic.List<ClubStaffRecord> ClubStaffRecords;
	public System.Collections.Generic.List<NameEntry> Names;
	public System.Collections.Generic.List<ContractRecord> FirstNameRecords;
	public System.Collections.Generic.List<OptionalRecord> SecondNameRecords;
	public System.Collections.Generic.List<AccountRecord> CommonNameRecords;
	public System.Collections.Generic.List<ClubRecord> ClubSides;
	public System.Collections.Generic.List<ClubRecord> NationalSides;
	public System.Collections.Generic.List<Player> Players;
	public System.Collections.Generic.List<Player> Staff;
	public System.Collections.Generic.List<Player> OrderRecordsTertiary;
	public System.Collections.Generic.List<Nationality> Nationalities;
	public System.Collections.Generic.List<FirstName> FirstNames;
	public System.Collections.Generic.List<SecondName> SecondNames;
	public System.Collections.Generic.List<CommonName> CommonNames;
	public System.Collections.Generic.List<FirstName> AllFirstNames;
	public System.Collections.Generic.List<SecondName> AllSecondNames;
	public System.Collections.Generic.List<CommonName> AllCommonNames;
	public System.Collections.Generic.List<PersonAlias> PersonAliases;
	public System.Collections.Generic.List<ClubRecord> ClubRecordList;
	public System.Collections.Generic.List<PersonName> PersonNames;
	public System.Collections.Generic.List<SlotEntry> NoteRecords;
	public System.Collections.Generic.List<ClubEntry> ClubOverviews;
	public System.Collections.Generic.List<CityInfo> NamedCities;
	public System.Collections.Generic.List<FMM17PreEd.Models.FMMPEObjects.cityLocations> CityLocations;
	public System.Collections.Generic.List<SlotEntry> NoteRecordsSecondary;
	public System.Collections.Generic.List<HeaderRecord> VendorRecordsSecondary;
	public System.Collections.Generic.List<CharacterData> CustomerRecordsSecondary;
	public System.Collections.Generic.List<CityInfo> ProductRecordsTertiary;
	public System.Collections.Generic.List<ClubStaffRecord> SupplierRecordsSecondary;
	public System.Collections.Generic.List<ClubRecord> ContactRecordsQuinary;
	public System.Collections.Generic.List<Player> OrderRecordsQuaternary;
	public System.Collections.Generic.List<ActorData> StatusRecordsSecondary;
	public System.Collections.Generic.List<Badge> InvoiceRecordsSecondary;
	public System.Collections.Generic.List<NameEntry> PaymentRecordsSecondary;
	public System.Collections.Generic.List<ContractRecord> DiscountRecordsSecondary;
	public System.Collections.Generic.List<OptionalRecord> TransferRecordsSecondary;
	public System.Collections.Generic.List<AccountRecord> AccountRecordsSecondary;
	public System.Collections.Generic.List<SlotEntry> NoteRecordsTertiary;
	/// <summary>
	/// Unlike the lists above, these four start as empty lists at construction. Code can add to
	/// them or count them before any load without a null check.
	/// </summary>
	public System.Collections.Generic.List<CharacterData> customerRecordList = new System.Collections.Generic.List<CharacterData>();
	public System.Collections.Generic.List<HeaderRecord> headerRecordList = new System.Collections.Generic.List<HeaderRecord>();
	public System.Collections.Generic.List<ClubStaffRecord> supplierRecordList = new System.Collections.Generic.List<ClubStaffRecord>();
	public System.Collections.Generic.List<CityInfo> productRecordList = new System.Collections.Generic.List<CityInfo>();

	/// <summary>
	/// Each file's offset of its first record, as its store's Load returned it; the saves write the
	/// matching list back from there.
	/// </summary>
	public int CoachStartOffset;
	public int CityStartOffset;
	public int ClubStartOffset;
	public int GroundStartOffset;
	public int OfficialStartOffset;
	public int ClubStaffStartOffset;
	public int NameStartOffset;
	public int BadgeStartOffset;
	public int PersonStartOffset;
	public int ActorDataStartOffset;
	public int StatBlockStartOffset;
	public int GroundCount;
	public int ScoutStartOffset;
	public int HeaderStartOffset;
	public int FirstNameStartOffset;
	public int SecondNameStartOffset;
	public int CommonNameStartOffset;
	/// <summary>
	/// None of the editor and child windows below is created in the constructor. Each stays null
	/// until assigned, so callers must create or check them before use.
	/// </summary>
	SlotEditForm officialEditor;
	LocalizedTextForm playerEditor;
	RegistrationForm staffEditor;
	StaffEditorForm clubEditor;
	EditorForm nationEditor;
	public AppResources AddNameWindow;
	public MainForm AddPlayerWindow;
	public PlayerRegistrationForm AddStaffWindow;
	public CityEditorForm AddClubWindow;
	public SettingsForm SettingsWindow;
	/// <summary>
	/// Two separate progress windows, so two operations can each show their own.
	/// </summary>
	ProgressForm progressWindow;
	ProgressForm secondProgressWindow;
	OptionsForm playerOptions;
	OptionsForm staffOptions;
	/// <summary>
	/// SelectedFolder and CheckedFolder start null. Any code that builds paths from them has to
	/// handle the case where no folder has been chosen yet.
	/// </summary>
	public string SelectedFolder;
	public string CheckedFolder;
	public string SelectedCode;
	public string FolderName;
	/// <summary>
	/// The field initializer runs before the constructor body, which immediately replaces this
	/// value with MessageStrings.Label01.
	/// </summary>
	public string DefaultPathValue = string.Empty;
	/// <summary>
	/// A short, so counts above 32,767 cannot be stored here.
	/// </summary>
	public short PersonCount;
	public int PageIndex;

	/// <summary>
	/// Starts from the same looked-up resource id the constructor uses for the thread cultures. The
	/// constructor may then replace it with a configuration value.
	/// </summary>
	public string CultureName = StringResources.LookupString(494051324);

	/// <summary>
	/// Private flag, false until set. The three public switches below also default to false.
	/// </summary>
	bool dataLoaded;
	public bool IncludeCityNames;
	public bool ShowHidden;
	public bool ShowDetails;
	/// <summary>
	/// Both are set only inside the constructor's try block. If configuration reading throws, both
	/// stay null. If the culture name is rejected, resourceManager is set but culture stays null.
	/// </summary>
	System.Resources.ResourceManager resourceManager;
	System.Globalization.CultureInfo culture;

	/// <summary>
	/// Each field is typed by interface, and the constructor picks the concrete class. Changing a
	/// store means changing only its assignment there. Each store's record type matches its list.
	/// </summary>
	protected internal IRecordFileStore<CoachRecord> CoachStore;
	protected internal IRecordFileStore<CityInfo> CityStore;
	protected internal IRecordFileStore<ClubRecord> ClubStore;
	protected internal IRecordFileStore<Ground> GroundStore;
	protected internal IRecordFileStore<CharacterData> OfficialStore;
	protected internal IRecordFileStore<ClubStaffRecord> ClubStaffStore;
	protected internal IRecordFileStore<Badge> BadgeStore;
	protected internal IRecordFileStore<Player> PersonStore;
	protected internal IRecordFileStore<ActorData> ActorDataStore;
	protected internal IRecordFileStore<StatBlock> StatBlockStore;
	protected internal IRecordFileStore<HeaderRecord> HeaderStore;
	protected internal IRecordFileStore<NameEntry> NameStore;
	protected internal IRecordFileStore<ContractRecord> FirstNameStore;
	protected internal IRecordFileStore<OptionalRecord> SecondNameStore;
	protected internal IRecordFileStore<AccountRecord> CommonNameStore;
	protected internal IRecordFileStore<RankRecord> ScoutStore;
	protected internal IRecordFileStore<TeamRecord> PhysioStore;
	protected internal IRecordMerger RecordMerger;
	protected internal ClubIndexer ClubIndexer;
	protected internal IRecordConverter NationalityGrouper;
	protected internal IGroupedRecordSource<Player> PeopleSplitter;
	protected internal ICityDataSource<CityInfo> CityFinder;

	/// <summary>
	/// The culture is set before InitializeComponent so controls built there see it. UI culture
	/// governs which localized resources are picked, and the thread culture governs number and date
	/// formatting.
	/// </summary>
	public MainForm2() {
		DefaultPathValue = MessageStrings.Label01;
		System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		// In Windows Forms, setting Application.CurrentCulture sets the current thread's culture.
		// The next line then assigns the thread a fresh instance for the same name.
		Application.CurrentCulture = cultureInfo;
		System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		InitializeComponent();

		// The stores and helpers are created after InitializeComponent and before the load worker
		// is wired. They must exist before any load runs. Their order among themselves does not
		// matter here.
		CoachStore = new ItemRecordAdapter();
		CityStore = new MemberFileStore();
		ClubStore = new ClubFileStore();
		GroundStore = new StatusAdapter();
		OfficialStore = new CustomerAdapter();
		ClubStaffStore = new SupplierAdapter();
		BadgeStore = new InvoiceAdapter();
		PersonStore = new OrderAdapter();
		ActorDataStore = new TrackRecordStore();
		StatBlockStore = new ZoneRecordStore();
		HeaderStore = new ItemFileStore();
		NameStore = new ProductAdapter();
		FirstNameStore = new DiscountAdapter();
		SecondNameStore = new EventRecordStore();
		CommonNameStore = new AccountAdapter();
		ScoutStore = new RecordFileStore();
		PhysioStore = new PlaceRecordStore();
		RecordMerger = new RecordJoiner();
		ClubIndexer = new PersonSummaryBuilder();
		NationalityGrouper = new NationalityGrouper();
		PeopleSplitter = new PersonBatchProcessor();
		CityFinder = new NearestCityFinder();

		// The steps run in order, and the empty catch stops at the first failure. A later
		// assignment is skipped, but an earlier one is kept.
		try{
			// The value from configuration replaces the built-in default name. If the key is
			// missing, CultureName keeps the default.
			CultureName = System.Configuration.ConfigurationManager.AppSettings[StringResources.LookupString(494072421)] ?? CultureName;
			// Resources are looked up by the base name from the string table, in the assembly that
			// defines AppResources.
			resourceManager = new System.Resources.ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
			// CreateSpecificCulture maps a neutral name to a specific culture. For example, "en"
			// yields "en-US", so formatting rules are always region-specific.
			culture = System.Globalization.CultureInfo.CreateSpecificCulture(CultureName);
		}catch(Exception){}

		// ApplyCulture runs whether or not the try block succeeded. It can therefore find culture
		// or resourceManager still null.
		ApplyCulture();
		ConfigureListViews();

		// The constructor only wires the worker. It does not start it, so loading begins only when
		// RunWorkerAsync is called.
		LoadWorker = new System.ComponentModel.BackgroundWorker();
		// DoWork runs on a thread-pool thread, so LoadDataInBackground must not touch controls
		// directly. ProgressChanged and RunWorkerCompleted are raised on the synchronization
		// context the worker was started from, which is the UI thread when started from the form.
		LoadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LoadDataInBackground);
		LoadWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.OnLoadProgressChanged);
		LoadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnLoadCompleted);
		// Without this flag, a call to ReportProgress throws InvalidOperationException, so the
		// progress handler could never fire.
		LoadWorker.WorkerReportsProgress = true;
	}

	/// <summary>
	/// When called from Dispose(), disposing is true and the component container is released first.
	/// From a finalizer only the base cleanup runs, because other managed objects may already be
	/// gone.
	/// </summary>
	protected override void Dispose(bool disposing) {
		if (disposing) {
			if (components != null) {
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
}
