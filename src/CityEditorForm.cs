using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using FMM17PreEd.Models.FMMPEObjects;

/// <summary>
/// Dialog that adds a club together with its city and its ground header. The city is placed at
/// the coordinates of a known city location picked from the main window's list, the header points
/// at the new city, and the club at the header and at the nation picked for it. Each record gets
/// the id after the highest one the main window passes in, and the main window's ApplyAddedClub
/// appends them to the files.
/// </summary>
public sealed class CityEditorForm : Form
{
	private ResourceManager resources;
	private CultureInfo culture;
	private Control owner;
	private short maxCityId;
	private int maxHeaderId;
	private int maxCodeIndex;
	private short maxClubId;
	private int nextCityPopulation;
	private int nextHeaderSeed;
	private TextBox nameBox, shortNameBox, ratingBox, tierBox, flagsBox, groundNameBox, totalBox, sumBox;
	private ComboBox nationCombo, locationCombo;
	private Button saveButton, cancelButton;

	/// <summary>
	/// maxHeaderId is the largest header id in use; nextCityPopulation and nextHeaderSeed are
	/// already the next free values. The owner must be the main window, with its city locations
	/// loaded.
	/// </summary>
	public CityEditorForm(Control owner, short maxCityId, int maxHeaderId, int maxCodeIndex, short maxClubId, int nextCityPopulation, int nextHeaderSeed)
	{
		this.owner = owner;
		this.maxCityId = maxCityId;
		this.maxHeaderId = maxHeaderId;
		this.maxCodeIndex = maxCodeIndex;
		this.maxClubId = maxClubId;
		this.nextCityPopulation = nextCityPopulation;
		this.nextHeaderSeed = nextHeaderSeed;
		MainForm2 mainForm = (MainForm2)owner;
		resources = new ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
		culture = CultureInfo.CreateSpecificCulture(mainForm.CultureName);
		InitializeComponent();

		RegistrationForm.FillNations(nationCombo, mainForm);
		nationCombo.SelectedIndex = 0;
		locationCombo.DisplayMember = "cityName";
		locationCombo.DataSource = mainForm.CityLocations;
	}

	private string GetText(int id)
	{
		return resources.GetString(StringResources.LookupString(id), culture);
	}

	/// <summary>
	/// The staff editor's name checks: 51 characters for the name and 26 for the short name, longer
	/// text is refused; a pattern mismatch only warns.
	/// </summary>
	private void ValidateName(object sender, EventArgs e)
	{
		TextBox box = (TextBox)sender;
		int width = box == nameBox ? 51 : 26;
		if (box.Text.Length > width)
		{
			MessageDialog.ShowAnimated(GetText(box == nameBox ? 494060488 : 494060323), GetText(494045485), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
			box.Text = string.Empty;
		}
		if (!Conversions.MatchesPattern(box.Text))
		{
			MessageDialog.ShowAnimated(GetText(494047127), GetText(494045485), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
		}
	}

	/// <summary>
	/// The club rating check of the club editors: above 10000 or below 1 is replaced, and text that
	/// is not a number becomes the lowest value.
	/// </summary>
	private void ValidateRating(object sender, EventArgs e)
	{
		int value;
		if (int.TryParse(ratingBox.Text, out value))
		{
			if (value > 10000)
			{
				ratingBox.Text = StringResources.LookupString(494045253);
			}
			if (value < 1)
			{
				ratingBox.Text = StringResources.LookupString(494045257);
			}
		}
		else
		{
			ratingBox.Text = StringResources.LookupString(494045257);
		}
	}

	/// <summary>
	/// The staff editor's city check: above 20 is replaced and 0 becomes 1; text that is not a
	/// number is left for the save to refuse.
	/// </summary>
	private void ValidateCityValue(object sender, EventArgs e)
	{
		TextBox box = (TextBox)sender;
		short parsed;
		if (!short.TryParse(box.Text, out parsed))
		{
			return;
		}
		if (parsed > 20)
		{
			box.Text = StringResources.LookupString(494045530);
		}
		if (parsed == 0)
		{
			box.Text = StringResources.LookupString(494045257);
		}
	}

	private void HandleSaveClick(object sender, EventArgs e)
	{
		MainForm2 mainForm = (MainForm2)owner;
		TaggedCode nationCode = (TaggedCode)nationCombo.SelectedItem;
		ClubRecord nation = mainForm.Nations.Find(record => record.ClubId == nationCode.GetCode());
		cityLocations location = (cityLocations)locationCombo.SelectedItem;
		CityInfo city = new CityInfo
		{
			cityID = (short)(maxCityId + 1),
			cityName = location.cityName,
			Population = nextCityPopulation,
			Region = nation.ClubId,
			// PosX is the latitude and PosY the longitude, as the nearest-city lookup reads them.
			PosX = (float)location.latitude,
			PosY = (float)location.longitude,
			Tier = Convert.ToByte(tierBox.Text),
			Flags = Convert.ToByte(flagsBox.Text)
		};
		// The header's Flag is the city's position in the city list, where the new city is
		// appended.
		HeaderRecord header = new HeaderRecord
		{
			Ident = maxHeaderId + 1,
			Seed = nextHeaderSeed,
			Flag = (short)mainForm.Cities.Count,
			Total = Convert.ToInt32(totalBox.Text),
			Sum = Convert.ToInt32(sumBox.Text),
			Name = groundNameBox.Text
		};
		// Empty links and member slots hold -1. The kit style is the nation's, as the staff editor
		// offers the kit styles.
		ClubRecord club = new ClubRecord
		{
			ClubId = (short)(maxClubId + 1),
			Code = maxCodeIndex + 1,
			Name = nameBox.Text,
			ShortName = shortNameBox.Text,
			FlagTeamID = (short)(maxClubId + 1),
			StaffIndex = nation.StaffIndex,
			KitLabel = nation.ShortName,
			HeaderId = header.Ident,
			Rating = Convert.ToInt16(ratingBox.Text),
			MemberId1 = -1, MemberId2 = -1, MemberId3 = -1, MemberId4 = -1, MemberId5 = -1, MemberId6 = -1,
			MemberId7 = -1, MemberId8 = -1, MemberId9 = -1, MemberId10 = -1, MemberId11 = -1,
			RivalId = -1,
			LinkedPlayerIndex = -1,
			ParentIndex = nation.ClubId
		};
		for (int i = 0; i < ClubRecord.SquadSize; i++)
		{
			club.Links.Add(-1);
		}
		PackageSet package = new PackageSet();
		package.SetCity(city);
		package.SetHeader(header);
		package.SetClub(club);
		mainForm.ApplyAddedClub(package);
		Close();
	}

	private void HandleExitClick(object sender, EventArgs e)
	{
		Close();
	}

	private void InitializeComponent()
	{
		string lowest = StringResources.LookupString(494045257);
		FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown };
		panel.Controls.AddRange(new Control[] {
			new Label { AutoSize = true, Text = GetText(494047058) }, nameBox = new TextBox { Width = 300 },
			new Label { AutoSize = true, Text = GetText(494047052) }, shortNameBox = new TextBox { Width = 200 },
			new Label { AutoSize = true, Text = GetText(494046905) }, ratingBox = new TextBox { Text = lowest },
			new Label { AutoSize = true, Text = GetText(494049534) }, nationCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 },
			locationCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 },
			new Label { AutoSize = true, Text = GetText(494046576) }, tierBox = new TextBox { Text = lowest }, flagsBox = new TextBox { Text = lowest },
			new Label { AutoSize = true, Text = GetText(494046568) }, groundNameBox = new TextBox { Width = 300 },
			new Label { AutoSize = true, Text = GetText(494046626) }, totalBox = new TextBox { Text = lowest },
			new Label { AutoSize = true, Text = GetText(494046622) }, sumBox = new TextBox { Text = lowest },
			saveButton = new Button { Text = GetText(494049417) }, cancelButton = new Button { Text = GetText(494046642) } });
		nameBox.Leave += ValidateName;
		shortNameBox.Leave += ValidateName;
		ratingBox.Leave += ValidateRating;
		tierBox.Leave += ValidateCityValue;
		flagsBox.Leave += ValidateCityValue;
		saveButton.Click += HandleSaveClick;
		cancelButton.Click += HandleExitClick;

		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new System.Drawing.Size(640, 480);
		Controls.Add(panel);
	}
}
