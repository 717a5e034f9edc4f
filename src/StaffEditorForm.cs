/*
 * Edits one club record in a borderless form with three tabs: general details and kit colours,
 * finance and city values, and eleven staff slots. The constructor builds the controls, localizes
 * the captions, fills each control from the club, its header record and its city info, and
 * snapshots the values that the later save steps compare against. Leave handlers clamp or revert
 * typed numbers and over-long names as focus moves. The staff, scout and physio combo handlers
 * each raise one changed flag per slot. Each Save button runs SaveChanges, which writes every tab
 * back in a fixed order and then closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using static StaffEnums;

/// <summary>
/// Most state belongs to the instance. The saved and pending kit fields and the linked person name
/// are static, so they hold the values of the editor opened most recently.
/// </summary>
public sealed class StaffEditorForm : Form
{
    private IContainer components;
    private TableLayoutPanel generalLayout;
    private Label lblGeneralTitle;
    private Label lblName;
    private Label lblColourPreview;
    private Label lblColourFour;
    private Label lblColourThree;
    private Label lblColourTwo;
    private Label lblColourOne;
    private Label lblKitSwap;
    private Label lblPerson;
    private Label lblAbbrev;
    private Label lblRating;
    private Label lblMaxTransAcc;
    private Label lblLeagueLevel;
    private Label lblClubID;
    private TextBox txtName;
    private TextBox txtAbbrev;
    private TextBox txtRating;
    private TextBox txtMaxTransAcc;
    private ComboBox cmbLeagueLevel;
    private ComboBox cmbKitSwap;
    private ComboBox cmbPerson;
    private Button btnSave;
    private Button btnReleaseSquad;
    private Label colourBoxOne;
    private Label colourBoxTwo;
    private Label colourBoxThree;
    private Label colourBoxFour;
    private Label lblLeague;
    private ComboBox cmbLeague;
    private TableLayoutPanel colourPreviewLayout;
    private Label previewFirst;
    private Label previewSecond;
    private MainTabControl tabControl;
    private TabPage tabGeneral;
    private TabPage tabFinance;
    private TableLayoutPanel financeLayout;
    private Label lblFinanceTitle;
    private Label lblDislPlayer;
    private TextBox txtDislPlayer;
    private Label lblDislBoard;
    private TextBox txtDislBoard;
    private Label lblLoanBoard;
    private TextBox txtLoanBoard;
    private Label lblSellBoard;
    private TextBox txtSellBoard;
    private Label lblBuyBoard;
    private TextBox txtBuyBoard;
    private Label lblCityTier;
    private TextBox txtCityTier;
    private Label lblRivalEnabled;
    private CheckBox chkRival;
    private Label lblRival;
    private ComboBox cmbRival;
    private FlowLayoutPanel generalButtons;
    private Button btnCancel;
    private FlowLayoutPanel financeButtons;
    private Button btnSaveFinance;
    private Button btnCancelFinance;
    private FlowLayoutPanel squadButtons;
    private Button btnCleanSquad;
    private SplitContainer clubIdSplit;
    private TextBox txtClubID;
    private CheckBox chkEditClubID;
    private Label lblKitStyle;
    private ComboBox cmbKitStyle;
    private Label lblBriefing;
    private TextBox txtBriefing;
    private TabPage tabStaff;
    private TableLayoutPanel staffLayout;
    private Label lblStaffTitle;
    private FlowLayoutPanel staffButtons;
    private Button btnSaveStaff;
    private Button btnCancelStaff;
    private Label lblManager;
    private Label lblAssistant;
    private Label lblCoach;
    private Label lblFitness;
    private Label lblMedical;
    private ComboBox cmbManager;
    private ComboBox cmbAssistant;
    private ComboBox cmbCoach;
    private ComboBox cmbFitness;
    private ComboBox cmbMedical;
    private Label lblCityFlags;
    private TextBox txtCityFlags;
    private Label lblScoutOne;
    private Label lblScoutTwo;
    private Label lblScoutThree;
    private Label lblPhysioOne;
    private Label lblPhysioTwo;
    private Label lblPhysioThree;
    private ComboBox cmbScoutOne;
    private ComboBox cmbScoutTwo;
    private ComboBox cmbScoutThree;
    private ComboBox cmbPhysioOne;
    private ComboBox cmbPhysioTwo;
    private ComboBox cmbPhysioThree;
    private Label lblMaxForeign;
    private TextBox txtMaxForeign;
    /// <summary>
    /// Created by ApplyLanguage and used by GetText. Both stay null until ApplyLanguage has run.
    /// </summary>
    private ResourceManager resMan;
    private CultureInfo culture;
    /// <summary>
    /// The club passed to the constructor. Every save step, the squad buttons and the colour boxes
    /// write into it directly.
    /// </summary>
    private ClubRecord initClubRecord;
    private CityInfo cityInfo;
    /// <summary>
    /// May be null. BoardInit then disables the two dissatisfaction boxes, and SaveFinanceTab skips
    /// every board field.
    /// </summary>
    private HeaderRecord board;
    /// <summary>
    /// The owner passed in. The save steps and the squad release cast it to MainForm2, so the owner
    /// is expected to be that form.
    /// </summary>
    private Control main;

    /// <summary>
    /// Kit fields and linked person name as StoreKitInit read them at open. SwapKits writes the kit
    /// values onto the other club, and savedPersonName decides which of AssignPerson, SwapPerson
    /// and ClearPerson can act.
    /// </summary>
    public static string savedClubName;
    public static int savedX;
    public static int savedY;
    public static int savedZ;
    public static int savedFlags;
    public static int savedStaffIndex;
    public static string savedKitLabel;
    /// <summary>
    /// Filled by SwapKits from the chosen club just before they are copied onto this club.
    /// </summary>
    public static int pendingX;
    public static int pendingY;
    public static int pendingZ;
    public static int pendingStaffIndex;
    public static int pendingFlags;
    public static string pendingKitLabel;
    public static string savedPersonName;
    public static string lastSelectedName;
    public int numUser;
    /// <summary>
    /// Current highest role record ids for the three id families. AssignStaffMember takes one by
    /// ref and raises it by one for each new id it registers. managerIdBase is shared by the five
    /// backroom slots.
    /// </summary>
    public short managerIdBase;
    public short scoutIdBase;
    public short physioIdBase;

    /// <summary>
    /// The club code at open. It is written back to txtClubID when chkEditClubID is unchecked.
    /// </summary>
    private int originalClubId;
    /// <summary>
    /// Slot holders at open, set by the three combo init methods; -1 means the slot was empty.
    /// AssignStaffMember compares each one with the code chosen at save time.
    /// </summary>
    private short savedManagerId;
    private short savedAssistantId;
    private short savedCoachId;
    private short savedFitnessId;
    private short savedMedicalId;
    /// <summary>
    /// Set by the combo change handlers and never cleared. A slot is only saved when its flag is
    /// true.
    /// </summary>
    private bool managerChanged;
    private bool assistantChanged;
    private bool coachChanged;
    private bool fitnessChanged;
    private bool medicalChanged;
    private short savedScoutOneId;
    private short savedScoutTwoId;
    private short savedScoutThreeId;
    private bool scoutOneChanged;
    private bool scoutTwoChanged;
    private bool scoutThreeChanged;
    private short savedPhysioOneId;
    private short savedPhysioTwoId;
    private short savedPhysioThreeId;
    private bool physioOneChanged;
    private bool physioTwoChanged;
    private bool physioThreeChanged;

    /// <summary>
    /// People listed in this club's slots when the form opened. btnCleanSquad_Click checks only
    /// these people, so anyone linked after opening is not seen.
    /// </summary>
    public List<Player> squadPeople;

    public StaffEditorForm(ClubRecord selectedClub, HeaderRecord selectedBoard, Control owner, CityInfo selectedCity,
                           short managerBase, short scoutBase, short physioBase)
    {
        // Controls must exist before ApplyLanguage replaces their captions with localized text. The
        // record fields are assigned only afterwards.
        InitializeComponent();
        ApplyLanguage();
        initClubRecord = selectedClub;
        main = owner;
        board = selectedBoard;
        cityInfo = selectedCity;
        managerIdBase = managerBase;
        scoutIdBase = scoutBase;
        physioIdBase = physioBase;
        // The init steps below read this form's Players, Nations, Clubs and Staff lists. The save
        // steps reach the same lists through the owner cast instead.
        var mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];

        // StoreKitInit and SquadInit read initClubRecord, and BoardInit and CityInit read board
        // and cityInfo, so all of them have to follow the field assignments above.
        StoreKitInit(selectedClub);
        ClubRecordInit(selectedClub);
        SquadInit(mainForm);
        BoardInit(selectedClub);
        KitStyleInit(selectedClub, mainForm);
        KitSwapInit(mainForm);
        PersonInit(mainForm);
        RivalInit(selectedClub, mainForm);
        ShowClubColours(selectedClub);
        CityInit();
        // Each of the three staff init steps records the saved slot ids before binding its combos,
        // so the ids are in place before any selection is made in code.
        StaffCombosInit(selectedClub, mainForm);
        ScoutCombosInit(selectedClub, mainForm);
        PhysioCombosInit(selectedClub, mainForm);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates, places and wires every control on the three tabs. Each grid has a 38-pixel title
    /// row followed by 30-pixel rows, and the General tab puts its Save and Cancel buttons in row
    /// 21 and the squad buttons in row 22. The control Name values set here use the same lookup ids
    /// that colourBox_Click and the three combo change handlers compare against, so an id changed
    /// in one place must change in the other. The three Save buttons share btnSave_Click and the
    /// three Cancel buttons share btnCancel_Click.
    /// </summary>
    private void InitializeComponent()
    {
        string fontName = StringResources.LookupString(494046403);
        Color captionColor = Color.FromArgb(64, 64, 64);
        Color titleColor = Color.FromArgb(153, 153, 153);
        Color pageColor = Color.FromArgb(236, 240, 243);

        tabControl = new MainTabControl();
        tabGeneral = new TabPage();
        generalLayout = new TableLayoutPanel();
        cmbRival = new ComboBox();
        lblRival = new Label();
        lblGeneralTitle = new Label();
        lblName = new Label();
        lblAbbrev = new Label();
        lblClubID = new Label();
        txtName = new TextBox();
        txtAbbrev = new TextBox();
        generalButtons = new FlowLayoutPanel();
        btnSave = new Button();
        btnCancel = new Button();
        squadButtons = new FlowLayoutPanel();
        btnReleaseSquad = new Button();
        btnCleanSquad = new Button();
        clubIdSplit = new SplitContainer();
        txtClubID = new TextBox();
        chkEditClubID = new CheckBox();
        lblLeague = new Label();
        lblLeagueLevel = new Label();
        lblRating = new Label();
        cmbLeague = new ComboBox();
        cmbLeagueLevel = new ComboBox();
        txtRating = new TextBox();
        lblKitStyle = new Label();
        cmbKitStyle = new ComboBox();
        lblRivalEnabled = new Label();
        chkRival = new CheckBox();
        lblKitSwap = new Label();
        lblPerson = new Label();
        lblColourOne = new Label();
        lblColourTwo = new Label();
        lblColourThree = new Label();
        lblColourFour = new Label();
        lblColourPreview = new Label();
        cmbKitSwap = new ComboBox();
        cmbPerson = new ComboBox();
        colourBoxOne = new Label();
        colourBoxTwo = new Label();
        colourBoxThree = new Label();
        colourBoxFour = new Label();
        colourPreviewLayout = new TableLayoutPanel();
        previewSecond = new Label();
        previewFirst = new Label();
        lblMaxTransAcc = new Label();
        txtMaxTransAcc = new TextBox();
        lblMaxForeign = new Label();
        txtMaxForeign = new TextBox();
        tabFinance = new TabPage();
        financeLayout = new TableLayoutPanel();
        lblFinanceTitle = new Label();
        financeButtons = new FlowLayoutPanel();
        btnSaveFinance = new Button();
        btnCancelFinance = new Button();
        lblCityTier = new Label();
        lblBuyBoard = new Label();
        lblSellBoard = new Label();
        lblLoanBoard = new Label();
        lblDislBoard = new Label();
        lblDislPlayer = new Label();
        txtCityTier = new TextBox();
        txtBuyBoard = new TextBox();
        txtSellBoard = new TextBox();
        txtLoanBoard = new TextBox();
        txtDislBoard = new TextBox();
        txtDislPlayer = new TextBox();
        lblBriefing = new Label();
        txtBriefing = new TextBox();
        lblCityFlags = new Label();
        txtCityFlags = new TextBox();
        tabStaff = new TabPage();
        staffLayout = new TableLayoutPanel();
        lblStaffTitle = new Label();
        staffButtons = new FlowLayoutPanel();
        btnSaveStaff = new Button();
        btnCancelStaff = new Button();
        lblManager = new Label();
        lblAssistant = new Label();
        lblCoach = new Label();
        lblFitness = new Label();
        lblMedical = new Label();
        cmbManager = new ComboBox();
        cmbAssistant = new ComboBox();
        cmbCoach = new ComboBox();
        cmbFitness = new ComboBox();
        cmbMedical = new ComboBox();
        lblScoutOne = new Label();
        lblScoutTwo = new Label();
        lblScoutThree = new Label();
        lblPhysioOne = new Label();
        lblPhysioTwo = new Label();
        lblPhysioThree = new Label();
        cmbScoutOne = new ComboBox();
        cmbScoutTwo = new ComboBox();
        cmbScoutThree = new ComboBox();
        cmbPhysioOne = new ComboBox();
        cmbPhysioTwo = new ComboBox();
        cmbPhysioThree = new ComboBox();
        tabControl.SuspendLayout();
        tabGeneral.SuspendLayout();
        generalLayout.SuspendLayout();
        generalButtons.SuspendLayout();
        squadButtons.SuspendLayout();
        ((ISupportInitialize)clubIdSplit).BeginInit();
        clubIdSplit.Panel1.SuspendLayout();
        clubIdSplit.Panel2.SuspendLayout();
        clubIdSplit.SuspendLayout();
        colourPreviewLayout.SuspendLayout();
        tabFinance.SuspendLayout();
        financeLayout.SuspendLayout();
        financeButtons.SuspendLayout();
        tabStaff.SuspendLayout();
        staffLayout.SuspendLayout();
        staffButtons.SuspendLayout();
        SuspendLayout();
        // tabControl
        tabControl.Controls.Add(tabGeneral);
        tabControl.Controls.Add(tabFinance);
        tabControl.Controls.Add(tabStaff);
        tabControl.Location = new Point(12, 2);
        tabControl.Name = StringResources.LookupString(494044155);
        tabControl.SelectedIndex = 0;
        tabControl.Size = new Size(676, 707);
        tabControl.TabIndex = 1;
        // tabGeneral
        tabGeneral.BackColor = pageColor;
        tabGeneral.Controls.Add(generalLayout);
        tabGeneral.Location = new Point(4, 22);
        tabGeneral.Name = StringResources.LookupString(494044837);
        tabGeneral.Padding = new Padding(3);
        tabGeneral.Size = new Size(668, 681);
        tabGeneral.TabIndex = 0;
        tabGeneral.Text = StringResources.LookupString(494044816);
        // generalLayout
        generalLayout.ColumnCount = 2;
        generalLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        generalLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        generalLayout.Controls.Add(cmbRival, 1, 11);
        generalLayout.Controls.Add(lblRival, 0, 11);
        generalLayout.Controls.Add(lblGeneralTitle, 0, 0);
        generalLayout.Controls.Add(lblName, 0, 2);
        generalLayout.Controls.Add(lblAbbrev, 0, 3);
        generalLayout.Controls.Add(lblClubID, 0, 1);
        generalLayout.Controls.Add(txtName, 1, 2);
        generalLayout.Controls.Add(txtAbbrev, 1, 3);
        generalLayout.Controls.Add(squadButtons, 0, 22);
        generalLayout.Controls.Add(clubIdSplit, 1, 1);
        generalLayout.Controls.Add(lblLeague, 0, 9);
        generalLayout.Controls.Add(lblLeagueLevel, 0, 8);
        generalLayout.Controls.Add(lblRating, 0, 5);
        generalLayout.Controls.Add(cmbLeague, 1, 9);
        generalLayout.Controls.Add(cmbLeagueLevel, 1, 8);
        generalLayout.Controls.Add(txtRating, 1, 5);
        generalLayout.Controls.Add(lblKitStyle, 0, 4);
        generalLayout.Controls.Add(cmbKitStyle, 1, 4);
        generalLayout.Controls.Add(lblRivalEnabled, 0, 10);
        generalLayout.Controls.Add(chkRival, 1, 10);
        generalLayout.Controls.Add(lblKitSwap, 0, 12);
        generalLayout.Controls.Add(lblPerson, 0, 13);
        generalLayout.Controls.Add(lblColourOne, 0, 14);
        generalLayout.Controls.Add(lblColourTwo, 0, 15);
        generalLayout.Controls.Add(lblColourThree, 0, 16);
        generalLayout.Controls.Add(lblColourFour, 0, 17);
        generalLayout.Controls.Add(lblColourPreview, 0, 18);
        generalLayout.Controls.Add(cmbKitSwap, 1, 12);
        generalLayout.Controls.Add(cmbPerson, 1, 13);
        generalLayout.Controls.Add(colourBoxOne, 1, 14);
        generalLayout.Controls.Add(colourBoxTwo, 1, 15);
        generalLayout.Controls.Add(colourBoxThree, 1, 16);
        generalLayout.Controls.Add(colourBoxFour, 1, 17);
        generalLayout.Controls.Add(colourPreviewLayout, 1, 18);
        generalLayout.Controls.Add(lblMaxTransAcc, 0, 6);
        generalLayout.Controls.Add(txtMaxTransAcc, 1, 6);
        generalLayout.Controls.Add(lblMaxForeign, 0, 7);
        generalLayout.Controls.Add(txtMaxForeign, 1, 7);
        generalLayout.Controls.Add(generalButtons, 1, 21);
        generalLayout.Location = new Point(6, 6);
        generalLayout.Name = StringResources.LookupString(494044806);
        generalLayout.RowCount = 23;
        generalLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
        for (int row = 0; row < 22; row++)
        {
            generalLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        }
        generalLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        generalLayout.Size = new Size(656, 669);
        generalLayout.TabIndex = 0;
        // cmbRival
        cmbRival.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbRival.Enabled = false;
        cmbRival.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbRival.FormattingEnabled = true;
        cmbRival.Location = new Point(331, 342);
        cmbRival.Name = StringResources.LookupString(494061709);
        cmbRival.Size = new Size(322, 21);
        cmbRival.TabIndex = 101;
        // lblRival
        lblRival.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblRival.AutoSize = true;
        lblRival.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblRival.ForeColor = captionColor;
        lblRival.Location = new Point(3, 344);
        lblRival.Name = StringResources.LookupString(494061818);
        lblRival.Size = new Size(322, 17);
        lblRival.TabIndex = 100;
        lblRival.Text = StringResources.LookupString(494061779);
        lblRival.Visible = false;
        // lblGeneralTitle
        lblGeneralTitle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblGeneralTitle.AutoSize = true;
        lblGeneralTitle.Font = new Font(fontName, 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblGeneralTitle.ForeColor = titleColor;
        lblGeneralTitle.Location = new Point(3, 8);
        lblGeneralTitle.Name = StringResources.LookupString(494044926);
        lblGeneralTitle.Size = new Size(322, 21);
        lblGeneralTitle.TabIndex = 42;
        lblGeneralTitle.Text = StringResources.LookupString(494044904);
        // lblName
        lblName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblName.AutoSize = true;
        lblName.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblName.ForeColor = captionColor;
        lblName.Location = new Point(3, 74);
        lblName.Name = StringResources.LookupString(494044869);
        lblName.Size = new Size(322, 17);
        lblName.TabIndex = 43;
        lblName.Text = StringResources.LookupString(494044727);
        // lblAbbrev
        lblAbbrev.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblAbbrev.AutoSize = true;
        lblAbbrev.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblAbbrev.ForeColor = captionColor;
        lblAbbrev.Location = new Point(3, 104);
        lblAbbrev.Name = StringResources.LookupString(494044711);
        lblAbbrev.Size = new Size(322, 17);
        lblAbbrev.TabIndex = 58;
        lblAbbrev.Text = StringResources.LookupString(494044700);
        // lblClubID
        lblClubID.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblClubID.AutoSize = true;
        lblClubID.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblClubID.ForeColor = captionColor;
        lblClubID.Location = new Point(3, 44);
        lblClubID.Name = StringResources.LookupString(494048654);
        lblClubID.Size = new Size(322, 17);
        lblClubID.TabIndex = 63;
        lblClubID.Text = StringResources.LookupString(494044798);
        // txtName
        txtName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        txtName.BorderStyle = BorderStyle.FixedSingle;
        txtName.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtName.Location = new Point(331, 72);
        txtName.Name = StringResources.LookupString(494044782);
        txtName.Size = new Size(322, 22);
        txtName.TabIndex = 1;
        txtName.Leave += txtName_Leave;
        // txtAbbrev
        txtAbbrev.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        txtAbbrev.BorderStyle = BorderStyle.FixedSingle;
        txtAbbrev.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtAbbrev.Location = new Point(331, 102);
        txtAbbrev.Name = StringResources.LookupString(494044760);
        txtAbbrev.Size = new Size(322, 22);
        txtAbbrev.TabIndex = 2;
        txtAbbrev.Leave += txtAbbrev_Leave;
        // generalButtons
        generalButtons.Controls.Add(btnSave);
        generalButtons.Controls.Add(btnCancel);
        generalButtons.FlowDirection = FlowDirection.RightToLeft;
        generalButtons.Location = new Point(331, 638);
        generalButtons.Margin = new Padding(3, 0, 0, 0);
        generalButtons.Name = StringResources.LookupString(494044593);
        generalButtons.Size = new Size(323, 30);
        generalButtons.TabIndex = 102;
        // btnSave
        btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnSave.BackColor = Color.White;
        btnSave.FlatAppearance.BorderColor = Color.Silver;
        btnSave.FlatStyle = FlatStyle.Flat;
        btnSave.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnSave.ForeColor = Color.Black;
        btnSave.Location = new Point(186, 2);
        btnSave.Margin = new Padding(2, 2, 1, 2);
        btnSave.Name = StringResources.LookupString(494048568);
        btnSave.Size = new Size(136, 25);
        btnSave.TabIndex = 13;
        btnSave.Text = StringResources.LookupString(494043816);
        btnSave.TextAlign = ContentAlignment.MiddleLeft;
        btnSave.UseVisualStyleBackColor = false;
        btnSave.Click += btnSave_Click;
        // btnCancel
        btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnCancel.BackColor = Color.White;
        btnCancel.FlatAppearance.BorderColor = Color.Silver;
        btnCancel.FlatStyle = FlatStyle.Flat;
        btnCancel.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnCancel.ForeColor = Color.Black;
        btnCancel.Location = new Point(47, 2);
        btnCancel.Margin = new Padding(2, 2, 1, 2);
        btnCancel.Name = StringResources.LookupString(494044574);
        btnCancel.Size = new Size(136, 25);
        btnCancel.TabIndex = 45;
        btnCancel.Text = StringResources.LookupString(494043893);
        btnCancel.TextAlign = ContentAlignment.MiddleLeft;
        btnCancel.UseVisualStyleBackColor = false;
        btnCancel.Click += btnCancel_Click;
        // squadButtons
        squadButtons.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        squadButtons.Controls.Add(btnReleaseSquad);
        squadButtons.Controls.Add(btnCleanSquad);
        squadButtons.Location = new Point(3, 668);
        squadButtons.Margin = new Padding(3, 0, 0, 0);
        squadButtons.Name = StringResources.LookupString(494043971);
        squadButtons.Size = new Size(325, 30);
        squadButtons.TabIndex = 103;
        // btnReleaseSquad
        btnReleaseSquad.BackColor = Color.White;
        btnReleaseSquad.FlatAppearance.BorderColor = Color.Silver;
        btnReleaseSquad.FlatStyle = FlatStyle.Flat;
        btnReleaseSquad.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnReleaseSquad.ForeColor = Color.Black;
        btnReleaseSquad.Location = new Point(2, 2);
        btnReleaseSquad.Margin = new Padding(2);
        btnReleaseSquad.Name = StringResources.LookupString(494061762);
        btnReleaseSquad.Size = new Size(136, 25);
        btnReleaseSquad.TabIndex = 84;
        btnReleaseSquad.Text = StringResources.LookupString(494061625);
        btnReleaseSquad.TextAlign = ContentAlignment.MiddleLeft;
        btnReleaseSquad.UseVisualStyleBackColor = false;
        btnReleaseSquad.Click += btnReleaseSquad_Click;
        // btnCleanSquad
        btnCleanSquad.BackColor = Color.White;
        btnCleanSquad.FlatAppearance.BorderColor = Color.Silver;
        btnCleanSquad.FlatStyle = FlatStyle.Flat;
        btnCleanSquad.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnCleanSquad.ForeColor = Color.Black;
        btnCleanSquad.Location = new Point(142, 2);
        btnCleanSquad.Margin = new Padding(2);
        btnCleanSquad.Name = StringResources.LookupString(494061610);
        btnCleanSquad.Size = new Size(136, 25);
        btnCleanSquad.TabIndex = 104;
        btnCleanSquad.Text = StringResources.LookupString(494061568);
        btnCleanSquad.TextAlign = ContentAlignment.MiddleLeft;
        btnCleanSquad.UseVisualStyleBackColor = false;
        btnCleanSquad.Click += btnCleanSquad_Click;
        // clubIdSplit
        clubIdSplit.Location = new Point(328, 38);
        clubIdSplit.Margin = new Padding(0);
        clubIdSplit.Name = StringResources.LookupString(494053981);
        clubIdSplit.Panel1.Controls.Add(txtClubID);
        clubIdSplit.Panel2.Controls.Add(chkEditClubID);
        clubIdSplit.Size = new Size(328, 30);
        clubIdSplit.SplitterDistance = 299;
        clubIdSplit.TabIndex = 105;
        // txtClubID
        txtClubID.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        txtClubID.BorderStyle = BorderStyle.FixedSingle;
        txtClubID.Enabled = false;
        txtClubID.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtClubID.Location = new Point(3, 3);
        txtClubID.Name = StringResources.LookupString(494044644);
        txtClubID.Size = new Size(293, 25);
        txtClubID.TabIndex = 19;
        // chkEditClubID
        chkEditClubID.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        chkEditClubID.AutoSize = true;
        chkEditClubID.FlatStyle = FlatStyle.Flat;
        chkEditClubID.Location = new Point(3, 10);
        chkEditClubID.Name = StringResources.LookupString(494044631);
        chkEditClubID.Size = new Size(12, 11);
        chkEditClubID.TabIndex = 1;
        chkEditClubID.UseVisualStyleBackColor = true;
        chkEditClubID.CheckedChanged += chkEditClubID_CheckedChanged;
        // lblLeague
        lblLeague.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblLeague.AutoSize = true;
        lblLeague.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblLeague.ForeColor = captionColor;
        lblLeague.Location = new Point(3, 284);
        lblLeague.Name = StringResources.LookupString(494044394);
        lblLeague.Size = new Size(322, 17);
        lblLeague.TabIndex = 89;
        lblLeague.Text = StringResources.LookupString(494044358);
        // lblLeagueLevel
        lblLeagueLevel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblLeagueLevel.AutoSize = true;
        lblLeagueLevel.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblLeagueLevel.ForeColor = captionColor;
        lblLeagueLevel.Location = new Point(3, 254);
        lblLeagueLevel.Name = StringResources.LookupString(494044216);
        lblLeagueLevel.Size = new Size(322, 17);
        lblLeagueLevel.TabIndex = 55;
        lblLeagueLevel.Text = StringResources.LookupString(494044181);
        // lblRating
        lblRating.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblRating.AutoSize = true;
        lblRating.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblRating.ForeColor = captionColor;
        lblRating.Location = new Point(3, 164);
        lblRating.Name = StringResources.LookupString(494044162);
        lblRating.Size = new Size(322, 17);
        lblRating.TabIndex = 57;
        lblRating.Text = StringResources.LookupString(494044282);
        // cmbLeague
        cmbLeague.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbLeague.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbLeague.FormattingEnabled = true;
        cmbLeague.Items.AddRange(new object[]
        {
            StringResources.LookupString(494045348),
            StringResources.LookupString(494045329),
            StringResources.LookupString(494045321)
        });
        cmbLeague.Location = new Point(331, 282);
        cmbLeague.Name = StringResources.LookupString(494050297);
        cmbLeague.Size = new Size(322, 21);
        cmbLeague.TabIndex = 90;
        // cmbLeagueLevel
        cmbLeagueLevel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbLeagueLevel.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbLeagueLevel.FormattingEnabled = true;
        cmbLeagueLevel.Items.AddRange(new object[]
        {
            StringResources.LookupString(494043570),
            StringResources.LookupString(494043559),
            StringResources.LookupString(494043560)
        });
        cmbLeagueLevel.Location = new Point(331, 252);
        cmbLeagueLevel.Name = StringResources.LookupString(494050265);
        cmbLeagueLevel.Size = new Size(322, 21);
        cmbLeagueLevel.TabIndex = 5;
        // txtRating
        txtRating.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        txtRating.BorderStyle = BorderStyle.FixedSingle;
        txtRating.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtRating.Location = new Point(331, 162);
        txtRating.Name = StringResources.LookupString(494050102);
        txtRating.Size = new Size(322, 22);
        txtRating.TabIndex = 3;
        txtRating.Leave += txtRating_Leave;
        // lblKitStyle
        lblKitStyle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblKitStyle.AutoSize = true;
        lblKitStyle.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblKitStyle.ForeColor = captionColor;
        lblKitStyle.Location = new Point(3, 134);
        lblKitStyle.Name = StringResources.LookupString(494061692);
        lblKitStyle.Size = new Size(322, 17);
        lblKitStyle.TabIndex = 106;
        lblKitStyle.Text = StringResources.LookupString(494061672);
        // cmbKitStyle
        cmbKitStyle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbKitStyle.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbKitStyle.FormattingEnabled = true;
        cmbKitStyle.Location = new Point(331, 132);
        cmbKitStyle.Name = StringResources.LookupString(494061633);
        cmbKitStyle.Size = new Size(322, 21);
        cmbKitStyle.TabIndex = 107;
        // lblRivalEnabled
        lblRivalEnabled.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblRivalEnabled.AutoSize = true;
        lblRivalEnabled.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblRivalEnabled.ForeColor = captionColor;
        lblRivalEnabled.Location = new Point(3, 314);
        lblRivalEnabled.Name = StringResources.LookupString(494063544);
        lblRivalEnabled.Size = new Size(322, 17);
        lblRivalEnabled.TabIndex = 98;
        lblRivalEnabled.Text = StringResources.LookupString(494063511);
        // chkRival
        chkRival.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        chkRival.AutoSize = true;
        chkRival.FlatStyle = FlatStyle.Flat;
        chkRival.Location = new Point(334, 317);
        chkRival.Margin = new Padding(6, 3, 3, 3);
        chkRival.Name = StringResources.LookupString(494063494);
        chkRival.Size = new Size(319, 11);
        chkRival.TabIndex = 99;
        chkRival.UseVisualStyleBackColor = true;
        chkRival.CheckedChanged += chkRival_CheckedChanged;
        // lblKitSwap
        lblKitSwap.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblKitSwap.AutoSize = true;
        lblKitSwap.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblKitSwap.ForeColor = captionColor;
        lblKitSwap.Location = new Point(3, 374);
        lblKitSwap.Name = StringResources.LookupString(494063602);
        lblKitSwap.Size = new Size(322, 17);
        lblKitSwap.TabIndex = 51;
        lblKitSwap.Text = StringResources.LookupString(494063596);
        // lblPerson
        lblPerson.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblPerson.AutoSize = true;
        lblPerson.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblPerson.ForeColor = captionColor;
        lblPerson.Location = new Point(3, 404);
        lblPerson.Name = StringResources.LookupString(494063579);
        lblPerson.Size = new Size(322, 17);
        lblPerson.TabIndex = 52;
        lblPerson.Text = StringResources.LookupString(494063410);
        // lblColourOne
        lblColourOne.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblColourOne.AutoSize = true;
        lblColourOne.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblColourOne.ForeColor = captionColor;
        lblColourOne.Location = new Point(3, 434);
        lblColourOne.Name = StringResources.LookupString(494044315);
        lblColourOne.Size = new Size(322, 17);
        lblColourOne.TabIndex = 50;
        lblColourOne.Text = StringResources.LookupString(494044407);
        // lblColourTwo
        lblColourTwo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblColourTwo.AutoSize = true;
        lblColourTwo.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblColourTwo.ForeColor = captionColor;
        lblColourTwo.Location = new Point(3, 464);
        lblColourTwo.Name = StringResources.LookupString(494044488);
        lblColourTwo.Size = new Size(322, 17);
        lblColourTwo.TabIndex = 49;
        lblColourTwo.Text = StringResources.LookupString(494044324);
        // lblColourThree
        lblColourThree.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblColourThree.AutoSize = true;
        lblColourThree.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblColourThree.ForeColor = captionColor;
        lblColourThree.Location = new Point(3, 494);
        lblColourThree.Name = StringResources.LookupString(494044537);
        lblColourThree.Size = new Size(322, 17);
        lblColourThree.TabIndex = 47;
        lblColourThree.Text = StringResources.LookupString(494044501);
        // lblColourFour
        lblColourFour.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblColourFour.AutoSize = true;
        lblColourFour.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblColourFour.ForeColor = captionColor;
        lblColourFour.Location = new Point(3, 524);
        lblColourFour.Name = StringResources.LookupString(494044462);
        lblColourFour.Size = new Size(322, 17);
        lblColourFour.TabIndex = 46;
        lblColourFour.Text = StringResources.LookupString(494044442);
        // lblColourPreview
        lblColourPreview.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblColourPreview.AutoSize = true;
        lblColourPreview.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblColourPreview.ForeColor = captionColor;
        lblColourPreview.Location = new Point(3, 554);
        lblColourPreview.Name = StringResources.LookupString(494063402);
        lblColourPreview.Size = new Size(322, 17);
        lblColourPreview.TabIndex = 45;
        lblColourPreview.Text = StringResources.LookupString(494044476);
        // cmbKitSwap
        cmbKitSwap.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbKitSwap.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbKitSwap.FormattingEnabled = true;
        cmbKitSwap.Location = new Point(331, 372);
        cmbKitSwap.Name = StringResources.LookupString(494063362);
        cmbKitSwap.Size = new Size(322, 21);
        cmbKitSwap.TabIndex = 11;
        // cmbPerson
        cmbPerson.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbPerson.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbPerson.FormattingEnabled = true;
        cmbPerson.Location = new Point(331, 402);
        cmbPerson.Name = StringResources.LookupString(494063484);
        cmbPerson.Size = new Size(322, 21);
        cmbPerson.TabIndex = 12;
        // colourBoxOne
        colourBoxOne.Anchor = AnchorStyles.Left;
        colourBoxOne.BorderStyle = BorderStyle.FixedSingle;
        colourBoxOne.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colourBoxOne.ForeColor = captionColor;
        colourBoxOne.Location = new Point(331, 431);
        colourBoxOne.Name = StringResources.LookupString(494045439);
        colourBoxOne.Size = new Size(155, 24);
        colourBoxOne.TabIndex = 85;
        colourBoxOne.Click += colourBox_Click;
        // colourBoxTwo
        colourBoxTwo.Anchor = AnchorStyles.Left;
        colourBoxTwo.BorderStyle = BorderStyle.FixedSingle;
        colourBoxTwo.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colourBoxTwo.ForeColor = captionColor;
        colourBoxTwo.Location = new Point(331, 461);
        colourBoxTwo.Name = StringResources.LookupString(494045398);
        colourBoxTwo.Size = new Size(155, 24);
        colourBoxTwo.TabIndex = 86;
        colourBoxTwo.Click += colourBox_Click;
        // colourBoxThree
        colourBoxThree.Anchor = AnchorStyles.Left;
        colourBoxThree.BorderStyle = BorderStyle.FixedSingle;
        colourBoxThree.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colourBoxThree.ForeColor = captionColor;
        colourBoxThree.Location = new Point(331, 491);
        colourBoxThree.Name = StringResources.LookupString(494045385);
        colourBoxThree.Size = new Size(155, 24);
        colourBoxThree.TabIndex = 87;
        colourBoxThree.Click += colourBox_Click;
        // colourBoxFour
        colourBoxFour.Anchor = AnchorStyles.Left;
        colourBoxFour.BorderStyle = BorderStyle.FixedSingle;
        colourBoxFour.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        colourBoxFour.ForeColor = captionColor;
        colourBoxFour.Location = new Point(331, 521);
        colourBoxFour.Name = StringResources.LookupString(494045216);
        colourBoxFour.Size = new Size(155, 24);
        colourBoxFour.TabIndex = 88;
        colourBoxFour.Click += colourBox_Click;
        // colourPreviewLayout
        colourPreviewLayout.ColumnCount = 2;
        colourPreviewLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.84615F));
        colourPreviewLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.15385F));
        colourPreviewLayout.Controls.Add(previewSecond, 0, 0);
        colourPreviewLayout.Controls.Add(previewFirst, 0, 0);
        colourPreviewLayout.Location = new Point(328, 548);
        colourPreviewLayout.Margin = new Padding(0, 0, 3, 0);
        colourPreviewLayout.Name = StringResources.LookupString(494044245);
        colourPreviewLayout.RowCount = 1;
        colourPreviewLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        colourPreviewLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        colourPreviewLayout.Size = new Size(325, 30);
        colourPreviewLayout.TabIndex = 97;
        // previewSecond
        previewSecond.Anchor = AnchorStyles.Left;
        previewSecond.BorderStyle = BorderStyle.FixedSingle;
        previewSecond.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        previewSecond.ForeColor = captionColor;
        previewSecond.Location = new Point(164, 2);
        previewSecond.Margin = new Padding(3, 0, 0, 0);
        previewSecond.Name = StringResources.LookupString(494044237);
        previewSecond.Size = new Size(155, 25);
        previewSecond.TabIndex = 80;
        previewSecond.Text = StringResources.LookupString(494050213);
        previewSecond.TextAlign = ContentAlignment.MiddleCenter;
        // previewFirst
        previewFirst.Anchor = AnchorStyles.Left;
        previewFirst.BorderStyle = BorderStyle.FixedSingle;
        previewFirst.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        previewFirst.ForeColor = captionColor;
        previewFirst.Location = new Point(3, 2);
        previewFirst.Margin = new Padding(3, 0, 0, 0);
        previewFirst.Name = StringResources.LookupString(494050199);
        previewFirst.Size = new Size(155, 25);
        previewFirst.TabIndex = 79;
        previewFirst.Text = StringResources.LookupString(494050191);
        previewFirst.TextAlign = ContentAlignment.MiddleCenter;
        // lblMaxTransAcc
        lblMaxTransAcc.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblMaxTransAcc.AutoSize = true;
        lblMaxTransAcc.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblMaxTransAcc.ForeColor = captionColor;
        lblMaxTransAcc.Location = new Point(3, 194);
        lblMaxTransAcc.Name = StringResources.LookupString(494050094);
        lblMaxTransAcc.Size = new Size(322, 17);
        lblMaxTransAcc.TabIndex = 56;
        lblMaxTransAcc.Text = StringResources.LookupString(494050052);
        // txtMaxTransAcc
        txtMaxTransAcc.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        txtMaxTransAcc.BorderStyle = BorderStyle.FixedSingle;
        txtMaxTransAcc.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtMaxTransAcc.Location = new Point(331, 192);
        txtMaxTransAcc.Name = StringResources.LookupString(494050165);
        txtMaxTransAcc.Size = new Size(322, 22);
        txtMaxTransAcc.TabIndex = 4;
        txtMaxTransAcc.Leave += txtLimit_Leave;
        // lblMaxForeign
        lblMaxForeign.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblMaxForeign.AutoSize = true;
        lblMaxForeign.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblMaxForeign.ForeColor = captionColor;
        lblMaxForeign.Location = new Point(3, 224);
        lblMaxForeign.Name = StringResources.LookupString(494063467);
        lblMaxForeign.Size = new Size(322, 17);
        lblMaxForeign.TabIndex = 108;
        lblMaxForeign.Text = StringResources.LookupString(494050142);
        // txtMaxForeign
        txtMaxForeign.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        txtMaxForeign.BorderStyle = BorderStyle.FixedSingle;
        txtMaxForeign.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtMaxForeign.Location = new Point(331, 222);
        txtMaxForeign.Name = StringResources.LookupString(494063424);
        txtMaxForeign.Size = new Size(322, 22);
        txtMaxForeign.TabIndex = 109;
        txtMaxForeign.Leave += txtLimit_Leave;
        // tabFinance
        tabFinance.BackColor = pageColor;
        tabFinance.Controls.Add(financeLayout);
        tabFinance.Location = new Point(4, 22);
        tabFinance.Name = StringResources.LookupString(494063292);
        tabFinance.Padding = new Padding(3);
        tabFinance.Size = new Size(668, 681);
        tabFinance.TabIndex = 1;
        tabFinance.Text = StringResources.LookupString(494043512);
        // financeLayout
        financeLayout.ColumnCount = 2;
        financeLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        financeLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        financeLayout.Controls.Add(lblFinanceTitle, 0, 0);
        financeLayout.Controls.Add(financeButtons, 1, 9);
        financeLayout.Controls.Add(lblCityTier, 0, 7);
        financeLayout.Controls.Add(lblBuyBoard, 0, 6);
        financeLayout.Controls.Add(lblSellBoard, 0, 5);
        financeLayout.Controls.Add(lblLoanBoard, 0, 4);
        financeLayout.Controls.Add(lblDislBoard, 0, 3);
        financeLayout.Controls.Add(lblDislPlayer, 0, 2);
        financeLayout.Controls.Add(txtCityTier, 1, 7);
        financeLayout.Controls.Add(txtBuyBoard, 1, 6);
        financeLayout.Controls.Add(txtSellBoard, 1, 5);
        financeLayout.Controls.Add(txtLoanBoard, 1, 4);
        financeLayout.Controls.Add(txtDislBoard, 1, 3);
        financeLayout.Controls.Add(txtDislPlayer, 1, 2);
        financeLayout.Controls.Add(lblBriefing, 0, 1);
        financeLayout.Controls.Add(txtBriefing, 1, 1);
        financeLayout.Controls.Add(lblCityFlags, 0, 8);
        financeLayout.Controls.Add(txtCityFlags, 1, 8);
        financeLayout.Location = new Point(6, 6);
        financeLayout.Name = StringResources.LookupString(494043502);
        financeLayout.RowCount = 10;
        financeLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
        for (int row = 0; row < 9; row++)
        {
            financeLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        }
        financeLayout.Size = new Size(656, 669);
        financeLayout.TabIndex = 0;
        // lblFinanceTitle
        lblFinanceTitle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblFinanceTitle.AutoSize = true;
        lblFinanceTitle.Font = new Font(fontName, 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblFinanceTitle.ForeColor = titleColor;
        lblFinanceTitle.Location = new Point(3, 8);
        lblFinanceTitle.Name = StringResources.LookupString(494043462);
        lblFinanceTitle.Size = new Size(322, 21);
        lblFinanceTitle.TabIndex = 43;
        lblFinanceTitle.Text = StringResources.LookupString(494043325);
        // financeButtons
        financeButtons.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        financeButtons.Controls.Add(btnSaveFinance);
        financeButtons.Controls.Add(btnCancelFinance);
        financeButtons.FlowDirection = FlowDirection.RightToLeft;
        financeButtons.Location = new Point(331, 638);
        financeButtons.Margin = new Padding(3, 0, 0, 0);
        financeButtons.Name = StringResources.LookupString(494043307);
        financeButtons.Size = new Size(323, 31);
        financeButtons.TabIndex = 103;
        // btnSaveFinance
        btnSaveFinance.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnSaveFinance.BackColor = Color.White;
        btnSaveFinance.FlatAppearance.BorderColor = Color.Silver;
        btnSaveFinance.FlatStyle = FlatStyle.Flat;
        btnSaveFinance.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnSaveFinance.ForeColor = Color.Black;
        btnSaveFinance.Location = new Point(186, 2);
        btnSaveFinance.Margin = new Padding(2, 2, 1, 2);
        btnSaveFinance.Name = StringResources.LookupString(494063275);
        btnSaveFinance.Size = new Size(136, 25);
        btnSaveFinance.TabIndex = 13;
        btnSaveFinance.Text = StringResources.LookupString(494043816);
        btnSaveFinance.TextAlign = ContentAlignment.MiddleLeft;
        btnSaveFinance.UseVisualStyleBackColor = false;
        btnSaveFinance.Click += btnSave_Click;
        // btnCancelFinance
        btnCancelFinance.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnCancelFinance.BackColor = Color.White;
        btnCancelFinance.FlatAppearance.BorderColor = Color.Silver;
        btnCancelFinance.FlatStyle = FlatStyle.Flat;
        btnCancelFinance.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnCancelFinance.ForeColor = Color.Black;
        btnCancelFinance.Location = new Point(47, 2);
        btnCancelFinance.Margin = new Padding(2, 2, 1, 2);
        btnCancelFinance.Name = StringResources.LookupString(494063238);
        btnCancelFinance.Size = new Size(136, 25);
        btnCancelFinance.TabIndex = 45;
        btnCancelFinance.Text = StringResources.LookupString(494043893);
        btnCancelFinance.TextAlign = ContentAlignment.MiddleLeft;
        btnCancelFinance.UseVisualStyleBackColor = false;
        btnCancelFinance.Click += btnCancel_Click;
        // lblCityTier
        lblCityTier.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblCityTier.AutoSize = true;
        lblCityTier.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblCityTier.ForeColor = captionColor;
        lblCityTier.Location = new Point(3, 224);
        lblCityTier.Name = StringResources.LookupString(494043760);
        lblCityTier.Size = new Size(322, 17);
        lblCityTier.TabIndex = 96;
        lblCityTier.Text = StringResources.LookupString(494043752);
        // lblBuyBoard
        lblBuyBoard.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblBuyBoard.AutoSize = true;
        lblBuyBoard.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblBuyBoard.ForeColor = captionColor;
        lblBuyBoard.Location = new Point(3, 194);
        lblBuyBoard.Name = StringResources.LookupString(494043366);
        lblBuyBoard.Size = new Size(322, 17);
        lblBuyBoard.TabIndex = 66;
        lblBuyBoard.Text = StringResources.LookupString(494043358);
        // lblSellBoard
        lblSellBoard.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblSellBoard.AutoSize = true;
        lblSellBoard.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblSellBoard.ForeColor = captionColor;
        lblSellBoard.Location = new Point(3, 164);
        lblSellBoard.Name = StringResources.LookupString(494043185);
        lblSellBoard.Size = new Size(322, 17);
        lblSellBoard.TabIndex = 64;
        lblSellBoard.Text = StringResources.LookupString(494043182);
        // lblLoanBoard
        lblLoanBoard.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblLoanBoard.AutoSize = true;
        lblLoanBoard.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblLoanBoard.ForeColor = captionColor;
        lblLoanBoard.Location = new Point(3, 134);
        lblLoanBoard.Name = StringResources.LookupString(494043137);
        lblLoanBoard.Size = new Size(322, 17);
        lblLoanBoard.TabIndex = 62;
        lblLoanBoard.Text = StringResources.LookupString(494043262);
        // lblDislBoard
        lblDislBoard.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblDislBoard.AutoSize = true;
        lblDislBoard.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblDislBoard.ForeColor = captionColor;
        lblDislBoard.Location = new Point(3, 104);
        lblDislBoard.Name = StringResources.LookupString(494043217);
        lblDislBoard.Size = new Size(322, 17);
        lblDislBoard.TabIndex = 57;
        lblDislBoard.Text = StringResources.LookupString(494043214);
        // lblDislPlayer
        lblDislPlayer.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblDislPlayer.AutoSize = true;
        lblDislPlayer.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblDislPlayer.ForeColor = captionColor;
        lblDislPlayer.Location = new Point(3, 74);
        lblDislPlayer.Name = StringResources.LookupString(494045097);
        lblDislPlayer.Size = new Size(322, 17);
        lblDislPlayer.TabIndex = 55;
        lblDislPlayer.Text = StringResources.LookupString(494045057);
        // txtCityTier
        txtCityTier.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        txtCityTier.BorderStyle = BorderStyle.FixedSingle;
        txtCityTier.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtCityTier.Location = new Point(331, 222);
        txtCityTier.Name = StringResources.LookupString(494043606);
        txtCityTier.Size = new Size(322, 22);
        txtCityTier.TabIndex = 97;
        txtCityTier.Leave += txtCity_Leave;
        // txtBuyBoard
        txtBuyBoard.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        txtBuyBoard.BorderStyle = BorderStyle.FixedSingle;
        txtBuyBoard.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtBuyBoard.Location = new Point(331, 192);
        txtBuyBoard.Name = StringResources.LookupString(494045182);
        txtBuyBoard.Size = new Size(322, 22);
        txtBuyBoard.TabIndex = 67;
        // txtSellBoard
        txtSellBoard.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        txtSellBoard.BorderStyle = BorderStyle.FixedSingle;
        txtSellBoard.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtSellBoard.Location = new Point(331, 162);
        txtSellBoard.Name = StringResources.LookupString(494045142);
        txtSellBoard.Size = new Size(322, 22);
        txtSellBoard.TabIndex = 65;
        // txtLoanBoard
        txtLoanBoard.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        txtLoanBoard.BorderStyle = BorderStyle.FixedSingle;
        txtLoanBoard.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtLoanBoard.Location = new Point(331, 132);
        txtLoanBoard.Name = StringResources.LookupString(494045131);
        txtLoanBoard.Size = new Size(322, 22);
        txtLoanBoard.TabIndex = 63;
        // txtDislBoard
        txtDislBoard.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        txtDislBoard.BorderStyle = BorderStyle.FixedSingle;
        txtDislBoard.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtDislBoard.Location = new Point(331, 102);
        txtDislBoard.Name = StringResources.LookupString(494044972);
        txtDislBoard.Size = new Size(322, 22);
        txtDislBoard.TabIndex = 58;
        // txtDislPlayer
        txtDislPlayer.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        txtDislPlayer.BorderStyle = BorderStyle.FixedSingle;
        txtDislPlayer.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtDislPlayer.Location = new Point(331, 72);
        txtDislPlayer.Name = StringResources.LookupString(494044931);
        txtDislPlayer.Size = new Size(322, 22);
        txtDislPlayer.TabIndex = 56;
        // lblBriefing
        lblBriefing.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblBriefing.AutoSize = true;
        lblBriefing.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblBriefing.ForeColor = captionColor;
        lblBriefing.Location = new Point(3, 44);
        lblBriefing.Name = StringResources.LookupString(494045050);
        lblBriefing.Size = new Size(322, 17);
        lblBriefing.TabIndex = 104;
        lblBriefing.Text = StringResources.LookupString(494045021);
        // txtBriefing
        txtBriefing.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        txtBriefing.BorderStyle = BorderStyle.FixedSingle;
        txtBriefing.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtBriefing.Location = new Point(331, 42);
        txtBriefing.Name = StringResources.LookupString(494045006);
        txtBriefing.Size = new Size(322, 22);
        txtBriefing.TabIndex = 105;
        // lblCityFlags
        lblCityFlags.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblCityFlags.AutoSize = true;
        lblCityFlags.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblCityFlags.ForeColor = captionColor;
        lblCityFlags.Location = new Point(3, 254);
        lblCityFlags.Name = StringResources.LookupString(494043598);
        lblCityFlags.Size = new Size(322, 17);
        lblCityFlags.TabIndex = 106;
        lblCityFlags.Text = StringResources.LookupString(494043429);
        // txtCityFlags
        txtCityFlags.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        txtCityFlags.BorderStyle = BorderStyle.FixedSingle;
        txtCityFlags.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        txtCityFlags.Location = new Point(331, 252);
        txtCityFlags.Name = StringResources.LookupString(494043414);
        txtCityFlags.Size = new Size(322, 22);
        txtCityFlags.TabIndex = 107;
        txtCityFlags.Leave += txtCity_Leave;
        // tabStaff
        tabStaff.BackColor = pageColor;
        tabStaff.Controls.Add(staffLayout);
        tabStaff.Location = new Point(4, 22);
        tabStaff.Name = StringResources.LookupString(494063344);
        tabStaff.Size = new Size(668, 681);
        tabStaff.TabIndex = 2;
        tabStaff.Text = StringResources.LookupString(494063343);
        // staffLayout
        staffLayout.ColumnCount = 2;
        staffLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        staffLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        staffLayout.Controls.Add(lblStaffTitle, 0, 0);
        staffLayout.Controls.Add(staffButtons, 1, 14);
        staffLayout.Controls.Add(lblManager, 0, 1);
        staffLayout.Controls.Add(lblAssistant, 0, 2);
        staffLayout.Controls.Add(lblCoach, 0, 3);
        staffLayout.Controls.Add(lblFitness, 0, 4);
        staffLayout.Controls.Add(lblMedical, 0, 5);
        staffLayout.Controls.Add(cmbManager, 1, 1);
        staffLayout.Controls.Add(cmbAssistant, 1, 2);
        staffLayout.Controls.Add(cmbCoach, 1, 3);
        staffLayout.Controls.Add(cmbFitness, 1, 4);
        staffLayout.Controls.Add(cmbMedical, 1, 5);
        staffLayout.Controls.Add(lblScoutOne, 0, 6);
        staffLayout.Controls.Add(lblScoutTwo, 0, 7);
        staffLayout.Controls.Add(lblScoutThree, 0, 8);
        staffLayout.Controls.Add(lblPhysioOne, 0, 9);
        staffLayout.Controls.Add(lblPhysioTwo, 0, 10);
        staffLayout.Controls.Add(lblPhysioThree, 0, 11);
        staffLayout.Controls.Add(cmbScoutOne, 1, 6);
        staffLayout.Controls.Add(cmbScoutTwo, 1, 7);
        staffLayout.Controls.Add(cmbScoutThree, 1, 8);
        staffLayout.Controls.Add(cmbPhysioOne, 1, 9);
        staffLayout.Controls.Add(cmbPhysioTwo, 1, 10);
        staffLayout.Controls.Add(cmbPhysioThree, 1, 11);
        staffLayout.Location = new Point(6, 6);
        staffLayout.Name = StringResources.LookupString(494044108);
        staffLayout.RowCount = 15;
        staffLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 38F));
        for (int row = 0; row < 14; row++)
        {
            staffLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        }
        staffLayout.Size = new Size(656, 669);
        staffLayout.TabIndex = 1;
        // lblStaffTitle
        lblStaffTitle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblStaffTitle.AutoSize = true;
        lblStaffTitle.Font = new Font(fontName, 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblStaffTitle.ForeColor = titleColor;
        lblStaffTitle.Location = new Point(3, 8);
        lblStaffTitle.Name = StringResources.LookupString(494063325);
        lblStaffTitle.Size = new Size(322, 21);
        lblStaffTitle.TabIndex = 43;
        lblStaffTitle.Text = StringResources.LookupString(494058531);
        // staffButtons
        staffButtons.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        staffButtons.Controls.Add(btnSaveStaff);
        staffButtons.Controls.Add(btnCancelStaff);
        staffButtons.FlowDirection = FlowDirection.RightToLeft;
        staffButtons.Location = new Point(331, 638);
        staffButtons.Margin = new Padding(3, 0, 0, 0);
        staffButtons.Name = StringResources.LookupString(494063310);
        staffButtons.Size = new Size(323, 31);
        staffButtons.TabIndex = 103;
        // btnSaveStaff
        btnSaveStaff.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnSaveStaff.BackColor = Color.White;
        btnSaveStaff.FlatAppearance.BorderColor = Color.Silver;
        btnSaveStaff.FlatStyle = FlatStyle.Flat;
        btnSaveStaff.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnSaveStaff.ForeColor = Color.Black;
        btnSaveStaff.Location = new Point(186, 2);
        btnSaveStaff.Margin = new Padding(2, 2, 1, 2);
        btnSaveStaff.Name = StringResources.LookupString(494063143);
        btnSaveStaff.Size = new Size(136, 25);
        btnSaveStaff.TabIndex = 13;
        btnSaveStaff.Text = StringResources.LookupString(494043816);
        btnSaveStaff.TextAlign = ContentAlignment.MiddleLeft;
        btnSaveStaff.UseVisualStyleBackColor = false;
        btnSaveStaff.Click += btnSave_Click;
        // btnCancelStaff
        btnCancelStaff.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnCancelStaff.BackColor = Color.White;
        btnCancelStaff.FlatAppearance.BorderColor = Color.Silver;
        btnCancelStaff.FlatStyle = FlatStyle.Flat;
        btnCancelStaff.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        btnCancelStaff.ForeColor = Color.Black;
        btnCancelStaff.Location = new Point(47, 2);
        btnCancelStaff.Margin = new Padding(2, 2, 1, 2);
        btnCancelStaff.Name = StringResources.LookupString(494043376);
        btnCancelStaff.Size = new Size(136, 25);
        btnCancelStaff.TabIndex = 45;
        btnCancelStaff.Text = StringResources.LookupString(494043893);
        btnCancelStaff.TextAlign = ContentAlignment.MiddleLeft;
        btnCancelStaff.UseVisualStyleBackColor = false;
        btnCancelStaff.Click += btnCancel_Click;
        // lblManager
        lblManager.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblManager.AutoSize = true;
        lblManager.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblManager.ForeColor = captionColor;
        lblManager.Location = new Point(3, 44);
        lblManager.Name = StringResources.LookupString(494063125);
        lblManager.Size = new Size(322, 17);
        lblManager.TabIndex = 113;
        lblManager.Text = StringResources.LookupString(494063105);
        // lblAssistant
        lblAssistant.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblAssistant.AutoSize = true;
        lblAssistant.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblAssistant.ForeColor = captionColor;
        lblAssistant.Location = new Point(3, 74);
        lblAssistant.Name = StringResources.LookupString(494063225);
        lblAssistant.Size = new Size(322, 17);
        lblAssistant.TabIndex = 114;
        lblAssistant.Text = StringResources.LookupString(494063191);
        // lblCoach
        lblCoach.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblCoach.AutoSize = true;
        lblCoach.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblCoach.ForeColor = captionColor;
        lblCoach.Location = new Point(3, 104);
        lblCoach.Name = StringResources.LookupString(494063175);
        lblCoach.Size = new Size(322, 17);
        lblCoach.TabIndex = 115;
        lblCoach.Text = StringResources.LookupString(494063037);
        // lblFitness
        lblFitness.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblFitness.AutoSize = true;
        lblFitness.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblFitness.ForeColor = captionColor;
        lblFitness.Location = new Point(3, 134);
        lblFitness.Name = StringResources.LookupString(494063021);
        lblFitness.Size = new Size(322, 17);
        lblFitness.TabIndex = 116;
        lblFitness.Text = StringResources.LookupString(494062981);
        // lblMedical
        lblMedical.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblMedical.AutoSize = true;
        lblMedical.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblMedical.ForeColor = captionColor;
        lblMedical.Location = new Point(3, 164);
        lblMedical.Name = StringResources.LookupString(494063095);
        lblMedical.Size = new Size(322, 17);
        lblMedical.TabIndex = 117;
        lblMedical.Text = StringResources.LookupString(494063084);
        // cmbManager
        cmbManager.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbManager.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbManager.FormattingEnabled = true;
        cmbManager.Location = new Point(331, 42);
        cmbManager.Name = StringResources.LookupString(494063071);
        cmbManager.Size = new Size(322, 21);
        cmbManager.TabIndex = 118;
        cmbManager.SelectedIndexChanged += staffCombo_SelectedIndexChanged;
        // cmbAssistant
        cmbAssistant.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbAssistant.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbAssistant.FormattingEnabled = true;
        cmbAssistant.Location = new Point(331, 72);
        cmbAssistant.Name = StringResources.LookupString(494062897);
        cmbAssistant.Size = new Size(322, 21);
        cmbAssistant.TabIndex = 119;
        cmbAssistant.SelectedIndexChanged += staffCombo_SelectedIndexChanged;
        // cmbCoach
        cmbCoach.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbCoach.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbCoach.FormattingEnabled = true;
        cmbCoach.Location = new Point(331, 102);
        cmbCoach.Name = StringResources.LookupString(494062883);
        cmbCoach.Size = new Size(322, 21);
        cmbCoach.TabIndex = 120;
        cmbCoach.SelectedIndexChanged += staffCombo_SelectedIndexChanged;
        // cmbFitness
        cmbFitness.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbFitness.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbFitness.FormattingEnabled = true;
        cmbFitness.Location = new Point(331, 132);
        cmbFitness.Name = StringResources.LookupString(494062877);
        cmbFitness.Size = new Size(322, 21);
        cmbFitness.TabIndex = 121;
        cmbFitness.SelectedIndexChanged += staffCombo_SelectedIndexChanged;
        // cmbMedical
        cmbMedical.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbMedical.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbMedical.FormattingEnabled = true;
        cmbMedical.Location = new Point(331, 162);
        cmbMedical.Name = StringResources.LookupString(494062857);
        cmbMedical.Size = new Size(322, 21);
        cmbMedical.TabIndex = 122;
        cmbMedical.SelectedIndexChanged += staffCombo_SelectedIndexChanged;
        // lblScoutOne
        lblScoutOne.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblScoutOne.AutoSize = true;
        lblScoutOne.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblScoutOne.ForeColor = captionColor;
        lblScoutOne.Location = new Point(3, 194);
        lblScoutOne.Name = StringResources.LookupString(494062970);
        lblScoutOne.Size = new Size(322, 17);
        lblScoutOne.TabIndex = 123;
        lblScoutOne.Text = StringResources.LookupString(494062932);
        // lblScoutTwo
        lblScoutTwo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblScoutTwo.AutoSize = true;
        lblScoutTwo.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblScoutTwo.ForeColor = captionColor;
        lblScoutTwo.Location = new Point(3, 224);
        lblScoutTwo.Name = StringResources.LookupString(494062916);
        lblScoutTwo.Size = new Size(322, 17);
        lblScoutTwo.TabIndex = 124;
        lblScoutTwo.Text = StringResources.LookupString(494062774);
        // lblScoutThree
        lblScoutThree.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblScoutThree.AutoSize = true;
        lblScoutThree.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblScoutThree.ForeColor = captionColor;
        lblScoutThree.Location = new Point(3, 254);
        lblScoutThree.Name = StringResources.LookupString(494062758);
        lblScoutThree.Size = new Size(322, 17);
        lblScoutThree.TabIndex = 125;
        lblScoutThree.Text = StringResources.LookupString(494062738);
        // lblPhysioOne
        lblPhysioOne.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblPhysioOne.AutoSize = true;
        lblPhysioOne.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblPhysioOne.ForeColor = captionColor;
        lblPhysioOne.Location = new Point(3, 284);
        lblPhysioOne.Name = StringResources.LookupString(494062732);
        lblPhysioOne.Size = new Size(322, 17);
        lblPhysioOne.TabIndex = 126;
        lblPhysioOne.Text = StringResources.LookupString(494062841);
        // lblPhysioTwo
        lblPhysioTwo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblPhysioTwo.AutoSize = true;
        lblPhysioTwo.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblPhysioTwo.ForeColor = captionColor;
        lblPhysioTwo.Location = new Point(3, 314);
        lblPhysioTwo.Name = StringResources.LookupString(494062824);
        lblPhysioTwo.Size = new Size(322, 17);
        lblPhysioTwo.TabIndex = 127;
        lblPhysioTwo.Text = StringResources.LookupString(494062789);
        // lblPhysioThree
        lblPhysioThree.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblPhysioThree.AutoSize = true;
        lblPhysioThree.Font = new Font(fontName, 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        lblPhysioThree.ForeColor = captionColor;
        lblPhysioThree.Location = new Point(3, 344);
        lblPhysioThree.Name = StringResources.LookupString(494062644);
        lblPhysioThree.Size = new Size(322, 17);
        lblPhysioThree.TabIndex = 128;
        lblPhysioThree.Text = StringResources.LookupString(494062627);
        // cmbScoutOne
        cmbScoutOne.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbScoutOne.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbScoutOne.FormattingEnabled = true;
        cmbScoutOne.Location = new Point(331, 192);
        cmbScoutOne.Name = StringResources.LookupString(494062620);
        cmbScoutOne.Size = new Size(322, 21);
        cmbScoutOne.TabIndex = 129;
        cmbScoutOne.SelectedIndexChanged += scoutCombo_SelectedIndexChanged;
        // cmbScoutTwo
        cmbScoutTwo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbScoutTwo.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbScoutTwo.FormattingEnabled = true;
        cmbScoutTwo.Location = new Point(331, 222);
        cmbScoutTwo.Name = StringResources.LookupString(494062606);
        cmbScoutTwo.Size = new Size(322, 21);
        cmbScoutTwo.TabIndex = 130;
        cmbScoutTwo.SelectedIndexChanged += scoutCombo_SelectedIndexChanged;
        // cmbScoutThree
        cmbScoutThree.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbScoutThree.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbScoutThree.FormattingEnabled = true;
        cmbScoutThree.Location = new Point(331, 252);
        cmbScoutThree.Name = StringResources.LookupString(494062712);
        cmbScoutThree.Size = new Size(322, 21);
        cmbScoutThree.TabIndex = 131;
        cmbScoutThree.SelectedIndexChanged += scoutCombo_SelectedIndexChanged;
        // cmbPhysioOne
        cmbPhysioOne.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbPhysioOne.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbPhysioOne.FormattingEnabled = true;
        cmbPhysioOne.Location = new Point(331, 282);
        cmbPhysioOne.Name = StringResources.LookupString(494062676);
        cmbPhysioOne.Size = new Size(322, 21);
        cmbPhysioOne.TabIndex = 132;
        cmbPhysioOne.SelectedIndexChanged += physioCombo_SelectedIndexChanged;
        // cmbPhysioTwo
        cmbPhysioTwo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbPhysioTwo.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbPhysioTwo.FormattingEnabled = true;
        cmbPhysioTwo.Location = new Point(331, 312);
        cmbPhysioTwo.Name = StringResources.LookupString(494062657);
        cmbPhysioTwo.Size = new Size(322, 21);
        cmbPhysioTwo.TabIndex = 133;
        cmbPhysioTwo.SelectedIndexChanged += physioCombo_SelectedIndexChanged;
        // cmbPhysioThree
        cmbPhysioThree.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        cmbPhysioThree.Font = new Font(fontName, 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        cmbPhysioThree.FormattingEnabled = true;
        cmbPhysioThree.Location = new Point(331, 342);
        cmbPhysioThree.Name = StringResources.LookupString(494060466);
        cmbPhysioThree.Size = new Size(322, 21);
        cmbPhysioThree.TabIndex = 134;
        cmbPhysioThree.SelectedIndexChanged += physioCombo_SelectedIndexChanged;
        // StaffEditorForm
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = pageColor;
        ClientSize = new Size(700, 721);
        Controls.Add(tabControl);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringResources.LookupString(494060457);
        ShowIcon = false;
        ShowInTaskbar = false;
        Text = StringResources.LookupString(494060443);
        TopMost = true;
        FormClosed += StaffEditorForm_FormClosed;
        tabControl.ResumeLayout(false);
        tabGeneral.ResumeLayout(false);
        generalLayout.ResumeLayout(false);
        generalLayout.PerformLayout();
        generalButtons.ResumeLayout(false);
        squadButtons.ResumeLayout(false);
        clubIdSplit.Panel1.ResumeLayout(false);
        clubIdSplit.Panel1.PerformLayout();
        clubIdSplit.Panel2.ResumeLayout(false);
        clubIdSplit.Panel2.PerformLayout();
        ((ISupportInitialize)clubIdSplit).EndInit();
        clubIdSplit.ResumeLayout(false);
        colourPreviewLayout.ResumeLayout(false);
        tabFinance.ResumeLayout(false);
        financeLayout.ResumeLayout(false);
        financeLayout.PerformLayout();
        financeButtons.ResumeLayout(false);
        tabStaff.ResumeLayout(false);
        staffLayout.ResumeLayout(false);
        staffLayout.PerformLayout();
        staffButtons.ResumeLayout(false);
        ResumeLayout(false);
    }

    /// <summary>
    /// Looks up a localized string through the resource manager and culture that ApplyLanguage set up.
    /// Calling it before ApplyLanguage fails.
    /// </summary>
    private string GetText(int id)
    {
        // ResourceManager.GetString returns null when neither the culture nor its fallbacks hold
        // the key.
        return resMan.GetString(StringResources.LookupString(id), culture);
    }

    /// <summary>
    /// Captures the original club code and the kit and linked person values before any control can
    /// change them. The league level combo is disabled here and stays so.
    /// </summary>
    private void StoreKitInit(ClubRecord selectedClub)
    {
        originalClubId = selectedClub.Code;
        cmbLeagueLevel.Enabled = false;
        savedX = initClubRecord.dcy;
        savedY = initClubRecord.dda;
        savedZ = initClubRecord.dcz;
        savedStaffIndex = initClubRecord.StaffIndex;
        savedKitLabel = initClubRecord.KitLabel;
        savedFlags = initClubRecord.ddf;
        savedPersonName = initClubRecord.LinkedPlayerName;
        savedClubName = initClubRecord.Name;
    }

    private void ClubRecordInit(ClubRecord selectedClub)
    {
        txtClubID.Text = Convert.ToString(selectedClub.Code);
        txtName.Text = Convert.ToString(selectedClub.Name);
        txtAbbrev.Text = Convert.ToString(selectedClub.ShortName);
        txtRating.Text = Convert.ToString(selectedClub.Rating);
        txtMaxTransAcc.Text = Convert.ToString(selectedClub.MaxTransAcc);
        txtMaxForeign.Text = Convert.ToString(selectedClub.MaxForeign);
        // Stored leagues 1 to 3 map to combo items 0 to 2, so League 2 selects the second item,
        // and SaveGeneralTab turns the item text back into the number. A League of 0 gives index
        // -1, which means no selection.
        cmbLeague.SelectedIndex = selectedClub.League - 1;
    }

    /// <summary>
    /// Collects the Player objects for every filled slot of Links. A value of -1 marks an empty slot.
    /// </summary>
    private void SquadInit(MainForm2 mainForm)
    {
        squadPeople = new List<Player>();
        foreach (short personId in initClubRecord.Links)
        {
            if (personId != -1)
            {
                // Slot ids are looked up in Players rather than Staff.
                Player person = mainForm.Players.Find(p => p.Id == personId);
                squadPeople.Add(person);
            }
        }
    }

    private void BoardInit(ClubRecord selectedClub)
    {
        // Buy, sell and loan values come from the club itself and are always editable. Only the
        // board fields depend on the header record.
        txtBuyBoard.Text = Convert.ToString(selectedClub.BuyBoard);
        txtSellBoard.Text = Convert.ToString(selectedClub.SellBoard);
        txtLoanBoard.Text = Convert.ToString(selectedClub.LoanBoard);
        // Without a header record the briefing box stays enabled but empty, and SaveFinanceTab
        // ignores it like the two disabled boxes.
        if (board != null)
        {
            txtBriefing.Text = board.Name.ToString();
            txtDislPlayer.Text = board.Total.ToString();
            txtDislBoard.Text = board.Sum.ToString();
        }
        else
        {
            txtDislPlayer.Enabled = false;
            txtDislBoard.Enabled = false;
        }
    }

    private void KitStyleInit(ClubRecord selectedClub, MainForm2 mainForm)
    {
        for (int index = 0; index < mainForm.Nations.Count; index++)
        {
            var record = mainForm.Nations[index];
            // Records whose Name contains any of these four markers are left out of the kit style
            // list.
            if (!record.Name.Contains(StringResources.LookupString(494045885)) &&
                !record.Name.Contains(StringResources.LookupString(494045858)) &&
                !record.Name.Contains(StringResources.LookupString(494045846)) &&
                !record.Name.Contains(StringResources.LookupString(494045825)))
            {
                // Each entry pairs the nation ShortName with its StaffIndex. SaveKitStyle copies
                // both back from the selected entry into StaffIndex and KitLabel.
                cmbKitStyle.Items.Add(new TaggedCode(record.ShortName, record.StaffIndex));
            }
        }
        cmbKitStyle.Sorted = true;
        // Sorting is turned on after all items are added. FindString matches the start of an
        // item's text regardless of case and returns -1 when nothing matches, which leaves no kit
        // style selected.
        cmbKitStyle.SelectedIndex = cmbKitStyle.FindString(selectedClub.KitLabel);
    }

    private void KitSwapInit(MainForm2 mainForm)
    {
        foreach (ClubRecord club in mainForm.Clubs)
        {
            cmbKitSwap.Items.Add(new TaggedCode(club.Name, club.ClubId));
        }
        // The blank entry means no swap. It sorts ahead of any non-empty club name, so it stays at
        // index 0, and SwapKits acts only for a higher index.
        cmbKitSwap.Items.Insert(0, string.Empty);
        cmbKitSwap.Sorted = true;
        cmbKitSwap.SelectedIndex = 0;
    }

    private void PersonInit(MainForm2 mainForm)
    {
        foreach (Player person in mainForm.Staff)
        {
            // People without a FullName are left out, because AssignPerson and SwapPerson find the
            // chosen person by FullName.
            if (person.FullName != null)
            {
                cmbPerson.Items.Add(new TaggedCode(person.FullName, person.Id));
            }
        }
        cmbPerson.Items.Insert(0, string.Empty);
        // An extra entry with code 30000 and a fixed label. ClearPerson acts when this label is
        // the selected text, and SwapPerson excludes it.
        cmbPerson.Items.Add(new TaggedCode(StringResources.LookupString(494045925), 30000));
        cmbPerson.Sorted = true;
        cmbPerson.SelectedIndex = 0;
    }

    private void RivalInit(ClubRecord selectedClub, MainForm2 mainForm)
    {
        var rivals = new List<TaggedCode>();
        foreach (ClubRecord club in mainForm.Clubs)
        {
            rivals.Add(new TaggedCode(club.Name, club.ClubId));
        }
        cmbRival.Sorted = true;
        cmbRival.DisplayMember = StringResources.LookupString(494049793);
        cmbRival.ValueMember = StringResources.LookupString(494060427);
        cmbRival.DataSource = rivals;
        // Binding a list selects its first item, so the selection is cleared here. It is set again
        // below only when a rival exists.
        cmbRival.SelectedIndex = -1;
        // A positive RivalId means a rival is set. The rival is located by its code, then selected by
        // label because the combo is sorted.
        if (selectedClub.RivalId > 0)
        {
            // The check box and the combo are switched on before the selection is made, so the
            // combo shows the rival as enabled.
            TaggedCode rival = rivals.Find(r => r.GetCode() == selectedClub.RivalId);
            chkRival.Checked = true;
            cmbRival.Enabled = true;
            cmbRival.SelectedIndex = cmbRival.FindString(rival.GetLabel());
        }
    }

    private void ShowClubColours(ClubRecord selectedClub)
    {
        // FromArgb(255, colour) keeps the stored RGB and forces full opacity. The first preview
        // shows colour 1 text on colour 2 and the second shows colour 3 on colour 4.
        // colourBox_Click calls this again after every pick.
        colourBoxOne.BackColor = Color.FromArgb(255, selectedClub.KitColour1);
        colourBoxTwo.BackColor = Color.FromArgb(255, selectedClub.KitColour2);
        colourBoxThree.BackColor = Color.FromArgb(255, selectedClub.KitColour3);
        colourBoxFour.BackColor = Color.FromArgb(255, selectedClub.KitColour4);

        previewFirst.ForeColor = Color.FromArgb(255, selectedClub.KitColour1);
        previewFirst.BackColor = Color.FromArgb(255, selectedClub.KitColour2);
        previewSecond.ForeColor = Color.FromArgb(255, selectedClub.KitColour3);
        previewSecond.BackColor = Color.FromArgb(255, selectedClub.KitColour4);
    }

    private void CityInit()
    {
        // Without city info, the city boxes stay disabled. SaveFinanceTab checks Enabled before
        // writing them back.
        if (cityInfo != null)
        {
            txtCityTier.Text = Convert.ToString(cityInfo.Tier);
            txtCityFlags.Text = Convert.ToString(cityInfo.Flags);
        }
        else
        {
            txtCityTier.Enabled = false;
            txtCityFlags.Enabled = false;
        }
    }

    /// <summary>
    /// Builds a fresh list on each call, so the backroom, scout and physio init steps each start
    /// from their own list.
    /// </summary>
    private List<CodedLabel> StaffChoices(MainForm2 mainForm)
    {
        var choices = new List<CodedLabel>();
        // The leading entry with code -1 is how a slot is emptied. AssignStaffMember treats code
        // -1 as a release.
        choices.Add(new CodedLabel(string.Empty, -1));
        foreach (Player person in mainForm.Staff)
        {
            // People whose RoleId is Manager or PlayerManager are never offered as staff.
            if (person.RoleId != (byte)StaffRole.Manager && person.RoleId != (byte)StaffRole.PlayerManager)
            {
                choices.Add(new CodedLabel(person.GetDisplayName(), person.Id));
            }
        }
        return choices;
    }

    /// <summary>
    /// An id of -1 leaves the combo at its bound default. Any other id is matched by display text,
    /// so two people with the same display name resolve to the first one found.
    /// </summary>
    private static void SelectStaff(ComboBox combo, MainForm2 mainForm, short personId)
    {
        if (personId != -1)
        {
            Player person = mainForm.Staff.Find(p => p.Id == personId);
            combo.SelectedIndex = combo.FindString(person.GetDisplayName());
        }
    }

    private void StaffCombosInit(ClubRecord selectedClub, MainForm2 mainForm)
    {
        // Recorded before the combos are bound and selected, so AssignStaffMember compares against
        // the ids at open.
        savedManagerId = selectedClub.MemberId1;
        savedAssistantId = selectedClub.MemberId2;
        savedCoachId = selectedClub.MemberId3;
        savedFitnessId = selectedClub.MemberId4;
        savedMedicalId = selectedClub.MemberId5;

        var choices = StaffChoices(mainForm);
        cmbManager.Sorted = true;
        // cmbManager gets the list itself and every other combo gets a copy. Combos on one form
        // bound to the same list object share one position through the form's BindingContext, so
        // selecting in one would move the others.
        cmbManager.DataSource = choices;
        cmbAssistant.Sorted = true;
        cmbAssistant.DataSource = new List<CodedLabel>(choices);
        cmbCoach.Sorted = true;
        cmbCoach.DataSource = new List<CodedLabel>(choices);
        cmbFitness.Sorted = true;
        cmbFitness.DataSource = new List<CodedLabel>(choices);
        cmbMedical.Sorted = true;
        cmbMedical.DataSource = new List<CodedLabel>(choices);

        // Runs after all five bindings, since each SelectStaff looks the display name up among its
        // combo's bound items.
        SelectStaff(cmbManager, mainForm, selectedClub.MemberId1);
        SelectStaff(cmbAssistant, mainForm, selectedClub.MemberId2);
        SelectStaff(cmbCoach, mainForm, selectedClub.MemberId3);
        SelectStaff(cmbFitness, mainForm, selectedClub.MemberId4);
        SelectStaff(cmbMedical, mainForm, selectedClub.MemberId5);
    }

    /// <summary>
    /// Same pattern as StaffCombosInit for slots 6 to 8, with each scout combo bound to its own
    /// copy.
    /// </summary>
    private void ScoutCombosInit(ClubRecord selectedClub, MainForm2 mainForm)
    {
        savedScoutOneId = selectedClub.MemberId6;
        savedScoutTwoId = selectedClub.MemberId7;
        savedScoutThreeId = selectedClub.MemberId8;

        var choices = StaffChoices(mainForm);
        cmbScoutOne.Sorted = true;
        cmbScoutOne.DataSource = new List<CodedLabel>(choices);
        cmbScoutTwo.Sorted = true;
        cmbScoutTwo.DataSource = new List<CodedLabel>(choices);
        cmbScoutThree.Sorted = true;
        cmbScoutThree.DataSource = new List<CodedLabel>(choices);

        SelectStaff(cmbScoutOne, mainForm, selectedClub.MemberId6);
        SelectStaff(cmbScoutTwo, mainForm, selectedClub.MemberId7);
        SelectStaff(cmbScoutThree, mainForm, selectedClub.MemberId8);
    }

    /// <summary>
    /// Same pattern again for slots 9 to 11, the three physio combos.
    /// </summary>
    private void PhysioCombosInit(ClubRecord selectedClub, MainForm2 mainForm)
    {
        savedPhysioOneId = selectedClub.MemberId9;
        savedPhysioTwoId = selectedClub.MemberId10;
        savedPhysioThreeId = selectedClub.MemberId11;

        var choices = StaffChoices(mainForm);
        cmbPhysioOne.Sorted = true;
        cmbPhysioOne.DataSource = new List<CodedLabel>(choices);
        cmbPhysioTwo.Sorted = true;
        cmbPhysioTwo.DataSource = new List<CodedLabel>(choices);
        cmbPhysioThree.Sorted = true;
        cmbPhysioThree.DataSource = new List<CodedLabel>(choices);

        SelectStaff(cmbPhysioOne, mainForm, selectedClub.MemberId9);
        SelectStaff(cmbPhysioTwo, mainForm, selectedClub.MemberId10);
        SelectStaff(cmbPhysioThree, mainForm, selectedClub.MemberId11);
    }

    /// <summary>
    /// Clears the squad first through btnCleanSquad_Click, which shows its own message. It then
    /// empties every slot of this club, sets its LinkCount to 0 and detaches every player whose
    /// ClubId points at it.
    /// </summary>
    private void btnReleaseSquad_Click(object sender, EventArgs e)
    {
        btnCleanSquad_Click(null, null);
        // Runs from the last slot to the first and only rewrites filled slots, so the list keeps
        // its length.
        for (int index = initClubRecord.Links.Count - 1; index >= 0; index--)
        {
            if (initClubRecord.Links[index] != -1)
            {
                initClubRecord.Links[index] = -1;
            }
        }
        // Set to 0 to match the now empty slots.
        initClubRecord.LinkCount = 0;
        // The owner is cast here while the constructor used the OpenForms lookup. Both are
        // expected to be the same main form.
        var mainForm = (MainForm2)main;
        // Players are matched on ClubId, not on the slot list, so anyone whose ClubId names this
        // club is released even if no slot listed them. ToList takes the snapshot before the
        // ClubId values are reset below.
        List<Player> clubPlayers = mainForm.Players.Where(p => p.ClubId == initClubRecord.ClubId).ToList();
        foreach (Player player in clubPlayers)
        {
            // This club's slots are already all -1, so only other clubs that still list the player
            // change. Example: another club with Links [5, 9, -1] and player 9 ends with [5, -1,
            // -1] and a LinkCount one lower.
            foreach (ClubRecord club in mainForm.Clubs)
            {
                // Removing the id and appending -1 keeps each club's slot list at a constant
                // length. LinkCount is counted down to match.
                if (club.Links.Contains(player.Id))
                {
                    club.LinkCount--;
                    club.Links.Remove(player.Id);
                    club.Links.Add(-1);
                }
            }
        }
        foreach (Player player in mainForm.Players)
        {
            if (player.ClubId == initClubRecord.ClubId)
            {
                player.ClubId = -1;
                player.ClubName = string.Empty;
                player.djt = new YearDay(0, 1900);
                player.JoinDate = new YearDay(0, 1900);
            }
        }
        // Shown after the message from btnCleanSquad_Click, so one click produces two dialogs.
        MessageDialog.ShowAnimated(GetText(494060530), GetText(494045300), MessageDialog.ButtonSet.OK,
                                   MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
    }

    /// <summary>
    /// Drops from this club's slot list every squad person still in it whose ClubId no longer
    /// points at this club. Each dropped slot is replaced with -1, so the list length is unchanged.
    /// </summary>
    private void btnCleanSquad_Click(object sender, EventArgs e)
    {
        foreach (Player person in squadPeople)
        {
            // Both checks are needed: the person must have moved away and must still hold a slot
            // here. Example: with this club's ClubId 3, a person whose ClubId is now 7 and whose
            // id 40 is in Links has 40 removed, a -1 appended and LinkCount lowered by one.
            if (person.ClubId != initClubRecord.ClubId && initClubRecord.Links.Contains(person.Id))
            {
                initClubRecord.LinkCount--;
                initClubRecord.Links.Remove(person.Id);
                initClubRecord.Links.Add(-1);
            }
        }
        MessageDialog.ShowAnimated(GetText(494060502), GetText(494045300), MessageDialog.ButtonSet.OK,
                                   MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
    }

    /// <summary>
    /// Picking a colour writes the record at once, before any Save. Both the Color field and its
    /// encoded value are updated.
    /// </summary>
    private void colourBox_Click(object sender, EventArgs e)
    {
        var converter = new ColorConverter();
        var colorDialog = new ColorDialog();
        colorDialog.SolidColorOnly = true;
        colorDialog.AnyColor = true;
        colorDialog.FullOpen = true;
        // The custom colour row is shared across dialogs through ColorPalette. It is copied back
        // at the end even when the dialog is cancelled.
        colorDialog.CustomColors = ColorPalette.CustomColors;
        var box = sender as Label;
        // The dialog opens on the box's current colour, which ShowClubColours set from the record.
        colorDialog.Color = box.BackColor;
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            // The box is identified by its control Name, using the same lookup ids that
            // InitializeComponent gave the four boxes.
            string name = box.Name;
            if (name == StringResources.LookupString(494045439))
            {
                initClubRecord.KitColour1 = colorDialog.Color;
                // The KitColourValues index follows the box order, 0 to 3, alongside the matching Color field.
                initClubRecord.KitColourValues[0] = ColorCodec.Encode(converter, colorDialog.Color);
            }
            else if (name == StringResources.LookupString(494045398))
            {
                initClubRecord.KitColour2 = colorDialog.Color;
                initClubRecord.KitColourValues[1] = ColorCodec.Encode(converter, colorDialog.Color);
            }
            else if (name == StringResources.LookupString(494045385))
            {
                initClubRecord.KitColour3 = colorDialog.Color;
                initClubRecord.KitColourValues[2] = ColorCodec.Encode(converter, colorDialog.Color);
            }
            else if (name == StringResources.LookupString(494045216))
            {
                initClubRecord.KitColour4 = colorDialog.Color;
                initClubRecord.KitColourValues[3] = ColorCodec.Encode(converter, colorDialog.Color);
            }
            ShowClubColours(initClubRecord);
        }
        ColorPalette.CustomColors = (int[])colorDialog.CustomColors.Clone();
    }

    /// <summary>
    /// Example: 12000 and 0 are each replaced with a fixed text, 750 stays as typed, and "abc"
    /// becomes the stored Rating again. Only one of the two range checks can match a given value.
    /// </summary>
    private void txtRating_Leave(object sender, EventArgs e)
    {
        int value;
        // Values above 10000 or below 1 are replaced with fixed texts. Text that is not a number
        // reverts to the stored rating.
        if (int.TryParse(txtRating.Text, out value))
        {
            if (value > 10000)
            {
                txtRating.Text = StringResources.LookupString(494045253);
            }
            if (value < 1)
            {
                txtRating.Text = StringResources.LookupString(494045257);
            }
        }
        else
        {
            txtRating.Text = initClubRecord.Rating.ToString();
        }
    }

    /// <summary>
    /// This is wired to both limit boxes and checks the box that was left. Values above 20 or
    /// below 1 are replaced, and non-numbers revert to the stored MaxTransAcc or MaxForeign.
    /// </summary>
    private void txtLimit_Leave(object sender, EventArgs e)
    {
        // Example: 25 and 0 are replaced, 7 stays, and "x" typed into txtMaxForeign reverts to
        // MaxForeign. SaveGeneralTab later converts both boxes with Convert.ToByte.
        var tb = sender as TextBox;
        int value;
        if (int.TryParse(tb.Text, out value))
        {
            if (value > 20)
            {
                tb.Text = StringResources.LookupString(494045530);
            }
            if (value < 1)
            {
                tb.Text = StringResources.LookupString(494045257);
            }
        }
        else
        {
            tb.Text = (tb == txtMaxTransAcc ? initClubRecord.MaxTransAcc : initClubRecord.MaxForeign).ToString();
        }
    }

    private void txtName_Leave(object sender, EventArgs e)
    {
        int numChar = txtName.Text.Length;
        // 51 is the width SaveNames pads the name to. A longer name reverts to the stored one
        // after the message.
        if (numChar > 51)
        {
            MessageDialog.ShowAnimated(GetText(494060488), GetText(494045485), MessageDialog.ButtonSet.OK,
                                       MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
            txtName.Text = initClubRecord.Name.ToString();
        }
        // The pattern check only warns and keeps the text. After a revert it checks the restored
        // name.
        if (!Conversions.MatchesPattern(txtName.Text))
        {
            MessageDialog.ShowAnimated(GetText(494047127), GetText(494045485), MessageDialog.ButtonSet.OK,
                                       MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
        }
    }

    private void txtAbbrev_Leave(object sender, EventArgs e)
    {
        int numChar = txtAbbrev.Text.Length;
        // 26 is the width SaveNames pads the abbreviation to. A longer text reverts to the stored
        // short name.
        if (numChar > 26)
        {
            MessageDialog.ShowAnimated(GetText(494060323), GetText(494045485), MessageDialog.ButtonSet.OK,
                                       MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
            txtAbbrev.Text = initClubRecord.ShortName.ToString();
        }
        if (!Conversions.MatchesPattern(txtAbbrev.Text))
        {
            MessageDialog.ShowAnimated(GetText(494047127), GetText(494045485), MessageDialog.ButtonSet.OK,
                                       MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
        }
    }

    private void txtCity_Leave(object sender, EventArgs e)
    {
        var tb = sender as TextBox;
        short parsed;
        // Text that is not a whole number in the short range is left as typed. SaveFinanceTab
        // later converts it with Convert.ToByte.
        if (!short.TryParse(tb.Text, out parsed))
        {
            return;
        }
        {
            // Example: 25 becomes one fixed text, 0 becomes another, and 5 or -3 stay unchanged.
            // The second check parses the text again after the first check may have replaced it.
            if (Convert.ToInt16(tb.Text) > 20)
            {
                tb.Text = StringResources.LookupString(494045530);
            }

            if (Convert.ToInt16(tb.Text) == 0)
            {
                tb.Text = StringResources.LookupString(494045257);
            }
        }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        // The same handler serves the Save button on every tab, so saving from any tab writes all
        // three. Close still runs after a step has reported an error through its catch.
        SaveChanges();
        Close();
    }

    /// <summary>
    /// The order matters. SaveNames rewrites Name, and the later steps find this club in
    /// Clubs by Name. Each step catches its own errors, so one failure does not stop the
    /// steps after it.
    /// </summary>
    private void SaveChanges()
    {
        // SaveGeneralTab runs before SaveNames, so the code, rating, limits and league are written
        // before the name changes.
        SaveGeneralTab();
        SaveNames();
        SaveFinanceTab();
        SaveKitStyle();
        SaveRival();
        SwapKits();
        AssignPerson();
        SwapPerson();
        ClearPerson();
        // The five backroom slots pass managerIdBase by ref in this order. So when several of them
        // need a new role record id, an earlier slot always takes the lower number.
        AssignManager((CodedLabel)cmbManager.SelectedItem);
        AssignAssistant((CodedLabel)cmbAssistant.SelectedItem);
        AssignCoach((CodedLabel)cmbCoach.SelectedItem);
        AssignFitness((CodedLabel)cmbFitness.SelectedItem);
        AssignMedical((CodedLabel)cmbMedical.SelectedItem);
        AssignScoutOne((CodedLabel)cmbScoutOne.SelectedItem);
        AssignScoutTwo((CodedLabel)cmbScoutTwo.SelectedItem);
        AssignScoutThree((CodedLabel)cmbScoutThree.SelectedItem);
        AssignPhysioOne((CodedLabel)cmbPhysioOne.SelectedItem);
        AssignPhysioTwo((CodedLabel)cmbPhysioTwo.SelectedItem);
        AssignPhysioThree((CodedLabel)cmbPhysioThree.SelectedItem);
    }

    private void ShowSaveError(int prefixId, Exception ex)
    {
        // The title comes from resources, and the body is a fixed prefix followed by the exception
        // message. The dialog shows Yes and No buttons, but the answer is not read, so saving
        // continues either way.
        MessageDialog.ShowAnimated(GetText(494060294), StringResources.LookupString(prefixId) + ex.Message,
                                   MessageDialog.ButtonSet.YesNo, MessageDialog.IconKind.Information,
                                   MessageDialog.AnimationKind.Fade);
    }

    private void SaveNames()
    {
        try
        {
            int storedNameLength = initClubRecord.Name.Length;
            // Padding plus the stored length always comes to 51. A stored name of 40 characters
            // gives padding 11 and width 51. The new text is filled with '\0' up to 51 characters,
            // and text that is already longer is kept at its full length.
            int namePadding = 51 - storedNameLength;
            int paddedNameLength = storedNameLength + namePadding;
            // Characters that code page 1252 cannot represent are replaced during this round trip
            // before the name is stored.
            var nameBytes = Encoding.GetEncoding(1252).GetBytes(txtName.Text.PadRight(paddedNameLength, '\0'));
            initClubRecord.Name = Encoding.GetEncoding(1252).GetString(nameBytes);
            int storedAbbrevLength = initClubRecord.ShortName.Length;
            // The abbreviation uses the same scheme with width 26.
            int abbrevPadding = 26 - storedAbbrevLength;
            int paddedAbbrevLength = storedAbbrevLength + abbrevPadding;
            var abbrevBytes = Encoding.GetEncoding(1252).GetBytes(txtAbbrev.Text.PadRight(paddedAbbrevLength, '\0'));
            initClubRecord.ShortName = Encoding.GetEncoding(1252).GetString(abbrevBytes);
        }
        catch (Exception ex)
        {
            ShowSaveError(494060407, ex);
        }
    }

    private void SaveFinanceTab()
    {
        try
        {
            // One try block covers the whole tab, so a value that fails to convert stops every
            // write after it. Example: a non-numeric BuyBoard leaves SellBoard, LoanBoard, the
            // board and the city values as they were.
            initClubRecord.BuyBoard = Convert.ToInt32(txtBuyBoard.Text);
            initClubRecord.SellBoard = Convert.ToInt32(txtSellBoard.Text);
            initClubRecord.LoanBoard = Convert.ToInt32(txtLoanBoard.Text);
            // With no header record there is no board to write the dissatisfaction and briefing to.
            if (board != null)
            {
                board.Total = Convert.ToInt32(txtDislPlayer.Text);
                board.Sum = Convert.ToInt32(txtDislBoard.Text);
                // The briefing is padded to 51 characters and round-tripped through code page
                // 1252, like the club name in SaveNames.
                int storedBriefingLength = board.Name.Length;
                int briefingPadding = 51 - storedBriefingLength;
                int paddedBriefingLength = storedBriefingLength + briefingPadding;
                var briefingBytes = Encoding.GetEncoding(1252).GetBytes(txtBriefing.Text.PadRight(paddedBriefingLength, '\0'));
                board.Name = Encoding.GetEncoding(1252).GetString(briefingBytes);
            }
            // CityInit disables both boxes when there is no city info, so these checks keep
            // cityInfo from being used while it is null.
            if (txtCityTier.Enabled)
            {
                // Convert.ToByte throws for values outside 0 to 255, and the catch below reports
                // it.
                cityInfo.Tier = Convert.ToByte(txtCityTier.Text);
            }
            if (txtCityFlags.Enabled)
            {
                cityInfo.Flags = Convert.ToByte(txtCityFlags.Text);
            }
        }
        catch (Exception ex)
        {
            ShowSaveError(494060397, ex);
        }
    }

    /// <summary>
    /// One try block covers the tab, so the first failed conversion stops the rest. Example: a bad
    /// rating leaves MaxTransAcc, MaxForeign and League unwritten, while Code has already been set.
    /// </summary>
    private void SaveGeneralTab()
    {
        try
        {
            // Written even when the box is disabled. Unchecking chkEditClubID restores the
            // original code there, so the code is then unchanged.
            initClubRecord.Code = Convert.ToInt32(txtClubID.Text);
            initClubRecord.Rating = Convert.ToInt16(txtRating.Text);
            // Convert.ToByte throws outside 0 to 255. txtLimit_Leave normally leaves a value from
            // 1 to 20 here.
            initClubRecord.MaxTransAcc = Convert.ToByte(txtMaxTransAcc.Text);
            initClubRecord.MaxForeign = Convert.ToByte(txtMaxForeign.Text);
            byte leagueNumber;
            // The text is matched against the three item strings added in InitializeComponent, so
            // the second item gives League 2. Text that matches none gives 0, the reverse of
            // ClubRecordInit's League - 1 mapping.
            string league = cmbLeague.Text;
            if (league == StringResources.LookupString(494045348))
            {
                leagueNumber = 1;
            }
            else if (league == StringResources.LookupString(494045329))
            {
                leagueNumber = 2;
            }
            else if (league == StringResources.LookupString(494045321))
            {
                leagueNumber = 3;
            }
            else
            {
                leagueNumber = 0;
            }
            initClubRecord.League = leagueNumber;
        }
        catch (Exception ex)
        {
            ShowSaveError(494060377, ex);
        }
    }

    private void SaveKitStyle()
    {
        try
        {
            // If no kit style is selected, the cast yields no item and the step ends in its catch,
            // leaving StaffIndex and KitLabel as they were.
            var kit = (TaggedCode)cmbKitStyle.SelectedItem;
            initClubRecord.StaffIndex = kit.GetCode();
            initClubRecord.KitLabel = kit.GetLabel();
        }
        catch (Exception ex)
        {
            ShowSaveError(494060208, ex);
        }
    }

    private void SaveRival()
    {
        try
        {
            // A checked box with an empty combo leaves RivalId as it is. Unchecking the box of a club
            // that had a rival (RivalId above 0, as RivalInit reads it) clears it to -1.
            if (chkRival.Checked && cmbRival.SelectedIndex != -1)
            {
                var rival = (TaggedCode)cmbRival.SelectedItem;
                initClubRecord.RivalId = rival.GetCode();
                // ddt is reset to 0 each time a rival is written from the combo. It is left alone
                // when the rival is cleared.
                initClubRecord.ddt = 0;
            }
            else if (!chkRival.Checked && initClubRecord.RivalId > 0)
            {
                initClubRecord.RivalId = -1;
            }
        }
        catch (Exception ex)
        {
            ShowSaveError(494060200, ex);
        }
    }

    private void SwapKits()
    {
        try
        {
            // Index 0 is the blank entry, so no dialog appears unless another club was picked.
            if (cmbKitSwap.SelectedIndex > 0)
            {
                DialogResult answer = MessageDialog.ShowAnimated(GetText(494060160), GetText(494060282),
                    MessageDialog.ButtonSet.YesNo, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
                // Only Yes swaps. No shows a notice and returns, and any other result does
                // nothing.
                if (answer == DialogResult.Yes)
                {
                    var mainForm = (MainForm2)main;
                    string otherName = cmbKitSwap.SelectedItem.ToString();
                    // Clubs are matched by Name text. The swap uses the snapshot taken in
                    // StoreKitInit, so kit edits made on this form do not travel to the other
                    // club.
                    ClubRecord other = mainForm.Clubs.Find(c => c.Name == otherName);
                    // Example: if this club's snapshot holds StaffIndex 4 and the chosen club
                    // holds 9, after Yes this club gets 9 and the chosen club gets 4. dcy, dda,
                    // dcz, ddf and KitLabel are exchanged the same way.
                    pendingX = other.dcy;
                    pendingY = other.dda;
                    pendingZ = other.dcz;
                    pendingStaffIndex = other.StaffIndex;
                    pendingKitLabel = other.KitLabel;
                    pendingFlags = other.ddf;
                    ClubRecord current = mainForm.Clubs.Find(c => c.Name == initClubRecord.Name);
                    // Looked up by the same name as other, so it is the chosen club again.
                    ClubRecord target = mainForm.Clubs.Find(c => c.Name == otherName);
                    current.dcy = Convert.ToInt16(pendingX);
                    current.dda = Convert.ToInt16(pendingY);
                    current.dcz = Convert.ToInt16(pendingZ);
                    current.StaffIndex = Convert.ToInt16(pendingStaffIndex);
                    current.ddf = Convert.ToByte(pendingFlags);
                    current.KitLabel = pendingKitLabel;
                    target.dcy = Convert.ToInt16(savedX);
                    target.dda = Convert.ToInt16(savedY);
                    target.dcz = Convert.ToInt16(savedZ);
                    target.StaffIndex = Convert.ToInt16(savedStaffIndex);
                    target.ddf = Convert.ToByte(savedFlags);
                    target.KitLabel = savedKitLabel;
                }
                else if (answer == DialogResult.No)
                {
                    MessageDialog.ShowAnimated(GetText(494060247), GetText(494060236), MessageDialog.ButtonSet.OK,
                                               MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            ShowSaveError(494060089, ex);
        }
    }

    /// <summary>
    /// Links a person to a club that had none at open. Unlike SwapPerson, it never gives the chosen
    /// person's old club anyone in return.
    /// </summary>
    private void AssignPerson()
    {
        try
        {
            // Runs only when the club had no linked person at open and a non-blank entry is
            // chosen.
            if (string.IsNullOrEmpty(savedPersonName) && cmbPerson.SelectedIndex > 0)
            {
                DialogResult answer = MessageDialog.ShowAnimated(GetText(494060055), GetText(494060043),
                    MessageDialog.ButtonSet.YesNo, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
                if (answer == DialogResult.Yes)
                {
                    var chosen = (TaggedCode)cmbPerson.SelectedItem;
                    string personName = chosen.GetLabel();
                    var mainForm = (MainForm2)main;
                    ClubRecord club = mainForm.Clubs.Find(c => c.Name == initClubRecord.Name);
                    // The person is found by FullName, so with two equal names the first one in
                    // Staff is used.
                    Player person = mainForm.Staff.Find(p => p.FullName == personName);
                    // A person already linked elsewhere is first unlinked from that club, so that
                    // no two clubs name them. Example: a person at club 12 picked here leaves club
                    // 12 with LinkedPlayerIndex -1 and an empty name.
                    if (person.ClubId != -1)
                    {
                        ClubRecord previousClub = mainForm.Clubs.Find(c => c.ClubId == person.ClubId);
                        previousClub.LinkedPlayerIndex = -1;
                        previousClub.LinkedPlayerName = string.Empty;
                    }
                    person.ClubId = club.ClubId;
                    person.ClubName = club.Name;
                    club.LinkedPlayerName = person.FullName;
                    club.LinkedPlayerIndex = person.Id;
                }
            }
        }
        catch (Exception ex)
        {
            ShowSaveError(494060129, ex);
        }
    }

    /// <summary>
    /// Replaces the club's linked person. It trades places with the chosen person's club when that
    /// person has one.
    /// </summary>
    private void SwapPerson()
    {
        try
        {
            // Runs when the club had a linked person at open and a real entry is chosen. The
            // special clear entry is left to ClearPerson.
            if (!string.IsNullOrEmpty(savedPersonName) && cmbPerson.SelectedIndex > 0 &&
                cmbPerson.Text != StringResources.LookupString(494045925))
            {
                DialogResult answer = MessageDialog.ShowAnimated(GetText(494060096), GetText(494060043),
                    MessageDialog.ButtonSet.YesNo, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
                if (answer == DialogResult.Yes)
                {
                    var chosen = (TaggedCode)cmbPerson.SelectedItem;
                    string personName = chosen.GetLabel();
                    var mainForm = (MainForm2)main;
                    ClubRecord club = mainForm.Clubs.Find(c => c.Name == initClubRecord.Name);
                    Player current = mainForm.Staff.Find(p => p.FullName == savedPersonName);
                    Player person = mainForm.Staff.Find(p => p.FullName == personName);
                    // Find returns null when person.ClubId is -1. otherClub is only used inside the
                    // branch where ClubId is not -1.
                    ClubRecord otherClub = mainForm.Clubs.Find(c => c.ClubId == person.ClubId);
                    if (person.ClubId != -1)
                    {
                        // All names and ids are read into locals before any field is written, so
                        // each write uses the values from before the swap. Example: club A linked
                        // to P and club B linked to Q; picking Q links A to Q and B to P and moves
                        // each person's ClubId to match.
                        string incomingName = person.FullName;
                        int incomingId = person.Id;
                        string outgoingName = current.FullName;
                        int outgoingId = current.Id;
                        string otherClubName = otherClub.Name;
                        int otherClubId = otherClub.ClubId;
                        string clubName = club.Name;
                        int clubId = club.ClubId;
                        club.LinkedPlayerName = incomingName;
                        club.LinkedPlayerIndex = (short)incomingId;
                        otherClub.LinkedPlayerName = outgoingName;
                        otherClub.LinkedPlayerIndex = (short)outgoingId;
                        current.ClubId = (short)otherClubId;
                        current.ClubName = otherClubName;
                        person.ClubId = (short)clubId;
                        person.ClubName = clubName;
                    }
                    // The incoming person is unattached, so the outgoing person becomes
                    // unattached. After the swap branch above, person.ClubId equals this club's ClubId,
                    // so this branch does not also run for the same pick.
                    if (person.ClubId == -1 && current.ClubId > -1)
                    {
                        // Example: picking an unattached R links this club to R, detaches the old
                        // person P entirely, and gives R this club's id and name.
                        string newName = person.FullName;
                        int newId = person.Id;
                        string ownName = club.Name;
                        int ownId = club.ClubId;
                        club.LinkedPlayerName = newName;
                        club.LinkedPlayerIndex = (short)newId;
                        current.ClubId = -1;
                        current.ClubName = string.Empty;
                        person.ClubId = (short)ownId;
                        person.ClubName = ownName;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ShowSaveError(494059942, ex);
        }
    }

    private void ClearPerson()
    {
        try
        {
            // Runs only when the club had a linked person at open and the special clear entry is
            // the current text.
            if (!string.IsNullOrEmpty(savedPersonName) && cmbPerson.Text == StringResources.LookupString(494045925))
            {
                DialogResult answer = MessageDialog.ShowAnimated(GetText(494059931), GetText(494060043),
                    MessageDialog.ButtonSet.YesNo, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
                if (answer == DialogResult.Yes)
                {
                    var mainForm = (MainForm2)main;
                    ClubRecord club = mainForm.Clubs.Find(c => c.Name == initClubRecord.Name);
                    Player current = mainForm.Staff.Find(p => p.FullName == savedPersonName);
                    // Both sides are cleared: the club loses its link and the former person
                    // becomes unattached.
                    club.LinkedPlayerName = string.Empty;
                    club.LinkedPlayerIndex = -1;
                    current.ClubId = -1;
                    current.ClubName = string.Empty;
                }
            }
        }
        catch (Exception ex)
        {
            ShowSaveError(494060024, ex);
        }
    }

    /// <summary>
    /// Detaches a staff member and sets JoinDate to YearDay(1, 1900). The person's display name is set from
    /// FullName plus a fixed suffix.
    /// </summary>
    private static void ReleaseStaffMember(Player previous)
    {
        previous.ClubId = -1;
        previous.ClubName = string.Empty;
        previous.JoinDate = new YearDay(1, 1900);
        // The display name is rebuilt from FullName, so the club part that AssignStaffMember added
        // earlier is dropped.
        previous.SetDisplayName(previous.FullName + StringResources.LookupString(494045753));
    }

    /// <summary>
    /// Shared body for all eleven staff slots. The delegates choose which club slot, which name
    /// setter, which per-person role record id and which registration call are used.
    /// </summary>
    private void AssignStaffMember(CodedLabel selection, bool changed, short savedId, ref short idBase, byte roleId,
                                   string roleName, Action<ClubRecord, short> setSlot,
                                   Action<ClubRecord, string> setSlotName, Func<Player, short> getRoleRecordId,
                                   Action<Player, short> setRoleRecordId, Action<MainForm2, short> registerId)
    {
        // A slot is skipped unless its combo flag is set and the chosen code differs from the id
        // at open. Example: a slot opened with id 55 and set back to 55 after trying another
        // person is left alone.
        if (!changed || savedId == selection.GetCode())
        {
            return;
        }
        var mainForm = (MainForm2)main;
        // When savedId is -1, previous is never used. The code -1 branch cannot run, since a saved
        // -1 matching a chosen -1 already returned, and the later release is guarded by savedId.
        Player previous = mainForm.Staff.Find(p => p.Id == savedId);
        // The club is found in Clubs by Name, which SaveNames has already rewritten during this
        // save.
        ClubRecord club = mainForm.Clubs.Find(c => c.Name == initClubRecord.Name);
        // Code -1 is the empty entry, so the slot's previous holder is released and the slot
        // emptied.
        if (selection.GetCode() == -1)
        {
            ReleaseStaffMember(previous);
            setSlot(club, -1);
            setSlotName(club, string.Empty);
            return;
        }
        short personId = selection.GetCode();
        string label = selection.GetLabel();
        Player person = mainForm.Staff.Find(p => p.Id == personId);
        // The previous holder is released before the new person's former club is asked to release
        // them.
        if (savedId != -1)
        {
            ReleaseStaffMember(previous);
        }
        // The new person's former club has whichever slot he held there cleared.
        ClubRecord formerClub = mainForm.Clubs.Find(c => c.ClubId == person.ClubId);
        if (formerClub != null)
        {
            formerClub.ReleaseMember(personId);
        }
        short roleRecordId = getRoleRecordId(person);
        // A roleRecordId of -1 means the person has no id in this role yet. They get idBase + 1, which
        // is registered below and becomes the base, so the next new id in this save is one more.
        // For example, idBase 40 gives 41, then 42.
        setRoleRecordId(person, roleRecordId != -1 ? roleRecordId : (short)(idBase + 1));
        // The person takes the club id and name from initClubRecord, plus the role id and role
        // name passed in for this slot.
        person.ClubId = initClubRecord.ClubId;
        person.ClubName = initClubRecord.Name;
        person.RoleId = roleId;
        person.ClubRoleName = roleName;
        // The display name joins FullName, a fixed text, the club name with a fixed substring
        // removed, and a closing text.
        person.SetDisplayName(person.FullName + StringResources.LookupString(494045897) +
                   person.ClubName.Replace(StringResources.LookupString(494045908), string.Empty) +
                   StringResources.LookupString(494045745));
        setSlot(club, personId);
        setSlotName(club, label);
        if (roleRecordId == -1)
        {
            // ++idBase yields the same value that was just stored as the person's role record id,
            // and keeps it as the new base.
            registerId(mainForm, ++idBase);
        }
    }

    /// <summary>
    /// The manager slot uses role 20. The other four backroom slots use role 2, and all five share
    /// managerIdBase and CoachId.
    /// </summary>
    public void AssignManager(CodedLabel selection)
    {
        AssignStaffMember(selection, managerChanged, savedManagerId, ref managerIdBase, (byte)StaffRole.AssistantManager,
                          StaffRole.AssistantManager.ToString(),
                          (club, id) => club.MemberId1 = id, (club, name) => club.SetMemberName1(name),
                          person => person.CoachId, (person, value) => person.CoachId = value,
                          (form, id) => form.AddCoachRecord(id, 1));
    }

    public void AssignAssistant(CodedLabel selection)
    {
        AssignStaffMember(selection, assistantChanged, savedAssistantId, ref managerIdBase, (byte)StaffRole.Coach,
                          StaffRole.Coach.ToString(),
                          (club, id) => club.MemberId2 = id, (club, name) => club.SetMemberName2(name),
                          person => person.CoachId, (person, value) => person.CoachId = value,
                          (form, id) => form.AddCoachRecord(id, 1));
    }

    public void AssignCoach(CodedLabel selection)
    {
        AssignStaffMember(selection, coachChanged, savedCoachId, ref managerIdBase, (byte)StaffRole.Coach,
                          StaffRole.Coach.ToString(),
                          (club, id) => club.MemberId3 = id, (club, name) => club.SetMemberName3(name),
                          person => person.CoachId, (person, value) => person.CoachId = value,
                          (form, id) => form.AddCoachRecord(id, 1));
    }

    public void AssignFitness(CodedLabel selection)
    {
        AssignStaffMember(selection, fitnessChanged, savedFitnessId, ref managerIdBase, (byte)StaffRole.Coach,
                          StaffRole.Coach.ToString(),
                          (club, id) => club.MemberId4 = id, (club, name) => club.SetMemberName4(name),
                          person => person.CoachId, (person, value) => person.CoachId = value,
                          (form, id) => form.AddCoachRecord(id, 1));
    }

    public void AssignMedical(CodedLabel selection)
    {
        AssignStaffMember(selection, medicalChanged, savedMedicalId, ref managerIdBase, (byte)StaffRole.Coach,
                          StaffRole.Coach.ToString(),
                          (club, id) => club.MemberId5 = id, (club, name) => club.SetMemberName5(name),
                          person => person.CoachId, (person, value) => person.CoachId = value,
                          (form, id) => form.AddCoachRecord(id, 1));
    }

    /// <summary>
    /// The scout slots use role 14, scoutIdBase and ScoutId.
    /// </summary>
    public void AssignScoutOne(CodedLabel selection)
    {
        AssignStaffMember(selection, scoutOneChanged, savedScoutOneId, ref scoutIdBase, (byte)RoleKind.StaffPosition.Scout,
                          Conversions.GetDescription(RoleKind.StaffPosition.Scout),
                          (club, id) => club.MemberId6 = id, (club, name) => club.SetMemberName6(name),
                          person => person.ScoutId, (person, value) => person.ScoutId = value,
                          (form, id) => form.AddScoutRecord(id, 14));
    }

    public void AssignScoutTwo(CodedLabel selection)
    {
        AssignStaffMember(selection, scoutTwoChanged, savedScoutTwoId, ref scoutIdBase, (byte)RoleKind.StaffPosition.Scout,
                          Conversions.GetDescription(RoleKind.StaffPosition.Scout),
                          (club, id) => club.MemberId7 = id, (club, name) => club.SetMemberName7(name),
                          person => person.ScoutId, (person, value) => person.ScoutId = value,
                          (form, id) => form.AddScoutRecord(id, 14));
    }

    public void AssignScoutThree(CodedLabel selection)
    {
        AssignStaffMember(selection, scoutThreeChanged, savedScoutThreeId, ref scoutIdBase, (byte)RoleKind.StaffPosition.Scout,
                          Conversions.GetDescription(RoleKind.StaffPosition.Scout),
                          (club, id) => club.MemberId8 = id, (club, name) => club.SetMemberName8(name),
                          person => person.ScoutId, (person, value) => person.ScoutId = value,
                          (form, id) => form.AddScoutRecord(id, 14));
    }

    /// <summary>
    /// The physio slots use role 12, physioIdBase and PhysioId.
    /// </summary>
    private void AssignPhysioOne(CodedLabel selection)
    {
        AssignStaffMember(selection, physioOneChanged, savedPhysioOneId, ref physioIdBase, (byte)RoleKind.StaffPosition.Physio,
                          Conversions.GetDescription(RoleKind.StaffPosition.Physio),
                          (club, id) => club.MemberId9 = id, (club, name) => club.SetMemberName9(name),
                          person => person.PhysioId, (person, value) => person.PhysioId = value,
                          (form, id) => form.AddPhysioRecord(id, 12));
    }

    private void AssignPhysioTwo(CodedLabel selection)
    {
        AssignStaffMember(selection, physioTwoChanged, savedPhysioTwoId, ref physioIdBase, (byte)RoleKind.StaffPosition.Physio,
                          Conversions.GetDescription(RoleKind.StaffPosition.Physio),
                          (club, id) => club.MemberId10 = id, (club, name) => club.SetMemberName10(name),
                          person => person.PhysioId, (person, value) => person.PhysioId = value,
                          (form, id) => form.AddPhysioRecord(id, 12));
    }

    private void AssignPhysioThree(CodedLabel selection)
    {
        AssignStaffMember(selection, physioThreeChanged, savedPhysioThreeId, ref physioIdBase, (byte)RoleKind.StaffPosition.Physio,
                          Conversions.GetDescription(RoleKind.StaffPosition.Physio),
                          (club, id) => club.MemberId11 = id, (club, name) => club.SetMemberName11(name),
                          person => person.PhysioId, (person, value) => person.PhysioId = value,
                          (form, id) => form.AddPhysioRecord(id, 12));
    }

    /// <summary>
    /// Runs however the form closes, including after Save, so the main form is always told through
    /// CloseClubEditor.
    /// </summary>
    private void StaffEditorForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        var mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
        mainForm.CloseClubEditor();
    }

    private void chkRival_CheckedChanged(object sender, EventArgs e)
    {
        // Unchecking only clears the combo; SaveRival clears RivalId, so Cancel keeps the rival.
        if (chkRival.Checked)
        {
            cmbRival.Enabled = true;
            return;
        }

        // After the early return only the unchecked case remains. Clearing the index means a later
        // re-check starts with no rival chosen.
        if (!chkRival.Checked)
        {
            cmbRival.Enabled = false;
            cmbRival.SelectedIndex = -1;
        }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        // Closes without calling SaveChanges. Changes already made by the squad buttons and colour
        // boxes are not undone, because those handlers write to the records at once.
        Close();
    }

    private void chkEditClubID_CheckedChanged(object sender, EventArgs e)
    {
        if (chkEditClubID.Checked)
        {
            // The warning appears each time the box is checked, before the code becomes editable.
            MessageDialog.ShowAnimated(GetText(494059995), GetText(494045485), MessageDialog.ButtonSet.OK,
                                       MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
            txtClubID.Enabled = true;
        }

        if (!chkEditClubID.Checked)
        {
            txtClubID.Enabled = false;
            // The box goes back to the code at open, so SaveGeneralTab writes that code back
            // unchanged.
            txtClubID.Text = Convert.ToString(originalClubId);
        }
    }

    void ApplyLanguage()
    {
        var form = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
        // The culture name comes from the main form. CreateSpecificCulture throws for a name it
        // does not recognise.
        string cultureName = form.CultureName;
        // resMan and culture are set before the first GetText call below, and GetText uses them
        // for every caption.
        resMan = new ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
        culture = CultureInfo.CreateSpecificCulture(cultureName);
        lblGeneralTitle.Text = GetText(494047079);
        lblName.Text = GetText(494047058);
        lblColourPreview.Text = GetText(494046728);
        lblColourFour.Text = GetText(494046745);
        lblColourThree.Text = GetText(494046766);
        lblColourTwo.Text = GetText(494046783);
        lblColourOne.Text = GetText(494046924);
        lblKitSwap.Text = GetText(494059831);
        lblPerson.Text = GetText(494059809);
        lblAbbrev.Text = GetText(494047052);
        lblRating.Text = GetText(494046905);
        lblMaxTransAcc.Text = GetText(494046869);
        lblLeagueLevel.Text = GetText(494046855);
        lblClubID.Text = GetText(494046974);
        btnSave.Text = GetText(494049417);
        btnReleaseSquad.Text = GetText(494059804);
        lblLeague.Text = GetText(494046952);
        previewFirst.Text = GetText(494046820);
        previewSecond.Text = GetText(494046800);
        lblFinanceTitle.Text = GetText(494046991);
        lblDislPlayer.Text = GetText(494046626);
        lblDislBoard.Text = GetText(494046622);
        lblLoanBoard.Text = GetText(494046711);
        lblSellBoard.Text = GetText(494046688);
        lblBuyBoard.Text = GetText(494046685);
        lblCityTier.Text = GetText(494046576);
        lblRivalEnabled.Text = GetText(494059791);
        lblRival.Text = GetText(494059900);
        btnCancel.Text = GetText(494046642);
        btnSaveFinance.Text = GetText(494046796);
        btnCancelFinance.Text = GetText(494046642);
        btnCleanSquad.Text = GetText(494059881);
        lblKitStyle.Text = GetText(494059847);
        lblBriefing.Text = GetText(494046568);
        lblStaffTitle.Text = GetText(494059710);
        lblManager.Text = GetText(494059691);
        lblAssistant.Text = GetText(494059661);
        lblCoach.Text = GetText(494059775);
        lblFitness.Text = GetText(494059753);
        lblMedical.Text = GetText(494059717);
    }

    /// <summary>
    /// A selection made in code can also raise this event, so a set flag alone does not prove the
    /// user picked someone. AssignStaffMember therefore also compares the chosen code with the
    /// saved id. The combo is identified by the Name given to it in InitializeComponent.
    /// </summary>
    private void staffCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        var combo = sender as ComboBox;
        string name = combo.Name;
        if (name == StringResources.LookupString(494063071))
        {
            managerChanged = true;
        }
        else if (name == StringResources.LookupString(494062897))
        {
            assistantChanged = true;
        }
        else if (name == StringResources.LookupString(494062883))
        {
            coachChanged = true;
        }
        else if (name == StringResources.LookupString(494062877))
        {
            fitnessChanged = true;
        }
        else if (name == StringResources.LookupString(494062857))
        {
            medicalChanged = true;
        }
    }

    private void scoutCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Same scheme for the three scout combos, each matched by its Name.
        var combo = sender as ComboBox;
        string name = combo.Name;
        if (name == StringResources.LookupString(494062620))
        {
            scoutOneChanged = true;
        }
        else if (name == StringResources.LookupString(494062606))
        {
            scoutTwoChanged = true;
        }
        else if (name == StringResources.LookupString(494062712))
        {
            scoutThreeChanged = true;
        }
    }

    private void physioCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Same scheme for the three physio combos. A name that matches none of them changes no
        // flag.
        var combo = sender as ComboBox;
        string name = combo.Name;
        if (name == StringResources.LookupString(494062676))
        {
            physioOneChanged = true;
        }
        else if (name == StringResources.LookupString(494062657))
        {
            physioTwoChanged = true;
        }
        else if (name == StringResources.LookupString(494060466))
        {
            physioThreeChanged = true;
        }
    }
}
