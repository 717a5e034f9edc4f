public sealed partial class MainForm2 : System.Windows.Forms.Form
{
	/// <summary>
	/// Cached delegates for the LINQ filters and selectors in the add handlers. Each is created the
	/// first time it is found null and then reused by every later call. Because the fields are
	/// static, one instance serves every form.
	/// </summary>
	static System.Func<ActorData, bool> HasActorDataIdDelegate;
	static System.Func<ActorData, short> GetActorDataIdDelegate;
	/// <summary>
	/// Two delegates share this declaration. HasPictureIdDelegate filters People in
	/// OnAddPlayerClick, which then passes GetPictureIdValue as a plain method group.
	/// HasPictureIdFlagDelegate filters People in OnAddStaffClick, where it pairs with
	/// GetPictureIdFlagDelegate.
	/// </summary>
	static System.Func<Player, bool> HasPictureIdDelegate, HasPictureIdFlagDelegate;
	static System.Func<Player, int> GetPictureIdFlagDelegate;
	static System.Func<Badge, bool> HasBadgeIdDelegate;
	static System.Func<Badge, short> GetBadgeIdDelegate;
	static System.Func<CoachRecord, bool> HasCoachIdDelegate;
	static System.Func<CoachRecord, short> GetCoachIdDelegate;
	static System.Func<RankRecord, bool> HasScoutIdDelegate;
	static System.Func<RankRecord, short> GetScoutIdDelegate;
	static System.Func<TeamRecord, bool> HasPhysioCodeDelegate;
	static System.Func<TeamRecord, short> GetPhysioCodeDelegate;
	static System.Func<CityInfo, bool> HasCityIdDelegate;
	static System.Func<CityInfo, short> GetCityIdDelegate;
	static System.Func<CityInfo, int> GetCityPopulationDelegate;
	static System.Func<HeaderRecord, bool> HasHeaderIdDelegate;
	/// <summary>
	/// In OnAddClubClick, GetHeaderIdDelegate selects the values for the header id maximum.
	/// GetHeaderSeedDelegate selects the values for the seed maximum, which is then raised by one.
	/// </summary>
	static System.Func<HeaderRecord, int> GetHeaderIdDelegate, GetHeaderSeedDelegate;
	/// <summary>
	/// Both filter ClubSides in OnAddClubClick: HasTeamCodeDelegate comes before the team code
	/// maximum and HasClubIdDelegate before the club id maximum. GetClubId is passed as a method
	/// group, so it has no cached field.
	/// </summary>
	static System.Func<ClubRecord, bool> HasTeamCodeDelegate, HasClubIdDelegate;
	static System.Func<ClubRecord, int> GetTeamCodeIndexDelegate;

	/// <summary>
	/// Opens a player editor inside TabPlayers for the double-clicked row and swaps the main list
	/// for the player editor list.
	/// </summary>
	void OnPlayerCellDoubleClick(object sender, BrightIdeasSoftware.CellClickEventArgs e)
	{
		// Only a double click that lands on a column opens the editor.
		if (e.ClickCount == 2 & e.Column != null)
		{
			bool isLinked;
			ClubRecord playerClub;
			System.Func<ClubRecord, bool> clubMatcher = null;
			// Holds the clicked player for the Matches predicates, which read it whenever
			// Enumerable.Single and ActorDataRecords.Find invoke them.
			MainForm2.PlayerClickState state = new MainForm2.PlayerClickState();
			state.Player = (Player)e.Model;
			// Section switching stays off while the editor is open; ClosePlayerEditor turns it
			// back on.
			SectionListView.Enabled = false;
			System.Collections.Generic.List<ClubRecord> matchingClubs = new System.Collections.Generic.List<ClubRecord>();
			// A club qualifies when its Links contain the player's Id or its ClubId equals the
			// player's ClubId. A club meeting both tests is added once, because the else branch
			// runs only when the link test fails.
			foreach (ClubRecord club in Clubs)
			{
				isLinked = club.Links.Contains(state.Player.Id);
				if (isLinked)
				{
					matchingClubs.Add(club);
				}
				else if (club.ClubId == state.Player.ClubId)
				{
					matchingClubs.Add(club);
				}
			}
			// A ClubId of -1 adds a null entry, so a player with no club and no links still leaves
			// one element for matchingClubs[0] below.
			if (state.Player.ClubId == -1)
			{
				matchingClubs.Add(null);
			}
			// With two or more candidates, Single takes the one entry that state.Matches accepts
			// and removes it; it throws if none or several match. Example: candidates [A, B] with
			// Matches accepting only B leave [A], so A goes to the editor.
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
			// The editor receives the player, the first ActorData that state.Matches accepts (null
			// if none), the first remaining candidate and the top-level control. matchingClubs
			// must not be empty here, or the indexer throws ArgumentOutOfRangeException.
			playerEditor = new LocalizedTextForm(state.Player, ActorDataRecords.Find(new System.Predicate<ActorData>(state.Matches)), matchingClubs[0], this.TopLevelControl);
			// TopLevel must be false before Parent is set, because WinForms refuses to add a
			// top-level form as a child control.
			playerEditor.TopLevel = false;
			playerEditor.Parent = TabPlayers;
			playerEditor.Show();
			playerEditor.BringToFront();
			ItemsGroupBox.Caption = state.Player.FullName;
			// The main list is hidden and parked at (3, 256) while the editor list takes its slot
			// at (3, 28). The close methods reverse both moves.
			DataListView.Visible = false;
			DataListView.Location = new System.Drawing.Point(3, 256);
			PlayerEditorListView.Location = new System.Drawing.Point(3, 28);
			PlayerEditorListView.Visible = true;
		}
	}
	
	/// <summary>
	/// Hosts a RegistrationForm inside TabStaff the same way as the player editor. It gets the
	/// clicked person and the first Badge that state.Matches accepts; CloseStaffEditor restores the
	/// layout.
	/// </summary>
	void OnStaffCellDoubleClick(object sender, BrightIdeasSoftware.CellClickEventArgs e)
	{
		if (e.ClickCount == 2 & e.Column != null)
		{
			MainForm2.StaffClickState state = new MainForm2.StaffClickState();
			state.Player = (Player)e.Model;
			SectionListView.Enabled = false;
			// Badges.Find yields null when no badge matches, and that null goes to the form
			// unchanged.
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
	
	/// <summary>
	/// Hosts a SlotEditForm inside TabOfficials for the clicked official, paired with the first
	/// Officials entry that state.Matches accepts. The caption uses Name, not FullName as the
	/// person editors do.
	/// </summary>
	void OnOfficialCellDoubleClick(object sender, BrightIdeasSoftware.CellClickEventArgs e)
	{
		if (e.ClickCount == 2 & e.Column != null)
		{
			MainForm2.OfficialClickState state = new MainForm2.OfficialClickState();
			state.Official = (CharacterData)e.Model;
			SectionListView.Enabled = false;
			officialEditor = new SlotEditForm(state.Official, Officials.Find(new System.Predicate<CharacterData>(state.Matches)), this.TopLevelControl);
			officialEditor.TopLevel = false;
			officialEditor.Parent = TabOfficials;
			officialEditor.Show();
			officialEditor.BringToFront();
			ItemsGroupBox.Caption = state.Official.Name;
			DataListView.Visible = false;
			DataListView.Location = new System.Drawing.Point(3, 256);
			OfficialEditorListView.Location = new System.Drawing.Point(3, 28);
			OfficialEditorListView.Visible = true;
		}
	}
	
	/// <summary>
	/// Opens the nation editor for a ClubRecord row, but only for teams that pass the ParentName
	/// test below.
	/// </summary>
	void OnNationCellDoubleClick(object sender, BrightIdeasSoftware.CellClickEventArgs e)
	{
		if (e.ClickCount == 2 & e.Column != null)
		{
			System.Predicate<HeaderRecord> headerMatcher = null;
			MainForm2.NationClickState state = new MainForm2.NationClickState();
			state.Team = (ClubRecord)e.Model;
			// If ParentName contains any of the five looked-up strings, the click does nothing: no
			// editor opens and SectionListView stays enabled.
			if (!state.Team.ParentName.Contains(StringResources.LookupString(494045885)) & !state.Team.ParentName.Contains(StringResources.LookupString(494045858)) & !state.Team.ParentName.Contains(StringResources.LookupString(494045846)) & !state.Team.ParentName.Contains(StringResources.LookupString(494045825)) & !state.Team.ParentName.Contains(StringResources.LookupString(494012068)))
			{
				SectionListView.Enabled = false;
				MainForm2 owner = this;
				ClubRecord club = state.Team;
				// StaffIndex indexes ClubStaffRecords directly, so it must lie in 0..Count-1 or
				// the indexer throws.
				ClubStaffRecord staff = ClubStaffRecords[state.Team.StaffIndex];
				System.Collections.Generic.List<HeaderRecord> headers = HeaderRecords;
				if (headerMatcher == null)
				{
					headerMatcher = new System.Predicate<HeaderRecord>(state.MatchesHeader);
				}
				// The header passed on is the first HeaderRecord that state.MatchesHeader accepts,
				// or null if none does.
				owner.nationEditor = new EditorForm(club, staff, headers.Find(headerMatcher), this.TopLevelControl);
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
	
	/// <summary>
	/// Undoes the layout change from OnPlayerCellDoubleClick. It turns section switching back on,
	/// resets the caption to a resource string in the current culture and moves the main list back
	/// to (3, 28).
	/// </summary>
	public void ClosePlayerEditor()
	{
		SectionListView.Enabled = true;
		ItemsGroupBox.Caption = resourceManager.GetString(StringResources.LookupString(494012055), culture);
		DataListView.Location = new System.Drawing.Point(3, 28);
		DataListView.Visible = true;
		PlayerEditorListView.Visible = false;
		PlayerEditorListView.Location = new System.Drawing.Point(3, 256);
	}
	
	/// <summary>
	/// Before restoring the layout, refreshes ClubName on every player and staff member who has a
	/// club, so club names changed in the club editor appear in both lists.
	/// </summary>
	public void CloseClubEditor()
	{
		SectionListView.Enabled = true;
		System.Predicate<ClubRecord> clubMatcher;
		MainForm2.PlayerClubContext playerContext;
		System.Predicate<ClubRecord> staffClubMatcher;
		MainForm2.StaffClubContext staffContext;
		// One context object serves the whole loop, and its Player field is reassigned on each
		// pass. The matcher delegate created on the first pass is bound to that object, so it
		// always tests the current player.
		using (System.Collections.Generic.List<Player>.Enumerator playerEnumerator = Players.GetEnumerator())
		{
			clubMatcher = null;
			playerContext = new MainForm2.PlayerClubContext();
			while (playerEnumerator.MoveNext())
			{
				playerContext.Player = playerEnumerator.Current;
				// People with ClubId -1 keep their ClubName as it was. Every other ClubId must
				// match a club in Clubs, since Find returns null on no match and .Name is read at
				// once.
				if (playerContext.Player.ClubId != -1)
				{
					Player player = playerContext.Player;
					System.Collections.Generic.List<ClubRecord> clubs = Clubs;
					if (clubMatcher == null)
					{
						clubMatcher = new System.Predicate<ClubRecord>(playerContext.MatchesClubId);
					}
					player.ClubName = clubs.Find(clubMatcher).Name;
				}
			}
		}
		// The same refresh for the Staff list, with its own context object and MatchesClubIdAlt.
		using (System.Collections.Generic.List<Player>.Enumerator staffEnumerator = Staff.GetEnumerator())
		{
			staffClubMatcher = null;
			staffContext = new MainForm2.StaffClubContext();
			while (staffEnumerator.MoveNext())
			{
				staffContext.Player = staffEnumerator.Current;
				if (staffContext.Player.ClubId != -1)
				{
					Player staffMember = staffContext.Player;
					System.Collections.Generic.List<ClubRecord> staffClubs = Clubs;
					if (staffClubMatcher == null)
					{
						staffClubMatcher = new System.Predicate<ClubRecord>(staffContext.MatchesClubIdAlt);
					}
					staffMember.ClubName = staffClubs.Find(staffClubMatcher).Name;
				}
			}
		}
		ItemsGroupBox.Caption = resourceManager.GetString(StringResources.LookupString(494012055), culture);
		DataListView.Location = new System.Drawing.Point(3, 28);
		DataListView.Visible = true;
		// Only the club editor list is hidden here; the other editor lists keep their current
		// state.
		ClubEditorListView.Visible = false;
		ClubEditorListView.Location = new System.Drawing.Point(3, 256);
	}
	
	/// <summary>
	/// Hides both the official and the nation editor lists, so it can follow either editor. Hiding
	/// a list that is already hidden changes nothing.
	/// </summary>
	public void CloseOfficialAndNationEditors()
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
	
	/// <summary>
	/// Mirrors ClosePlayerEditor for the staff editor list.
	/// </summary>
	public void CloseStaffEditor()
	{
		SectionListView.Enabled = true;
		ItemsGroupBox.Caption = resourceManager.GetString(StringResources.LookupString(494012055), culture);
		DataListView.Location = new System.Drawing.Point(3, 28);
		DataListView.Visible = true;
		StaffEditorListView.Visible = false;
		StaffEditorListView.Location = new System.Drawing.Point(3, 256);
	}
	
	/// <summary>
	/// Opens the add-name dialog modally once ActorDataRecords is loaded. Otherwise it shows the
	/// same warning the other add handlers use when nothing is loaded.
	/// </summary>
	void OnAddNameClick(object sender, System.EventArgs e)
	{
		if (ActorDataRecords != null)
		{
			AddNameWindow = new AppResources(this.TopLevelControl);
			AddNameWindow.TopLevel = true;
			// ShowDialog blocks until the dialog closes, so BringToFront runs only after that.
			AddNameWindow.ShowDialog();
			AddNameWindow.BringToFront();
		}
		else
		{
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494050035), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
		}
	}
	
	/// <summary>
	/// Gathers the current highest actor data id and picture id and passes them, with PersonCount,
	/// to the add-player dialog.
	/// </summary>
	void OnAddPlayerClick(object sender, System.EventArgs e)
	{
		if (ActorDataRecords != null)
		{
			System.Collections.Generic.List<ActorData> actorDataRecords = ActorDataRecords;
			if (HasActorDataIdDelegate == null)
			{
				HasActorDataIdDelegate = new System.Func<ActorData, bool>(HasActorDataId);
			}
			System.Collections.Generic.IEnumerable<ActorData> actorDataWithId = System.Linq.Enumerable.Where<ActorData>(actorDataRecords, HasActorDataIdDelegate);
			if (GetActorDataIdDelegate == null)
			{
				GetActorDataIdDelegate = new System.Func<ActorData, short>(GetActorDataId);
			}
			System.Collections.Generic.IEnumerable<short> actorDataIds = System.Linq.Enumerable.Select<ActorData, short>(actorDataWithId, GetActorDataIdDelegate);
			// Max throws InvalidOperationException on an empty sequence, so at least one ActorData
			// must pass HasActorDataId. The result stays a short; for example, ids 3, 17 and 9
			// give 17.
			short maxActorDataId = System.Linq.Enumerable.Max<short>(actorDataIds);
			System.Collections.Generic.List<Player> players = People;
			if (HasPictureIdDelegate == null)
			{
				HasPictureIdDelegate = new System.Func<Player, bool>(HasPictureId);
			}
			// Picture ids come from every People entry that HasPictureId accepts, not only from
			// the players list.
			System.Collections.Generic.IEnumerable<Player> activePlayers = System.Linq.Enumerable.Where<Player>(players, HasPictureIdDelegate);
			System.Collections.Generic.IEnumerable<int> pictureIds = System.Linq.Enumerable.Select<Player, int>(activePlayers, GetPictureIdValue);
			int maxPictureId = System.Linq.Enumerable.Max<int>(pictureIds);
			AddPlayerWindow = new MainForm(this.TopLevelControl, PersonCount, maxActorDataId, maxPictureId);
			AddPlayerWindow.TopLevel = true;
			AddPlayerWindow.ShowDialog();
			AddPlayerWindow.BringToFront();
		}
		else
		{
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494050035), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
		}
	}
	
	/// <summary>
	/// Computes five maxima (badge id, picture id, coach id, scout id and physio code) and hands
	/// them, with PersonCount, to the add-staff dialog. Each filtered sequence needs at least one
	/// element, or its Max throws.
	/// </summary>
	void OnAddStaffClick(object sender, System.EventArgs e)
	{
		// Only Badges is checked for null. People, CoachRecords, ScoutRecords and PhysioRecords
		// are enumerated without a check, so they must be loaded as well.
		if (Badges != null)
		{
			System.Collections.Generic.List<Badge> badges = Badges;
			if (HasBadgeIdDelegate == null)
			{
				HasBadgeIdDelegate = new System.Func<Badge, bool>(HasBadgeId);
			}
			System.Collections.Generic.IEnumerable<Badge> badgesWithId = System.Linq.Enumerable.Where<Badge>(badges, HasBadgeIdDelegate);
			if (GetBadgeIdDelegate == null)
			{
				GetBadgeIdDelegate = new System.Func<Badge, short>(GetBadgeId);
			}
			System.Collections.Generic.IEnumerable<short> badgeIds = System.Linq.Enumerable.Select<Badge, short>(badgesWithId, GetBadgeIdDelegate);
			short maxBadgeId = System.Linq.Enumerable.Max<short>(badgeIds);
			System.Collections.Generic.List<Player> players = People;
			if (HasPictureIdFlagDelegate == null)
			{
				HasPictureIdFlagDelegate = new System.Func<Player, bool>(HasPictureIdFlag);
			}
			System.Collections.Generic.IEnumerable<Player> playersWithPicture = System.Linq.Enumerable.Where<Player>(players, HasPictureIdFlagDelegate);
			if (GetPictureIdFlagDelegate == null)
			{
				GetPictureIdFlagDelegate = new System.Func<Player, int>(GetPictureIdFlag);
			}
			System.Collections.Generic.IEnumerable<int> pictureIds = System.Linq.Enumerable.Select<Player, int>(playersWithPicture, GetPictureIdFlagDelegate);
			// Same picture id maximum as the add-player path, but taken through HasPictureIdFlag
			// and GetPictureIdFlag.
			int maxPictureId = System.Linq.Enumerable.Max<int>(pictureIds);
			System.Collections.Generic.List<CoachRecord> coaches = CoachRecords;
			if (HasCoachIdDelegate == null)
			{
				HasCoachIdDelegate = new System.Func<CoachRecord, bool>(HasCoachId);
			}
			System.Collections.Generic.IEnumerable<CoachRecord> coachesWithId = System.Linq.Enumerable.Where<CoachRecord>(coaches, HasCoachIdDelegate);
			if (GetCoachIdDelegate == null)
			{
				GetCoachIdDelegate = new System.Func<CoachRecord, short>(GetCoachId);
			}
			System.Collections.Generic.IEnumerable<short> coachIds = System.Linq.Enumerable.Select<CoachRecord, short>(coachesWithId, GetCoachIdDelegate);
			short maxCoachId = System.Linq.Enumerable.Max<short>(coachIds);
			System.Collections.Generic.List<RankRecord> scouts = ScoutRecords;
			if (HasScoutIdDelegate == null)
			{
				HasScoutIdDelegate = new System.Func<RankRecord, bool>(HasScoutId);
			}
			System.Collections.Generic.IEnumerable<RankRecord> scoutsWithId = System.Linq.Enumerable.Where<RankRecord>(scouts, HasScoutIdDelegate);
			if (GetScoutIdDelegate == null)
			{
				GetScoutIdDelegate = new System.Func<RankRecord, short>(GetScoutId);
			}
			System.Collections.Generic.IEnumerable<short> scoutIds = System.Linq.Enumerable.Select<RankRecord, short>(scoutsWithId, GetScoutIdDelegate);
			short maxScoutId = System.Linq.Enumerable.Max<short>(scoutIds);
			System.Collections.Generic.List<TeamRecord> physios = PhysioRecords;
			if (HasPhysioCodeDelegate == null)
			{
				HasPhysioCodeDelegate = new System.Func<TeamRecord, bool>(HasPhysioCode);
			}
			System.Collections.Generic.IEnumerable<TeamRecord> physiosWithCode = System.Linq.Enumerable.Where<TeamRecord>(physios, HasPhysioCodeDelegate);
			if (GetPhysioCodeDelegate == null)
			{
				GetPhysioCodeDelegate = new System.Func<TeamRecord, short>(GetPhysioCode);
			}
			System.Collections.Generic.IEnumerable<short> physioCodes = System.Linq.Enumerable.Select<TeamRecord, short>(physiosWithCode, GetPhysioCodeDelegate);
			short maxPhysioCode = System.Linq.Enumerable.Max<short>(physioCodes);
			// The dialog receives the maxima in this order: badge, picture, coach, scout, physio.
			AddStaffWindow = new PlayerRegistrationForm(this.TopLevelControl, PersonCount, maxBadgeId, maxPictureId, maxCoachId, maxScoutId, maxPhysioCode);
			AddStaffWindow.TopLevel = true;
			AddStaffWindow.ShowDialog();
			AddStaffWindow.BringToFront();
		}
		else
		{
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494050035), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
		}
	}
	
	/// <summary>
	/// Adding a club needs ClubSides loaded, IncludeCityNames set and CityLocations loaded. If
	/// ClubSides is missing, the general not-loaded warning appears; if either city condition
	/// fails, a different warning appears.
	/// </summary>
	void OnAddClubClick(object sender, System.EventArgs e)
	{
		if (ClubSides != null)
		{
			if (IncludeCityNames)
			{
				if (CityLocations != null)
				{
					System.Collections.Generic.List<CityInfo> cities = Cities;
					if (HasCityIdDelegate == null)
					{
						HasCityIdDelegate = new System.Func<CityInfo, bool>(HasCityId);
					}
					System.Collections.Generic.IEnumerable<CityInfo> activeCities = System.Linq.Enumerable.Where<CityInfo>(cities, HasCityIdDelegate);
					if (GetCityIdDelegate == null)
					{
						GetCityIdDelegate = new System.Func<CityInfo, short>(GetCityId);
					}
					System.Collections.Generic.IEnumerable<short> cityIds = System.Linq.Enumerable.Select<CityInfo, short>(activeCities, GetCityIdDelegate);
					// Highest id among cities that HasCityId accepts; it throws if no city
					// qualifies.
					short maxCityId = System.Linq.Enumerable.Max<short>(cityIds);
					System.Collections.Generic.List<CityInfo> allCities = Cities;
					if (GetCityPopulationDelegate == null)
					{
						GetCityPopulationDelegate = new System.Func<CityInfo, int>(GetCityPopulation);
					}
					// Unlike the id maximum, this takes the largest GetCityPopulation value over
					// all cities with no filter, then adds one. For example, values 120, 450 and
					// 90 give 451.
					int nextCityPopulation = System.Linq.Enumerable.Max<CityInfo>(allCities, GetCityPopulationDelegate) + 1;
					// The header ids are copied into a list before Max; the result equals Max
					// taken directly over the filtered sequence.
					System.Collections.Generic.List<int> headerIds = new System.Collections.Generic.List<int>();
					System.Collections.Generic.List<HeaderRecord> headers = HeaderRecords;
					if (HasHeaderIdDelegate == null)
					{
						HasHeaderIdDelegate = new System.Func<HeaderRecord, bool>(HasHeaderId);
					}
					System.Collections.Generic.IEnumerable<HeaderRecord> headersWithId = System.Linq.Enumerable.Where<HeaderRecord>(headers, HasHeaderIdDelegate);
					if (GetHeaderIdDelegate == null)
					{
						GetHeaderIdDelegate = new System.Func<HeaderRecord, int>(GetHeaderId);
					}
					System.Collections.Generic.IEnumerable<int> ids = System.Linq.Enumerable.Select<HeaderRecord, int>(headersWithId, GetHeaderIdDelegate);
					headerIds.AddRange(ids);
					int maxHeaderId = System.Linq.Enumerable.Max<int>(headerIds);
					System.Collections.Generic.List<HeaderRecord> allHeaders = HeaderRecords;
					if (GetHeaderSeedDelegate == null)
					{
						GetHeaderSeedDelegate = new System.Func<HeaderRecord, int>(GetHeaderSeed);
					}
					// Largest GetHeaderSeed value over all headers, unfiltered, plus one; for
					// example, seeds 4 and 11 give 12.
					int nextHeaderSeed = System.Linq.Enumerable.Max<HeaderRecord>(allHeaders, GetHeaderSeedDelegate) + 1;
					System.Collections.Generic.List<ClubRecord> clubs = ClubSides;
					if (HasTeamCodeDelegate == null)
					{
						HasTeamCodeDelegate = new System.Func<ClubRecord, bool>(HasTeamCode);
					}
					System.Collections.Generic.IEnumerable<ClubRecord> clubsWithCode = System.Linq.Enumerable.Where<ClubRecord>(clubs, HasTeamCodeDelegate);
					if (GetTeamCodeIndexDelegate == null)
					{
						GetTeamCodeIndexDelegate = new System.Func<ClubRecord, int>(GetTeamCodeIndex);
					}
					System.Collections.Generic.IEnumerable<int> clubCodes = System.Linq.Enumerable.Select<ClubRecord, int>(clubsWithCode, GetTeamCodeIndexDelegate);
					// The team code and club id maxima both come from ClubSides but through
					// different filters, so each may skip different clubs.
					int maxClubCode = System.Linq.Enumerable.Max<int>(clubCodes);
					System.Collections.Generic.List<ClubRecord> clubSides = ClubSides;
					if (HasClubIdDelegate == null)
					{
						HasClubIdDelegate = new System.Func<ClubRecord, bool>(HasClubId);
					}
					System.Collections.Generic.IEnumerable<ClubRecord> clubsWithId = System.Linq.Enumerable.Where<ClubRecord>(clubSides, HasClubIdDelegate);
					System.Collections.Generic.IEnumerable<short> clubIds = System.Linq.Enumerable.Select<ClubRecord, short>(clubsWithId, GetClubId);
					short maxClubId = System.Linq.Enumerable.Max<short>(clubIds);
					// The dialog gets the four id maxima as they stand and the two values already
					// raised by one.
					AddClubWindow = new CityEditorForm(this.TopLevelControl, maxCityId, maxHeaderId, maxClubCode, maxClubId, nextCityPopulation, nextHeaderSeed);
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
	
	/// <summary>
	/// Stores a name from the add-name dialog. The entry is appended to NameStore, and its
	/// companion record goes to the first-name, second-name or common-name store depending on the
	/// kind.
	/// </summary>
	public void ApplyAddedName(ResultContainer result)
	{
		// The int returned by AppendRecord is the position passed to whichever ReplaceRecord call
		// runs below.
		int position = NameStore.AppendRecord(SelectedFolder, result.GetNameEntry());
		// The three kind checks are separate ifs. A kind that matches none of the three strings
		// leaves only the NameStore append, with no reload and no message.
		if (result.GetKind() == StringResources.LookupString(494049802))
		{
			FirstNameStore.ReplaceRecord(SelectedFolder, result.GetFirstNameRecord(), position);
			// LoadNames runs first, then the matching sub-store load, and BuildAllNames runs last
			// so the combined names come from the reloaded data.
			this.LoadNames();
			this.LoadFirstNameRecords();
			this.BuildAllNames();
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494012153), culture), resourceManager.GetString(StringResources.LookupString(494045300), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
		}
		if (result.GetKind() == StringResources.LookupString(494049893))
		{
			// For this kind, the record comes from GetOption rather than from a dedicated getter.
			SecondNameStore.ReplaceRecord(SelectedFolder, result.GetOption(), position);
			this.LoadNames();
			this.LoadSecondNameRecords();
			this.BuildAllNames();
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494012114), culture), resourceManager.GetString(StringResources.LookupString(494045300), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
		}
		if (result.GetKind() == StringResources.LookupString(494049879))
		{
			CommonNameStore.ReplaceRecord(SelectedFolder, result.GetCommonNameRecord(), position);
			this.LoadNames();
			this.LoadCommonNameRecords();
			this.BuildAllNames();
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494011958), culture), resourceManager.GetString(StringResources.LookupString(494045300), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
		}
	}
	
	/// <summary>
	/// Commits an added player. It saves current edits, appends the profile and actor data, then
	/// reloads and rebuilds every list the views depend on.
	/// </summary>
	public void ApplyAddedPlayer(SlotEntry slot)
	{
		// SaveData runs first, so in-memory edits reach the stores before the appends and the Load
		// calls below rebuild the lists.
		SaveData();
		PersonStore.AppendRecord(SelectedFolder, slot.GetProfile());
		ActorDataStore.AppendRecord(SelectedFolder, slot.GetActor());
		// Club data is written once more after the appends, with the same arguments SaveData uses.
		ClubStore.SaveChanges(SelectedFolder, ClubSides, NationalSides, ClubStartOffset);
		// The search boxes are cleared before the Filter calls below. Those calls get null sender
		// and args, so each view ends up unfiltered.
		ClubSearchBox.Text = string.Empty;
		GroundSearchBox.Text = string.Empty;
		OfficialSearchBox.Text = string.Empty;
		PlayerSearchBox.Text = string.Empty;
		StaffSearchBox.Text = string.Empty;
		NationSearchBox.Text = string.Empty;
		this.BindListViews();
		ConfigureColumnGetters();
		this.FilterClubs(null, null);
		this.FilterOfficials(null, null);
		this.FilterNations(null, null);
		this.FilterPlayers(null, null);
		this.FilterStaff(null, null);
		this.LoadClubs();
		this.LoadPeople();
		this.LoadActorData();
		// The names are merged after LoadPeople, so each merge sees the reloaded People list.
		FirstNames = RecordMerger.Merge(People, FirstNameRecords, Names);
		SecondNames = RecordMerger.Merge(People, SecondNameRecords, Names);
		CommonNames = RecordMerger.Merge(People, CommonNameRecords, Names);
		this.LinkPersonNames();
		this.LinkClubs();
		this.LinkParentNations();
		this.LinkClubStaffGrounds();
		// Clubs and Nations are pointed at ClubSides and NationalSides again after the reload,
		// ahead of the Build and Split steps.
		Clubs = ClubSides;
		Nations = NationalSides;
		this.BuildPersonAliases();
		this.BuildPersonNames();
		this.BuildNationalities();
		this.BuildAllNames();
		this.SplitPeople();
		// BindListViews runs a second time, after SplitPeople, so the views bind the rebuilt
		// lists. Setting dataLoaded afterwards lets SaveData and OnSaveClick proceed.
		this.BindListViews();
		dataLoaded = true;
	}
	
	/// <summary>
	/// Commits an added staff member from the open registration form. The coach, scout and physio
	/// records are written only when the record holds them.
	/// </summary>
	public void ApplyAddedStaff()
	{
		SaveData();
		// The form is looked up in Application.OpenForms by name. It must still be open: the
		// lookup yields null otherwise, and pendingRecords is read directly.
		PlayerRegistrationForm registrationForm = (PlayerRegistrationForm)System.Windows.Forms.Application.OpenForms[StringResources.LookupString(494061715)];
		// Only the first pending record is written, so pendingRecords must hold at least one
		// entry.
		SaveState record = registrationForm.pendingRecords[0];
		PersonStore.AppendRecord(SelectedFolder, record.GetProfile());
		BadgeStore.AppendRecord(SelectedFolder, record.GetBadge());
		// Each role record is appended only when its Has check is true; a staff member with no
		// role adds just a profile and a badge.
		if (record.HasCoach())
		{
			CoachStore.AppendRecord(SelectedFolder, record.GetCoach());
		}
		if (record.HasScout())
		{
			ScoutStore.AppendRecord(SelectedFolder, record.GetScout());
		}
		if (record.HasPhysio())
		{
			PhysioStore.AppendRecord(SelectedFolder, record.GetPhysio());
		}
		// The role lists reload before LoadPeople, and the three Resolve steps run last, after
		// SplitPeople, so they work on the rebuilt lists.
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
	
	/// <summary>
	/// Commits an added club by appending the city, the header and the club in that order. Only
	/// cities, headers and clubs are reloaded, followed by the name data built from them.
	/// </summary>
	public void ApplyAddedClub(PackageSet package)
	{
		SaveData();
		CityStore.AppendRecord(SelectedFolder, package.GetCity());
		HeaderStore.AppendRecord(SelectedFolder, package.GetHeader());
		ClubStore.AppendRecord(SelectedFolder, package.GetClub());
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
	
	/// <summary>
	/// Adds a coach record by editing the coach file in place. The Int16 count after a 9-byte
	/// header goes up by one, and the new record is appended at the end of the file.
	/// </summary>
	public void AddCoachRecord(short id, byte kind)
	{
		SaveData();
		// Only the id and kind come from the caller; the two trailing fields start at zero.
		CoachRecord record = new CoachRecord(id, kind, 0, 0);
		// File.Open with only a mode opens for read and write with no sharing. The reader must
		// therefore be closed before the writer opens the same file, or that open fails with an
		// IOException.
		System.IO.FileStream readStream = System.IO.File.Open(SelectedFolder + StringResources.LookupString(494070914), System.IO.FileMode.Open);
		System.IO.BinaryReader reader = new System.IO.BinaryReader(readStream);
		reader.ReadBytes(9);
		// After skipping 9 bytes, the count sits at offset 9. That position is kept so the writer
		// can overwrite the count in place.
		int countPosition = (int)reader.BaseStream.Position;
		short count = reader.ReadInt16();
		reader.Close();
		// OpenWrite does not truncate, so every byte except those written below keeps its content.
		System.IO.FileStream writeStream = System.IO.File.OpenWrite(SelectedFolder + StringResources.LookupString(494070914));
		System.IO.BinaryWriter writer = new System.IO.BinaryWriter(writeStream);
		writer.BaseStream.Position = countPosition;
		// BinaryWriter writes little-endian, matching how BinaryReader read the count. For
		// example, a count of 57 becomes 58; a count of 32767 wraps to -32768 in the cast.
		writer.Write((short)(count + 1));
		// Seeking to Length places the fields after the last existing byte, in the order Id,
		// CoachingType, BadgeLevel, AptitudeLevel. Each field's size follows its declared type.
		writer.BaseStream.Position = writer.BaseStream.Length;
		writer.Write(record.Id);
		writer.Write(record.CoachingType);
		writer.Write(record.BadgeLevel);
		writer.Write(record.AptitudeLevel);
		writer.Close();
		// Reloads the person and role lists and rebinds the views so the new record shows.
		RefreshViews();
	}
	
	/// <summary>
	/// Same count-and-append edit as AddCoachRecord, for the file named by MessageStrings.Label13.
	/// It writes Id, Level and Stage, with Stage starting at 0.
	/// </summary>
	public void AddScoutRecord(short id, byte level)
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
		writer.BaseStream.Position = countPosition;
		writer.Write((short)(count + 1));
		writer.BaseStream.Position = writer.BaseStream.Length;
		writer.Write(record.Id);
		writer.Write(record.Level);
		writer.Write(record.Stage);
		writer.Close();
		RefreshViews();
	}
	
	/// <summary>
	/// Same count-and-append edit for the file named by MessageStrings.Label12. It writes Code,
	/// Rank and Tier, with Tier starting at 0.
	/// </summary>
	public void AddPhysioRecord(short code, byte rank)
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
		writer.BaseStream.Position = countPosition;
		writer.Write((short)(count + 1));
		writer.BaseStream.Position = writer.BaseStream.Length;
		writer.Write(record.Code);
		writer.Write(record.Rank);
		writer.Write(record.Tier);
		writer.Close();
		RefreshViews();
	}
	
	/// <summary>
	/// Updates one existing appSettings key in the executable's config file and saves only the
	/// modified sections.
	/// </summary>
	void SaveSetting(string key, string value)
	{
		try
		{
			System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
			// The key must already exist: the indexer returns null for an unknown key, and
			// assigning Value then throws into the catch below.
			config.AppSettings.Settings[key].Value = value;
			config.Save(System.Configuration.ConfigurationSaveMode.Modified);
		}
		catch
		{
			// Every failure, whether a missing key or a save error, ends in this same error
			// dialog; nothing is rethrown.
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494071918), culture), resourceManager.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Error, MessageDialog.AnimationKind.Fade);
		}
	}
	
	/// <summary>
	/// Switches the application and thread cultures to the culture named by a resource string, then
	/// saves if data is loaded or warns if not.
	/// </summary>
	void OnSaveClick(object sender, System.EventArgs e)
	{
		System.Globalization.CultureInfo appCulture = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		System.Windows.Forms.Application.CurrentCulture = appCulture;
		// CurrentCulture is assigned twice, first the cached read-only instance and then a new
		// one; the second assignment is the one that remains.
		System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo(StringResources.LookupString(494051324));
		System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		// SaveData also checks dataLoaded and does nothing silently when it is false; this branch
		// adds the warning.
		if (dataLoaded)
		{
			this.SaveData();
		}
		else
		{
			MessageDialog.ShowAnimated(resourceManager.GetString(StringResources.LookupString(494050035), culture), resourceManager.GetString(StringResources.LookupString(494060294), culture), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
		}
	}
	
	/// <summary>
	/// Writes every loaded list back to its store in a fixed order behind a progress window, and
	/// only when dataLoaded is true. Each Save gets SelectedFolder, the list and that store's start
	/// offset field.
	/// </summary>
	void SaveData()
	{
		// Repeats the culture switch from OnSaveClick, so callers such as the Apply and Add
		// methods also save under that culture.
		System.Globalization.CultureInfo appCulture = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		System.Windows.Forms.Application.CurrentCulture = appCulture;
		System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo(StringResources.LookupString(494051324));
		System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(StringResources.LookupString(494051324));
		if (dataLoaded)
		{
			// The progress window is placed 20 pixels to the right of and 150 below the form's
			// top-left corner.
			int top = this.Top;
			int left = this.Left;
			progressWindow.Show();
			progressWindow.progressBar.Value = 0;
			progressWindow.progressBar.Maximum = 100;
			progressWindow.Location = new System.Drawing.Point(left + 20, top + 150);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011946), culture);
			progressWindow.progressBar.Value = 11;
			// Refresh repaints at once, because the UI thread is busy saving and sleeping and
			// processes no paint messages in between.
			progressWindow.Refresh();
			// The sleeps total 5500 ms per save on the UI thread: seven of 500 ms, five of 100 ms
			// and one of 1500 ms.
			System.Threading.Thread.Sleep(500);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011916), culture);
			progressWindow.progressBar.Value = 22;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(100);
			// Store order: cities, clubs, officials, coaches, club staff, badges, people, physio,
			// actor data, scouts, headers. The bar values are fixed steps, not measured progress.
			CityStore.Save(SelectedFolder, Cities, CityStartOffset);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494012006), culture);
			progressWindow.progressBar.Value = 33;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(100);
			ClubStore.SaveChanges(SelectedFolder, ClubSides, NationalSides, ClubStartOffset);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011995), culture);
			progressWindow.progressBar.Value = 44;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(100);
			OfficialStore.Save(SelectedFolder, Officials, OfficialStartOffset);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011834), culture);
			progressWindow.progressBar.Value = 50;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(100);
			CoachStore.Save(SelectedFolder, CoachRecords, CoachStartOffset);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011807), culture);
			progressWindow.progressBar.Value = 55;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(100);
			ClubStaffStore.Save(SelectedFolder, ClubStaffRecords, ClubStaffStartOffset);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011891), culture);
			progressWindow.progressBar.Value = 66;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(500);
			BadgeStore.Save(SelectedFolder, Badges, BadgeStartOffset);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011860), culture);
			progressWindow.progressBar.Value = 77;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(500);
			// Every person once, in the order loaded: the split lists hold a player who is also staff twice,
			// a person who is neither not at all, and a player added after the staff ahead of them.
			PersonStore.SaveChanges(SelectedFolder, People, new System.Collections.Generic.List<Player>(), PersonStartOffset);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011848), culture);
			progressWindow.progressBar.Value = 79;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(500);
			PhysioStore.Save(SelectedFolder, PhysioRecords, PhysioStartOffset);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011692), culture);
			progressWindow.progressBar.Value = 88;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(500);
			ActorDataStore.Save(SelectedFolder, ActorDataRecords, ActorDataStartOffset);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011648), culture);
			progressWindow.progressBar.Value = 89;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(500);
			ScoutStore.Save(SelectedFolder, ScoutRecords, ScoutStartOffset);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011749), culture);
			progressWindow.progressBar.Value = 99;
			progressWindow.Refresh();
			System.Threading.Thread.Sleep(500);
			HeaderStore.Save(SelectedFolder, HeaderRecords, HeaderStartOffset);
			progressWindow.messageLabel.Text = resourceManager.GetString(StringResources.LookupString(494011736), culture);
			progressWindow.progressBar.Value = 100;
			// The final step sleeps before its Refresh, and the window hides right after that
			// Refresh.
			System.Threading.Thread.Sleep(1500);
			progressWindow.Refresh();
			progressWindow.Hide();
		}
	}

	/// <summary>
	/// Reloads the person and role lists and rebuilds names and views after a direct file edit.
	/// Cities, headers and clubs are not reloaded; Clubs and Nations are only pointed at ClubSides
	/// and NationalSides again.
	/// </summary>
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
	
	/// <summary>
	/// Shows a fixed information message. Both strings come straight from StringResources, not
	/// through resourceManager, so they do not follow the culture setting.
	/// </summary>
	void ShowInfoMessage(object sender, System.EventArgs e)
	{
		MessageDialog.ShowAnimated(StringResources.LookupString(494011570), StringResources.LookupString(494011545), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
	}
}
