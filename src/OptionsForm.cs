using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Globalization;

public sealed partial class OptionsForm : Form {

	private ResourceManager resourceManager = default(ResourceManager);
	private CultureInfo cultureInfo = default(CultureInfo);
	public string mode;

	public int nextTop;
	public int nextLeft;

	internal int GoldAmount;
	internal int SilverAmount;
	internal int SecondsLimit;
	internal int MinutesLimit;
	internal string NameFirst;
	internal string NameSecond;
	internal string NameThird;
	internal int LevelFirst;
	internal int LevelSecond;
	internal int CountFirst;
	internal int CountSecond;
	internal int RateFirst;
	internal int RateSecond;
	internal int CapFirst;
	internal int CapSecond;
	internal int ExtraFirst;
	internal int ExtraSecond;
	internal int TotalFirst;
	internal int TotalSecond;
	internal int BonusFirst;
	internal int BonusSecond;
	internal int ItemValue01;
	internal int ItemValue02;
	internal int ItemValue03;
	internal int ItemValue04;
	internal int ItemValue05;
	internal int ItemValue06;
	internal int ItemValue07;
	internal int ItemValue08;
	internal int ItemValue09;
	internal int ItemValue10;
	internal int ItemValue11;
	internal int ItemValue12;
	internal int ItemValue13;
	internal int LastItemValue;
	internal int ModeValueFirst;
	internal int ModeValueSecond;

	public int menuStep = -1;

	#region Form Load/Init

	/// <summary>
	/// neededInfoTrig selects the menu and filter set: LookupString(494065337) uses cmsInfo and
	/// ApplyPlayerOptions, LookupString(494065333) uses cmsSubInfo and ApplyStaffOptions. Any other
	/// value shows no menu and Apply only closes the form.
	/// </summary>
	public OptionsForm(string neededInfoTrig)
	{

		InitializeComponent();
		setCultureForm();

		mode = neededInfoTrig;
		// Rows are laid out below the Settings button; Clear All resets these to the same start.
		nextTop = btnShowAll.Bottom;
		nextLeft = btnShowAll.Left;
		// In the second mode the upper Boundary limit is raised from the designer's 60 to 100, and
		// the value follows so the default range still spans to the top.
		if(mode == StringResources.LookupString(494065333)) {
			nudBoundaryTo.Maximum = 100;
			nudBoundaryTo.Value = nudBoundaryTo.Maximum;
		}
	}

	/// <summary>
	/// Sets the displayed texts from the Strings resources in the main window's culture. This runs
	/// in the constructor, so the main form must already be open under its form name, or the
	/// cast result is null and reading CultureName throws.
	/// </summary>
	private void setCultureForm()
	{
		MainForm2 mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
		string cultureName = mainForm.CultureName;
		resourceManager = new ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
		cultureInfo = CultureInfo.CreateSpecificCulture(cultureName);
		lblPopUpMenuTitle.Text = resourceManager.GetString("stOptTitle", cultureInfo);
		btnShowAll.Text = resourceManager.GetString("stOptSettings", cultureInfo);
		tsmiHeight.Text = resourceManager.GetString("stOptHeight", cultureInfo);
		tsmiBoundary.Text = resourceManager.GetString("stOptBoundary", cultureInfo);
		tsmiAmmo.Text = resourceManager.GetString("stOptAmmo", cultureInfo);
		tsmiChat.Text = resourceManager.GetString("stOptChat", cultureInfo);
		tsmiOutVehicle.Text = resourceManager.GetString("stOptOutVehicle", cultureInfo);
		tsmiTimeWindow.Text = resourceManager.GetString("stOptTime", cultureInfo);
		tsmiHealth.Text = resourceManager.GetString("stOptHealth", cultureInfo);
		tsmiFuel.Text = resourceManager.GetString("stOptFuel", cultureInfo);
		tsmiSpeed.Text = resourceManager.GetString("stOptSpeed", cultureInfo);
		tsmiOutBox.Text = resourceManager.GetString("stOptOutBox", cultureInfo);
		tsmiChannel.Text = resourceManager.GetString("stOptChannel", cultureInfo);
		tsmiInBox.Text = resourceManager.GetString("stOptInBox", cultureInfo);
		tsmiSubHeight.Text = resourceManager.GetString("stOptHeight", cultureInfo);
		tsmiSubBoundary.Text = resourceManager.GetString("stOptBoundary", cultureInfo);
		tsmiSubAmmo.Text = resourceManager.GetString("stOptAmmo", cultureInfo);
		tsmiSubChat.Text = resourceManager.GetString("stOptChat", cultureInfo);
		tsmiSubOutVehicle.Text = resourceManager.GetString("stOptOutVehicle", cultureInfo);
		tsmiSubHealth.Text = resourceManager.GetString("stOptHealth", cultureInfo);
		tsmiSubFuel.Text = resourceManager.GetString("stOptFuel", cultureInfo);
		tsmiSubOutBox.Text = resourceManager.GetString("stOptOutBox", cultureInfo);
		tsmiSubChannel.Text = resourceManager.GetString("stOptChannel", cultureInfo);
		tsmiSubInBox.Text = resourceManager.GetString("stOptInBox", cultureInfo);
		tsmiInVehicle.Text = resourceManager.GetString("stOptInVehicle", cultureInfo);
		tsmiInRange.Text = resourceManager.GetString("stOptInRange", cultureInfo);
		tsmiSubInRange.Text = resourceManager.GetString("stOptInRange", cultureInfo);
		lblWindowTime.Text = resourceManager.GetString("stOptTime", cultureInfo);
		lblSpeed.Text = resourceManager.GetString("stOptSpeed", cultureInfo);
		lblInRange.Text = resourceManager.GetString("stOptInRange", cultureInfo);
		lblInRangeTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblInVehicle.Text = resourceManager.GetString("stOptInVehicle", cultureInfo);
		lblInVehicleTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblOutVehicle.Text = resourceManager.GetString("stOptOutVehicle", cultureInfo);
		lblOutVehicleTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblHealth.Text = resourceManager.GetString("stOptHealth", cultureInfo);
		lblHealthTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblFuel.Text = resourceManager.GetString("stOptFuel", cultureInfo);
		lblFuelTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblChat.Text = resourceManager.GetString("stOptChat", cultureInfo);
		lblChannel.Text = resourceManager.GetString("stOptChannel", cultureInfo);
		lblInBox.Text = resourceManager.GetString("stOptInBox", cultureInfo);
		lblInBoxTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblOutBox.Text = resourceManager.GetString("stOptOutBox", cultureInfo);
		lblAmmo.Text = resourceManager.GetString("stOptAmmo", cultureInfo);
		lblAmmoTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblBoundary.Text = resourceManager.GetString("stOptBoundary", cultureInfo);
		lblBoundaryTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		lblHeight.Text = resourceManager.GetString("stOptHeight", cultureInfo);
		lblHeightTo.Text = resourceManager.GetString("stOptTo", cultureInfo);
		btnClearAll.Text = resourceManager.GetString("stOptClearAll", cultureInfo);
		btnCancel.Text = resourceManager.GetString("stOptCancel", cultureInfo);
		btnApply.Text = resourceManager.GetString("stOptApply", cultureInfo);
	}
	#endregion

	#region Menu Event Handlers

	private void btnShowAll_Click(object sender,  EventArgs ev)
	{

		switch(mode) {

			case var first when first == StringResources.LookupString(494065337):
			// The menu opens just below the button's bottom edge.
			cmsInfo.Show(btnShowAll, new Point(0, btnShowAll.Height));
			this.Focus();
			break;
			case var second when second == StringResources.LookupString(494065333):
			cmsSubInfo.Show(btnShowAll, new Point(0, btnShowAll.Height));
			this.Focus();
			break;
		}

	}

	private void tsmiInfo_Click(object sender, EventArgs ev)
	{
		ToolStripItem tsmiSelected = (ToolStripItem)sender;
		menuStep += 1;

		switch(tsmiSelected.Name) {

			case "tsmiHealth":
			case "tsmiSubHealth":
			pnlHealth.Visible = true;
			// menuStep counts picks from 0, so 7 is the eighth pick. That pick starts a second
			// column at x 398, y 46; every other pick stacks under the previous row with a 6 pixel
			// gap, using nextLeft and nextTop.
			if(menuStep != 7) {
				pnlHealth.Left = nextLeft;
				pnlHealth.Top = nextTop + 6;
				nextTop = pnlHealth.Bottom;
				// Disabling the item keeps the same row from being placed twice; Clear All enables
				// it again.
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlHealth.Left = 398;
				pnlHealth.Top = 46;
				nextLeft = pnlHealth.Left;
				nextTop = pnlHealth.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiFuel":
			case "tsmiSubFuel":
			pnlFuel.Visible = true;
			if(menuStep != 7) {
				pnlFuel.Left = nextLeft;
				pnlFuel.Top = nextTop + 6;
				nextTop = pnlFuel.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlFuel.Left = 398;
				pnlFuel.Top = 46;
				nextLeft = pnlFuel.Left;
				nextTop = pnlFuel.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiHeight":
			case "tsmiSubHeight":
			pnlHeight.Visible = true;
			if(menuStep != 7) {
				pnlHeight.Left = nextLeft;
				pnlHeight.Top = nextTop + 6;
				nextTop = pnlHeight.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlHeight.Left = 398;
				pnlHeight.Top = 46;
				nextLeft = pnlHeight.Left;
				nextTop = pnlHeight.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiChannel":
			case "tsmiSubChannel":
			pnlChannel.Visible = true;
			if(menuStep != 7) {
				pnlChannel.Left = nextLeft;
				pnlChannel.Top = nextTop + 6;
				nextTop = pnlChannel.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlChannel.Left = 398;
				pnlChannel.Top = 46;
				nextLeft = pnlChannel.Left;
				nextTop = pnlChannel.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiOutVehicle":
			case "tsmiSubOutVehicle":
			pnlOutVehicle.Visible = true;
			if(menuStep != 7) {
				pnlOutVehicle.Left = nextLeft;
				pnlOutVehicle.Top = nextTop + 6;
				nextTop = pnlOutVehicle.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlOutVehicle.Left = 398;
				pnlOutVehicle.Top = 46;
				nextLeft = pnlOutVehicle.Left;
				nextTop = pnlOutVehicle.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			// Only the full menu has this item; cmsSubInfo has no In Vehicle, Speed or Time Window
			// entries.
			case "tsmiInVehicle":
			pnlInVehicle.Visible = true;
			if(menuStep != 7) {
				pnlInVehicle.Left = nextLeft;
				pnlInVehicle.Top = nextTop + 6;
				nextTop = pnlInVehicle.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlInVehicle.Left = 398;
				pnlInVehicle.Top = 46;
				nextLeft = pnlInVehicle.Left;
				nextTop = pnlInVehicle.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiInRange":
			case "tsmiSubInRange":
			pnlInRange.Visible = true;
			if(menuStep != 7) {
				pnlInRange.Left = nextLeft;
				pnlInRange.Top = nextTop + 6;
				nextTop = pnlInRange.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlInRange.Left = 398;
				pnlInRange.Top = 46;
				nextLeft = pnlInRange.Left;
				nextTop = pnlInRange.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiSpeed":
			pnlSpeed.Visible = true;
			if(menuStep != 7) {
				pnlSpeed.Left = nextLeft;
				pnlSpeed.Top = nextTop + 6;
				nextTop = pnlSpeed.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlSpeed.Left = 398;
				pnlSpeed.Top = 46;
				nextLeft = pnlSpeed.Left;
				nextTop = pnlSpeed.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiTimeWindow":
			pnlTimeWindow.Visible = true;
			if(menuStep != 7) {
				pnlTimeWindow.Left = nextLeft;
				pnlTimeWindow.Top = nextTop + 6;
				nextTop = pnlTimeWindow.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlTimeWindow.Left = 398;
				pnlTimeWindow.Top = 46;
				nextLeft = pnlTimeWindow.Left;
				nextTop = pnlTimeWindow.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiBoundary":
			case "tsmiSubBoundary":
			pnlBoundary.Visible = true;
			if(menuStep != 7) {
				pnlBoundary.Left = nextLeft;
				pnlBoundary.Top = nextTop + 6;
				nextTop = pnlBoundary.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlBoundary.Left = 398;
				pnlBoundary.Top = 46;
				nextLeft = pnlBoundary.Left;
				nextTop = pnlBoundary.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiAmmo":
			case "tsmiSubAmmo":
			pnlAmmo.Visible = true;
			if(menuStep != 7) {
				pnlAmmo.Left = nextLeft;
				pnlAmmo.Top = nextTop + 6;
				nextTop = pnlAmmo.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlAmmo.Left = 398;
				pnlAmmo.Top = 46;
				nextLeft = pnlAmmo.Left;
				nextTop = pnlAmmo.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiChat":
			case "tsmiSubChat":
			pnlChat.Visible = true;
			if(menuStep != 7) {
				pnlChat.Left = nextLeft;
				pnlChat.Top = nextTop + 6;
				nextTop = pnlChat.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlChat.Left = 398;
				pnlChat.Top = 46;
				nextLeft = pnlChat.Left;
				nextTop = pnlChat.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiOutBox":
			case "tsmiSubOutBox":
			pnlOutBox.Visible = true;
			if(menuStep != 7) {
				pnlOutBox.Left = nextLeft;
				pnlOutBox.Top = nextTop + 6;
				nextTop = pnlOutBox.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlOutBox.Left = 398;
				pnlOutBox.Top = 46;
				nextLeft = pnlOutBox.Left;
				nextTop = pnlOutBox.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
			case "tsmiInBox":
			case "tsmiSubInBox":
			pnlInBox.Visible = true;
			if(menuStep != 7) {
				pnlInBox.Left = nextLeft;
				pnlInBox.Top = nextTop + 6;
				nextTop = pnlInBox.Bottom;
				tsmiSelected.Enabled = false;
			} else if (menuStep == 7) {
				pnlInBox.Left = 398;
				pnlInBox.Top = 46;
				nextLeft = pnlInBox.Left;
				nextTop = pnlInBox.Bottom;
				tsmiSelected.Enabled = false;
			}
			break;
		}
		
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Hides every row, resets its inputs, re-enables all menu items and restarts placement, then
	/// applies the empty criteria.
	/// </summary>
	private void btnClearAll_Click(object sender, EventArgs e)
	{
		Control tPanel;

		//hides all visible panels and clears data (for each type)
		foreach (Control tPanel_loopVariable in pnlPopUp.Controls) {
			tPanel = tPanel_loopVariable;
			// Only the FlowLayoutPanel rows are cleared and hidden; the buttons in pnlPopUp are
			// skipped.
			if (tPanel is FlowLayoutPanel) {
				foreach (Control cInfo in tPanel.Controls) {
					if (cInfo is TextBox) {
						(cInfo as TextBox).Text = string.Empty;
					}
					if (cInfo is ComboBox) {
						(cInfo as ComboBox).SelectedIndex = -1;
					}
					if (cInfo is NumericUpDown) {
						// Each numeric pair is reset by its name: controls whose name contains
						// "From" go to Minimum and all others to Maximum, so a cleared range spans
						// the widest allowed interval. Renaming a NumericUpDown without "From"
						// makes it reset to Maximum instead.
						if ((cInfo as NumericUpDown).Name.Contains("From")) {
							(cInfo as NumericUpDown).Value = (cInfo as NumericUpDown).Minimum;
						} else {
							(cInfo as NumericUpDown).Value = (cInfo as NumericUpDown).Maximum;
						}
					}
				}
				tPanel.Visible = false;
			}
		}

		foreach (ToolStripItem tPanelScmii in cmsInfo.Items) {
			tPanelScmii.Enabled = true;
		}

		foreach (ToolStripItem tPanelScmii in cmsSubInfo.Items) {
			tPanelScmii.Enabled = true;
		}
		ItemValue01 = 0;
		ItemValue02 = 0;
		ItemValue03 = 0;
		ItemValue04 = 0;
		ItemValue05 = 0;
		ItemValue06 = 0;
		ItemValue07 = 0;
		ItemValue08 = 0;
		ItemValue09 = 0;
		ItemValue10 = 0;
		ItemValue11 = 0;
		ItemValue12 = 0;
		ItemValue13 = 0;
		LastItemValue = 0;
		cbxRelative.SelectedIndex = -1;
		ModeValueFirst = 0;
		ModeValueSecond = 0;
		cbxSpeedCondition.SelectedIndex = -1;
		menuStep = -1;
		nextTop = btnShowAll.Bottom;
		nextLeft = btnShowAll.Left;
		// Reapplies with the cleared values so the main window drops its filter. btnApply_Click
		// also calls Close, so Clear All closes this form as well.
		btnApply_Click(null, null);

	}

	private void btnApply_Click(object sender, EventArgs e)
	{
		// Per-category values are zeroed first so that only the category chosen in the combo boxes
		// carries a value; with no selection, all stay 0.
		ItemValue01 = 0;
		ItemValue02 = 0;
		ItemValue03 = 0;
		ItemValue04 = 0;
		ItemValue05 = 0;
		ItemValue06 = 0;
		ItemValue07 = 0;
		ItemValue08 = 0;
		ItemValue09 = 0;
		ItemValue10 = 0;
		ItemValue11 = 0;
		ItemValue12 = 0;
		ItemValue13 = 0;
		LastItemValue = 0;
		ModeValueFirst = 0;
		ModeValueSecond = 0;

		MainForm2 form1;
		MainForm2 form2;
		// Values are cast from decimal to int. Some designer maxima, such as nudHeightTo at
		// 2147483647, sit at the int limit, so raising a Maximum past it would make the cast
		// throw.
		if (mode == StringResources.LookupString(494065337)) {
			GoldAmount = (int)nudHeightFrom.Value;
			SilverAmount = (int)nudHeightTo.Value;
			SecondsLimit = (int)nudBoundaryFrom.Value;
			MinutesLimit = (int)nudBoundaryTo.Value;
			NameFirst = txtChat.Text.ToString();
			NameSecond = txtOutBox.Text.ToString();
			NameThird = txtChannel.Text.ToString();
			LevelFirst = (int)nudAmmoFrom.Value;
			LevelSecond = (int)nudAmmoTo.Value;
			CountFirst = (int)nudFuelFrom.Value;
			CountSecond = (int)nudFuelTo.Value;
			RateFirst = (int)nudHealthFrom.Value;
			RateSecond = (int)nudHealthTo.Value;
			CapFirst = (int)nudOutVehicleFrom.Value;
			CapSecond = (int)nudOutVehicleTo.Value;
			ExtraFirst = (int)nudInBoxFrom.Value;
			ExtraSecond = (int)nudInBoxTo.Value;
			TotalFirst = (int)nudInRangeFrom.Value;
			TotalSecond = (int)nudInRangeTo.Value;
			BonusFirst = (int)nudInVehicleFrom.Value;
			BonusSecond = (int)nudInVehicleTo.Value;

			// The selected speed category decides which field receives nudSpeedValue; the case
			// labels must match the cbxSpeedCondition items exactly. "Global" goes to
			// LastItemValue, and ItemValue12 and ItemValue13 are never set here.
			switch((string)cbxSpeedCondition.SelectedItem) {
				case "Red":
				ItemValue01 = (int)nudSpeedValue.Value;
				break;
				case "Yellow":
				ItemValue02 = (int)nudSpeedValue.Value;
				break;
				case "UAV":
				ItemValue03 = (int)nudSpeedValue.Value;
				break;
				case "Side":
				ItemValue04 = (int)nudSpeedValue.Value;
				break;
				case "Command":
				ItemValue05 = (int)nudSpeedValue.Value;
				break;
				case "Group":
				ItemValue06 = (int)nudSpeedValue.Value;
				break;
				case "Vehicle":
				ItemValue07 = (int)nudSpeedValue.Value;
				break;
				case "Direct":
				ItemValue08 = (int)nudSpeedValue.Value;
				break;
				case "System":
				ItemValue09 = (int)nudSpeedValue.Value;
				break;
				case "Multi":
				ItemValue10 = (int)nudSpeedValue.Value;
				break;
				case "Custom":
				ItemValue11 = (int)nudSpeedValue.Value;
				break;
				case "Global":
				LastItemValue = (int)nudSpeedValue.Value;
				break;
			}

			// "Barely" and "Much" route nudWindowTime into different fields; with no selection
			// both stay 0.
			switch((string)cbxRelative.SelectedItem) {
				case "Barely":
				ModeValueFirst = (int)nudWindowTime.Value;
				break;
				case "Much":
				ModeValueSecond = (int)nudWindowTime.Value;
				break;
			}

			// The main window is looked up by its form name and reads this form's fields
			// when ApplyPlayerOptions runs, so all fields must be set before the call.
			form1 = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
			form1.ApplyPlayerOptions();
		}
		// This mode reads no Bonus, speed or time window values, matching the controls its menu
		// can show.
		if (mode == StringResources.LookupString(494065333)) {
			GoldAmount = (int)nudHeightFrom.Value;
			SilverAmount = (int)nudHeightTo.Value;
			SecondsLimit = (int)nudBoundaryFrom.Value;
			MinutesLimit = (int)nudBoundaryTo.Value;
			NameFirst = txtChat.Text.ToString();
			NameSecond = txtOutBox.Text.ToString();
			NameThird = txtChannel.Text.ToString();
			LevelFirst = (int)nudAmmoFrom.Value;
			LevelSecond = (int)nudAmmoTo.Value;
			CountFirst = (int)nudFuelFrom.Value;
			CountSecond = (int)nudFuelTo.Value;
			RateFirst = (int)nudHealthFrom.Value;
			RateSecond = (int)nudHealthTo.Value;
			CapFirst = (int)nudOutVehicleFrom.Value;
			CapSecond = (int)nudOutVehicleTo.Value;
			ExtraFirst = (int)nudInBoxFrom.Value;
			ExtraSecond = (int)nudInBoxTo.Value;
			TotalFirst = (int)nudInRangeFrom.Value;
			TotalSecond = (int)nudInRangeTo.Value;

			form2 = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
			form2.ApplyStaffOptions();
		}
		Close();
	}
	#endregion
}
