using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

public sealed partial class LocalizedTextForm : Form
{
	private void ApplyPlayerChanges()
	{
		awh.PictureID = Convert.ToInt32(bec.Text);
		DateTime dateTime = DateTime.ParseExact(axk.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		awh.BirthDate = new YearDay((short)(dateTime.DayOfYear - 1), (short)dateTime.Year);
		DateTime dateTime2 = new DateTime(awh.BirthDate.Year, 1, 1).AddDays(awh.BirthDate.DayOfYear);
		string text = dateTime2.ToString(StringResources.LookupString(494045670));
		DateTime dateTime3 = DateTime.ParseExact(text, StringResources.LookupString(494045670), CultureInfo.CurrentCulture);
		DateTime dateTime4 = Convert.ToDateTime(MessageStrings.Label01);
		int num = dateTime4.Year - dateTime3.Year;
		if (dateTime3 > dateTime4.AddYears(-num))
		{
			num--;
		}
		awh.Age = num;
		Enum.TryParse<RoleKind.Gender>(bff.SelectedValue.ToString(), out var result);
		awh.Gender = (byte)result;
		DateTime dateTime5 = DateTime.ParseExact(bcc.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		awh.JoinDate = new YearDay((short)(dateTime5.DayOfYear - 1), (short)dateTime5.Year);
		DateTime dateTime6 = DateTime.ParseExact(bci.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		awh.djt = new YearDay((short)(dateTime6.DayOfYear - 1), (short)dateTime6.Year);
		awh.dju = ((!bfh.Checked) ? ((byte)0) : ((byte)1));
		string[] array = axl.Text.Split(new char[1] { '/' });
		awh.LeftFoot = Convert.ToByte(array[0]);
		awh.RightFoot = Convert.ToByte(array[1]);
		TaggedCode taggedCode = (TaggedCode)axw.SelectedItem;
		awh.NationId = taggedCode.GetCode();
		awh.NationName = taggedCode.GetLabel();
		if (Convert.ToInt16(axu.SelectedValue) != 0)
		{
			Nationality nationality = (Nationality)axu.SelectedItem;
			awh.CallupNationId = Convert.ToInt16(axu.SelectedValue);
			awh.CallupNationName = nationality.NationalityName;
		}
		else
		{
			awh.CallupNationId = -1;
			awh.CallupNationName = null;
		}
		if (axv.SelectedItem != null)
		{
			TagCode tagCode = (TagCode)axv.SelectedItem;
			awh.SecondNationId = tagCode.GetCode();
		}
		if (axr.SelectedItem != null)
		{
			TaggedCode taggedCode2 = (TaggedCode)axr.SelectedItem;
			awh.dks = taggedCode2.GetCode();
			awh.dlb = taggedCode2.GetLabel();
		}
		if (Convert.ToInt16(axt.SelectedValue) != -1)
		{
			PersonAlias personAlias = (PersonAlias)axt.SelectedItem;
			awh.FirstRelatedPersonName = personAlias.Pname;
			awh.FirstRelatedPersonIndex = Convert.ToInt16(personAlias.PersonNameId);
		}
		else
		{
			awh.FirstRelatedPersonName = null;
			awh.FirstRelatedPersonIndex = -1;
		}
		if (Convert.ToInt16(axs.SelectedValue) != -1)
		{
			PersonName personName = (PersonName)axs.SelectedItem;
			awh.SecondRelatedPersonName = personName.Pname;
			awh.SecondRelatedPersonIndex = Convert.ToInt16(personName.PersonNameId);
		}
		else
		{
			awh.SecondRelatedPersonName = null;
			awh.SecondRelatedPersonIndex = -1;
		}
		if (bef.Checked)
		{
			awh.ActorData.Counter = -1;
		}
		if (awh.CommonNameId == -1)
		{
			awh.FullName = axy.Text + StringResources.LookupString(494066731) + axx.Text;
		}
		else
		{
			awh.FullName = bdf.Text;
		}
		awh.FirstNameId = Convert.ToInt16(axy.SelectedValue);
		awh.SecondNameId = Convert.ToInt16(axx.SelectedValue);
		awh.CommonNameId = Convert.ToInt16(bdf.SelectedValue);
		awh.ActorData.Extent = Convert.ToInt16(axp.Text);
		awh.ActorData.Stride = Convert.ToInt16(axq.Text);
		awh.djw = Convert.ToInt32(bcg.Text);
		awh.djx = Convert.ToInt32(bce.Text);
		awh.ActorData.OffsetY = Convert.ToInt16(axo.Text);
		awh.ActorData.OffsetX = Convert.ToInt16(axm.Text);
		awh.ActorData.Span = Convert.ToInt16(axn.Text);
		if (bca.SelectedIndex != 0 && awl != -1)
		{
			ClubFilterHolderA leftHolder = new ClubFilterHolderA();
			leftHolder.LeftDetail = (TaggedCode)bca.SelectedItem;
			if (awl != leftHolder.LeftDetail.GetCode())
			{
				MainForm2 mainForm = (MainForm2)awk;
				ClubRecord currentClub = mainForm.ContactRecords.Find(MatchesFirstIndex);
				ClubRecord targetClub = mainForm.ContactRecords.Find((ClubRecord club) => club.FlagTeamID == leftHolder.LeftDetail.GetCode());
				int num2 = targetClub.Links.Count(IsMissing);
				if (targetClub.Links.Contains(-1) && num2 > 1)
				{
					awh.ClubId = leftHolder.LeftDetail.GetCode();
					awh.ClubName = leftHolder.LeftDetail.GetLabel();
					targetClub.LinkCount++;
					targetClub.Links.Remove(-1);
					targetClub.Links.Add(awh.Id);
					if (currentClub.Links.Any(MatchesCurrentValue))
					{
						currentClub.LinkCount--;
						currentClub.Links.Remove(awh.Id);
						currentClub.Links.Add(-1);
					}
					awl = awh.ClubId;
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (num2 - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
				}
				else
				{
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066786), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
				}
			}
		}
		if (bca.SelectedIndex != 0 && awl == -1)
		{
			ClubFilterHolderB rightHolder = new ClubFilterHolderB();
			rightHolder.RightDetail = (TaggedCode)bca.SelectedItem;
			if (awl != rightHolder.RightDetail.GetCode())
			{
				MainForm2 mainForm2 = (MainForm2)awk;
				ClubRecord club2 = mainForm2.ContactRecords.Find((ClubRecord club) => club.FlagTeamID == rightHolder.RightDetail.GetCode());
				int num3 = club2.Links.Count(IsUnset);
				if (club2.Links.Contains(-1) && num3 > 1)
				{
					awh.ClubId = rightHolder.RightDetail.GetCode();
					awh.ClubName = rightHolder.RightDetail.GetLabel();
					ClubRecord club3 = club2;
					club3.LinkCount++;
					club2.Links.Remove(-1);
					club2.Links.Add(awh.Id);
					awl = awh.ClubId;
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (num3 - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
				}
				else
				{
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066786), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
				}
			}
		}
		if (bca.SelectedIndex == 0 && awl != -1)
		{
			awh.ClubId = -1;
			awh.ClubName = string.Empty;
			if (awl != -1)
			{
				MainForm2 mainForm3 = (MainForm2)awk;
				ClubRecord club4 = mainForm3.ContactRecords.Find(IsFirstIndexSlot);
				ClubRecord club5 = club4;
				if (club4.Links.Any(MatchesDataValue))
				{
					club5.LinkCount--;
					club4.Links.Remove(awh.Id);
					club4.Links.Add(-1);
				}
				awl = awh.ClubId;
				MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066764), culture), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
			}
		}
		if (bck.Checked)
		{
			if (bcl.SelectedIndex != 0 && awm != -1 && awm != awh.ClubId)
			{
				ClubFilterHolderD fourthHolder = new ClubFilterHolderD();
				fourthHolder.FourthDetail = (TaggedCode)bcl.SelectedItem;
				if (fourthHolder.FourthDetail.GetCode() != awl && awm != fourthHolder.FourthDetail.GetCode())
				{
					MainForm2 mainForm4 = (MainForm2)awk;
					ClubRecord club6 = mainForm4.ContactRecords.Find(MatchesSortIndex);
					ClubRecord club7 = mainForm4.ContactRecords.Find((ClubRecord club) => club.FlagTeamID == fourthHolder.FourthDetail.GetCode());
					int num4 = club7.Links.Count(IsAbsentValue);
					if (club7.Links.Contains(-1) && num4 > 1)
					{
						ClubRecord club8 = club7;
						club8.LinkCount++;
						club7.Links.Remove(-1);
						club7.Links.Add(awh.Id);
						ClubRecord club9 = club6;
						club9.LinkCount--;
						club6.Links.Remove(awh.Id);
						club6.Links.Add(-1);
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (num4 - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
					}
					else
					{
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064545), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
					}
				}
			}
			if (bcl.SelectedIndex != 0 && (awm == -1 || awm == awh.ClubId))
			{
				ClubFilterHolderC thirdHolder = new ClubFilterHolderC();
				thirdHolder.ThirdDetail = (TaggedCode)bcl.SelectedItem;
				if (thirdHolder.ThirdDetail.GetCode() != awl && awl != thirdHolder.ThirdDetail.GetCode())
				{
					MainForm2 mainForm5 = (MainForm2)awk;
					ClubRecord club10 = mainForm5.ContactRecords.Find((ClubRecord club) => club.FlagTeamID == thirdHolder.ThirdDetail.GetCode());
					int num5 = club10.Links.Count(IsBlankValue);
					if (club10.Links.Contains(-1) && num5 > 1)
					{
						ClubRecord club11 = club10;
						club11.LinkCount++;
						club10.Links.Remove(-1);
						club10.Links.Add(awh.Id);
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (num5 - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
					}
					else
					{
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064545), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
					}
				}
			}
		}
		if (!bck.Checked && awl != awm && awm != -1)
		{
			MainForm2 mainForm6 = (MainForm2)awk;
			ClubRecord club12 = mainForm6.ContactRecords.Find(IsSortIndexSlot);
			if (club12.Links.Any(MatchesDataValue))
			{
				club12.LinkCount--;
				club12.Links.Remove(awh.Id);
				club12.Links.Add(-1);
			}
		}
		if (beh.Checked)
		{
			awh.ActorData.Enabled = true;
		}
		awh.ActorData.Tier = Convert.ToByte(ays.Text);
		awh.ActorData.Grade = Convert.ToByte(ayr.Text);
		awh.ActorData.Slot = Convert.ToByte(bez.Text);
		awh.ActorData.Bonus = Convert.ToByte(ayq.Text);
		awh.ActorData.Guard = Convert.ToByte(bex.Text);
		awh.ActorData.Major = Convert.ToByte(bfb.Text);
		awh.ActorData.Focus = Convert.ToByte(bfd.Text);
		awh.ActorData.Minor = Convert.ToByte(ayp.Text);
		awh.ActorData.Haste = Convert.ToByte(bev.Text);
		awh.ActorData.Luck = Convert.ToByte(ayo.Text);
		awh.ActorData.Reach = Convert.ToByte(bet.Text);
		awh.ActorData.Ward = Convert.ToByte(ber.Text);
		awh.ActorData.Aura = Convert.ToByte(ayn.Text);
		awh.ActorData.Morale = Convert.ToByte(bep.Text);
		awh.ActorData.Ferocity = Convert.ToByte(aym.Text);
		awh.ActorData.Stamina = Convert.ToByte(ayk.Text);
		awh.ActorData.Vigor = Convert.ToByte(ayl.Text);
		awh.ActorData.Dial = Convert.ToByte(azn.Text);
		awh.ActorData.Screw = Convert.ToByte(azx.Text);
		awh.ActorData.Knob = Convert.ToByte(azw.Text);
		awh.ActorData.Lever = Convert.ToByte(azv.Text);
		awh.Rating3 = Convert.ToByte(azu.Text);
		awh.ActorData.Peg = Convert.ToByte(azt.Text);
		awh.ActorData.Bolt = Convert.ToByte(azs.Text);
		awh.ActorData.Switch = Convert.ToByte(azr.Text);
		awh.ActorData.Latch = Convert.ToByte(azq.Text);
		awh.ActorData.Stud = Convert.ToByte(azp.Text);
		awh.ActorData.Spike = Convert.ToByte(azo.Text);
		awh.ActorData.Tint = Convert.ToByte(baf.Text);
		awh.ActorData.Clasp = Convert.ToByte(bai.Text);
		awh.ActorData.Pin = Convert.ToByte(baj.Text);
		awh.ActorData.Hook = Convert.ToByte(bah.Text);
		awh.ActorData.Rivet = Convert.ToByte(bag.Text);
		awh.ActorData.Mode = Convert.ToByte(baw.Text);
		awh.ActorData.Phase = Convert.ToByte(bax.Text);
		awh.ActorData.Dowel = Convert.ToByte(bay.Text);
		awh.ActorData.Groove = Convert.ToByte(bfj.Text);
		awh.ActorData.Tempo = Convert.ToByte(bba.Text);
		awh.ActorData.Notch = Convert.ToByte(bej.Text);
		awh.ActorData.Toggle = Convert.ToByte(baz.Text);
		awh.ActorData.Cadence = Convert.ToByte(bbb.Text);
		awh.ActorData.Ridge = Convert.ToByte(bbc.Text);
		awh.ActorData.Wedge = Convert.ToByte(bel.Text);
		awh.ActorData.Kind = Convert.ToByte(bbd.Text);
		awh.ActorData.Sign = Convert.ToByte(bbe.Text);
		awh.ActorData.Nail = Convert.ToByte(bbf.Text);
		awh.Rating1 = Convert.ToByte(bbp.Text);
		awh.Rating2 = Convert.ToByte(bbq.Text);
		awh.Rating4 = Convert.ToByte(bbr.Text);
		awh.Rating5 = Convert.ToByte(bbs.Text);
		awh.Rating6 = Convert.ToByte(bbt.Text);
		awh.Rating7 = Convert.ToByte(bbu.Text);
		awh.Rating8 = Convert.ToByte(bbv.Text);
		awh.ActorData.Glow = Convert.ToByte(bcy.Text);
		awh.ActorData.Gloss = Convert.ToByte(bcz.Text);
		awh.ActorData.Shade = Convert.ToByte(bda.Text);
		awh.ActorData.Hue = Convert.ToByte(bdb.Text);
		awh.ActorData.Shine = Convert.ToByte(bdc.Text);
		awh.ActorData.Sheen = Convert.ToByte(bdd.Text);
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
			DateTime dateTime = DateTime.ParseExact(axk.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
			axk.Text = dateTime.ToString(StringResources.LookupString(494066744));
		}
		catch (FormatException)
		{
			axk.Text = Conversions.DayOfYearToDate(awh.BirthDate.DayOfYear, awh.BirthDate.Year).ToString(StringResources.LookupString(494066744));
		}
	}

	private void ValidateSecondDate(object sender, EventArgs e)
	{
		try
		{
			DateTime dateTime = DateTime.ParseExact(bcc.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
			bcc.Text = dateTime.ToString(StringResources.LookupString(494066744));
		}
		catch (FormatException)
		{
			bcc.Text = Conversions.DayOfYearToDate(awh.JoinDate.DayOfYear, awh.JoinDate.Year).ToString(StringResources.LookupString(494066744));
		}
	}

	private void ValidateSplitValue(object sender, EventArgs e)
	{
		if (!axl.Text.Contains('/'))
		{
			axl.Text = axl.Text = awh.LeftFoot + "/" + awh.RightFoot;
			return;
		}
		string[] array = axl.Text.Split(new char[1] { '/' });
		if (array.Length != 2)
		{
			axl.Text = axl.Text = awh.LeftFoot + "/" + awh.RightFoot;
		}
		else if (!int.TryParse(array[0], out var result) || !int.TryParse(array[1], out var result2))
		{
			axl.Text = awh.LeftFoot + "/" + awh.RightFoot;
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
			axl.Text = result + StringResources.LookupString(494045687) + result2;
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
		if (awh.ClubId != -1 && bca.Text != string.Empty)
		{
			MainForm2 mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
			if (!bck.Checked)
			{
				bcl.Items.Clear();
				bcl.Enabled = false;
				return;
			}
			bcl.Enabled = true;
			bcl.Items.Clear();
			foreach (ClubRecord item in mainForm.ContactRecords)
			{
				bcl.Items.Add(new TaggedCode(item.ShortName, item.ClubId));
			}
			bcl.Sorted = true;
			bcl.Items.Insert(0, string.Empty);
			return;
		}
		MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064543), culture), resources.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
		bck.Checked = false;
	}

	private void HandleExitClick(object sender, EventArgs e)
	{
		_ = (MainForm2)base.TopLevelControl;
		Close();
	}

	private void TogglePictureIdEditing(object sender, EventArgs e)
	{
		if (bed.Checked)
		{
			MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494059995), culture), resources.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Button2);
			bec.Enabled = true;
		}
		if (!bed.Checked)
		{
			bec.Enabled = false;
			bec.Text = Convert.ToString(awn);
		}
	}

	private void HandleClubSelectionChanged(object sender, EventArgs e)
	{
		if (bck.Checked && awl != awm)
		{
			MainForm2 mainForm = (MainForm2)awk;
			ClubRecord club = mainForm.ContactRecords.Find(HasSortIndex);
			club.Links.Remove(awh.Id);
			club.Links.Add(-1);
			bck.Checked = false;
		}
		if (!(bca.SelectedText == string.Empty) && bca.SelectedIndex != 0)
		{
			TaggedCode taggedCode = (TaggedCode)bca.SelectedItem;
			awm = taggedCode.GetCode();
		}
		else
		{
			awm = -1;
		}
	}

	private void WarnOnResetCheck(object sender, EventArgs e)
	{
		if (bef.Checked)
		{
			MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064522), culture), resources.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Button2);
		}
	}
}
