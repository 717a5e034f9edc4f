/*
 * Builds a new player record from a tabbed entry form and hands it to the main editor window,
 * which it finds among the open forms. The constructor fills every choice list from that window's
 * collections and works out a default picture identifier. AddPlayer checks the nation, birth date
 * and debut date, converts each box into fields of a Player and an ActorData, packs both into one
 * SlotEntry, and may add the player to the chosen club's links. The add-button handler reads
 * playerAdded, which AddPlayer sets only at its very end, to decide whether to report success and
 * close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Globalization;


public sealed partial class MainForm : Form {
    /// <summary>
    /// Set to a FlagCodeBuilder in the constructor. FormatPlayerName delegates to it to turn a
    /// Player into its display name.
    /// </summary>
    public IRecordNameProvider formatter;
    /// <summary>
    /// Together with culture, this supplies every dialog title and message, looked up by key such
    /// as "Warning_PC7" or "Success_PC1".
    /// </summary>
    ResourceManager resourceManager;
    CultureInfo culture;

    /// <summary>
    /// The new Player gets this Id, and it is also the value written into the chosen club's Links.
    /// </summary>
    public short playerId;
    /// <summary>
    /// The new record takes this value plus one, both as Player.ActorDataId and as
    /// ActorData.Identifier.
    /// </summary>
    public short maxActorDataId;
    /// <summary>
    /// Holds the maxPictureId passed to the constructor, which then adjusts it into the first free
    /// picture identifier.
    /// </summary>
    public Int32 DefaultPictureId;
    //used to decide if to create new player
    public bool playerAdded = false;
    /// <summary>
    /// Becomes ActorData.Marker while searchResultCombo is enabled. Otherwise the marker comes from
    /// the selected position.
    /// </summary>
    public UInt16 RecordKind;
    /// <summary>
    /// Written by AddPlayer from birthDateBox, with the day of the year counted from zero.
    /// </summary>
    public YearDay birthDate;
    /// <summary>
    /// AddPlayer sets this to day 0 of 1900 and uses it for the first cap, first goal and contract
    /// start dates.
    /// </summary>
    public YearDay defaultDate;
    /// <summary>
    /// Written by AddPlayer from joinDateBox, also counted from zero, once the debut-date rules
    /// pass.
    /// </summary>
    public YearDay joinDate;
    /// <summary>
    /// The last SlotEntry built by AddPlayer, the same object passed to ApplyAddedPlayer.
    /// </summary>
    public SlotEntry currentBatch;
    /// <summary>
    /// Data source of positionCombo. Each entry pairs a displayed position code with a mask value.
    /// </summary>
    public List<PositionInfo> positionOptions;
    /// <summary>
    /// Copied from the editor window's ShowDetails in the constructor.
    /// </summary>
    public bool showDetails;

    private IContainer components;
    private MainTabControl pageTabs;
    private TabPage GeneralTab;
    private TableLayoutPanel basicLayout;
    private ComboBox birthCountryCombo;
    private ComboBox secondLinkedPersonCombo;
    private ComboBox firstLinkedPersonCombo;
    private ComboBox callupNationCombo;
    private ComboBox secondNationCombo;
    private ComboBox nationCombo;
    private ComboBox clubCombo;
    private ComboBox secondNameCombo;
    private Label basicLabel1;
    private Label basicLabel2;
    private Label basicLabel3;
    private Label basicLabel4;
    private Label basicLabel5;
    private Label basicLabel6;
    private Label basicLabel7;
    private Label basicLabel8;
    private Label basicLabel9;
    private Label basicLabel10;
    private Label basicLabel11;
    private Label basicLabel12;
    private Label basicLabel13;
    private Label basicLabel14;
    private Label basicLabel15;
    private Label basicLabel16;
    private Label basicLabel17;
    private Label basicLabel18;
    private Label basicLabel19;
    /// <summary>
    /// Prefilled with DefaultPictureId. AddPlayer parses its text as an Int32 for Player.PictureID.
    /// </summary>
    private TextBox pictureIdBox;
    /// <summary>
    /// AddPlayer accepts only the dd/MM/yyyy form, for example "05/03/1995".
    /// </summary>
    private TextBox birthDateBox;
    /// <summary>
    /// Read as two numbers split on '/': "12/18" gives LeftFoot 12 and RightFoot 18.
    /// </summary>
    private TextBox feetBox;
    private TextBox generalTextBox4;
    private TextBox generalTextBox5;
    private TextBox generalTextBox6;
    private TextBox generalTextBox7;
    private TextBox generalTextBox8;
    /// <summary>
    /// The whole number typed here is divided by 1000 before storing, so 54321 becomes 54.
    /// </summary>
    private TextBox potentialAbilityBox;
    /// <summary>
    /// The whole number typed here is divided by 10 before storing, so 1234 becomes 123.
    /// </summary>
    private TextBox currentAbilityBox;
    private TextBox joinDateBox;
    private Label firstNameLabel;
    private ComboBox firstNameCombo;
    private Button findButton;
    private Label commonNameLabel;
    private TabPage DetailsTab;
    private TableLayoutPanel attributesLayout;
    private Label attributesLabel1;
    private Label attributesLabel2;
    private Label attributesLabel3;
    private Label attributesLabel4;
    private Label attributesLabel5;
    private Label attributesLabel6;
    private Label attributesLabel7;
    private Label attributesLabel8;
    private Label attributesLabel9;
    private Label attributesLabel10;
    private Label attributesLabel11;
    private Label attributesLabel12;
    private TextBox attributeBox1;
    private TextBox attributeBox2;
    private TextBox attributeBox3;
    private TextBox attributeBox4;
    private TextBox attributeBox5;
    private TextBox attributeBox6;
    private TextBox attributeBox7;
    /// <summary>
    /// Although it is declared among the attribute boxes, its value becomes Player.Rating3.
    /// </summary>
    private TextBox playerRating3Box;
    private TextBox attributeBox9;
    private TextBox attributeBox10;
    private TextBox attributeBox11;
    private TabPage ExtrasTab;
    private TableLayoutPanel skillsLayout;
    private TextBox extrasTextBox1;
    private TextBox extrasTextBox2;
    private TextBox extrasTextBox3;
    private TextBox extrasTextBox4;
    private TextBox extrasTextBox5;
    private TextBox extrasTextBox6;
    private TextBox extrasTextBox7;
    private TextBox extrasTextBox8;
    private Label extrasLabel1;
    private Label extrasLabel2;
    private Label extrasLabel3;
    private Label extrasLabel4;
    private Label extrasLabel5;
    private Label extrasLabel6;
    private Label extrasLabel7;
    private Label extrasLabel8;
    private Label extrasLabel9;
    private TextBox extrasTextBox9;
    private Label extrasLabel10;
    private Label extrasLabel11;
    private TextBox playerNameBox;
    private TabPage SkillsTab;
    private TableLayoutPanel ratingsLayout;
    private Label ratingsLabel1;
    private Label ratingsLabel2;
    private Label ratingsLabel3;
    private Label ratingsLabel4;
    private Label ratingsLabel5;
    private Label ratingsLabel6;
    private TextBox ratingBox6;
    private TextBox ratingBox7;
    private TextBox ratingBox8;
    private TextBox ratingBox9;
    private TextBox ratingBox10;
    private TabPage NotesTab;
    private TabPage StatsTab;
    private TableLayoutPanel extraLayout;
    private Label extraLabel14;
    private Label extraLabel22;
    private Label extraLabel32;
    private Label extraLabel42;
    private Label extraLabel52;
    private Label extraLabel62;
    private Label extraLabel72;
    private Label extraLabel82;
    /// <summary>
    /// This box and playerRating2Box through playerRating8Box feed Player.Rating1 to Rating8, and
    /// each must hold a value from 0 to 255.
    /// </summary>
    private TextBox playerRating1Box;
    private TextBox playerRating2Box;
    private TextBox playerRating4Box;
    private TextBox playerRating5Box;
    private TextBox playerRating6Box;
    private TextBox playerRating7Box;
    private TextBox playerRating8Box;
    private RoundedGroupBoxesVB.RoundedGroupBox generalGroup;
    private ListView navigationList;
    private ColumnHeader navigationColumn;
    private RoundedGroupBoxesVB.RoundedGroupBox searchGroup;
    private TableLayoutPanel searchLayout;
    private Label contractLabel1;
    private Label contractLabel2;
    /// <summary>
    /// Whether this combo is enabled decides where ActorData.Marker comes from: RecordKind when
    /// enabled, the selected position otherwise.
    /// </summary>
    private ComboBox searchResultCombo;
    private Button copyButton;
    private RoundedGroupBoxesVB.RoundedGroupBox positionGroup;
    private TableLayoutPanel positionLayout;
    private Label positionLabel;
    private Label positionLabel2;
    private ComboBox positionCombo;
    private TabPage SummaryTab;
    private TableLayoutPanel contractTabLayout;
    private Label contractTabLabel1;
    private Label contractTabLabel2;
    private Label contractTabLabel3;
    private Label contractTabLabel4;
    private Label contractTabLabel5;
    private Label contractTabLabel6;
    private Label contractTabLabel7;
    private TextBox contractBox1;
    private TextBox contractBox2;
    private TextBox contractBox3;
    private TextBox contractBox4;
    private TextBox contractBox5;
    private TextBox contractBox6;
    private Button editButton;
    private Label searchLabel;
    private TextBox searchBox;
    private Button browseButton;
    private SplitContainer mainSplit;
    private CheckBox pictureIdCheck;
    private SplitContainer detailSplit;
    private ComboBox commonNameCombo;
    private ImageList imageList;
    private TableLayoutPanel nameLayout;
    private Label extraLabel1;
    private Label extraLabel2;
    private Label extraLabel3;
    private Label extraLabel4;
    private Label extraLabel5;
    private Label extraLabel6;
    private Label extraLabel7;
    private Label extraLabel8;
    private TextBox extraTextBox1;
    private TextBox extraTextBox2;
    private TextBox extraTextBox3;
    private TextBox extraTextBox4;
    private TextBox extraTextBox5;
    private TextBox extraTextBox6;
    private TextBox extraTextBox7;
    private TextBox extraTextBox8;
    private TextBox extraTextBox9;
    private FlowLayoutPanel buttonPanel;
    private Button addButton;
    private Button cancelButton;
    private TextBox extraTextBox10;
    private TextBox extraTextBox11;
    private TextBox extraTextBox12;
    private Label extraLabel9;
    private Label extraLabel10;
    private Label extraLabel11;
    private Label extraLabel12;
    private Label extraLabel13;
    private Panel leftPanel;
    private Panel rightPanel;
    private Label panelLabel6;
    private TextBox extraTextBox13;
    private Label panelLabel7;
    private TextBox extraTextBox14;
    private Label panelLabel8;
    private TextBox extraTextBox15;
    private Label panelLabel9;
    private TextBox extraTextBox16;
    private Label panelLabel10;
    private TextBox extraTextBox17;
    private Label panelLabel11;
    private TextBox extraTextBox18;
    private Label panelLabel12;
    private TextBox extraTextBox19;
    private Label panelLabel13;
    private TextBox extraTextBox20;
    private Label panelLabel14;
    /// <summary>
    /// Bound to every value of RoleKind.Gender. AddPlayer parses the selection back and stores it
    /// as a byte.
    /// </summary>
    private ComboBox genderCombo;
    private Label genderLabel;
    private TextBox notesBox;

    /// <summary>
    /// Lays out the controls and fills every combo from the editor window's lists. It also sets the
    /// default picture identifier from maxPictureId and keeps playerId and maxActorDataId for
    /// AddPlayer.
    /// </summary>
    public MainForm(Control callingform, short playerId, short maxActorDataId, Int32 maxPictureId)
    {
        // Must run first: all of the combos and boxes used below are created here.
        InitializeComponent();
        formatter = new FlagCodeBuilder();
        this.ApplyResources();

        this.maxActorDataId = maxActorDataId;
        DefaultPictureId = maxPictureId;
        // Identifiers below 1100000000 are raised to that floor, and anything at or above it gets
        // the next number. For example, 500 becomes 1100000000 and 1100000005 becomes 1100000006.
        // The result is shown in pictureIdBox and later becomes the player's PictureID.
        if (DefaultPictureId < 1100000000)
        {
            DefaultPictureId = 1100000000;
        }
        else
        {
            DefaultPictureId++;
        }

        this.playerId = playerId;

        // The blank entry at index 0 carries the same mask as "DM", 38934. Several codes share a
        // mask, for example DL and DR (43024).
        positionOptions = new List<PositionInfo>();
        positionOptions.Add(new PositionInfo() { Position = string.Empty, PositionMask = 38934 });
        positionOptions.Add(new PositionInfo() { Position = "GK", PositionMask = 35296 });
        positionOptions.Add(new PositionInfo() { Position = "DL", PositionMask = 43024 });
        positionOptions.Add(new PositionInfo() { Position = "DC", PositionMask = 43028 });
        positionOptions.Add(new PositionInfo() { Position = "DR", PositionMask = 43024 });
        positionOptions.Add(new PositionInfo() { Position = "DM", PositionMask = 38934 });
        positionOptions.Add(new PositionInfo() { Position = "MCL", PositionMask = 47110 });
        positionOptions.Add(new PositionInfo() { Position = "ML", PositionMask = 47126 });
        positionOptions.Add(new PositionInfo() { Position = "MC", PositionMask = 47127 });
        positionOptions.Add(new PositionInfo() { Position = "FWL", PositionMask = 38913 });
        positionOptions.Add(new PositionInfo() { Position = "FC", PositionMask = 38918 });
        positionOptions.Add(new PositionInfo() { Position = "FWR", PositionMask = 38915 });
        positionOptions.Add(new PositionInfo() { Position = "GK/CENTRAL", PositionMask = 55306 });

        positionCombo.DisplayMember = "Position";
        // ValueMember is resolved through the string table, so positionCombo.SelectedValue
        // yields whichever PositionInfo member that name refers to.
        positionCombo.ValueMember = StringResources.LookupString(494049498);
        // DataSource is assigned after DisplayMember and ValueMember, so the list binds with both
        // members already in place.
        positionCombo.DataSource = positionOptions;

        // The adjusted identifier is shown as text. The user may overwrite it before adding.
        pictureIdBox.Text = Convert.ToString(DefaultPictureId);

        //load nations into the boxes
        MainForm2 mainWindow = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
        // The editor window is looked up by its form name and cast directly. The creator
        // therefore has to be opened while that window is open.
        showDetails = mainWindow.ShowDetails;


        // The list is sorted with CompareByFirstName before binding, so the combo shows names in
        // that order.
        List<FirstName> firstNames = mainWindow.AllFirstNames;
        firstNames.Sort(CompareByFirstName);
        firstNameCombo.DataSource = firstNames;
        firstNameCombo.DisplayMember = "Fname";
        // AddPlayer converts SelectedValue, this FirstNameId, to Int16 for Player.FirstNameId.
        firstNameCombo.ValueMember = "FirstNameId";

        List<SecondName> secondNames = mainWindow.AllSecondNames;
        secondNames.Sort(CompareBySurname);
        secondNameCombo.DataSource = secondNames;
        secondNameCombo.DisplayMember = StringResources.LookupString(494049301);
        secondNameCombo.ValueMember = StringResources.LookupString(494049305);

        List<CommonName> commonNames = mainWindow.AllCommonNames;
        // The blank entry's CommonNameID of -1 is what AddPlayer stores when no common name is
        // picked. It is inserted before sorting, so the comparer decides where it ends up.
        commonNames.Insert(0, new CommonName { CommonNameID = -1, Cname = string.Empty });
        commonNames.Sort(CompareByCommonName);
        commonNameCombo.DataSource = commonNames;
        commonNameCombo.DisplayMember = StringResources.LookupString(494049290);
        commonNameCombo.ValueMember = StringResources.LookupString(494049406);

        // Enum.GetValues supplies every Gender member in order of its numeric value.
        genderCombo.DataSource = Enum.GetValues(typeof(RoleKind.Gender));

        foreach (ClubRecord club in mainWindow.Clubs)
        {
            // Each TaggedCode pairs the shown name with the ClubId that GetCode later returns.
            clubCombo.Items.Add(new TaggedCode(club.Name, club.ClubId));
        }
        // The blank entry is inserted after filling and this combo is not Sorted, so the empty
        // choice stays at index 0. An empty selection later means no club record.
        clubCombo.Items.Insert(0, string.Empty);

        for (int i = 0; i < mainWindow.Nations.Count; i++)
        {
            // A record is left out of the nation list when its Name contains any one of these four
            // codes.
            if (!mainWindow.Nations[i].Name.Contains("19531") && !mainWindow.Nations[i].Name.Contains("19461") && !mainWindow.Nations[i].Name.Contains("19451") && !mainWindow.Nations[i].Name.Contains("19421"))
            {
                // The tag holds ClubId, which AddPlayer later writes as NationId.
                nationCombo.Items.Add(new TaggedCode(mainWindow.Nations[i].Name, mainWindow.Nations[i].ClubId));
            }
        }
        // Sorting is switched on after filling, so the WinForms list orders all nation names
        // alphabetically by their text.
        nationCombo.Sorted = true;



        // The same four-code filter runs again so that the second-nationality list holds exactly
        // the same nations as the first.
        for (int i = 0; i < mainWindow.Nations.Count; i++)
        {
            if (!mainWindow.Nations[i].Name.Contains("19531") && !mainWindow.Nations[i].Name.Contains("19461") && !mainWindow.Nations[i].Name.Contains("19451") && !mainWindow.Nations[i].Name.Contains("19421"))
            {
                // The tag holds ClubId, as the first nationality's does; it becomes SecondNationId.
                secondNationCombo.Items.Add(new TagCode(mainWindow.Nations[i].Name, mainWindow.Nations[i].ClubId));
            }
        }
        secondNationCombo.Sorted = true;

        List<Nationality> nationalities = mainWindow.Nationalities;
        // NationCallup 0 marks the blank choice. AddPlayer turns 0 into -1 for CallupNationId.
        nationalities.Insert(0, new Nationality { NationalityName = string.Empty, NationCallup = 0 });
        nationalities.Sort(CompareByNationality);
        callupNationCombo.DataSource = nationalities;
        callupNationCombo.DisplayMember = "NationalityName";
        callupNationCombo.ValueMember = "NationCallup";

        foreach (ClubRecord club in mainWindow.Clubs)
        {
            // Birth countries come from the same club records as clubCombo, but with no blank
            // entry.
            birthCountryCombo.Items.Add(new TaggedCode(club.Name, club.ClubId));
        }

        // Sorted by display text, so the first entry is not fixed by the order of the source list.
        birthCountryCombo.Sorted = true;

        // A new list is built from the editor's aliases, so the blank entry and the sort affect
        // only this copy.
        List<PersonAlias> personAliases = new List<PersonAlias>(mainWindow.PersonAliases);
        // AddPlayer treats SelectedIndex 0 as no linked person, whatever PersonNameId the entry
        // holds.
        personAliases.Insert(0, new PersonAlias { Pname = string.Empty, PersonNameId = 0 });
        personAliases.Sort(CompareByPlayerName);
        firstLinkedPersonCombo.DataSource = personAliases;
        firstLinkedPersonCombo.DisplayMember = "Pname";
        firstLinkedPersonCombo.ValueMember = "PersonNameId";

        // A copy as well, built the same way for the second linked person.
        List<PersonName> personNames = new List<PersonName>(mainWindow.PersonNames);
        personNames.Insert(0, new PersonName { Pname = string.Empty, PersonNameId = 0 });
        personNames.Sort(CompareByPersonName);
        secondLinkedPersonCombo.DataSource = personNames;
        secondLinkedPersonCombo.DisplayMember = "Pname";
        secondLinkedPersonCombo.ValueMember = "PersonNameId";
    }

    /// <summary>
    /// Validates the form, builds a Player and an ActorData into one SlotEntry, may claim a call-up
    /// slot, and hands the entry to the editor. Any early return leaves playerAdded false, so the
    /// form stays open.
    /// </summary>
    public void AddPlayer()
    {
        // Only its Club is set. The Matches method is then used as the predicate that finds the
        // club record among ClubSides.
        PlayerFilter filter = new PlayerFilter();

        // SelectedItem is null until a nation is chosen, which triggers the Warning_PC7 dialog.
        TaggedCode nation = (TaggedCode)nationCombo.SelectedItem;
        if (nation == null)
        {
            MessageDialog.ShowAnimated(resourceManager.GetString("Warning_PC7", culture), resourceManager.GetString("Error_PC1", culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
            return;
        }
        //Checks that date is valid, then stores the zero-based day of the year
        bool isvaliddate = DateTime.TryParseExact(birthDateBox.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out _);

        // The invariant-culture TryParseExact and the en-GB ParseExact read the same fixed
        // pattern, so a date passing the first also passes the second. "31/02/2000" fails and
        // shows Warning_PC6.
        if (isvaliddate == true)
        {
            DateTime datevalue = DateTime.ParseExact(birthDateBox.Text, "dd/MM/yyyy", new CultureInfo("en-GB"));
            // The stored day is zero-based: 1 Jan gives 0, and 1 Mar 2000 (day 61) gives 60.
            birthDate = new YearDay((Int16)(datevalue.DayOfYear - 1), (Int16)datevalue.Year);
        }
        else
        {
            MessageDialog.ShowAnimated(resourceManager.GetString("Warning_PC6", culture), resourceManager.GetString("Error_PC1", culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
            return;
        }

        RoleKind.Gender gender;
        // The parse result is ignored. If it fails, gender keeps its default value, 0.
        Enum.TryParse(genderCombo.SelectedValue.ToString(), out gender);

        // Null when no second nation is selected, which later gives SecondNationId -1.
        TagCode secondNationality = (TagCode)secondNationCombo.SelectedItem;

        defaultDate = new YearDay(0, 1900);

        // Text without '/' yields a single element, and reading feet[1] later throws
        // IndexOutOfRangeException.
        string[] feet = feetBox.Text.Split('/');
        if (clubCombo.Text == string.Empty)
        {
            // Clearing the selection makes an empty text count as no club, so
            // filter.Club becomes null.
            clubCombo.SelectedItem = null;
        }

        // Null when the club text was empty, which every debut check below depends on.
        filter.Club = (TaggedCode)clubCombo.SelectedItem;

        //First Team Appearance



        Boolean isValidJoinDate;
        DateTime joinDay;
        // Debut-date rules, checked in this order. Year 1900 is allowed only without a
        // club. A later year requires one.
        isValidJoinDate = DateTime.TryParseExact(joinDateBox.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out joinDay);
        // Traces: "01/07/1900" with a club shows Warning_PC3. "01/07/2015" with no club shows
        // Warning_PC4. "01/07/2010" with a club passes both checks but fails the next one, and so
        // does unparsable text, each showing Warning_PC3.
        if (isValidJoinDate == true && joinDay.Year == 1900 && filter.Club != null)
        {
            MessageDialog.ShowAnimated(resourceManager.GetString("Warning_PC3", culture), resourceManager.GetString("Error_PC1", culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
            return;
        }

        if (isValidJoinDate == true && filter.Club == null && joinDay.Year > 1900)
        {
            MessageDialog.ShowAnimated(resourceManager.GetString("Warning_PC4", culture), resourceManager.GetString("Error_PC1", culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
            return;
        }

        // A debut in 1900 goes with no club, or one comes after 2013; the day of year is
        // stored zero-based, as the birth date.
        if (isValidJoinDate == true && ((filter.Club == null && joinDay.Year == 1900) || joinDay.Year > 2013))
        {
            // For 01/07/2015 the result is day 181 of 2015, since 1 July is day 182 in a non-leap
            // year.
            DateTime joinDateValue = DateTime.ParseExact(joinDateBox.Text, "dd/MM/yyyy", new CultureInfo("en-GB"));
            joinDate = new YearDay((Int16)(joinDateValue.DayOfYear - 1), (Int16)joinDateValue.Year);
        }
        else
        {
            MessageDialog.ShowAnimated(resourceManager.GetString("Warning_PC3", culture), resourceManager.GetString("Error_PC1", culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
            return;
        }
        //End First Team Appearance

        TaggedCode birthCountry = (TaggedCode)birthCountryCombo.SelectedItem;

        PersonAlias firstLinkedPerson = null;
        // A SelectedIndex of -1, meaning nothing chosen, also differs from 0, so SelectedItem is
        // read and comes back null.
        if (Convert.ToInt16(firstLinkedPersonCombo.SelectedIndex) != 0)
        {
            firstLinkedPerson = (PersonAlias)firstLinkedPersonCombo.SelectedItem;
        }

        PersonName secondLinkedPerson = null;
        if (Convert.ToInt16(secondLinkedPersonCombo.SelectedIndex) != 0)
        {
            secondLinkedPerson = (PersonName)secondLinkedPersonCombo.SelectedItem;
        }
        // Integer division drops the remainder. A raw value above 327679 gives a quotient too
        // large for Int16, so Convert.ToInt16 throws.
        int currentAbilityRaw = Convert.ToInt32(currentAbilityBox.Text);
        Int16 currentAbility = Convert.ToInt16(currentAbilityRaw / 10);
        int potentialAbilityRaw = Convert.ToInt32(potentialAbilityBox.Text);
        // A negative raw value gives a negative quotient, which makes Convert.ToUInt16 throw
        // OverflowException. For example, -5000 becomes -5 and throws.
        UInt16 potentialAbility = Convert.ToUInt16(potentialAbilityRaw / 1000);


        SlotEntry newrecord = new SlotEntry();
        Player player = new Player();
        player.Id = playerId;
        // Non-numeric text throws FormatException here, before anything is handed to the editor.
        player.PictureID = Convert.ToInt32(pictureIdBox.Text);
        player.FirstNameId = Convert.ToInt16(firstNameCombo.SelectedValue);
        player.SecondNameId = Convert.ToInt16(secondNameCombo.SelectedValue);
        player.CommonNameId = Convert.ToInt16(commonNameCombo.SelectedValue);
        player.BirthDate = birthDate;
        // NationId is the ClubId tag from nationCombo, which cannot be null by this point.
        player.NationId = nation.GetCode();
        // A missing second nationality is stored as -1, the same value used for every unset link
        // on the player.
        player.SecondNationId = secondNationality == null ? Convert.ToInt16(-1) : secondNationality.GetCode();
        // Both the blank nationality (callup 0) and an unbound selection map to -1. Any other
        // callup value is stored unchanged.
        player.CallupNationId = Convert.ToInt16(callupNationCombo.SelectedValue) == 0 ? Convert.ToInt16(-1) : Convert.ToInt16(callupNationCombo.SelectedValue);
        // A new player starts with status 0 and default first-cap and first-goal dates.
        player.InternationalStatus = Convert.ToByte(0);
        player.FirstCapDate = defaultDate;
        player.FirstGoalDate = defaultDate;
        player.LeftFoot = Convert.ToByte(feet[0]);
        player.RightFoot = Convert.ToByte(feet[1]);
        // ClubId takes the club record's code, or -1 when none is chosen.
        player.ClubId = filter.Club == null ? Convert.ToInt16(-1) : filter.Club.GetCode();
        // The contract type is fixed at 1, with the default start date and zero wage. None of
        // these comes from the form.
        player.ContractType = Convert.ToByte(1);
        player.ContractStart = defaultDate;
        player.Wage = 0;
        player.JoinDate = joinDate;
        player.CurrentAbility = currentAbility;
        player.PotentialAbility = potentialAbility;
        // Each rating box must hold 0 to 255. Anything else makes Convert.ToByte throw, and
        // AddPlayer stops there.
        player.Rating1 = Convert.ToByte(playerRating1Box.Text);
        player.Rating2 = Convert.ToByte(playerRating2Box.Text);
        player.Rating3 = Convert.ToByte(playerRating3Box.Text);
        player.Rating4 = Convert.ToByte(playerRating4Box.Text);
        player.Rating5 = Convert.ToByte(playerRating5Box.Text);
        player.Rating6 = Convert.ToByte(playerRating6Box.Text);
        player.Rating7 = Convert.ToByte(playerRating7Box.Text);
        player.Rating8 = Convert.ToByte(playerRating8Box.Text);
        // ActorDataId and the ActorData Identifier both use maxActorDataId + 1, so the two records share
        // that value.
        player.ActorDataId = Convert.ToInt16(maxActorDataId + 1);
        // Loan, future, previous and parent clubs all start unset at -1.
        player.LoanClubId = Convert.ToInt16(-1);
        player.FutureClubId = Convert.ToInt16(-1);
        player.PreviousClubId = Convert.ToInt16(-1);
        player.ParentClubId = Convert.ToInt16(-1);
        // BirthCountryId comes from the birth-country combo, which has no blank entry. It is -1 only
        // while nothing is selected.
        player.BirthCountryId = birthCountry == null ? Convert.ToInt16(-1) : birthCountry.GetCode();
        player.FirstRelatedPersonIndex = firstLinkedPerson == null ? Convert.ToInt16(-1) : Convert.ToInt16(firstLinkedPerson.PersonNameId);
        player.SecondRelatedPersonIndex = secondLinkedPerson == null ? Convert.ToInt16(-1) : Convert.ToInt16(secondLinkedPerson.PersonNameId);
        // The enum value is narrowed to a byte, so the value of each Gender member must fit in 0
        // to 255.
        player.Gender = (byte)gender;
        // The Player goes into the entry first. The ActorData and the mode follow on the same
        // SlotEntry.
        newrecord.SetProfile(player);

        // Every byte field needs text from 0 to 255 and each Int16 field a number within that
        // type. One bad box throws before the club links are touched or the editor is called, so
        // playerAdded stays false. Counter starts at -1 and Enabled at false.
        newrecord.SetActor(new ActorData
        {
            Identifier = Convert.ToInt16(maxActorDataId + 1),
            Counter = Convert.ToInt32(-1),
            Mode = Convert.ToByte(extraTextBox1.Text),
            Phase = Convert.ToByte(extraTextBox2.Text),
            Kind = Convert.ToByte(extraTextBox7.Text),
            Wedge = Convert.ToByte(extraTextBox12.Text),
            Ridge = Convert.ToByte(extraTextBox6.Text),
            Tempo = Convert.ToByte(extraTextBox10.Text),
            Notch = Convert.ToByte(extraTextBox11.Text),
            Cadence = Convert.ToByte(extraTextBox5.Text),
            Lever = Convert.ToByte(attributeBox9.Text),
            Stud = Convert.ToByte(attributeBox3.Text),
            Hook = Convert.ToByte(ratingBox8.Text),
            Pin = Convert.ToByte(ratingBox10.Text),
            Clasp = Convert.ToByte(ratingBox9.Text),
            Sign = Convert.ToByte(extraTextBox8.Text),
            Screw = Convert.ToByte(attributeBox11.Text),
            Dial = Convert.ToByte(attributeBox1.Text),
            Bolt = Convert.ToByte(attributeBox6.Text),
            Rivet = Convert.ToByte(ratingBox7.Text),
            Switch = Convert.ToByte(attributeBox5.Text),
            Nail = Convert.ToByte(extraTextBox9.Text),
            Dowel = Convert.ToByte(extraTextBox3.Text),
            Knob = Convert.ToByte(attributeBox10.Text),
            Toggle = Convert.ToByte(extraTextBox4.Text),
            Latch = Convert.ToByte(attributeBox4.Text),
            Spike = Convert.ToByte(attributeBox2.Text),
            Peg = Convert.ToByte(attributeBox7.Text),
            Shade = Convert.ToByte(contractBox3.Text),
            Hue = Convert.ToByte(contractBox4.Text),
            Tint = Convert.ToByte(ratingBox6.Text),
            Glow = Convert.ToByte(contractBox1.Text),
            Shine = Convert.ToByte(contractBox5.Text),
            Gloss = Convert.ToByte(contractBox2.Text),
            Sheen = Convert.ToByte(contractBox6.Text),
            Tier = Convert.ToByte(extrasTextBox9.Text),
            Grade = Convert.ToByte(extrasTextBox8.Text),
            Slot = Convert.ToByte(extraTextBox17.Text),
            Bonus = Convert.ToByte(extrasTextBox7.Text),
            Guard = Convert.ToByte(extraTextBox16.Text),
            Minor = Convert.ToByte(extrasTextBox6.Text),
            Haste = Convert.ToByte(extraTextBox20.Text),
            Luck = Convert.ToByte(extrasTextBox5.Text),
            Reach = Convert.ToByte(extraTextBox15.Text),
            Ward = Convert.ToByte(extraTextBox14.Text),
            Aura = Convert.ToByte(extrasTextBox4.Text),
            Morale = Convert.ToByte(extraTextBox13.Text),
            Ferocity = Convert.ToByte(extrasTextBox3.Text),
            Major = Convert.ToByte(extraTextBox18.Text),
            Focus = Convert.ToByte(extraTextBox19.Text),
            Stamina = Convert.ToByte(extrasTextBox1.Text),
            Vigor = Convert.ToByte(extrasTextBox2.Text),
            Extent = Convert.ToInt16(generalTextBox7.Text),
            Stride = Convert.ToInt16(generalTextBox8.Text),
            OffsetX = Convert.ToInt16(generalTextBox4.Text),
            OffsetY = Convert.ToInt16(generalTextBox6.Text),
            Span = Convert.ToInt16(generalTextBox5.Text),
            Enabled = false,
            Marker = searchResultCombo.Enabled ? RecordKind : Convert.ToUInt16(positionCombo.SelectedValue)
        });
        // Mode 1 is set on every entry this form creates.
        newrecord.SetMode(Convert.ToByte(1));

        // When a club is chosen, this form's player is added to that club's links. This
        // happens only if a -1 slot exists and more than one link passes IsUnset. One -1 is
        // swapped for playerId and LinkCount rises by one. It comes after every box is converted, so
        // a box that throws leaves the links as they were.
        if (filter.Club != null)
        {
            // The editor is found the same way as in the constructor, so it must still be open
            // when the player is added.
            MainForm2 mainWindow = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
            List<ClubRecord> clubs = mainWindow.ClubSides;
            var club = clubs.Find(filter.Matches);
            var unsetLinks = club.Links.Count(IsUnset);
            if (club.Links.Contains(-1) && unsetLinks > 1)
            {
                club.LinkCount++;
                // Remove takes out one -1 and Add puts playerId in, so the number of entries in
                // Links stays the same while LinkCount grows by one.
                club.Links.Remove(-1);
                club.Links.Add(playerId);
            }
            else
            {
                // This only warns. Execution continues, so the player is still handed to the
                // editor with its ClubId set.
                MessageDialog.ShowAnimated(resourceManager.GetString("Warning_PC5", culture), resourceManager.GetString("Error_PC1", culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
            }
        }

        // The entry is kept on the form before the editor receives it, so currentBatch and the
        // editor hold the same object.
        this.currentBatch = newrecord;
        MainForm2 editor = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
        editor.ApplyAddedPlayer(currentBatch);

        // This is reached only after the editor has accepted the entry, so every earlier return or
        // exception leaves the flag false.
        playerAdded = true;
    }

    /// <summary>
    /// Returns whatever name the formatter builds for the given player.
    /// </summary>
    string FormatPlayerName(Player arg)
    {
        return formatter.GetRecordName(arg);
    }

    /// <summary>
    /// Has the event-handler signature so it can be wired to a control. butAddPlayer_Click calls it
    /// directly with nulls.
    /// </summary>
    private void CloseForm(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Shows the success dialog and closes only when AddPlayer reached its end. After any warning
    /// the form stays open with its input intact.
    /// </summary>
    private void butAddPlayer_Click(object sender, EventArgs e)
    {

        AddPlayer();
        if (playerAdded)
        {
            MessageDialog.ShowAnimated(resourceManager.GetString("Success_PC1", culture), resourceManager.GetString("Info_PC1", culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
            CloseForm(null, null);
        }
    }

    /// <summary>
    /// Values over 10000 are replaced by "10000". Text that does not fit Int16 (above 32767 or not
    /// numeric) makes Convert.ToInt16 throw.
    /// </summary>
    private void ClampNumericInput(object sender, EventArgs e)
    {
        // The handler expects a TextBox as sender. With any other sender txt is null and reading
        // Text throws.
        TextBox txt = sender as TextBox;
        // Only the upper bound is enforced: "12000" becomes "10000", while "-5" and "9999" stay as
        // typed.
        if (Convert.ToInt16(txt.Text) > 10000)
        {
            txt.Text = "10000";
        }
    }
}
