using System;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Dialog that adds a first, second or common name. The kind list holds the three captions the
/// main window's ApplyAddedName tells the kinds apart by. The new name and its name record get the
/// ids that follow the main window's loaded lists, and ApplyAddedName writes them to the files. This
/// class's assembly also holds the resource set the windows read their texts from.
/// </summary>
public sealed class AppResources : Form
{
	private ResourceManager resources;
	private CultureInfo culture;
	private Control owner;
	private ComboBox kindCombo;
	private TextBox nameBox;
	private Button saveButton, cancelButton;

	public AppResources(Control owner)
	{
		this.owner = owner;
		resources = new ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
		culture = CultureInfo.CreateSpecificCulture(((MainForm2)owner).CultureName);
		InitializeComponent();
		kindCombo.Items.AddRange(new object[] { StringResources.LookupString(494049802), StringResources.LookupString(494049893), StringResources.LookupString(494049879) });
		kindCombo.SelectedIndex = 0;
	}

	private string GetText(int id)
	{
		return resources.GetString(StringResources.LookupString(id), culture);
	}

	private void HandleSaveClick(object sender, EventArgs e)
	{
		if (nameBox.Text == string.Empty)
		{
			MessageDialog.ShowAnimated(GetText(494047127), GetText(494045485), MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
			return;
		}
		MainForm2 mainForm = (MainForm2)owner;
		// A name's id is its offset in the name table; the new one goes after the last name and
		// its terminating zero.
		NameEntry last = mainForm.Names[mainForm.Names.Count - 1];
		NameEntry name = new NameEntry();
		name.SetName(nameBox.Text);
		name.SetOffset(last.GetOffset() + Encoding.GetEncoding(1252).GetByteCount(last.GetName()) + 1);
		ResultContainer result = new ResultContainer();
		result.SetNameEntry(name);
		result.SetKind((string)kindCombo.SelectedItem);
		// The name record links to the name through its offset; its own id is the next index of
		// its list, which is the id the store gives the appended record.
		switch (kindCombo.SelectedIndex)
		{
			case 0:
				result.SetFirstNameRecord(new ContractRecord { NameId = name.GetOffset(), Id = (short)mainForm.FirstNameRecords.Count });
				break;
			case 1:
				result.SetOption(new OptionalRecord { Offset = name.GetOffset(), Size = (short)mainForm.SecondNameRecords.Count });
				break;
			case 2:
				result.SetCommonNameRecord(new AccountRecord { NameId = name.GetOffset(), Id = (short)mainForm.CommonNameRecords.Count });
				break;
		}
		mainForm.ApplyAddedName(result);
		Close();
	}

	private void HandleExitClick(object sender, EventArgs e)
	{
		Close();
	}

	private void InitializeComponent()
	{
		FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
		panel.Controls.AddRange(new Control[] {
			kindCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 },
			new Label { AutoSize = true, Text = GetText(494049435) }, nameBox = new TextBox { Width = 200 },
			saveButton = new Button { Text = GetText(494049417) }, cancelButton = new Button { Text = GetText(494046642) } });
		saveButton.Click += HandleSaveClick;
		cancelButton.Click += HandleExitClick;

		StartPosition = FormStartPosition.CenterParent;
		FormBorderStyle = FormBorderStyle.FixedDialog;
		ClientSize = new System.Drawing.Size(220, 160);
		Controls.Add(panel);
	}
}
