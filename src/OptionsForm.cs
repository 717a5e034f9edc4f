/*
 * Lets the user pick filter rows from a context menu, lays the chosen rows out in two columns, and
 * on Apply copies the row controls into internal fields before calling a method on the main
 * window. The mode string given to the constructor decides which menu opens and which main-window
 * method Apply calls. tsmiInfo_Click, btnClearAll_Click and the constructor share menuStep,
 * nextTop and nextLeft as a layout cursor. The main window must already be open before
 * construction and before Apply, since both look it up by form name. Clear All resets every row
 * and then runs Apply, so it also closes the form.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Globalization;

public sealed partial class OptionsForm : Form {

	/// <summary>
	/// Both are filled by ApplyLanguage and then used for every text lookup on this form.
	/// </summary>
	private ResourceManager resourceManager = default(ResourceManager);
	private CultureInfo cultureInfo = default(CultureInfo);
	/// <summary>
	/// Set once in the constructor, after ApplyLanguage has run, and compared against the two
	/// lookup strings in btnShowMenu_Click and btnApply_Click.
	/// </summary>
	public string mode;

	/// <summary>
	/// Layout cursor for the next row that tsmiInfo_Click adds. A row is placed at nextLeft, 6
	/// pixels below nextTop, and nextTop then moves to that row's bottom.
	/// </summary>
	public int nextTop;
	public int nextLeft;

	/// <summary>
	/// Filter values written only by btnApply_Click. Until Apply runs they keep their earlier
	/// values or the type default, so Cancel leaves the last applied state in place.
	/// </summary>
	internal int PictureFrom;
	internal int PictureTo;
	internal int AgeFrom;
	internal int AgeTo;
	internal string NameText;
	internal string NationText;
	internal string ClubText;
	internal int CurrentAbilityFrom;
	internal int CurrentAbilityTo;
	internal int PotentialAbilityFrom;
	internal int PotentialAbilityTo;
	internal int HomeReputationFrom;
	internal int HomeReputationTo;
	internal int CurrentReputationFrom;
	internal int CurrentReputationTo;
	internal int WorldReputationFrom;
	internal int WorldReputationTo;
	internal int WageFrom;
	internal int WageTo;
	internal int ValueFrom;
	internal int ValueTo;
	/// <summary>
	/// One slot per cbxPosition entry in list order. Apply zeroes every slot before filling one, so
	/// after Apply at most one slot, or BestPositionLeast, is nonzero.
	/// </summary>
	internal int PositionLeast01;
	internal int PositionLeast02;
	internal int PositionLeast03;
	internal int PositionLeast04;
	internal int PositionLeast05;
	internal int PositionLeast06;
	internal int PositionLeast07;
	internal int PositionLeast08;
	internal int PositionLeast09;
	internal int PositionLeast10;
	internal int PositionLeast11;
	internal int PositionLeast12;
	internal int PositionLeast13;
	internal int BestPositionLeast;
	/// <summary>
	/// Both are zeroed at the start of every Apply, whatever the mode.
	/// </summary>
	internal int LeftFootLeast;
	internal int RightFootLeast;

	/// <summary>
	/// Counts the rows added since construction or Clear All. It starts at -1 because
	/// tsmiInfo_Click increments before placing a row, so the first row is step 0 and the eighth
	/// row is step 7, the step that opens the right column.
	/// </summary>
	public int menuStep = -1;

	#region Form Load/Init

	/// <summary>
	/// optionsMode selects the menu and filter set: LookupString(494065337) uses cmsInfo and
	/// ApplyPlayerOptions, LookupString(494065333) uses cmsSubInfo and ApplyStaffOptions. Any other
	/// value shows no menu and Apply only closes the form.
	/// </summary>
	public OptionsForm(string optionsMode)
	{

		// Must run first, because ApplyLanguage and the lines below read controls that it creates.
		InitializeComponent();
		ApplyLanguage();

		mode = optionsMode;
		// Rows are laid out below the menu button; Clear All resets these to the same start.
		nextTop = btnShowMenu.Bottom;
		nextLeft = btnShowMenu.Left;
		// In the second mode the upper age limit is raised from the designer's 60 to 100, and
		// the value follows so the default range still spans to the top.
		if(mode == StringResources.LookupString(494065333)) {
			nudAgeTo.Maximum = 100;
			nudAgeTo.Value = nudAgeTo.Maximum;
		}
	}

	/// <summary>
	/// Sets the displayed texts from the Strings resources in the main window's culture. This runs
	/// in the constructor, so the main form must already be open under its form name, or the
	/// cast result is null and reading CultureName throws.
	/// </summary>
	private void ApplyLanguage()
	{
		// CreateSpecificCulture turns a neutral name such as "de" into a specific culture such as
		// "de-DE", so lookups fall back through that culture chain.
		MainForm2 mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
		string cultureName = mainForm.CultureName;
		// A new ResourceManager is built for each form instance and reads the named resource set
		// from the assembly that holds AppResources.
		resourceManager = new ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
		cultureInfo = CultureInfo.CreateSpecificCulture(cultureName);
		// A menu item and its row label read the same key, so a row's caption matches the entry
		// that opened it. The combo box items and the two "Than" labels are not set here and keep
		// their designer texts. The switch statements in btnApply_Click compare the combo items as
		// literal strings.
		lblPopUpMenuTitle.Text = resourceManager.GetString("stOptTitle", cultureInfo);
		btnShowMenu.Text = resourceManager.GetString("stOptSettings", cultureInfo);
		tsmiPicture.Text = resourceManager.GetString("stOptHeight", cultureInfo);
		tsmiAge.Text = resourceManager.GetString("stOptBoundary", cultureInfo);
		tsmiCurrentAbility.Text = resourceManager.GetString("stOptAmmo", cultureInfo);
		tsmiName.Text = resourceManager.GetString("stOptChat", cultureInfo);
		tsmiCurrentReputation.Text = resourceManager.GetString("stOptOutVehicle", cultureInfo);
		tsmiFoot.Text = resourceManager.GetString("stOptTime", cultureInfo);
		tsmiHomeReputation.Text = resourceManager.GetString("stOptHealth", cultureInfo);
		tsmiPotentialAbility.Text = resourceManager.GetString("stOptFuel", cultureInfo);
		tsmiPosition.Text = resourceManager.GetString("stOptSpeed", cultureInfo);
		tsmiNation.Text = resourceManager.GetString("stOptOutBox", cultureInfo);
		tsmiClub.Text = resourceManager.GetString("stOptChannel", cultureInfo);
		tsmiWorldReputation.Text = resourceManager.GetString("stOptInBox", cultureInfo);
		tsmiSubPicture.Text = resourceManager.GetString("stOptHeight", cultureInfo);
		tsmiSubAge.Text = resourceManager.GetString("stOptBoundary", cultureInfo);
		tsmiSubCurrentAbility.Text = resourceManager.GetString("stOptAmmo", cultureInfo);
		tsmiSubName.Text = resourceManager.GetString("stOptChat", cultureInfo);
		tsmiSubCurrentReputation.Text = resourceManager.GetString("stOptOutVehicle", cultureInfo);
		tsmiSubHomeReputation.Text = resourceManager.GetString("stOptHealth", cultureInfo);
		tsmiSubPotentialAbility.Text = resourceManager.GetString("stOptFuel", cultureInfo);
		tsmiSubNation.Text = resourceManager.GetString("stOptOutBox", cultureInfo);
		tsmiSubClub.Text = resourceManager.GetString("stOptChannel", cultureInfo);
		tsmiSubWorldReputation.Text = resourceManager.GetString("stOptInBox", cultureInfo);
		tsmiValue.Text = resourceManager.GetString("stOptInVehicle", cultureInfo);
		tsmiWage.Text = resourceManager.GetString("stOptInRange", cultureInfo);
		tsmiSubWage.Text = resourceManager.GetString("stOptInRange", cultureInfo);
		lblFoot.Text = resourceManager.GetString("stOptTime", cultureInfo);
		lblPosition.Text = resourceManager.GetString("stOptSpeed", cultureInfo);
		lblWage.Text = resourceManager.GetString("stOptInRange", cultureInfo);
		lblWageTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblValue.Text = resourceManager.GetString("stOptInVehicle", cultureInfo);
		lblValueTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblCurrentReputation.Text = resourceManager.GetString("stOptOutVehicle", cultureInfo);
		lblCurrentReputationTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblHomeReputation.Text = resourceManager.GetString("stOptHealth", cultureInfo);
		lblHomeReputationTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblPotentialAbility.Text = resourceManager.GetString("stOptFuel", cultureInfo);
		lblPotentialAbilityTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblName.Text = resourceManager.GetString("stOptChat", cultureInfo);
		lblClub.Text = resourceManager.GetString("stOptChannel", cultureInfo);
		lblWorldReputation.Text = resourceManager.GetString("stOptInBox", cultureInfo);
		lblWorldReputationTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblNation.Text = resourceManager.GetString("stOptOutBox", cultureInfo);
		lblCurrentAbility.Text = resourceManager.GetString("stOptAmmo", cultureInfo);
		lblCurrentAbilityTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblAge.Text = resourceManager.GetString("stOptBoundary", cultureInfo);
		lblAgeTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblPicture.Text = resourceManager.GetString("stOptHeight", cultureInfo);
		lblPictureTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		btnClearAll.Text = resourceManager.GetString("stOptClearAll", cultureInfo);
		btnCancel.Text = resourceManager.GetString("stOptCancel", cultureInfo);
		btnApply.Text = resourceManager.GetString("stOptApply", cultureInfo);
	}
	#endregion

	#region Menu Event Handlers

	private void btnShowMenu_Click(object sender,  EventArgs ev)
	{

		switch(mode) {

			// The cases use var patterns with when guards because the lookup results are not
			// constants and cannot be plain case labels. The menu opens just below the button,
			// offset by its height and aligned with its left edge.
			case var first when first == StringResources.LookupString(494065337):
			cmsInfo.Show(btnShowMenu, new Point(0, btnShowMenu.Height));
			this.Focus();
			break;
			case var second when second == StringResources.LookupString(494065333):
			cmsSubInfo.Show(btnShowMenu, new Point(0, btnShowMenu.Height));
			this.Focus();
			break;
		}

	}

	/// <summary>
	/// Both menus share this handler, and the switch goes by the clicked item's Name, so a renamed
	/// item adds no row. Each case shows its row and disables the clicked item so that row cannot
	/// be added twice. Only the clicked menu's item is disabled.
	/// </summary>
	private void tsmiInfo_Click(object sender, EventArgs ev)
	{
		ToolStripItem tsmiSelected = (ToolStripItem)sender;
		// The count rises on every click, whether or not a case matches.
		menuStep += 1;

		switch(tsmiSelected.Name) {

			case "tsmiHomeReputation":
			case "tsmiSubHomeReputation":
			pnlHomeReputation.Visible = true;
			// Steps 0 to 6 stack in the left column. With btnShowMenu at top 15 and height 25,
			// nextTop starts at 40. Step 0 goes to top 46 and, at height 31, ends at 77. Step 1
			// goes to top 83, and step 6 sits at top 268 and ends at 299.
			if(menuStep != 7) {
				pnlHomeReputation.Left = nextLeft;
				pnlHomeReputation.Top = nextTop + 6;
				nextTop = pnlHomeReputation.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlHomeReputation.Left = 398;
				pnlHomeReputation.Top = 46;
				nextLeft = pnlHomeReputation.Left;
				nextTop = pnlHomeReputation.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiPotentialAbility":
			case "tsmiSubPotentialAbility":
			pnlPotentialAbility.Visible = true;
			if(menuStep != 7) {
				pnlPotentialAbility.Left = nextLeft;
				pnlPotentialAbility.Top = nextTop + 6;
				nextTop = pnlPotentialAbility.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlPotentialAbility.Left = 398;
				pnlPotentialAbility.Top = 46;
				nextLeft = pnlPotentialAbility.Left;
				nextTop = pnlPotentialAbility.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiPicture":
			case "tsmiSubPicture":
			pnlPicture.Visible = true;
			if(menuStep != 7) {
				pnlPicture.Left = nextLeft;
				pnlPicture.Top = nextTop + 6;
				nextTop = pnlPicture.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlPicture.Left = 398;
				pnlPicture.Top = 46;
				nextLeft = pnlPicture.Left;
				nextTop = pnlPicture.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiClub":
			case "tsmiSubClub":
			pnlClub.Visible = true;
			if(menuStep != 7) {
				pnlClub.Left = nextLeft;
				pnlClub.Top = nextTop + 6;
				nextTop = pnlClub.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlClub.Left = 398;
				pnlClub.Top = 46;
				nextLeft = pnlClub.Left;
				nextTop = pnlClub.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiCurrentReputation":
			case "tsmiSubCurrentReputation":
			pnlCurrentReputation.Visible = true;
			if(menuStep != 7) {
				pnlCurrentReputation.Left = nextLeft;
				pnlCurrentReputation.Top = nextTop + 6;
				nextTop = pnlCurrentReputation.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlCurrentReputation.Left = 398;
				pnlCurrentReputation.Top = 46;
				nextLeft = pnlCurrentReputation.Left;
				nextTop = pnlCurrentReputation.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			// Only the full menu has this item; cmsSubInfo has no Value, Position or Foot
			// entries.
			case "tsmiValue":
			// Same placement rule as the other cases. This case and the Position and Foot cases
			// can only be reached from cmsInfo.
			pnlValue.Visible = true;
			if(menuStep != 7) {
				pnlValue.Left = nextLeft;
				pnlValue.Top = nextTop + 6;
				nextTop = pnlValue.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlValue.Left = 398;
				pnlValue.Top = 46;
				nextLeft = pnlValue.Left;
				nextTop = pnlValue.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiWage":
			case "tsmiSubWage":
			pnlWage.Visible = true;
			if(menuStep != 7) {
				pnlWage.Left = nextLeft;
				pnlWage.Top = nextTop + 6;
				nextTop = pnlWage.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlWage.Left = 398;
				pnlWage.Top = 46;
				nextLeft = pnlWage.Left;
				nextTop = pnlWage.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiPosition":
			pnlPosition.Visible = true;
			if(menuStep != 7) {
				pnlPosition.Left = nextLeft;
				pnlPosition.Top = nextTop + 6;
				nextTop = pnlPosition.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlPosition.Left = 398;
				pnlPosition.Top = 46;
				nextLeft = pnlPosition.Left;
				nextTop = pnlPosition.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiFoot":
			pnlFoot.Visible = true;
			if(menuStep != 7) {
				pnlFoot.Left = nextLeft;
				pnlFoot.Top = nextTop + 6;
				nextTop = pnlFoot.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlFoot.Left = 398;
				pnlFoot.Top = 46;
				nextLeft = pnlFoot.Left;
				nextTop = pnlFoot.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiAge":
			case "tsmiSubAge":
			pnlAge.Visible = true;
			if(menuStep != 7) {
				pnlAge.Left = nextLeft;
				pnlAge.Top = nextTop + 6;
				nextTop = pnlAge.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlAge.Left = 398;
				pnlAge.Top = 46;
				nextLeft = pnlAge.Left;
				nextTop = pnlAge.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiCurrentAbility":
			case "tsmiSubCurrentAbility":
			pnlCurrentAbility.Visible = true;
			if(menuStep != 7) {
				pnlCurrentAbility.Left = nextLeft;
				pnlCurrentAbility.Top = nextTop + 6;
				nextTop = pnlCurrentAbility.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlCurrentAbility.Left = 398;
				pnlCurrentAbility.Top = 46;
				nextLeft = pnlCurrentAbility.Left;
				nextTop = pnlCurrentAbility.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiName":
			case "tsmiSubName":
			pnlName.Visible = true;
			if(menuStep != 7) {
				pnlName.Left = nextLeft;
				pnlName.Top = nextTop + 6;
				nextTop = pnlName.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlName.Left = 398;
				pnlName.Top = 46;
				nextLeft = pnlName.Left;
				nextTop = pnlName.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiNation":
			case "tsmiSubNation":
			pnlNation.Visible = true;
			if(menuStep != 7) {
				pnlNation.Left = nextLeft;
				pnlNation.Top = nextTop + 6;
				nextTop = pnlNation.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlNation.Left = 398;
				pnlNation.Top = 46;
				nextLeft = pnlNation.Left;
				nextTop = pnlNation.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiWorldReputation":
			case "tsmiSubWorldReputation":
			pnlWorldReputation.Visible = true;
			if(menuStep != 7) {
				pnlWorldReputation.Left = nextLeft;
				pnlWorldReputation.Top = nextTop + 6;
				nextTop = pnlWorldReputation.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlWorldReputation.Left = 398;
				pnlWorldReputation.Top = 46;
				nextLeft = pnlWorldReputation.Left;
				nextTop = pnlWorldReputation.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
		}
		
	}

	/// <summary>
	/// Closes without writing any filter field or calling the main window, so values typed since
	/// the last Apply are not passed on.
	/// </summary>
	private void btnCancel_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void btnClearAll_Click(object sender, EventArgs e)
	{
		//hides all visible panels and clears data (for each type)
		foreach (Control row in pnlPopUp.Controls) {
			// Only the FlowLayoutPanel rows are visited, so the three buttons and btnShowMenu on
			// pnlPopUp are left untouched.
			if (row is FlowLayoutPanel) {
				foreach (Control control in row.Controls) {
					if (control is TextBox) {
						(control as TextBox).Text = string.Empty;
					}
					if (control is ComboBox) {
						(control as ComboBox).SelectedIndex = -1;
					}
					if (control is NumericUpDown) {
						// The control's name decides the reset bound. Names containing "From" go
						// to Minimum, which is 0 because the designer sets none, and every other
						// name goes to Maximum. So nudFootLeast and nudPositionLeast, which have
						// no "From", return to 20. nudAgeTo returns to 60, or to 100 in the second
						// mode.
						if ((control as NumericUpDown).Name.Contains("From")) {
							(control as NumericUpDown).Value = (control as NumericUpDown).Minimum;
						} else {
							(control as NumericUpDown).Value = (control as NumericUpDown).Maximum;
						}
					}
				}
				// Hiding each row together with re-enabling the menus below lets every row be
				// picked again.
				row.Visible = false;
			}
		}

		// Both menus are re-enabled whatever the mode, which undoes every disabling done by
		// tsmiInfo_Click.
		foreach (ToolStripItem menuItem in cmsInfo.Items) {
			menuItem.Enabled = true;
		}

		foreach (ToolStripItem menuItem in cmsSubInfo.Items) {
			menuItem.Enabled = true;
		}
		PositionLeast01 = 0;
		PositionLeast02 = 0;
		PositionLeast03 = 0;
		PositionLeast04 = 0;
		PositionLeast05 = 0;
		PositionLeast06 = 0;
		PositionLeast07 = 0;
		PositionLeast08 = 0;
		PositionLeast09 = 0;
		PositionLeast10 = 0;
		PositionLeast11 = 0;
		PositionLeast12 = 0;
		PositionLeast13 = 0;
		BestPositionLeast = 0;
		cbxFootSide.SelectedIndex = -1;
		LeftFootLeast = 0;
		RightFootLeast = 0;
		cbxPosition.SelectedIndex = -1;
		// The layout cursor returns to its start, so the next pick becomes step 0 at top 46 in the
		// left column.
		menuStep = -1;
		nextTop = btnShowMenu.Bottom;
		nextLeft = btnShowMenu.Left;
		// Applying the cleared values passes them to the main window and closes this form, as the
		// Apply button would. In a mode that matches neither string, it only closes the form.
		btnApply_Click(null, null);

	}

	private void btnApply_Click(object sender, EventArgs e)
	{
		// Every position and foot slot is zeroed first, so a slot chosen on an earlier Apply does
		// not keep its value after the selection changes. For example, Apply with "UAV" and 15
		// sets PositionLeast03 to 15. A later Apply with "Red" and 10 sets PositionLeast01 to 10,
		// and PositionLeast03 drops back to 0.
		PositionLeast01 = 0;
		PositionLeast02 = 0;
		PositionLeast03 = 0;
		PositionLeast04 = 0;
		PositionLeast05 = 0;
		PositionLeast06 = 0;
		PositionLeast07 = 0;
		PositionLeast08 = 0;
		PositionLeast09 = 0;
		PositionLeast10 = 0;
		PositionLeast11 = 0;
		PositionLeast12 = 0;
		PositionLeast13 = 0;
		BestPositionLeast = 0;
		LeftFootLeast = 0;
		RightFootLeast = 0;

		MainForm2 mainForm;
		// Values are cast from decimal to int. Some designer maxima, such as nudPictureTo at
		// 2147483647, sit at the int limit, so raising a Maximum past it would make the cast
		// throw.
		if (mode == StringResources.LookupString(494065337)) {
			PictureFrom = (int)nudPictureFrom.Value;
			PictureTo = (int)nudPictureTo.Value;
			// The row controls are read even when their row is hidden. A row that was never shown
			// passes its designer defaults, such as an age range of 0 to 60.
			AgeFrom = (int)nudAgeFrom.Value;
			AgeTo = (int)nudAgeTo.Value;
			NameText = txtName.Text;
			NationText = txtNation.Text;
			ClubText = txtClub.Text;
			CurrentAbilityFrom = (int)nudCurrentAbilityFrom.Value;
			CurrentAbilityTo = (int)nudCurrentAbilityTo.Value;
			PotentialAbilityFrom = (int)nudPotentialAbilityFrom.Value;
			PotentialAbilityTo = (int)nudPotentialAbilityTo.Value;
			HomeReputationFrom = (int)nudHomeReputationFrom.Value;
			HomeReputationTo = (int)nudHomeReputationTo.Value;
			CurrentReputationFrom = (int)nudCurrentReputationFrom.Value;
			CurrentReputationTo = (int)nudCurrentReputationTo.Value;
			WorldReputationFrom = (int)nudWorldReputationFrom.Value;
			WorldReputationTo = (int)nudWorldReputationTo.Value;
			WageFrom = (int)nudWageFrom.Value;
			WageTo = (int)nudWageTo.Value;
			ValueFrom = (int)nudValueFrom.Value;
			ValueTo = (int)nudValueTo.Value;

			// The selected position decides which field receives nudPositionLeast; the case
			// labels must match the cbxPosition items exactly. "Global" goes to
			// BestPositionLeast, and PositionLeast12 and PositionLeast13 are never set here.
			switch((string)cbxPosition.SelectedItem) {
				// A null SelectedItem, after Clear All or when nothing was chosen, matches no
				// case, so all slots keep the 0 set above.
				case "Red":
				PositionLeast01 = (int)nudPositionLeast.Value;
				break;
				case "Yellow":
				PositionLeast02 = (int)nudPositionLeast.Value;
				break;
				case "UAV":
				PositionLeast03 = (int)nudPositionLeast.Value;
				break;
				case "Side":
				PositionLeast04 = (int)nudPositionLeast.Value;
				break;
				case "Command":
				PositionLeast05 = (int)nudPositionLeast.Value;
				break;
				case "Group":
				PositionLeast06 = (int)nudPositionLeast.Value;
				break;
				case "Vehicle":
				PositionLeast07 = (int)nudPositionLeast.Value;
				break;
				case "Direct":
				PositionLeast08 = (int)nudPositionLeast.Value;
				break;
				case "System":
				PositionLeast09 = (int)nudPositionLeast.Value;
				break;
				case "Multi":
				PositionLeast10 = (int)nudPositionLeast.Value;
				break;
				case "Custom":
				PositionLeast11 = (int)nudPositionLeast.Value;
				break;
				case "Global":
				BestPositionLeast = (int)nudPositionLeast.Value;
				break;
			}

			// "Barely" and "Much" route nudFootLeast into different fields; with no selection
			// both stay 0.
			switch((string)cbxFootSide.SelectedItem) {
				// The foot value is routed only when a side is chosen. The nudFootLeast value is
				// ignored otherwise.
				case "Barely":
				LeftFootLeast = (int)nudFootLeast.Value;
				break;
				case "Much":
				RightFootLeast = (int)nudFootLeast.Value;
				break;
			}

			// The main window is looked up by its form name and reads this form's fields
			// when ApplyPlayerOptions runs, so all fields must be set before the call.
			mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
			mainForm.ApplyPlayerOptions();
		}
		// This mode reads no value, position or foot values, matching the controls its menu
		// can show.
		if (mode == StringResources.LookupString(494065333)) {
			PictureFrom = (int)nudPictureFrom.Value;
			PictureTo = (int)nudPictureTo.Value;
			AgeFrom = (int)nudAgeFrom.Value;
			AgeTo = (int)nudAgeTo.Value;
			NameText = txtName.Text;
			NationText = txtNation.Text;
			ClubText = txtClub.Text;
			CurrentAbilityFrom = (int)nudCurrentAbilityFrom.Value;
			CurrentAbilityTo = (int)nudCurrentAbilityTo.Value;
			PotentialAbilityFrom = (int)nudPotentialAbilityFrom.Value;
			PotentialAbilityTo = (int)nudPotentialAbilityTo.Value;
			HomeReputationFrom = (int)nudHomeReputationFrom.Value;
			HomeReputationTo = (int)nudHomeReputationTo.Value;
			CurrentReputationFrom = (int)nudCurrentReputationFrom.Value;
			CurrentReputationTo = (int)nudCurrentReputationTo.Value;
			WorldReputationFrom = (int)nudWorldReputationFrom.Value;
			WorldReputationTo = (int)nudWorldReputationTo.Value;
			// The wage range is read in this mode as well, since cmsSubInfo has an item for the
			// same pnlWage row.
			WageFrom = (int)nudWageFrom.Value;
			WageTo = (int)nudWageTo.Value;

			mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
			// Runs only after every field above is set, so the main window reads this Apply's
			// values and not stale ones.
			mainForm.ApplyStaffOptions();
		}
		// Close runs in every mode, including one that matches neither string, and only after any
		// main-window call has returned.
		Close();
	}
	#endregion
}
