using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

public sealed partial class LocalizedTextForm : Form
{
	private void ApplyPlayerChanges()
	{
		editedPlayer.PictureID = Convert.ToInt32(pictureIdBox.Text);
		DateTime enteredBirthDate = DateTime.ParseExact(birthDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		editedPlayer.djm = new YearDay((short)(enteredBirthDate.DayOfYear - 1), (short)enteredBirthDate.Year);
		DateTime storedBirthDate = new DateTime(editedPlayer.djm.pv, 1, 1).AddDays(editedPlayer.djm.pu);
		string storedBirthDateText = storedBirthDate.ToString(StringResources.LookupString(494045670));
		DateTime birthDate = DateTime.ParseExact(storedBirthDateText, StringResources.LookupString(494045670), CultureInfo.CurrentCulture);
		DateTime referenceDate = Convert.ToDateTime(MessageStrings.Label01);
		int age = referenceDate.Year - birthDate.Year;
		if (birthDate > referenceDate.AddYears(-age))
		{
			age--;
		}
		editedPlayer.dle = age;
		Enum.TryParse<RoleKind.Gender>(genderCombo.SelectedValue.ToString(), out var gender);
		editedPlayer.dkv = (byte)gender;
		DateTime joinDate = DateTime.ParseExact(joinDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		editedPlayer.djv = new YearDay((short)(joinDate.DayOfYear - 1), (short)joinDate.Year);
		DateTime extraDate = DateTime.ParseExact(extraDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		editedPlayer.djt = new YearDay((short)(extraDate.DayOfYear - 1), (short)extraDate.Year);
		editedPlayer.dju = ((!extraFlagCheck.Checked) ? ((byte)0) : ((byte)1));
		string[] feet = feetBox.Text.Split(new char[1] { '/' });
		editedPlayer.dkd = Convert.ToByte(feet[0]);
		editedPlayer.dke = Convert.ToByte(feet[1]);
		TaggedCode nation = (TaggedCode)nationCombo.SelectedItem;
		editedPlayer.djn = nation.GetCode();
		editedPlayer.djp = nation.GetLabel();
		if (Convert.ToInt16(callupNationCombo.SelectedValue) != 0)
		{
			Nationality nationality = (Nationality)callupNationCombo.SelectedItem;
			editedPlayer.djy = Convert.ToInt16(callupNationCombo.SelectedValue);
			editedPlayer.djz = nationality.NationalityName;
		}
		else
		{
			editedPlayer.djy = -1;
			editedPlayer.djz = null;
		}
		if (secondNationCombo.SelectedItem != null)
		{
			TagCode secondNation = (TagCode)secondNationCombo.SelectedItem;
			editedPlayer.djo = secondNation.GetCode();
		}
		if (extraClubCombo.SelectedItem != null)
		{
			TaggedCode extraClub = (TaggedCode)extraClubCombo.SelectedItem;
			editedPlayer.dks = extraClub.GetCode();
			editedPlayer.dlb = extraClub.GetLabel();
		}
		if (Convert.ToInt16(personAliasCombo.SelectedValue) != -1)
		{
			PersonAlias personAlias = (PersonAlias)personAliasCombo.SelectedItem;
			editedPlayer.dlc = personAlias.Pname;
			editedPlayer.dkt = Convert.ToInt16(personAlias.PersonNameId);
		}
		else
		{
			editedPlayer.dlc = null;
			editedPlayer.dkt = -1;
		}
		if (Convert.ToInt16(personNameCombo.SelectedValue) != -1)
		{
			PersonName personName = (PersonName)personNameCombo.SelectedItem;
			editedPlayer.dld = personName.Pname;
			editedPlayer.dku = Convert.ToInt16(personName.PersonNameId);
		}
		else
		{
			editedPlayer.dld = null;
			editedPlayer.dku = -1;
		}
		if (resetCounterCheck.Checked)
		{
			editedPlayer.dkw.Counter = -1;
		}
		if (editedPlayer.djj == -1)
		{
			editedPlayer.FullName = firstNameCombo.Text + StringResources.LookupString(494066731) + secondNameCombo.Text;
		}
		else
		{
			editedPlayer.FullName = commonNameCombo.Text;
		}
		editedPlayer.djh = Convert.ToInt16(firstNameCombo.SelectedValue);
		editedPlayer.dji = Convert.ToInt16(secondNameCombo.SelectedValue);
		editedPlayer.djj = Convert.ToInt16(commonNameCombo.SelectedValue);
		editedPlayer.dkw.Extent = Convert.ToInt16(extentBox.Text);
		editedPlayer.dkw.Stride = Convert.ToInt16(strideBox.Text);
		editedPlayer.djw = Convert.ToInt32(wageBox.Text);
		editedPlayer.djx = Convert.ToInt32(valueBox.Text);
		editedPlayer.dkw.OffsetY = Convert.ToInt16(currentReputationBox.Text);
		editedPlayer.dkw.OffsetX = Convert.ToInt16(homeReputationBox.Text);
		editedPlayer.dkw.Span = Convert.ToInt16(worldReputationBox.Text);
		if (clubCombo.SelectedIndex != 0 && clubId != -1)
		{
			ClubFilterHolderA clubHolder = new ClubFilterHolderA();
			clubHolder.Club = (TaggedCode)clubCombo.SelectedItem;
			if (clubId != clubHolder.Club.GetCode())
			{
				MainForm2 mainForm = (MainForm2)ownerWindow;
				ClubRecord currentClub = mainForm.ContactRecords.Find(IsCurrentClub);
				ClubRecord targetClub = mainForm.ContactRecords.Find((ClubRecord club) => club.dcj == clubHolder.Club.GetCode());
				int freeSlots = targetClub.dde.Count(IsMissing);
				if (targetClub.dde.Contains(-1) && freeSlots > 1)
				{
					editedPlayer.djr = clubHolder.Club.GetCode();
					editedPlayer.ClubName = clubHolder.Club.GetLabel();
					targetClub.ddd++;
					targetClub.dde.Remove(-1);
					targetClub.dde.Add(editedPlayer.dlu());
					if (currentClub.dde.Any(IsEditedPlayer))
					{
						currentClub.ddd--;
						currentClub.dde.Remove(editedPlayer.dlu());
						currentClub.dde.Add(-1);
					}
					clubId = editedPlayer.djr;
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (freeSlots - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
				}
				else
				{
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066786), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
				}
			}
		}
		if (clubCombo.SelectedIndex != 0 && clubId == -1)
		{
			ClubFilterHolderB clubHolder = new ClubFilterHolderB();
			clubHolder.Club = (TaggedCode)clubCombo.SelectedItem;
			if (clubId != clubHolder.Club.GetCode())
			{
				MainForm2 mainForm = (MainForm2)ownerWindow;
				ClubRecord targetClub = mainForm.ContactRecords.Find((ClubRecord club) => club.dcj == clubHolder.Club.GetCode());
				int freeSlots = targetClub.dde.Count(IsMissing);
				if (targetClub.dde.Contains(-1) && freeSlots > 1)
				{
					editedPlayer.djr = clubHolder.Club.GetCode();
					editedPlayer.ClubName = clubHolder.Club.GetLabel();
					targetClub.ddd++;
					targetClub.dde.Remove(-1);
					targetClub.dde.Add(editedPlayer.dlu());
					clubId = editedPlayer.djr;
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (freeSlots - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
				}
				else
				{
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066786), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
				}
			}
		}
		if (clubCombo.SelectedIndex == 0 && clubId != -1)
		{
			editedPlayer.djr = -1;
			editedPlayer.ClubName = string.Empty;
			if (clubId != -1)
			{
				MainForm2 mainForm = (MainForm2)ownerWindow;
				ClubRecord currentClub = mainForm.ContactRecords.Find(IsCurrentClub);
				if (currentClub.dde.Any(IsEditedPlayer))
				{
					currentClub.ddd--;
					currentClub.dde.Remove(editedPlayer.dlu());
					currentClub.dde.Add(-1);
				}
				clubId = editedPlayer.djr;
				MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066764), culture), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
			}
		}
		if (secondClubCheck.Checked)
		{
			if (secondClubCombo.SelectedIndex != 0 && secondClubId != -1 && secondClubId != editedPlayer.djr)
			{
				ClubFilterHolderD secondClubHolder = new ClubFilterHolderD();
				secondClubHolder.SecondClub = (TaggedCode)secondClubCombo.SelectedItem;
				if (secondClubHolder.SecondClub.GetCode() != clubId && secondClubId != secondClubHolder.SecondClub.GetCode())
				{
					MainForm2 mainForm = (MainForm2)ownerWindow;
					ClubRecord secondClub = mainForm.ContactRecords.Find(IsSecondClub);
					ClubRecord targetClub = mainForm.ContactRecords.Find((ClubRecord club) => club.dcj == secondClubHolder.SecondClub.GetCode());
					int freeSlots = targetClub.dde.Count(IsMissing);
					if (targetClub.dde.Contains(-1) && freeSlots > 1)
					{
						targetClub.ddd++;
						targetClub.dde.Remove(-1);
						targetClub.dde.Add(editedPlayer.dlu());
						secondClub.ddd--;
						secondClub.dde.Remove(editedPlayer.dlu());
						secondClub.dde.Add(-1);
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (freeSlots - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
					}
					else
					{
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064545), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
					}
				}
			}
			if (secondClubCombo.SelectedIndex != 0 && (secondClubId == -1 || secondClubId == editedPlayer.djr))
			{
				ClubFilterHolderC secondClubHolder = new ClubFilterHolderC();
				secondClubHolder.SecondClub = (TaggedCode)secondClubCombo.SelectedItem;
				if (secondClubHolder.SecondClub.GetCode() != clubId && clubId != secondClubHolder.SecondClub.GetCode())
				{
					MainForm2 mainForm = (MainForm2)ownerWindow;
					ClubRecord targetClub = mainForm.ContactRecords.Find((ClubRecord club) => club.dcj == secondClubHolder.SecondClub.GetCode());
					int freeSlots = targetClub.dde.Count(IsMissing);
					if (targetClub.dde.Contains(-1) && freeSlots > 1)
					{
						targetClub.ddd++;
						targetClub.dde.Remove(-1);
						targetClub.dde.Add(editedPlayer.dlu());
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (freeSlots - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
					}
					else
					{
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064545), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
					}
				}
			}
		}
		if (!secondClubCheck.Checked && clubId != secondClubId && secondClubId != -1)
		{
			MainForm2 mainForm = (MainForm2)ownerWindow;
			ClubRecord secondClub = mainForm.ContactRecords.Find(IsSecondClub);
			if (secondClub.dde.Any(IsEditedPlayer))
			{
				secondClub.ddd--;
				secondClub.dde.Remove(editedPlayer.dlu());
				secondClub.dde.Add(-1);
			}
		}
		if (actorEnabledCheck.Checked)
		{
			editedPlayer.dkw.Enabled = true;
		}
		editedPlayer.dkw.Tier = Convert.ToByte(tierBox.Text);
		editedPlayer.dkw.Grade = Convert.ToByte(gradeBox.Text);
		editedPlayer.dkw.Slot = Convert.ToByte(slotBox.Text);
		editedPlayer.dkw.Bonus = Convert.ToByte(bonusBox.Text);
		editedPlayer.dkw.Guard = Convert.ToByte(guardBox.Text);
		editedPlayer.dkw.Major = Convert.ToByte(majorBox.Text);
		editedPlayer.dkw.Focus = Convert.ToByte(focusBox.Text);
		editedPlayer.dkw.Minor = Convert.ToByte(minorBox.Text);
		editedPlayer.dkw.Haste = Convert.ToByte(hasteBox.Text);
		editedPlayer.dkw.Luck = Convert.ToByte(luckBox.Text);
		editedPlayer.dkw.Reach = Convert.ToByte(reachBox.Text);
		editedPlayer.dkw.Ward = Convert.ToByte(wardBox.Text);
		editedPlayer.dkw.Aura = Convert.ToByte(auraBox.Text);
		editedPlayer.dkw.Morale = Convert.ToByte(moraleBox.Text);
		editedPlayer.dkw.Ferocity = Convert.ToByte(ferocityBox.Text);
		editedPlayer.dkw.Stamina = Convert.ToByte(staminaBox.Text);
		editedPlayer.dkw.Vigor = Convert.ToByte(vigorBox.Text);
		editedPlayer.dkw.Dial = Convert.ToByte(dialBox.Text);
		editedPlayer.dkw.Screw = Convert.ToByte(screwBox.Text);
		editedPlayer.dkw.Knob = Convert.ToByte(knobBox.Text);
		editedPlayer.dkw.Lever = Convert.ToByte(leverBox.Text);
		editedPlayer.dkh = Convert.ToByte(rating3Box.Text);
		editedPlayer.dkw.Peg = Convert.ToByte(pegBox.Text);
		editedPlayer.dkw.Bolt = Convert.ToByte(boltBox.Text);
		editedPlayer.dkw.Switch = Convert.ToByte(switchBox.Text);
		editedPlayer.dkw.Latch = Convert.ToByte(latchBox.Text);
		editedPlayer.dkw.Stud = Convert.ToByte(studBox.Text);
		editedPlayer.dkw.Spike = Convert.ToByte(spikeBox.Text);
		editedPlayer.dkw.Tint = Convert.ToByte(tintBox.Text);
		editedPlayer.dkw.Clasp = Convert.ToByte(claspBox.Text);
		editedPlayer.dkw.Pin = Convert.ToByte(pinBox.Text);
		editedPlayer.dkw.Hook = Convert.ToByte(hookBox.Text);
		editedPlayer.dkw.Rivet = Convert.ToByte(rivetBox.Text);
		editedPlayer.dkw.Mode = Convert.ToByte(modeBox.Text);
		editedPlayer.dkw.Phase = Convert.ToByte(phaseBox.Text);
		editedPlayer.dkw.Dowel = Convert.ToByte(dowelBox.Text);
		editedPlayer.dkw.Groove = Convert.ToByte(grooveBox.Text);
		editedPlayer.dkw.Tempo = Convert.ToByte(tempoBox.Text);
		editedPlayer.dkw.Notch = Convert.ToByte(notchBox.Text);
		editedPlayer.dkw.Toggle = Convert.ToByte(toggleBox.Text);
		editedPlayer.dkw.Cadence = Convert.ToByte(cadenceBox.Text);
		editedPlayer.dkw.Ridge = Convert.ToByte(ridgeBox.Text);
		editedPlayer.dkw.Wedge = Convert.ToByte(wedgeBox.Text);
		editedPlayer.dkw.Kind = Convert.ToByte(kindBox.Text);
		editedPlayer.dkw.Sign = Convert.ToByte(signBox.Text);
		editedPlayer.dkw.Nail = Convert.ToByte(nailBox.Text);
		editedPlayer.dkf = Convert.ToByte(rating1Box.Text);
		editedPlayer.dkg = Convert.ToByte(rating2Box.Text);
		editedPlayer.dki = Convert.ToByte(rating4Box.Text);
		editedPlayer.dkj = Convert.ToByte(rating5Box.Text);
		editedPlayer.dkk = Convert.ToByte(rating6Box.Text);
		editedPlayer.dkl = Convert.ToByte(rating7Box.Text);
		editedPlayer.dkm = Convert.ToByte(rating8Box.Text);
		editedPlayer.dkw.Glow = Convert.ToByte(glowBox.Text);
		editedPlayer.dkw.Gloss = Convert.ToByte(glossBox.Text);
		editedPlayer.dkw.Shade = Convert.ToByte(shadeBox.Text);
		editedPlayer.dkw.Hue = Convert.ToByte(hueBox.Text);
		editedPlayer.dkw.Shine = Convert.ToByte(shineBox.Text);
		editedPlayer.dkw.Sheen = Convert.ToByte(sheenBox.Text);
	}

	private void HandleFormClosed(object sender, FormClosedEventArgs e)
	{
		MainForm2 mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
		mainForm.ClosePlayerTextPanel();
	}

	private void ValidateBirthDate(object sender, EventArgs e)
	{
		try
		{
			DateTime dateTime = DateTime.ParseExact(birthDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
			birthDateBox.Text = dateTime.ToString(StringResources.LookupString(494066744));
		}
		catch (FormatException)
		{
			birthDateBox.Text = Conversions.DayOfYearToDate(editedPlayer.djm.pu, editedPlayer.djm.pv).ToString(StringResources.LookupString(494066744));
		}
	}

	private void ValidateJoinDate(object sender, EventArgs e)
	{
		try
		{
			DateTime dateTime = DateTime.ParseExact(joinDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
			joinDateBox.Text = dateTime.ToString(StringResources.LookupString(494066744));
		}
		catch (FormatException)
		{
			joinDateBox.Text = Conversions.DayOfYearToDate(editedPlayer.djv.pu, editedPlayer.djv.pv).ToString(StringResources.LookupString(494066744));
		}
	}

	private void ValidateFeet(object sender, EventArgs e)
	{
		if (!feetBox.Text.Contains('/'))
		{
			feetBox.Text = editedPlayer.dkd + "/" + editedPlayer.dke;
			return;
		}
		string[] feet = feetBox.Text.Split(new char[1] { '/' });
		if (feet.Length != 2)
		{
			feetBox.Text = editedPlayer.dkd + "/" + editedPlayer.dke;
		}
		else if (!int.TryParse(feet[0], out var left) || !int.TryParse(feet[1], out var right))
		{
			feetBox.Text = editedPlayer.dkd + "/" + editedPlayer.dke;
		}
		else
		{
			if (left > 255)
			{
				left = 255;
			}
			if (left < 0)
			{
				left = 0;
			}
			if (right > 255)
			{
				right = 255;
			}
			if (right < 0)
			{
				right = 0;
			}
			feetBox.Text = left + StringResources.LookupString(494045687) + right;
		}
	}

	private void LimitTo10000(object sender, EventArgs e)
	{
		if (int.TryParse(((TextBox)sender).Text, out var value) && value > 10000)
		{
			((TextBox)sender).Text = StringResources.LookupString(494045253);
		}
	}

	internal static void LimitTo200(object sender, EventArgs e)
	{
		if (int.TryParse(((TextBox)sender).Text, out var value) && value > 200)
		{
			((TextBox)sender).Text = StringResources.LookupString(494051192);
		}
	}

	internal static void LimitTo20(object sender, EventArgs e)
	{
		if (int.TryParse(((TextBox)sender).Text, out var value) && value > 20)
		{
			((TextBox)sender).Text = StringResources.LookupString(494045530);
		}
	}

	internal static void LimitTo255(object sender, EventArgs e)
	{
		if (int.TryParse(((TextBox)sender).Text, out var value) && value > 255)
		{
			((TextBox)sender).Text = StringResources.LookupString(494051170);
		}
	}

	private void LimitTo300000(object sender, EventArgs e)
	{
		if (long.TryParse(((TextBox)sender).Text, out var value) && value > 300000)
		{
			((TextBox)sender).Text = StringResources.LookupString(494051156);
		}
	}

	private void LimitTo31000000(object sender, EventArgs e)
	{
		if (long.TryParse(((TextBox)sender).Text, out var value) && value > 31000000)
		{
			((TextBox)sender).Text = StringResources.LookupString(494051163);
		}
	}

	private void ToggleSecondClub(object sender, EventArgs e)
	{
		if (editedPlayer.djr != -1 && clubCombo.Text != string.Empty)
		{
			MainForm2 mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
			if (!secondClubCheck.Checked)
			{
				secondClubCombo.Items.Clear();
				secondClubCombo.Enabled = false;
				return;
			}
			secondClubCombo.Enabled = true;
			secondClubCombo.Items.Clear();
			foreach (ClubRecord item in mainForm.ContactRecords)
			{
				secondClubCombo.Items.Add(new TaggedCode(item.dci, item.dce));
			}
			secondClubCombo.Sorted = true;
			secondClubCombo.Items.Insert(0, string.Empty);
			return;
		}
		MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064543), culture), resources.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
		secondClubCheck.Checked = false;
	}

	private void HandleExitClick(object sender, EventArgs e)
	{
		_ = (MainForm2)base.TopLevelControl;
		Close();
	}

	private void TogglePictureIdEditing(object sender, EventArgs e)
	{
		if (editPictureIdCheck.Checked)
		{
			MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494059995), culture), resources.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.DropDown);
			pictureIdBox.Enabled = true;
		}
		if (!editPictureIdCheck.Checked)
		{
			pictureIdBox.Enabled = false;
			pictureIdBox.Text = Convert.ToString(pictureId);
		}
	}

	private void HandleClubSelectionChanged(object sender, EventArgs e)
	{
		if (secondClubCheck.Checked && clubId != secondClubId)
		{
			MainForm2 mainForm = (MainForm2)ownerWindow;
			ClubRecord club = mainForm.ContactRecords.Find(IsSecondClub);
			club.dde.Remove(editedPlayer.dlu());
			club.dde.Add(-1);
			secondClubCheck.Checked = false;
		}
		if (!(clubCombo.SelectedText == string.Empty) && clubCombo.SelectedIndex != 0)
		{
			TaggedCode taggedCode = (TaggedCode)clubCombo.SelectedItem;
			secondClubId = taggedCode.GetCode();
		}
		else
		{
			secondClubId = -1;
		}
	}

	private void WarnOnResetCheck(object sender, EventArgs e)
	{
		if (resetCounterCheck.Checked)
		{
			MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064522), culture), resources.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.DropDown);
		}
	}
}
