using BrightIdeasSoftware;
using FMM17PreEd.Models.FMMPEObjects;
using static StaffEnums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

public sealed partial class MainForm2 : Form {
    public List<Ground> Grounds;
    public int PhysioStartOffset;

    /// <summary>
    /// All six object lists share one header style object.
    /// </summary>
    private void ConfigureListViews() {
        HeaderFormatStyle headerStyle = new HeaderFormatStyle();
        headerStyle.SetFont(new Font(StringResources.LookupString(494010559), 8f));
        headerStyle.SetBackColor(Color.AliceBlue);
        this.ClubList.HeaderFormatStyle = headerStyle;
        this.PlayerList.HeaderFormatStyle = headerStyle;
        this.OfficialList.HeaderFormatStyle = headerStyle;
        this.GroundList.HeaderFormatStyle = headerStyle;
        this.NationList.HeaderFormatStyle = headerStyle;
        this.StaffList.HeaderFormatStyle = headerStyle;
        this.NotesTitleLabel.Text = Convert.ToString(this.PageIndex);
        this.SectionListView.HeaderStyle = ColumnHeaderStyle.None;
        this.DataListView.HeaderStyle = ColumnHeaderStyle.None;
        this.DataListView.Visible = false;
        this.navigationTree.Visible = true;
        this.navigationTree.Location = new Point(3, 28);
        this.navigationTree.ExpandAll();
        // Selects the first child of the first root node. The call to OnTreeNodeSelected with
        // nulls then shows that page without a click.
        this.navigationTree.SelectedNode = this.navigationTree.Nodes[0].Nodes[0];
        this.DataListView.Location = new Point(3, 256);
        this.OnTreeNodeSelected(null, null);
    }

    /// <summary>
    /// Lets the user pick the data folder, checks that the fifteen required files are present,
    /// backs up the folder and starts the background load.
    /// </summary>
    private void SelectFolderAndLoad(object sender, EventArgs e) {
        // The same culture is applied to the application and to the UI thread before any resource
        // text is looked up.
        CultureInfo appCulture = new CultureInfo(StringResources.LookupString(494051324));
        Application.CurrentCulture = appCulture;
        Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(StringResources.LookupString(494051324));
        Thread.CurrentThread.CurrentCulture = new CultureInfo(StringResources.LookupString(494051324));
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(StringResources.LookupString(494051324));
        string lastFolder = null;
        // A missing setting makes the indexer return null, and ToString then throws. The empty
        // catch lets the dialog open without a preset path.
        try {
            lastFolder = ConfigurationManager.AppSettings[StringResources.LookupString(494010541)].ToString();
        } catch {
        }
        if (lastFolder != "" && lastFolder != string.Empty && lastFolder != null) {
            this.folderDialog.SelectedPath = lastFolder;
        }
        DialogResult result = this.folderDialog.ShowDialog();
        if (result == DialogResult.OK) {
            int top = base.Top;
            int left = base.Left;
            ProgressForm progress = new ProgressForm();
            progress.Show();
            progress.Location = new Point(left + 20, top + 150);
            this.progressWindow = progress;
            this.SelectedFolder = this.folderDialog.SelectedPath;
            // Takes the text after the last backslash. For example, "C:\Games\Data" gives "Data".
            // With no backslash, LastIndexOf returns -1, so the whole path is kept.
            this.FolderName = this.SelectedFolder.Substring(this.SelectedFolder.LastIndexOf('\\') + 1);
            this.SaveSetting(StringResources.LookupString(494010541), this.SelectedFolder);
            this.progressWindow.messageLabel.Text = this.resourceManager.GetString(StringResources.LookupString(494010514), this.culture);
            // Progress climbs from 10 through 15 and 20 here, then from 25 to 98 in the worker, so
            // the bar only moves forward.
            this.progressWindow.progressBar.Value = 10;
            this.progressWindow.progressBar.Refresh();
            this.progressWindow.messageLabel.Refresh();
            List<string> missingFiles = new List<string>();
            MessageDialog.ShowAnimated(this.resourceManager.GetString(StringResources.LookupString(494070966), this.culture), this.resourceManager.GetString(StringResources.LookupString(494070933), this.culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
            // Every file is checked, not just until the first failure, so the error message lists
            // all the missing ones at once.
            bool file1Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494070914));
            if (!file1Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494071039), this.culture));
            }
            bool file2Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494070999));
            if (!file2Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494070983), this.culture));
            }
            bool file3Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494070844));
            if (!file3Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494070828), this.culture));
            }
            bool file4Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494070789));
            if (!file4Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494070896), this.culture));
            }
            bool file5Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494070868));
            if (!file5Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494070861), this.culture));
            }
            bool file6Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494068666));
            if (!file6Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494068628), this.culture));
            }
            bool file7Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494068623));
            if (!file7Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494068708), this.culture));
            }
            bool file8Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494068696));
            if (!file8Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494068682), this.culture));
            }
            bool file9Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494068525));
            if (!file9Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494068510), this.culture));
            }
            bool file10Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494068593));
            if (!file10Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494068587), this.culture));
            }
            bool file11Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494068555));
            if (!file11Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494068388), this.culture));
            }
            bool file12Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494068382));
            if (!file12Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494068471), this.culture));
            }
            bool file13Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494068459));
            if (!file13Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494068419), this.culture));
            }
            bool file14Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494068262));
            if (!file14Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494068254), this.culture));
            }
            bool file15Found = this.HasFile(this.SelectedFolder + StringResources.LookupString(494068349));
            if (!file15Found) {
                missingFiles.Add(this.resourceManager.GetString(StringResources.LookupString(494068333), this.culture));
            }
            string missingText = string.Join(Environment.NewLine, missingFiles);
            // Loading starts only if all fifteen files exist. Otherwise the progress window is
            // hidden and nothing is backed up.
            if (!file1Found || !file2Found || !file3Found || !file4Found || !file5Found || !file6Found || !file7Found || !file8Found || !file9Found || !file10Found || !file11Found || !file12Found || !file13Found || !file14Found || !file15Found) {
                MessageDialog.ShowAnimated(this.resourceManager.GetString(StringResources.LookupString(494068314), this.culture) + Environment.NewLine + missingText, this.resourceManager.GetString(StringResources.LookupString(494060294), this.culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Error, MessageDialog.AnimationKind.Fade);
                this.progressWindow.Hide();
            } else {
                this.progressWindow.messageLabel.Text = this.resourceManager.GetString(StringResources.LookupString(494010510), this.culture);
                this.progressWindow.progressBar.Value = 15;
                this.progressWindow.progressBar.Refresh();
                this.progressWindow.messageLabel.Refresh();
                // The backup copies only the top-level files in the folder, overwriting earlier
                // copies. A second load therefore replaces the previous backup with the current
                // files.
                if (!Directory.Exists(this.SelectedFolder + StringResources.LookupString(494010604))) {
                    Directory.CreateDirectory(this.SelectedFolder + StringResources.LookupString(494010604));
                }
                string backupPath = this.SelectedFolder + StringResources.LookupString(494010604);
                foreach (string file in Directory.GetFiles(this.SelectedFolder)) {
                    System.IO.File.Copy(file, Path.Combine(backupPath, Path.GetFileName(file)), true);
                }
                MessageDialog.ShowAnimated(this.resourceManager.GetString(StringResources.LookupString(494068158), this.culture), this.resourceManager.GetString(StringResources.LookupString(494045300), this.culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
                // Stops a second load from starting while one is still running.
                if (!this.LoadWorker.IsBusy) {
                    this.progressWindow.messageLabel.Text = this.resourceManager.GetString(StringResources.LookupString(494010578), this.culture);
                    this.progressWindow.progressBar.Value = 20;
                    this.progressWindow.progressBar.Refresh();
                    this.progressWindow.messageLabel.Refresh();
                    this.LoadWorker.RunWorkerAsync();
                } else {
                    MessageDialog.ShowAnimated(this.resourceManager.GetString(StringResources.LookupString(494068113), this.culture), this.resourceManager.GetString(StringResources.LookupString(494045485), this.culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
                }
            }
        }
    }

    private bool HasFile(string path) {
        if (System.IO.File.Exists(path)) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Runs on the BackgroundWorker thread. The order matters: raw loads first, then the name
    /// merges, then linking, then the views built from the linked data.
    /// </summary>
    private void LoadDataInBackground(object sender, DoWorkEventArgs e) {
        // The culture is set again here because the worker thread does not take it from the UI
        // thread on .NET 4.0. Without this, number and text parsing in the loaders would follow
        // the system culture.
        CultureInfo appCulture = new CultureInfo(StringResources.LookupString(494051324));
        Application.CurrentCulture = appCulture;
        Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo(StringResources.LookupString(494051324));
        Thread.CurrentThread.CurrentCulture = new CultureInfo(StringResources.LookupString(494051324));
        Thread.CurrentThread.CurrentUICulture = new CultureInfo(StringResources.LookupString(494051324));
        ((BackgroundWorker)sender).ReportProgress(25, this.resourceManager.GetString(StringResources.LookupString(494068020), this.culture));
        this.LoadCoaches();
        ((BackgroundWorker)sender).ReportProgress(25, this.resourceManager.GetString(StringResources.LookupString(494068012), this.culture));
        this.LoadCities();
        ((BackgroundWorker)sender).ReportProgress(30, this.resourceManager.GetString(StringResources.LookupString(494067973), this.culture));
        this.LoadClubs();
        ((BackgroundWorker)sender).ReportProgress(35, this.resourceManager.GetString(StringResources.LookupString(494068083), this.culture));
        this.LoadGrounds();
        ((BackgroundWorker)sender).ReportProgress(40, this.resourceManager.GetString(StringResources.LookupString(494068052), this.culture));
        this.LoadOfficials();
        ((BackgroundWorker)sender).ReportProgress(45, this.resourceManager.GetString(StringResources.LookupString(494068043), this.culture));
        this.LoadClubStaff();
        ((BackgroundWorker)sender).ReportProgress(50, this.resourceManager.GetString(StringResources.LookupString(494067875), this.culture));
        this.LoadBadges();
        ((BackgroundWorker)sender).ReportProgress(55, this.resourceManager.GetString(StringResources.LookupString(494067865), this.culture));
        this.LoadPeople();
        ((BackgroundWorker)sender).ReportProgress(60, this.resourceManager.GetString(StringResources.LookupString(494067964), this.culture));
        this.LoadActorData();
        ((BackgroundWorker)sender).ReportProgress(61, this.resourceManager.GetString(StringResources.LookupString(494067924), this.culture));
        this.LoadStatBlocks();
        ((BackgroundWorker)sender).ReportProgress(62, this.resourceManager.GetString(StringResources.LookupString(494010421), this.culture));
        this.LoadPhysio();
        ((BackgroundWorker)sender).ReportProgress(62, this.resourceManager.GetString(StringResources.LookupString(494010413), this.culture));
        this.LoadScouts();
        ((BackgroundWorker)sender).ReportProgress(65, this.resourceManager.GetString(StringResources.LookupString(494067765), this.culture));
        this.LoadHeaders();
        ((BackgroundWorker)sender).ReportProgress(70, this.resourceManager.GetString(StringResources.LookupString(494067756), this.culture));
        this.LoadNames();
        ((BackgroundWorker)sender).ReportProgress(75, this.resourceManager.GetString(StringResources.LookupString(494067719), this.culture));
        this.LoadFirstNameRecords();
        this.LoadSecondNameRecords();
        this.LoadCommonNameRecords();
        ((BackgroundWorker)sender).ReportProgress(80, this.resourceManager.GetString(StringResources.LookupString(494067835), this.culture));
        // These merges read People, FirstNameRecords, SecondNameRecords, CommonNameRecords and
        // Names, so every load above must finish first.
        this.FirstNames = this.RecordMerger.Merge(this.People, this.FirstNameRecords, this.Names);
        this.SecondNames = this.RecordMerger.Merge(this.People, this.SecondNameRecords, this.Names);
        this.CommonNames = this.RecordMerger.Merge(this.People, this.CommonNameRecords, this.Names);
        this.LinkPersonNames();
        ((BackgroundWorker)sender).ReportProgress(83, this.resourceManager.GetString(StringResources.LookupString(494010394), this.culture));
        this.ResolveCoachingNames();
        this.ResolveScoutNames();
        this.ResolvePhysioNames();
        ((BackgroundWorker)sender).ReportProgress(85, this.resourceManager.GetString(StringResources.LookupString(494067784), this.culture));
        this.LinkClubs();
        this.LinkParentNations();
        ((BackgroundWorker)sender).ReportProgress(88, StringResources.LookupString(494069737));
        this.LinkClubStaffGrounds();
        ((BackgroundWorker)sender).ReportProgress(90, this.resourceManager.GetString(StringResources.LookupString(494069704), this.culture));
        // From here on Clubs holds only the Category 0 rows, and Nations holds
        // the rest. LinkClubs and LinkParentNations above have already walked the full
        // list.
        this.Clubs = this.ClubSides;
        this.Nations = this.NationalSides;
        this.BuildPersonAliases();
        this.BuildPersonNames();
        this.BuildNationalities();
        this.BuildAllNames();
        ((BackgroundWorker)sender).ReportProgress(95, this.resourceManager.GetString(StringResources.LookupString(494069551), this.culture));
        this.SplitPeople();
        ((BackgroundWorker)sender).ReportProgress(98, this.resourceManager.GetString(StringResources.LookupString(494010480), this.culture));
        this.BindListViews();
        this.ConfigureColumnGetters();
        ((BackgroundWorker)sender).ReportProgress(98, this.resourceManager.GetString(StringResources.LookupString(494010479), this.culture));
        // City names are optional and run last, after the list views are bound.
        if (this.IncludeCityNames) {
            this.LoadCityNames();
        }
        // Set only after every step has run, so it marks a complete load.
        this.dataLoaded = true;
    }

    /// <summary>
    /// Runs on the UI thread. UserState carries the step message passed to ReportProgress.
    /// </summary>
    private void OnLoadProgressChanged(object sender, ProgressChangedEventArgs e) {
        this.progressWindow.progressBar.Value = e.ProgressPercentage;
        this.progressWindow.messageLabel.Text = e.UserState as string;
    }

    private void OnLoadCompleted(object sender, RunWorkerCompletedEventArgs e) {
        this.progressWindow.Hide();
        // A step that threw leaves the data partly loaded: the error is shown, and the data is not
        // marked loaded.
        if (e.Error != null) {
            this.dataLoaded = false;
            MessageDialog.ShowAnimated(e.Error.Message, this.resourceManager.GetString(StringResources.LookupString(494060294), this.culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Error, MessageDialog.AnimationKind.Fade);
            return;
        }
        this.FolderLabel.Text = this.resourceManager.GetString(StringResources.LookupString(494010434), this.culture) + this.FolderName;
        MessageDialog.ShowAnimated(this.resourceManager.GetString(StringResources.LookupString(494012348), this.culture), this.resourceManager.GetString(StringResources.LookupString(494045300), this.culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
    }

    private void LoadCoaches() {
        RecordSet<CoachRecord> records = this.CoachStore.Load(this.SelectedFolder);
        this.CoachStartOffset = records.GetStartOffset();
        this.CoachRecords = records.GetRecords();
    }

    private void LoadCities() {
        RecordSet<CityInfo> records = this.CityStore.Load(this.SelectedFolder);
        this.CityStartOffset = records.GetStartOffset();
        this.Cities = records.GetRecords();
    }

    private void LoadClubs() {
        RecordSet<ClubRecord> records = this.ClubStore.Load(this.SelectedFolder);
        this.ClubStartOffset = records.GetStartOffset();
        this.Clubs = records.GetRecords();
    }

    private void LoadGrounds() {
        RecordSet<Ground> records = this.GroundStore.Load(this.SelectedFolder);
        this.GroundStartOffset = records.GetStartOffset();
        this.Grounds = records.GetRecords();
    }

    private void LoadOfficials() {
        RecordSet<CharacterData> records = this.OfficialStore.Load(this.SelectedFolder);
        this.OfficialStartOffset = records.GetStartOffset();
        this.Officials = records.GetRecords();
    }

    private void LoadClubStaff() {
        RecordSet<ClubStaffRecord> records = this.ClubStaffStore.Load(this.SelectedFolder);
        this.ClubStaffStartOffset = records.GetStartOffset();
        this.ClubStaffRecords = records.GetRecords();
    }

    private void LoadBadges() {
        RecordSet<Badge> records = this.BadgeStore.Load(this.SelectedFolder);
        this.BadgeStartOffset = records.GetStartOffset();
        this.Badges = records.GetRecords();
    }

    private void LoadPeople() {
        RecordSet<Player> records = this.PersonStore.Load(this.SelectedFolder);
        this.PersonStartOffset = records.GetStartOffset();
        this.PersonCount = records.GetRecordCount();
        this.People = records.GetRecords();
    }

    private void LoadActorData() {
        RecordSet<ActorData> records = this.ActorDataStore.Load(this.SelectedFolder);
        this.ActorDataStartOffset = records.GetStartOffset();
        this.ActorDataRecords = records.GetRecords();
    }

    private void LoadStatBlocks() {
        RecordSet<StatBlock> records = this.StatBlockStore.Load(this.SelectedFolder);
        this.StatBlockStartOffset = records.GetStartOffset();
        this.StatBlocks = records.GetRecords();
    }

    private void LoadPhysio() {
        RecordSet<TeamRecord> records = this.PhysioStore.Load(this.SelectedFolder);
        this.PhysioStartOffset = records.GetStartOffset();
        this.PhysioRecords = records.GetRecords();
    }

    private void LoadScouts() {
        RecordSet<RankRecord> records = this.ScoutStore.Load(this.SelectedFolder);
        this.ScoutStartOffset = records.GetStartOffset();
        this.ScoutRecords = records.GetRecords();
    }

    private void LoadHeaders() {
        RecordSet<HeaderRecord> records = this.HeaderStore.Load(this.SelectedFolder);
        this.HeaderStartOffset = records.GetStartOffset();
        this.HeaderRecords = records.GetRecords();
    }

    private void LoadNames() {
        RecordSet<NameEntry> records = this.NameStore.Load(this.SelectedFolder);
        this.NameStartOffset = records.GetStartOffset();
        this.Names = records.GetRecords();
    }

    private void LoadFirstNameRecords() {
        RecordSet<ContractRecord> records = this.FirstNameStore.Load(this.SelectedFolder);
        this.FirstNameStartOffset = records.GetStartOffset();
        this.FirstNameRecords = records.GetRecords();
    }

    private void LoadSecondNameRecords() {
        RecordSet<OptionalRecord> records = this.SecondNameStore.Load(this.SelectedFolder);
        this.SecondNameStartOffset = records.GetStartOffset();
        this.SecondNameRecords = records.GetRecords();
    }

    private void LoadCommonNameRecords() {
        RecordSet<AccountRecord> records = this.CommonNameStore.Load(this.SelectedFolder);
        this.CommonNameStartOffset = records.GetStartOffset();
        this.CommonNameRecords = records.GetRecords();
    }

    private void LoadCityNames() {
        ListHolder<CityInfo> holder = this.CityFinder.GetCities(this.Cities);
        this.NamedCities = holder.GetItems();
        this.LoadCityLocations();
    }

    private void LoadCityLocations() {
        this.CityLocations = this.CityFinder.GetCities();
    }

    private void BuildPersonAliases() {
        this.PersonAliases = this.ClubIndexer.BuildAliases(this.People);
    }

    private void BuildPersonNames() {
        this.PersonNames = this.ClubIndexer.BuildNames(this.People);
    }

    private void BuildNationalities() {
        this.Nationalities = this.NationalityGrouper.ExtractNationalities(this.NationalSides);
    }

    private void BuildAllNames() {
        this.AllFirstNames = this.RecordMerger.Merge(this.FirstNameRecords, this.Names);
        this.AllSecondNames = this.RecordMerger.Merge(this.SecondNameRecords, this.Names);
        this.AllCommonNames = this.RecordMerger.Merge(this.CommonNameRecords, this.Names);
    }

    /// <summary>
    /// Each Player in People gets its first, second and common name from the merged lists.
    /// This must run after the three Merge calls and before anything that reads Player.FullName.
    /// </summary>
    private void LinkPersonNames() {
        Predicate<FirstName> firstNameMatch = null;
        Predicate<SecondName> secondNameMatch = null;
        Predicate<CommonName> commonNameMatch = null;
        PersonNameContext context = new PersonNameContext();
        // The three predicates are created once but bound to the shared context. Updating
        // context.Player each pass makes the same delegate match the current player.
        using (List<Player>.Enumerator enumerator = this.People.GetEnumerator()) {
            while (enumerator.MoveNext()) {
                context.Player = enumerator.Current;
                if (firstNameMatch == null) {
                    firstNameMatch = new Predicate<FirstName>(context.Matches);
                }
                FirstName firstName = this.FirstNames.Find(firstNameMatch);
                if (secondNameMatch == null) {
                    secondNameMatch = new Predicate<SecondName>(context.Matches);
                }
                SecondName secondName = this.SecondNames.Find(secondNameMatch);
                if (commonNameMatch == null) {
                    commonNameMatch = new Predicate<CommonName>(context.Matches);
                }
                CommonName commonName = this.CommonNames.Find(commonNameMatch);
                // A FirstNameId of -1 means the player has no first name, so FirstName is set to
                // empty rather than looked up.
                if (context.Player.FirstNameId != -1) {
                    context.Player.FirstName = firstName.Fname;
                }
                else {
                    context.Player.FirstName = string.Empty;
                }
                context.Player.SecondName = secondName.Sname;
                // Without a common name, FullName is first name, separator and surname. With one,
                // FullName is the common name alone, and LongName keeps all three parts.
                if (commonName == null) {
                    context.Player.FullName = context.Player.FirstName + StringResources.LookupString(494066731) + secondName.Sname;
                }
                else {
                    context.Player.LongName = context.Player.FirstName + StringResources.LookupString(494067806) + commonName.Cname + StringResources.LookupString(494067777) + secondName.Sname;
                    context.Player.FullName = commonName.Cname;
                }
            }
        }
    }

    internal void ResolveCoachingNames() {
        foreach (CoachRecord coach in this.CoachRecords) {
            // Values outside the enum give a null name from GetName, so a fixed fallback string is
            // used instead.
            coach.CoachingTypeString = System.Enum.GetName(typeof(CoachRoles), coach.CoachingType) ?? StringResources.LookupString(494059425);
            coach.SetBadgeString(System.Enum.GetName(typeof(CoachBadge), coach.BadgeLevel) ?? StringResources.LookupString(494059425));
            coach.SetAptitudeString(System.Enum.GetName(typeof(CoachAptitude), coach.AptitudeLevel) ?? StringResources.LookupString(494059425));
        }
    }

    /// <summary>
    /// SetLabel is called twice. The final label comes from the description of ScoutRoles.
    /// </summary>
    private void ResolveScoutNames() {
        foreach (RankRecord scout in this.ScoutRecords) {
            scout.SetNotice(System.Enum.GetName(typeof(CoachBadge), scout.Stage) ?? StringResources.LookupString(494059425));
            scout.SetLabel(System.Enum.GetName(typeof(ScoutRoles), scout.Level) ?? StringResources.LookupString(494059425));
            // The tag is the first character of the notice. FirstOrDefault returns '\0' when the
            // notice is empty, so this does not throw.
            scout.SetTag(Enumerable.FirstOrDefault<char>(scout.GetNotice()).ToString());
            scout.SetLabel(Conversions.GetDescription((ScoutRoles)scout.Level) ?? StringResources.LookupString(494059425));
            scout.SetHeading(Conversions.GetDescription((ScoutRole)scout.Level) ?? StringResources.LookupString(494059425));
        }
    }

    private void ResolvePhysioNames() {
        foreach (TeamRecord physio in this.PhysioRecords) {
            physio.SetNotes(System.Enum.GetName(typeof(CoachBadge), physio.Tier) ?? StringResources.LookupString(494059425));
            physio.SetTitle(System.Enum.GetName(typeof(PhysioRoles), physio.Rank) ?? StringResources.LookupString(494059425));
            // The footer is the first character of the notes, or '\0' when they are empty. The
            // title set from GetName is replaced by the description on the next line.
            physio.SetFooter(Enumerable.FirstOrDefault<char>(physio.GetNotes()).ToString());
            physio.SetTitle(Conversions.GetDescription((PhysioRoles)physio.Rank) ?? StringResources.LookupString(494059425));
            physio.SetSummary(Conversions.GetDescription((PhysioSpecialty)physio.Rank) ?? StringResources.LookupString(494059425));
        }
    }

    /// <summary>
    /// Fills in names and status text on each club row and splits Clubs into two lists by
    /// Category. It reads Player.FullName, so LinkPersonNames must have run first.
    /// </summary>
    private void LinkClubs() {
        this.ClubSides = new List<ClubRecord>();
        this.NationalSides = new List<ClubRecord>();
        // One delegate per member slot, created lazily and bound to the shared context. Each
        // delegate follows context.Team as it changes.
        Func<Player, bool> member1Match = null;
        Func<Player, bool> member2Match = null;
        Func<Player, bool> member3Match = null;
        Func<Player, bool> member4Match = null;
        Func<Player, bool> member5Match = null;
        Func<Player, bool> member6Match = null;
        Func<Player, bool> member7Match = null;
        Func<Player, bool> member8Match = null;
        Func<Player, bool> member9Match = null;
        Func<Player, bool> member10Match = null;
        Func<Player, bool> member11Match = null;
        ClubRowContext context = new ClubRowContext();
        using (List<ClubRecord>.Enumerator enumerator = this.Clubs.GetEnumerator()) {
            while (enumerator.MoveNext()) {
                context.Team = enumerator.Current;
                // LinkedPlayerIndex is a position in People, not an id, and -1 means no
                // linked player. The MemberId slots below are matched by predicate instead.
                if (context.Team.LinkedPlayerIndex != -1) {
                    context.Team.LinkedPlayerName = this.People[context.Team.LinkedPlayerIndex].FullName;
                }
                if (context.Team.MemberId1 != -1) {
                    if (member1Match == null) {
                        member1Match = new Func<Player, bool>(context.MatchesMember1);
                    }
                    context.Team.SetMemberName1(Enumerable.Where<Player>(this.People, member1Match).FirstOrDefault<Player>().FullName);
                }
                if (context.Team.MemberId2 != -1) {
                    if (member2Match == null) {
                        member2Match = new Func<Player, bool>(context.MatchesMember2);
                    }
                    context.Team.SetMemberName2(Enumerable.Where<Player>(this.People, member2Match).FirstOrDefault<Player>().FullName);
                }
                if (context.Team.MemberId3 != -1) {
                    if (member3Match == null) {
                        member3Match = new Func<Player, bool>(context.MatchesMember3);
                    }
                    context.Team.SetMemberName3(Enumerable.Where<Player>(this.People, member3Match).FirstOrDefault<Player>().FullName);
                }
                if (context.Team.MemberId4 != -1) {
                    if (member4Match == null) {
                        member4Match = new Func<Player, bool>(context.MatchesMember4);
                    }
                    context.Team.SetMemberName4(Enumerable.Where<Player>(this.People, member4Match).FirstOrDefault<Player>().FullName);
                }
                if (context.Team.MemberId5 != -1) {
                    if (member5Match == null) {
                        member5Match = new Func<Player, bool>(context.MatchesMember5);
                    }
                    context.Team.SetMemberName5(Enumerable.Where<Player>(this.People, member5Match).FirstOrDefault<Player>().FullName);
                }
                if (context.Team.MemberId6 != -1) {
                    if (member6Match == null) {
                        member6Match = new Func<Player, bool>(context.MatchesMember6);
                    }
                    context.Team.SetMemberName6(Enumerable.Where<Player>(this.People, member6Match).FirstOrDefault<Player>().FullName);
                }
                if (context.Team.MemberId7 != -1) {
                    if (member7Match == null) {
                        member7Match = new Func<Player, bool>(context.MatchesMember7);
                    }
                    context.Team.SetMemberName7(Enumerable.Where<Player>(this.People, member7Match).FirstOrDefault<Player>().FullName);
                }
                if (context.Team.MemberId8 != -1) {
                    if (member8Match == null) {
                        member8Match = new Func<Player, bool>(context.MatchesMember8);
                    }
                    context.Team.SetMemberName8(Enumerable.Where<Player>(this.People, member8Match).FirstOrDefault<Player>().FullName);
                }
                if (context.Team.MemberId9 != -1) {
                    if (member9Match == null) {
                        member9Match = new Func<Player, bool>(context.MatchesMember9);
                    }
                    context.Team.SetMemberName9(Enumerable.Where<Player>(this.People, member9Match).FirstOrDefault<Player>().FullName);
                }
                if (context.Team.MemberId10 != -1) {
                    if (member10Match == null) {
                        member10Match = new Func<Player, bool>(context.MatchesMember10);
                    }
                    context.Team.SetMemberName10(Enumerable.Where<Player>(this.People, member10Match).FirstOrDefault<Player>().FullName);
                }
                if (context.Team.MemberId11 != -1) {
                    if (member11Match == null) {
                        member11Match = new Func<Player, bool>(context.MatchesMember11);
                    }
                    context.Team.SetMemberName11(Enumerable.Where<Player>(this.People, member11Match).FirstOrDefault<Player>().FullName);
                }
                // Only statuses -2 to 2 get a text. Any other value leaves StatusText as it was.
                switch (context.Team.Status) {
                    case 0:
                        context.Team.StatusText = StringResources.LookupString(494043559);
                        break;

                    case 1:
                        context.Team.StatusText = StringResources.LookupString(494069666);
                        break;

                    case 2:
                        context.Team.StatusText = StringResources.LookupString(494043560);
                        break;

                    case -1:
                        context.Team.StatusText = StringResources.LookupString(494069649);
                        break;

                    case -2:
                        context.Team.StatusText = StringResources.LookupString(494069638);
                        break;
                }
                // Category 0 goes to ClubSides and every other category to NationalSides, the
                // national sides. Each row lands in exactly one of them.
                if (context.Team.Category == 0) {
                    this.ClubSides.Add(context.Team);
                }
                else {
                    this.NationalSides.Add(context.Team);
                }
            }
        }
    }

    /// <summary>
    /// The parent is looked up only among NationalSides, so LinkClubs must run first to
    /// fill that list.
    /// </summary>
    private void LinkParentNations() {
        Predicate<ClubRecord> parentMatch = null;
        ParentNationContext context = new ParentNationContext();
        using (List<ClubRecord>.Enumerator enumerator = this.Clubs.GetEnumerator()) {
            while (enumerator.MoveNext()) {
                context.Team = enumerator.Current;
                if (parentMatch == null) {
                    parentMatch = new Predicate<ClubRecord>(context.MatchesParent);
                }
                ClubRecord parent = this.NationalSides.Find(parentMatch);
                // The lookup result is used only when ParentIndex is not -1. A row without a
                // parent gets an empty ParentName.
                if (context.Team.ParentIndex == -1) {
                    context.Team.ParentName = string.Empty;
                }
                else {
                    context.Team.ParentName = parent.Name;
                    if (parent.ShortName == StringResources.LookupString(494069751)) {
                        context.Team.ParentName = StringResources.LookupString(494069751);
                    }
                }
            }
        }
    }

    /// <summary>
    /// GroundIndex is a position in Grounds, and -1 leaves AssignedGround unset.
    /// Grounds must be loaded before this runs.
    /// </summary>
    private void LinkClubStaffGrounds() {
        foreach (ClubStaffRecord staff in this.ClubStaffRecords) {
            if (staff.GroundIndex != -1) {
                staff.AssignedGround = this.Grounds[staff.GroundIndex];
            }
        }
    }

    private void SplitPeople() {
        ClubSplitResult<Player> split = this.PeopleSplitter.BuildGroups(this.People);
        this.Players = split.GetPlayers();
        this.Staff = split.GetStaff();
        this.ClubOverviews = this.RecordMerger.Merge(this.People);
    }

    private void BindListViews() {
        this.PlayerList.SetObjects(this.Players);
        this.StaffList.SetObjects(this.Staff);
        this.ClubList.SetObjects(this.ClubSides);
        this.NationList.SetObjects(this.Nations);
        this.OfficialList.SetObjects(this.Officials);
        this.GroundList.SetObjects(this.Grounds);
    }
}
