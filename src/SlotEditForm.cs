using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

/// <summary>
/// Editor for one row of the main window's third list, shown inside its tab. It shows the row's
/// values under the list's column captions and writes the name and the value the list shows last
/// into the matching record of the main window's list, which its save writes through
/// OfficialStore. The two middle values have no setter on the record and are only shown.
/// </summary>
public sealed class SlotEditForm : Form
{
	private ResourceManager resources;
	private CultureInfo culture;
	private CharacterData row;
	private CharacterData record;
	private Control owner;
	private TextBox nameBox, firstBox, secondBox, valueBox;
	private Button saveButton, cancelButton;

	/// <summary>
	/// The row is the clicked one; the match is the record of the main window's list that takes
	/// the changes. The owner must be the main window.
	/// </summary>
	public SlotEditForm(CharacterData row, CharacterData match, Control owner)
	{
		this.row = row;
		this.record = match;
		this.owner = owner;
		resources = new ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
		culture = CultureInfo.CreateSpecificCulture(((MainForm2)owner).CultureName);
		InitializeComponent();
		nameBox.Text = row.Name;
		firstBox.Text = Convert.ToString(row.GetFirst());
		secondBox.Text = Convert.ToString(row.GetSecond());
		valueBox.Text = Convert.ToString(row.Value);
	}

	private string GetText(int id)
	{
		return resources.GetString(StringResources.LookupString(id), culture);
	}

	/// <summary>
	/// The name slot is 51 bytes wide, the width the club editor allows for a club name; longer
	/// text reverts to the stored name. A pattern mismatch only warns, as there.
	/// </summary>
	private void ValidateName(object sender, EventArgs e)
	{
		if (nameBox.Text.Length > 51)
		{
			MessageDialog.ShowAnimated(GetText(494060488), GetText(494045485), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
			nameBox.Text = row.Name;
		}
		if (!Conversions.MatchesPattern(nameBox.Text))
		{
			MessageDialog.ShowAnimated(GetText(494047127), GetText(494045485), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
		}
	}

	/// <summary>
	/// The value shares its caption with the club's rating and gets the same check: above 10000 or
	/// below 1 is replaced, and text that is not a number reverts to the stored value.
	/// </summary>
	private void ValidateValue(object sender, EventArgs e)
	{
		int value;
		if (int.TryParse(valueBox.Text, out value))
		{
			if (value > 10000)
			{
				valueBox.Text = StringResources.LookupString(494045253);
			}
			if (value < 1)
			{
				valueBox.Text = StringResources.LookupString(494045257);
			}
		}
		else
		{
			valueBox.Text = Convert.ToString(row.Value);
		}
	}

	private void HandleSaveClick(object sender, EventArgs e)
	{
		record.Name = nameBox.Text;
		record.Value = Convert.ToInt16(valueBox.Text);
		Close();
	}

	private void HandleExitClick(object sender, EventArgs e)
	{
		Close();
	}

	private void HandleFormClosed(object sender, FormClosedEventArgs e)
	{
		((MainForm2)owner).CloseOfficialAndNationEditors();
	}

	private void InitializeComponent()
	{
		FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown };
		// The captions are those of the third list's columns for the same values.
		panel.Controls.AddRange(new Control[] {
			new Label { AutoSize = true, Text = GetText(494017235) }, nameBox = new TextBox { Width = 300 },
			new Label { AutoSize = true, Text = GetText(494017060) }, firstBox = new TextBox { Enabled = false },
			new Label { AutoSize = true, Text = GetText(494017073) }, secondBox = new TextBox { Enabled = false },
			new Label { AutoSize = true, Text = GetText(494046905) }, valueBox = new TextBox(),
			saveButton = new Button { Text = GetText(494046796) }, cancelButton = new Button { Text = GetText(494046642) } });
		nameBox.Leave += ValidateName;
		valueBox.Leave += ValidateValue;
		saveButton.Click += HandleSaveClick;
		cancelButton.Click += HandleExitClick;

		FormBorderStyle = FormBorderStyle.None;
		Dock = DockStyle.Fill;
		Controls.Add(panel);
		FormClosed += HandleFormClosed;
	}
}
