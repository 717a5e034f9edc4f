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
		DateTime dateTime = DateTime.ParseExact(birthDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		editedPlayer.djm = new YearDay((short)(dateTime.DayOfYear - 1), (short)dateTime.Year);
		DateTime dateTime2 = new DateTime(editedPlayer.djm.pv, 1, 1).AddDays(editedPlayer.djm.pu);
		string text = dateTime2.ToString(StringResources.LookupString(494045670));
		DateTime dateTime3 = DateTime.ParseExact(text, StringResources.LookupString(494045670), CultureInfo.CurrentCulture);
		DateTime dateTime4 = Convert.ToDateTime(MessageStrings.Label01);
		int num = dateTime4.Year - dateTime3.Year;
		if (dateTime3 > dateTime4.AddYears(-num))
		{
			num--;
		}
		editedPlayer.dle = num;
		Enum.TryParse<RoleKind.Gender>(genderCombo.SelectedValue.ToString(), out var result);
		editedPlayer.dkv = (byte)result;
		DateTime dateTime5 = DateTime.ParseExact(joinDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		editedPlayer.djv = new YearDay((short)(dateTime5.DayOfYear - 1), (short)dateTime5.Year);
		DateTime dateTime6 = DateTime.ParseExact(extraDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		editedPlayer.djt = new YearDay((short)(dateTime6.DayOfYear - 1), (short)dateTime6.Year);
		editedPlayer.dju = ((!extraFlagCheck.Checked) ? ((byte)0) : ((byte)1));
		string[] array = feetBox.Text.Split(new char[1] { '/' });
		editedPlayer.dkd = Convert.ToByte(array[0]);
		editedPlayer.dke = Convert.ToByte(array[1]);
		TaggedCode taggedCode = (TaggedCode)nationCombo.SelectedItem;
		editedPlayer.djn = taggedCode.GetCode();
		editedPlayer.djp = taggedCode.GetLabel();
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
			TagCode tagCode = (TagCode)secondNationCombo.SelectedItem;
			editedPlayer.djo = tagCode.GetCode();
		}
		if (extraClubCombo.SelectedItem != null)
		{
			TaggedCode taggedCode2 = (TaggedCode)extraClubCombo.SelectedItem;
			editedPlayer.dks = taggedCode2.GetCode();
			editedPlayer.dlb = taggedCode2.GetLabel();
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
			ClubFilterHolderA leftHolder = new ClubFilterHolderA();
			leftHolder.LeftDetail = (TaggedCode)clubCombo.SelectedItem;
			if (clubId != leftHolder.LeftDetail.GetCode())
			{
				MainForm2 mainForm = (MainForm2)ownerWindow;
				ClubRecord currentClub = mainForm.ContactRecords.Find(MatchesFirstIndex);
				ClubRecord targetClub = mainForm.ContactRecords.Find((ClubRecord club) => club.dcj == leftHolder.LeftDetail.GetCode());
				int num2 = targetClub.dde.Count(IsMissing);
				if (targetClub.dde.Contains(-1) && num2 > 1)
				{
					editedPlayer.djr = leftHolder.LeftDetail.GetCode();
					editedPlayer.ClubName = leftHolder.LeftDetail.GetLabel();
					targetClub.ddd++;
					targetClub.dde.Remove(-1);
					targetClub.dde.Add(editedPlayer.dlu());
					if (currentClub.dde.Any(MatchesCurrentValue))
					{
						currentClub.ddd--;
						currentClub.dde.Remove(editedPlayer.dlu());
						currentClub.dde.Add(-1);
					}
					clubId = editedPlayer.djr;
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (num2 - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
				}
				else
				{
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066786), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
				}
			}
		}
		if (clubCombo.SelectedIndex != 0 && clubId == -1)
		{
			ClubFilterHolderB rightHolder = new ClubFilterHolderB();
			rightHolder.RightDetail = (TaggedCode)clubCombo.SelectedItem;
			if (clubId != rightHolder.RightDetail.GetCode())
			{
				MainForm2 mainForm2 = (MainForm2)ownerWindow;
				ClubRecord club2 = mainForm2.ContactRecords.Find((ClubRecord club) => club.dcj == rightHolder.RightDetail.GetCode());
				int num3 = club2.dde.Count(IsUnset);
				if (club2.dde.Contains(-1) && num3 > 1)
				{
					editedPlayer.djr = rightHolder.RightDetail.GetCode();
					editedPlayer.ClubName = rightHolder.RightDetail.GetLabel();
					ClubRecord club3 = club2;
					club3.ddd++;
					club2.dde.Remove(-1);
					club2.dde.Add(editedPlayer.dlu());
					clubId = editedPlayer.djr;
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (num3 - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
				}
				else
				{
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066786), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
				}
			}
		}
		if (clubCombo.SelectedIndex == 0 && clubId != -1)
		{
			editedPlayer.djr = -1;
			editedPlayer.ClubName = string.Empty;
			if (clubId != -1)
			{
				MainForm2 mainForm3 = (MainForm2)ownerWindow;
				ClubRecord club4 = mainForm3.ContactRecords.Find(IsFirstIndexSlot);
				ClubRecord club5 = club4;
				if (club4.dde.Any(MatchesDataValue))
				{
					club5.ddd--;
					club4.dde.Remove(editedPlayer.dlu());
					club4.dde.Add(-1);
				}
				clubId = editedPlayer.djr;
				MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066764), culture), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
			}
		}
		if (secondClubCheck.Checked)
		{
			if (secondClubCombo.SelectedIndex != 0 && secondClubId != -1 && secondClubId != editedPlayer.djr)
			{
				ClubFilterHolderD fourthHolder = new ClubFilterHolderD();
				fourthHolder.FourthDetail = (TaggedCode)secondClubCombo.SelectedItem;
				if (fourthHolder.FourthDetail.GetCode() != clubId && secondClubId != fourthHolder.FourthDetail.GetCode())
				{
					MainForm2 mainForm4 = (MainForm2)ownerWindow;
					ClubRecord club6 = mainForm4.ContactRecords.Find(MatchesSortIndex);
					ClubRecord club7 = mainForm4.ContactRecords.Find((ClubRecord club) => club.dcj == fourthHolder.FourthDetail.GetCode());
					int num4 = club7.dde.Count(IsAbsentValue);
					if (club7.dde.Contains(-1) && num4 > 1)
					{
						ClubRecord club8 = club7;
						club8.ddd++;
						club7.dde.Remove(-1);
						club7.dde.Add(editedPlayer.dlu());
						ClubRecord club9 = club6;
						club9.ddd--;
						club6.dde.Remove(editedPlayer.dlu());
						club6.dde.Add(-1);
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (num4 - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
					}
					else
					{
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064545), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
					}
				}
			}
			if (secondClubCombo.SelectedIndex != 0 && (secondClubId == -1 || secondClubId == editedPlayer.djr))
			{
				ClubFilterHolderC thirdHolder = new ClubFilterHolderC();
				thirdHolder.ThirdDetail = (TaggedCode)secondClubCombo.SelectedItem;
				if (thirdHolder.ThirdDetail.GetCode() != clubId && clubId != thirdHolder.ThirdDetail.GetCode())
				{
					MainForm2 mainForm5 = (MainForm2)ownerWindow;
					ClubRecord club10 = mainForm5.ContactRecords.Find((ClubRecord club) => club.dcj == thirdHolder.ThirdDetail.GetCode());
					int num5 = club10.dde.Count(IsBlankValue);
					if (club10.dde.Contains(-1) && num5 > 1)
					{
						ClubRecord club11 = club10;
						club11.ddd++;
						club10.dde.Remove(-1);
						club10.dde.Add(editedPlayer.dlu());
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (num5 - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
					}
					else
					{
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064545), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
					}
				}
			}
		}
		if (!secondClubCheck.Checked && clubId != secondClubId && secondClubId != -1)
		{
			MainForm2 mainForm6 = (MainForm2)ownerWindow;
			ClubRecord club12 = mainForm6.ContactRecords.Find(IsSortIndexSlot);
			if (club12.dde.Any(MatchesDataValue))
			{
				club12.ddd--;
				club12.dde.Remove(editedPlayer.dlu());
				club12.dde.Add(-1);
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

	private void ValidateSecondDate(object sender, EventArgs e)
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

	private void ValidateSplitValue(object sender, EventArgs e)
	{
		if (!feetBox.Text.Contains('/'))
		{
			feetBox.Text = feetBox.Text = editedPlayer.dkd + "/" + editedPlayer.dke;
			return;
		}
		string[] array = feetBox.Text.Split(new char[1] { '/' });
		if (array.Length != 2)
		{
			feetBox.Text = feetBox.Text = editedPlayer.dkd + "/" + editedPlayer.dke;
		}
		else if (!int.TryParse(array[0], out var result) || !int.TryParse(array[1], out var result2))
		{
			feetBox.Text = editedPlayer.dkd + "/" + editedPlayer.dke;
		}
		else
		{
			if (result > 255)
			{
				result = 255;
			}
			if (result < 0)
			{
				result = 0;
			}
			if (result2 > 255)
			{
				result2 = 255;
			}
			if (result2 < 0)
			{
				result2 = 0;
			}
			feetBox.Text = result + StringResources.LookupString(494045687) + result2;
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
		MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064543), culture), resources.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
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
			MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494059995), culture), resources.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Button2);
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
			ClubRecord club = mainForm.ContactRecords.Find(HasSortIndex);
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
			MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064522), culture), resources.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Button2);
		}
	}
}
