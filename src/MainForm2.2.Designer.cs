public sealed partial class MainForm2 : System.Windows.Forms.Form
{
	static System.Func<ActorData, bool> ProductActivePredicate;
	static System.Func<ActorData, short> ProductShortSelector;
	static System.Func<Player, bool> OrderActivePredicate, OrderFilterPredicate;
	static System.Func<Player, int> OrderFilterSelector;
	static System.Func<Badge, bool> InvoiceActivePredicate;
	static System.Func<Badge, short> InvoiceShortSelector;
	static System.Func<CoachRecord, bool> ItemActivePredicate;
	static System.Func<CoachRecord, short> ItemShortSelector;
	static System.Func<RankRecord, bool> ShipmentActivePredicate;
	static System.Func<RankRecord, short> ShipmentShortSelector;
	static System.Func<TeamRecord, bool> DocumentActivePredicate;
	static System.Func<TeamRecord, short> DocumentShortSelector;
	static System.Func<CityInfo, bool> ProductFilterPredicate;
	static System.Func<CityInfo, short> ProductShortFilterSelector;
	static System.Func<CityInfo, int> ProductCountSelector;
	static System.Func<HeaderRecord, bool> VendorActivePredicate;
	static System.Func<HeaderRecord, int> VendorCountSelector, VendorSortSelector;
	static System.Func<ClubRecord, bool> ContactFilterPredicate, ContactActivePredicate;
	static System.Func<ClubRecord, int> ContactCountSelector;

	void OnPlayerCellDoubleClick(object sender, BrightIdeasSoftware.CellClickEventArgs e)
	{
		if (((BrightIdeasSoftware.CellEventArgs)e).ClickCount == 2 & ((BrightIdeasSoftware.CellEventArgs)e).Column != null)
		{
			bool isLinked;
			ClubRecord playerClub;
			System.Func<ClubRecord, bool> clubMatcher = null;
			MainForm2.PlayerClickState state = new MainForm2.PlayerClickState();
			state.Player = (Player)((BrightIdeasSoftware.CellEventArgs)e).Model;
			SectionListView.Enabled = false;
			System.Collections.Generic.List<ClubRecord> matchingClubs = new System.Collections.Generic.List<ClubRecord>();
			foreach (ClubRecord club in Clubs)
			{
				isLinked = club.MemberKeys.Contains(state.Player.GetMemberKey());
				if (isLinked)
				{
					matchingClubs.Add(club);
				}
				else if (club.ClubId == state.Player.ClubId)
				{
					matchingClubs.Add(club);
				}
			}
			if (state.Player.ClubId == -1)
			{
				matchingClubs.Add(null);
			}
			if (matchingClubs.Count > 1)
			{
				System.Collections.Generic.List<ClubRecord> candidates = matchingClubs;
				if (clubMatcher == null)
				{
					clubMatcher = new System.Func<ClubRecord, bool>(state.Matches);
				}
				playerClub = System.Linq.Enumerable.Single<ClubRecord>(candidates, clubMatcher);
				matchingClubs.Remove(playerClub);
			}
			playerEditor = new LocalizedTextForm(state.Player, Divisions.Find(new System.Predicate<ActorData>(state.Matches)), matchingClubs[0], this.TopLevelControl);
			playerEditor.TopLevel = false;
			playerEditor.Parent = TabPlayers;
			playerEditor.Show();
			playerEditor.BringToFront();
			ItemsGroupBox.Caption = state.Player.FullName;
			DataListView.Visible = false;
			DataListView.Location = new System.Drawing.Point(3, 256);
			PlayerEditorListView.Location = new System.Drawing.Point(3, 28);
			PlayerEditorListView.Visible = true;
		}
	}
	
	void OnStaffCellDoubleClick(object sender, BrightIdeasSoftware.CellClickEventArgs e)
	{
		if (((BrightIdeasSoftware.CellEventArgs)e).ClickCount == 2 & ((BrightIdeasSoftware.CellEventArgs)e).Column != null)
		{
			MainForm2.StaffClickState state = new MainForm2.StaffClickState();
			state.Player = (Player)((BrightIdeasSoftware.CellEventArgs)e).Model;
			SectionListView.Enabled = false;
			staffEditor = new RegistrationForm(state.Player, Badges.Find(new System.Predicate<Badge>(state.Matches)), this.TopLevelControl);
			staffEditor.TopLevel = false;
			staffEditor.Parent = TabStaff;
			staffEditor.Show();
			staffEditor.BringToFront();
			ItemsGroupBox.Caption = state.Player.FullName;
			DataListView.Visible = false;
			DataListView.Location = new System.Drawing.Point(3, 256);
			StaffEditorListView.Location = new System.Drawing.Point(3, 28);
			StaffEditorListView.Visible = true;
		}
	}
	
	void OnOfficialCellDoubleClick(object sender, BrightIdeasSoftware.CellClickEventArgs e)
	{
		if (((BrightIdeasSoftware.CellEventArgs)e).ClickCount == 2 & ((BrightIdeasSoftware.CellEventArgs)e).Column != null)
		{
			MainForm2.OfficialClickState state = new MainForm2.OfficialClickState();
			state.Fixture = (CharacterData)((BrightIdeasSoftware.CellEventArgs)e).Model;
			SectionListView.Enabled = false;
			officialEditor = new SlotEditForm(state.Fixture, Officials.Find(new System.Predicate<CharacterData>(state.Matches)), this.TopLevelControl);
			officialEditor.TopLevel = false;
			officialEditor.Parent = TabOfficials;
			officialEditor.Show();
			officialEditor.BringToFront();
			ItemsGroupBox.Caption = state.Fixture.Name;
			DataListView.Visible = false;
			DataListView.Location = new System.Drawing.Point(3, 256);
			OfficialEditorListView.Location = new System.Drawing.Point(3, 28);
			OfficialEditorListView.Visible = true;
		}
	}
	
	void OnNationCellDoubleClick(object sender, BrightIdeasSoftware.CellClickEventArgs e)
	{
		if (((BrightIdeasSoftware.CellEventArgs)e).ClickCount == 2 & ((BrightIdeasSoftware.CellEventArgs)e).Column != null)
		{
			System.Predicate<HeaderRecord> competitionMatcher = null;
			MainForm2.NationClickState state = new MainForm2.NationClickState();
			state.Team = (ClubRecord)((BrightIdeasSoftware.CellEventArgs)e).Model;
			if (!state.Team.ParentName.Contains(StringResources.LookupString(494045885)) & !state.Team.ParentName.Contains(StringResources.LookupString(494045858)) & !state.Team.ParentName.Contains(StringResources.LookupString(494045846)) & !state.Team.ParentName.Contains(StringResources.LookupString(494045825)) & !state.Team.ParentName.Contains(StringResources.LookupString(494012068)))
			{
				SectionListView.Enabled = false;
				MainForm2 owner = this;
				ClubRecord club = state.Team;
				ClubStaffRecord staff = ClubStaffRecords[(int)state.Team.StaffIndex];
				System.Collections.Generic.List<HeaderRecord> competitions = HeaderRecords;
				if (competitionMatcher == null)
				{
					competitionMatcher = new System.Predicate<HeaderRecord>(state.MatchesCompetition);
				}
				owner.nationEditor = new EditorForm(club, staff, competitions.Find(competitionMatcher), this.TopLevelControl);
				nationEditor.TopLevel = false;
				nationEditor.Parent = TabNations;
				nationEditor.Show();
				nationEditor.BringToFront();
				ItemsGroupBox.Caption = state.Team.Name;
				DataListView.Visible = false;
				DataListView.Location = new System.Drawing.Point(3, 256);
				NationEditorListView.Location = new System.Drawing.Point(3, 28);
				NationEditorListView.Visible = true;
			}
		}
	}
	
	public void ClosePlayerTextPanel()
	{
		SectionListView.Enabled = true;
		ItemsGroupBox.Caption = resourceManager.GetString(StringResources.LookupString(494012055), culture);
		DataListView.Location = new System.Drawing.Point(3, 28);
		DataListView.Visible = true;
		PlayerEditorListView.Visible = false;
		PlayerEditorListView.Location = new System.Drawing.Point(3, 256);
	}
	
	public void CloseClubNamePanel()
	{
		SectionListView.Enabled = true;
		System.Predicate<ClubRecord> teamMatcher;
		MainForm2.ClubCodeFilter filter;
		System.Predicate<ClubRecord> altMatcher;
		MainForm2.MemberNameUpdateState updateState;
		using (System.Collections.Generic.List<Player>.Enumerator summaryEnumerator = Players.GetEnumerator())
		{
			teamMatcher = null;
			filter = new MainForm2.ClubCodeFilter();
			while (summaryEnumerator.MoveNext())
			{
				filter.Player = summaryEnumerator.Current;
				if (filter.Player.ClubId != -1)
				{
					Player player = filter.Player;
					System.Collections.Generic.List<ClubRecord> clubs = Clubs;
					if (teamMatcher == null)
					{
						teamMatcher = new System.Predicate<ClubRecord>(filter.MatchesTeamDce);
					}
					player.ClubName = clubs.Find(teamMatcher).Name;
				}
			}
		}
		using (System.Collections.Generic.List<Player>.Enumerator detailEnumerator = Staff.GetEnumerator())
		{
			altMatcher = null;
			updateState = new MainForm2.MemberNameUpdateState();
			while (detailEnumerator.MoveNext())
			{
				updateState.Player = detailEnumerator.Current;
				if (updateState.Player.ClubId != -1)
				{
					Player detailPlayer = updateState.Player;
					System.Collections.Generic.List<ClubRecord> detailClubs = Clubs;
					if (altMatcher == null)
					{
						altMatcher = new System.Predicate<ClubRecord>(updateState.MatchesTeamDceAlt);
					}
					detailPlayer.ClubName = detailClubs.Find(altMatcher).Name;
				}
			}
		}
		ItemsGroupBox.Caption = resourceManager.GetString(StringResources.LookupString(494012055), culture);
		DataListView.Location = new System.Drawing.Point(3, 28);
		DataListView.Visible = true;
		ClubEditorListView.Visible = false;
		ClubEditorListView.Location = new System.Drawing.Point(3, 256);
	}
	
	public void CloseSlotPanel()
	{
		SectionListView.Enabled = true;
		ItemsGroupBox.Caption = resourceManager.GetString(StringResources.LookupString(494012055), culture);
		DataListView.Location = new System.Drawing.Point(3, 28);
		DataListView.Visible = true;
		OfficialEditorListView.Visible = false;
		OfficialEditorListView.Location = new System.Drawing.Point(3, 256);
		NationEditorListView.Visible = false;
		NationEditorListView.Location = new System.Drawing.Point(3, 256);
	}
	
	public void CloseRegistrationPanel()
	{
		SectionListView.Enabled = true;
		ItemsGroupBox.Caption = resourceManager.GetString(StringResources.LookupString(494012055), culture);
		DataListView.Location = new System.Drawing.Point(3, 28);
		DataListView.Visible = true;
		StaffEditorListView.Visible = false;
		StaffEditorListView.Location = new System.Drawing.Point(3, 256);
	}
	
	void OnAddNameClick(object sender, System.EventArgs e)
	{
		if (Divisions != null)
		{
			AddNameWindow = new AppResources(this.TopLevelControl);
			AddNameWindow.TopLevel = true;
			AddNameWindow.ShowDialog();
			AddNameWindow.BringToFront();
		}
		else
		{
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494050035), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
		}
	}
	
	void OnAddPlayerClick(object sender, System.EventArgs e)
	{
		if (Divisions != null)
		{
			System.Collections.Generic.List<ActorData> divisions = Divisions;
			if (ProductActivePredicate == null)
			{
				ProductActivePredicate = new System.Func<ActorData, bool>(HasDivisionId);
			}
			System.Collections.Generic.IEnumerable<ActorData> activeDivisions = System.Linq.Enumerable.Where<ActorData>(divisions, ProductActivePredicate);
			if (ProductShortSelector == null)
			{
				ProductShortSelector = new System.Func<ActorData, short>(GetDivisionId);
			}
			System.Collections.Generic.IEnumerable<short> divisionIds = System.Linq.Enumerable.Select<ActorData, short>(activeDivisions, ProductShortSelector);
			short maxDivisionId = System.Linq.Enumerable.Max<short>(divisionIds);
			System.Collections.Generic.List<Player> players = People;
			if (OrderActivePredicate == null)
			{
				OrderActivePredicate = new System.Func<Player, bool>(HasPictureId);
			}
			System.Collections.Generic.IEnumerable<Player> activePlayers = System.Linq.Enumerable.Where<Player>(players, OrderActivePredicate);
			System.Collections.Generic.IEnumerable<int> pictureIds = System.Linq.Enumerable.Select<Player, int>(activePlayers, GetPictureIdValue);
			int maxPictureId = System.Linq.Enumerable.Max<int>(pictureIds);
			AddPlayerWindow = new MainForm(this.TopLevelControl, ClubCode, maxDivisionId, maxPictureId);
			AddPlayerWindow.TopLevel = true;
			AddPlayerWindow.ShowDialog();
			AddPlayerWindow.BringToFront();
		}
		else
		{
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494050035), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
		}
	}
	
	void OnAddStaffClick(object sender, System.EventArgs e)
	{
		if (Badges != null)
		{
			System.Collections.Generic.List<Badge> rounds = Badges;
			if (InvoiceActivePredicate == null)
			{
				InvoiceActivePredicate = new System.Func<Badge, bool>(HasRound);
			}
			System.Collections.Generic.IEnumerable<Badge> activeRounds = System.Linq.Enumerable.Where<Badge>(rounds, InvoiceActivePredicate);
			if (InvoiceShortSelector == null)
			{
				InvoiceShortSelector = new System.Func<Badge, short>(GetRoundValue);
			}
			System.Collections.Generic.IEnumerable<short> roundValues = System.Linq.Enumerable.Select<Badge, short>(activeRounds, InvoiceShortSelector);
			short maxRound = System.Linq.Enumerable.Max<short>(roundValues);
			System.Collections.Generic.List<Player> players = People;
			if (OrderFilterPredicate == null)
			{
				OrderFilterPredicate = new System.Func<Player, bool>(HasPictureIdFlag);
			}
			System.Collections.Generic.IEnumerable<Player> flaggedPlayers = System.Linq.Enumerable.Where<Player>(players, OrderFilterPredicate);
			if (OrderFilterSelector == null)
			{
				OrderFilterSelector = new System.Func<Player, int>(GetPictureIdFlag);
			}
			System.Collections.Generic.IEnumerable<int> flags = System.Linq.Enumerable.Select<Player, int>(flaggedPlayers, OrderFilterSelector);
			int maxFlag = System.Linq.Enumerable.Max<int>(flags);
			System.Collections.Generic.List<CoachRecord> coaches = CoachRecords;
			if (ItemActivePredicate == null)
			{
				ItemActivePredicate = new System.Func<CoachRecord, bool>(HasStage);
			}
			System.Collections.Generic.IEnumerable<CoachRecord> activeCoaches = System.Linq.Enumerable.Where<CoachRecord>(coaches, ItemActivePredicate);
			if (ItemShortSelector == null)
			{
				ItemShortSelector = new System.Func<CoachRecord, short>(GetStage);
			}
			System.Collections.Generic.IEnumerable<short> stages = System.Linq.Enumerable.Select<CoachRecord, short>(activeCoaches, ItemShortSelector);
			short maxStage = System.Linq.Enumerable.Max<short>(stages);
			System.Collections.Generic.List<RankRecord> ranks = ScoutRecords;
			if (ShipmentActivePredicate == null)
			{
				ShipmentActivePredicate = new System.Func<RankRecord, bool>(HasGrade);
			}
			System.Collections.Generic.IEnumerable<RankRecord> activeRanks = System.Linq.Enumerable.Where<RankRecord>(ranks, ShipmentActivePredicate);
			if (ShipmentShortSelector == null)
			{
				ShipmentShortSelector = new System.Func<RankRecord, short>(GetGrade);
			}
			System.Collections.Generic.IEnumerable<short> grades = System.Linq.Enumerable.Select<RankRecord, short>(activeRanks, ShipmentShortSelector);
			short maxGrade = System.Linq.Enumerable.Max<short>(grades);
			System.Collections.Generic.List<TeamRecord> teams = PhysioRecords;
			if (DocumentActivePredicate == null)
			{
				DocumentActivePredicate = new System.Func<TeamRecord, bool>(HasTier);
			}
			System.Collections.Generic.IEnumerable<TeamRecord> activeTeams = System.Linq.Enumerable.Where<TeamRecord>(teams, DocumentActivePredicate);
			if (DocumentShortSelector == null)
			{
				DocumentShortSelector = new System.Func<TeamRecord, short>(GetTier);
			}
			System.Collections.Generic.IEnumerable<short> tiers = System.Linq.Enumerable.Select<TeamRecord, short>(activeTeams, DocumentShortSelector);
			short maxTier = System.Linq.Enumerable.Max<short>(tiers);
			AddStaffWindow = new PlayerRegistrationForm(this.TopLevelControl, ClubCode, maxRound, maxFlag, maxStage, maxGrade, maxTier);
			AddStaffWindow.TopLevel = true;
			AddStaffWindow.ShowDialog();
			AddStaffWindow.BringToFront();
		}
		else
		{
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494050035), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
		}
	}
	
	void OnAddClubClick(object sender, System.EventArgs e)
	{
		if (ClubSides != null)
		{
			if (IncludeCityNames)
			{
				if (CityLocations != null)
				{
					System.Collections.Generic.List<CityInfo> cities = Cities;
					if (ProductFilterPredicate == null)
					{
						ProductFilterPredicate = new System.Func<CityInfo, bool>(HasCityId);
					}
					System.Collections.Generic.IEnumerable<CityInfo> activeCities = System.Linq.Enumerable.Where<CityInfo>(cities, ProductFilterPredicate);
					if (ProductShortFilterSelector == null)
					{
						ProductShortFilterSelector = new System.Func<CityInfo, short>(GetCityId);
					}
					System.Collections.Generic.IEnumerable<short> cityIds = System.Linq.Enumerable.Select<CityInfo, short>(activeCities, ProductShortFilterSelector);
					short maxCityId = System.Linq.Enumerable.Max<short>(cityIds);
					System.Collections.Generic.List<CityInfo> allCities = Cities;
					if (ProductCountSelector == null)
					{
						ProductCountSelector = new System.Func<CityInfo, int>(GetCityDbv);
					}
					int nextCityDbv = System.Linq.Enumerable.Max<CityInfo>(allCities, ProductCountSelector) + 1;
					System.Collections.Generic.List<int> competitionIds = new System.Collections.Generic.List<int>();
					System.Collections.Generic.List<HeaderRecord> competitions = HeaderRecords;
					if (VendorActivePredicate == null)
					{
						VendorActivePredicate = new System.Func<HeaderRecord, bool>(HasCompetition);
					}
					System.Collections.Generic.IEnumerable<HeaderRecord> activeCompetitions = System.Linq.Enumerable.Where<HeaderRecord>(competitions, VendorActivePredicate);
					if (VendorCountSelector == null)
					{
						VendorCountSelector = new System.Func<HeaderRecord, int>(GetCompetitionId);
					}
					System.Collections.Generic.IEnumerable<int> ids = System.Linq.Enumerable.Select<HeaderRecord, int>(activeCompetitions, VendorCountSelector);
					competitionIds.AddRange(ids);
					int competitionId = System.Linq.Enumerable.Max<int>(competitionIds);
					System.Collections.Generic.List<HeaderRecord> allCompetitions = HeaderRecords;
					if (VendorSortSelector == null)
					{
						VendorSortSelector = new System.Func<HeaderRecord, int>(GetCompetitionDpz);
					}
					int nextCompetitionDpz = System.Linq.Enumerable.Max<HeaderRecord>(allCompetitions, VendorSortSelector) + 1;
					System.Collections.Generic.List<ClubRecord> contacts = ClubSides;
					if (ContactFilterPredicate == null)
					{
						ContactFilterPredicate = new System.Func<ClubRecord, bool>(HasTeamCode);
					}
					System.Collections.Generic.IEnumerable<ClubRecord> codedContacts = System.Linq.Enumerable.Where<ClubRecord>(contacts, ContactFilterPredicate);
					if (ContactCountSelector == null)
					{
						ContactCountSelector = new System.Func<ClubRecord, int>(GetTeamCodeIndex);
					}
					System.Collections.Generic.IEnumerable<int> codeIndexes = System.Linq.Enumerable.Select<ClubRecord, int>(codedContacts, ContactCountSelector);
					int maxCodeIndex = System.Linq.Enumerable.Max<int>(codeIndexes);
					System.Collections.Generic.List<ClubRecord> teams = ClubSides;
					if (ContactActivePredicate == null)
					{
						ContactActivePredicate = new System.Func<ClubRecord, bool>(HasTeamDce);
					}
					System.Collections.Generic.IEnumerable<ClubRecord> teamsWithDce = System.Linq.Enumerable.Where<ClubRecord>(teams, ContactActivePredicate);
					System.Collections.Generic.IEnumerable<short> dceValues = System.Linq.Enumerable.Select<ClubRecord, short>(teamsWithDce, GetTeamDce);
					short maxDce = System.Linq.Enumerable.Max<short>(dceValues);
					AddClubWindow = new CityEditorForm(this.TopLevelControl, maxCityId, competitionId, maxCodeIndex, maxDce, nextCityDbv, nextCompetitionDpz);
					AddClubWindow.TopLevel = true;
					AddClubWindow.ShowDialog();
					AddClubWindow.BringToFront();
				}
				else
				{
					MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494012033), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
				}
			}
			else
			{
				MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494012033), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
			}
		}
		else
		{
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494050035), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
		}
	}
	
	public void ApplyResult(ResultContainer result)
	{
		int position = NameStore.AppendRecord(SelectedFolder, result.GetRoster());
		if (result.GetCaption() == StringResources.LookupString(494049802))
		{
			FirstNameStore.ReplaceRecord(SelectedFolder, result.GetLedger(), position);
			this.LoadNames();
			this.LoadFirstNameRecords();
			this.BuildAllNames();
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494012153), culture), resourceManager.GetString(StringResources.LookupString(494045300), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
		}
		if (result.GetCaption() == StringResources.LookupString(494049893))
		{
			SecondNameStore.ReplaceRecord(SelectedFolder, result.GetOption(), position);
			this.LoadNames();
			this.LoadSecondNameRecords();
			this.BuildAllNames();
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494012114), culture), resourceManager.GetString(StringResources.LookupString(494045300), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
		}
		if (result.GetCaption() == StringResources.LookupString(494049879))
		{
			CommonNameStore.ReplaceRecord(SelectedFolder, result.GetCrest(), position);
			this.LoadNames();
			this.LoadCommonNameRecords();
			this.BuildAllNames();
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494011958), culture), resourceManager.GetString(StringResources.LookupString(494045300), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
		}
	}
	
	public void ApplySlot(SlotEntry slot)
	{
		SaveData();
		PersonStore.AppendRecord(SelectedFolder, slot.GetProfile());
		DivisionStore.AppendRecord(SelectedFolder, slot.GetActor());
		ClubStore.SaveChanges(SelectedFolder, ClubSides, NationalSides, ClubCount);
		ClubSearchBox.Text = string.Empty;
		GroundSearchBox.Text = string.Empty;
		OfficialSearchBox.Text = string.Empty;
		PlayerSearchBox.Text = string.Empty;
		StaffSearchBox.Text = string.Empty;
		NationSearchBox.Text = string.Empty;
		this.BindListViews();
		ConfigureColumnGetters();
		this.FilterClubs((object)null, (System.EventArgs)null);
		this.FilterOfficials((object)null, (System.EventArgs)null);
		this.FilterNations((object)null, (System.EventArgs)null);
		this.FilterPlayers((object)null, (System.EventArgs)null);
		this.FilterStaff((object)null, (System.EventArgs)null);
		this.LoadClubs();
		this.LoadPeople();
		this.LoadDivisions();
		FirstNames = RecordMerger.Merge(People, FirstNameRecords, Names);
		SecondNames = RecordMerger.Merge(People, SecondNameRecords, Names);
		CommonNames = RecordMerger.Merge(People, CommonNameRecords, Names);
		this.LinkPersonNames();
		this.LinkClubs();
		this.LinkParentNations();
		this.LinkClubStaffGrounds();
		Clubs = ClubSides;
		Nations = NationalSides;
		this.BuildPersonAliases();
		this.BuildPersonNames();
		this.BuildNationalities();
		this.BuildAllNames();
		this.SplitPeople();
		this.BindListViews();
		dataLoaded = true;
	}
	
	public void ApplyPendingRecords()
	{
		SaveData();
		PlayerRegistrationForm registrationForm = (PlayerRegistrationForm)System.Windows.Forms.Application.OpenForms[StringResources.LookupString(494061715)];
		SaveState record = registrationForm.pendingRecords[0];
		PersonStore.AppendRecord(SelectedFolder, record.GetProfile());
		BadgeStore.AppendRecord(SelectedFolder, record.GetBadge());
		if (record.GetActive())
		{
			CoachStore.AppendRecord(SelectedFolder, record.GetEmblem());
		}
		if (record.GetLocked())
		{
			ScoutStore.AppendRecord(SelectedFolder, record.GetRank());
		}
		if (record.GetHidden())
		{
			PhysioStore.AppendRecord(SelectedFolder, record.GetRecord());
		}
		this.LoadCoaches();
		this.LoadScouts();
		this.LoadPhysio();
		this.LoadBadges();
		this.LoadPeople();
		FirstNames = RecordMerger.Merge(People, FirstNameRecords, Names);
		SecondNames = RecordMerger.Merge(People, SecondNameRecords, Names);
		CommonNames = RecordMerger.Merge(People, CommonNameRecords, Names);
		this.LinkPersonNames();
		Clubs = ClubSides;
		Nations = NationalSides;
		this.BuildPersonAliases();
		this.BuildPersonNames();
		this.BuildNationalities();
		this.BuildAllNames();
		this.SplitPeople();
		this.ResolveCoachingNames();
		this.ResolveScoutNames();
		this.ResolvePhysioNames();
		this.BindListViews();
	}
	
	public void ApplyPackage(PackageSet package)
	{
		SaveData();
		CityStore.AppendRecord(SelectedFolder, package.GetTally());
		HeaderStore.AppendRecord(SelectedFolder, package.GetHeader());
		ClubStore.AppendRecord(SelectedFolder, package.GetShield());
		this.LoadCities();
		this.LoadHeaders();
		this.LoadClubs();
		this.LinkClubs();
		this.LinkParentNations();
		Clubs = ClubSides;
		Nations = NationalSides;
		this.BuildPersonAliases();
		this.BuildPersonNames();
		this.BuildNationalities();
		this.BuildAllNames();
		this.BindListViews();
		this.LoadCityNames();
	}
	
	public void AddCoachRecord(short id, byte kind)
	{
		SaveData();
		CoachRecord record = new CoachRecord(id, kind, 0, 0);
		System.IO.FileStream readStream = System.IO.File.Open(SelectedFolder + StringResources.LookupString(494070914), System.IO.FileMode.Open);
		System.IO.BinaryReader reader = new System.IO.BinaryReader(readStream);
		reader.ReadBytes(9);
		int countPosition = (int)reader.BaseStream.Position;
		short count = reader.ReadInt16();
		reader.Close();
		System.IO.FileStream writeStream = System.IO.File.OpenWrite(SelectedFolder + StringResources.LookupString(494070914));
		System.IO.BinaryWriter writer = new System.IO.BinaryWriter(writeStream);
		writer.BaseStream.Position = (long)countPosition;
		writer.Write((short)(count + 1));
		writer.BaseStream.Position = writer.BaseStream.Length;
		writer.Write(record.Stage);
		writer.Write(record.Kind);
		writer.Write(record.ValueA);
		writer.Write(record.ValueB);
		writer.Close();
		RefreshViews();
	}
	
	public void AddRankRecord(short id, byte level)
	{
		SaveData();
		RankRecord record = new RankRecord(id, level, 0);
		System.IO.FileStream readStream = System.IO.File.Open(SelectedFolder + MessageStrings.Label13, System.IO.FileMode.Open);
		System.IO.BinaryReader reader = new System.IO.BinaryReader(readStream);
		reader.ReadBytes(9);
		int countPosition = (int)reader.BaseStream.Position;
		short count = reader.ReadInt16();
		reader.Close();
		System.IO.FileStream writeStream = System.IO.File.OpenWrite(SelectedFolder + MessageStrings.Label13);
		System.IO.BinaryWriter writer = new System.IO.BinaryWriter(writeStream);
		writer.BaseStream.Position = (long)countPosition;
		writer.Write((short)(count + 1));
		writer.BaseStream.Position = writer.BaseStream.Length;
		writer.Write(record.Id);
		writer.Write(record.Level);
		writer.Write(record.Stage);
		writer.Close();
		RefreshViews();
	}
	
	public void AddTeamRecord(short code, byte rank)
	{
		SaveData();
		TeamRecord record = new TeamRecord(code, rank, 0);
		System.IO.FileStream readStream = System.IO.File.Open(SelectedFolder + MessageStrings.Label12, System.IO.FileMode.Open);
		System.IO.BinaryReader reader = new System.IO.BinaryReader(readStream);
		reader.ReadBytes(9);
		int countPosition = (int)reader.BaseStream.Position;
		short count = reader.ReadInt16();
		reader.Close();
		System.IO.FileStream writeStream = System.IO.File.OpenWrite(SelectedFolder + MessageStrings.Label12);
		System.IO.BinaryWriter writer = new System.IO.BinaryWriter(writeStream);
		writer.BaseStream.Position = (long)countPosition;
		writer.Write((short)(count + 1));
		writer.BaseStream.Position = writer.BaseStream.Length;
		writer.Write(record.Code);
		writer.Write(record.Rank);
		writer.Write(record.Tier);
		writer.Close();
		RefreshViews();
	}
	
	void SaveSetting(string key, string value)
	{
		try
		{
			System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
			config.AppSettings.Settings[key].Value = value;
			config.Save(System.Configuration.ConfigurationSaveMode.Modified);
		}
		catch
		{
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494071918), culture), resourceManager.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Error, MessageDialog.AnimationKind.Fade);
		}
	}
	
	void OnSaveClick(object sender, System.EventArgs e)
	{
		System.Globalization.CultureInfo appCulture = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		System.Windows.Forms.Application.CurrentCulture = appCulture;
		System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo(StringResources.LookupString(494051324));
		System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		if (dataLoaded)
		{
			this.SaveData();
		}
		else
		{
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494050035), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
		}
	}
	
	void SaveData()
	{
		System.Globalization.CultureInfo appCulture = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		System.Windows.Forms.Application.CurrentCulture = appCulture;
		System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo(StringResources.LookupString(494051324));
		System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		if (dataLoaded)
		{
			int top = this.Top;
			int left = this.Left;
			progressWindow.Show();
			progressWindow.progressBar.Value = 0;
			progressWindow.progressBar.Maximum = 100;
			progressWindow.Location = new System.Drawing.Point(left + 20, top + 150);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011946), culture);
			progressWindow.progressBar.Value = 11;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(500);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011916), culture);
			progressWindow.progressBar.Value = 22;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(100);
			CityStore.Save(SelectedFolder, Cities, CityCount);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494012006), culture);
			progressWindow.progressBar.Value = 33;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(100);
			ClubStore.SaveChanges(SelectedFolder, ClubSides, NationalSides, ClubCount);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011995), culture);
			progressWindow.progressBar.Value = 44;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(100);
			OfficialStore.Save(SelectedFolder, Officials, OfficialCount);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011834), culture);
			progressWindow.progressBar.Value = 50;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(100);
			CoachStore.Save(SelectedFolder, CoachRecords, CoachCount);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011807), culture);
			progressWindow.progressBar.Value = 55;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(100);
			ClubStaffStore.Save(SelectedFolder, ClubStaffRecords, ClubStaffCount);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011891), culture);
			progressWindow.progressBar.Value = 66;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(500);
			BadgeStore.Save(SelectedFolder, Badges, BadgeCount);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011860), culture);
			progressWindow.progressBar.Value = 77;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(500);
			// Every person once, in the order loaded: the split lists hold a player who is also staff twice,
			// a person who is neither not at all, and a player added after the staff ahead of them.
			PersonStore.SaveChanges(SelectedFolder, People, new System.Collections.Generic.List<Player>(), PersonCount);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011848), culture);
			progressWindow.progressBar.Value = 79;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(500);
			PhysioStore.Save(SelectedFolder, PhysioRecords, PhysioCount);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011692), culture);
			progressWindow.progressBar.Value = 88;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(500);
			DivisionStore.Save(SelectedFolder, Divisions, DivisionCount);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011648), culture);
			progressWindow.progressBar.Value = 89;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(500);
			ScoutStore.Save(SelectedFolder, ScoutRecords, ScoutCount);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011749), culture);
			progressWindow.progressBar.Value = 99;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(500);
			HeaderStore.Save(SelectedFolder, HeaderRecords, HeaderCount);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011736), culture);
			progressWindow.progressBar.Value = 100;
			System.Threading.Thread.Sleep(1500);
			progressWindow.Refresh();
			progressWindow.Hide();
		}
	}

	void RefreshViews()
	{
		this.LoadCoaches();
		this.LoadScouts();
		this.LoadPhysio();
		this.LoadBadges();
		this.LoadPeople();
		FirstNames = RecordMerger.Merge(People, FirstNameRecords, Names);
		SecondNames = RecordMerger.Merge(People, SecondNameRecords, Names);
		CommonNames = RecordMerger.Merge(People, CommonNameRecords, Names);
		this.LinkPersonNames();
		Clubs = ClubSides;
		Nations = NationalSides;
		this.BuildPersonAliases();
		this.BuildPersonNames();
		this.BuildNationalities();
		this.BuildAllNames();
		this.SplitPeople();
		this.BindListViews();
	}
	
	void ShowInfoMessage(object sender, System.EventArgs e)
	{
		MessageDialog.ShowAnimated(StringResources.LookupString(494011570), StringResources.LookupString(494011545), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
	}
}
