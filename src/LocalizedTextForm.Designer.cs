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
		awh.djm = new YearDay((short)(dateTime.DayOfYear - 1), (short)dateTime.Year);
		DateTime dateTime2 = new DateTime(awh.djm.pv, 1, 1).AddDays(awh.djm.pu);
		string text = dateTime2.ToString(StringResources.LookupString(494045670));
		DateTime dateTime3 = DateTime.ParseExact(text, StringResources.LookupString(494045670), CultureInfo.CurrentCulture);
		DateTime dateTime4 = Convert.ToDateTime(MessageStrings.Label01);
		int num = dateTime4.Year - dateTime3.Year;
		if (dateTime3 > dateTime4.AddYears(-num))
		{
			num--;
		}
		awh.dle = num;
		Enum.TryParse<RoleKind.Gender>(bff.SelectedValue.ToString(), out var result);
		awh.dkv = (byte)result;
		DateTime dateTime5 = DateTime.ParseExact(bcc.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		awh.djv = new YearDay((short)(dateTime5.DayOfYear - 1), (short)dateTime5.Year);
		DateTime dateTime6 = DateTime.ParseExact(bci.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		awh.djt = new YearDay((short)(dateTime6.DayOfYear - 1), (short)dateTime6.Year);
		awh.dju = ((!bfh.Checked) ? ((byte)0) : ((byte)1));
		string[] array = axl.Text.Split(new char[1] { '/' });
		awh.dkd = Convert.ToByte(array[0]);
		awh.dke = Convert.ToByte(array[1]);
		TaggedCode taggedCode = (TaggedCode)axw.SelectedItem;
		awh.djn = taggedCode.GetCode();
		awh.djp = taggedCode.GetLabel();
		if (Convert.ToInt16(axu.SelectedValue) != 0)
		{
			Nationality nationality = (Nationality)axu.SelectedItem;
			awh.djy = Convert.ToInt16(axu.SelectedValue);
			awh.djz = nationality.NationalityName;
		}
		else
		{
			awh.djy = -1;
			awh.djz = null;
		}
		if (axv.SelectedItem != null)
		{
			TagCode tagCode = (TagCode)axv.SelectedItem;
			awh.djo = tagCode.GetCode();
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
			awh.dlc = personAlias.Pname;
			awh.dkt = Convert.ToInt16(personAlias.PersonNameId);
		}
		else
		{
			awh.dlc = null;
			awh.dkt = -1;
		}
		if (Convert.ToInt16(axs.SelectedValue) != -1)
		{
			PersonName personName = (PersonName)axs.SelectedItem;
			awh.dld = personName.Pname;
			awh.dku = Convert.ToInt16(personName.PersonNameId);
		}
		else
		{
			awh.dld = null;
			awh.dku = -1;
		}
		if (bef.Checked)
		{
			awh.dkw.Counter = -1;
		}
		if (awh.djj == -1)
		{
			awh.FullName = axy.Text + StringResources.LookupString(494066731) + axx.Text;
		}
		else
		{
			awh.FullName = bdf.Text;
		}
		awh.djh = Convert.ToInt16(axy.SelectedValue);
		awh.dji = Convert.ToInt16(axx.SelectedValue);
		awh.djj = Convert.ToInt16(bdf.SelectedValue);
		awh.dkw.Extent = Convert.ToInt16(axp.Text);
		awh.dkw.Stride = Convert.ToInt16(axq.Text);
		awh.djw = Convert.ToInt32(bcg.Text);
		awh.djx = Convert.ToInt32(bce.Text);
		awh.dkw.OffsetY = Convert.ToInt16(axo.Text);
		awh.dkw.OffsetX = Convert.ToInt16(axm.Text);
		awh.dkw.Span = Convert.ToInt16(axn.Text);
		if (bca.SelectedIndex != 0 && awl != -1)
		{
			ClubFilterHolderA leftHolder = new ClubFilterHolderA();
			leftHolder.LeftDetail = (TaggedCode)bca.SelectedItem;
			if (awl != leftHolder.LeftDetail.GetCode())
			{
				MainForm2 mainForm = (MainForm2)awk;
				ClubRecord currentClub = mainForm.Clubs.Find(MatchesFirstIndex);
				ClubRecord targetClub = mainForm.Clubs.Find((ClubRecord club) => club.dcj == leftHolder.LeftDetail.GetCode());
				int num2 = targetClub.dde.Count(IsMissing);
				if (targetClub.dde.Contains(-1) && num2 > 1)
				{
					awh.djr = leftHolder.LeftDetail.GetCode();
					awh.ClubName = leftHolder.LeftDetail.GetLabel();
					targetClub.ddd++;
					targetClub.dde.Remove(-1);
					targetClub.dde.Add(awh.dlu());
					if (currentClub.dde.Any(MatchesCurrentValue))
					{
						currentClub.ddd--;
						currentClub.dde.Remove(awh.dlu());
						currentClub.dde.Add(-1);
					}
					awl = awh.djr;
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
				ClubRecord club2 = mainForm2.Clubs.Find((ClubRecord club) => club.dcj == rightHolder.RightDetail.GetCode());
				int num3 = club2.dde.Count(IsUnset);
				if (club2.dde.Contains(-1) && num3 > 1)
				{
					awh.djr = rightHolder.RightDetail.GetCode();
					awh.ClubName = rightHolder.RightDetail.GetLabel();
					ClubRecord club3 = club2;
					club3.ddd++;
					club2.dde.Remove(-1);
					club2.dde.Add(awh.dlu());
					awl = awh.djr;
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
			awh.djr = -1;
			awh.ClubName = string.Empty;
			if (awl != -1)
			{
				MainForm2 mainForm3 = (MainForm2)awk;
				ClubRecord club4 = mainForm3.Clubs.Find(IsFirstIndexSlot);
				ClubRecord club5 = club4;
				if (club4.dde.Any(MatchesDataValue))
				{
					club5.ddd--;
					club4.dde.Remove(awh.dlu());
					club4.dde.Add(-1);
				}
				awl = awh.djr;
				MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066764), culture), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
			}
		}
		if (bck.Checked)
		{
			if (bcl.SelectedIndex != 0 && awm != -1 && awm != awh.djr)
			{
				ClubFilterHolderD fourthHolder = new ClubFilterHolderD();
				fourthHolder.FourthDetail = (TaggedCode)bcl.SelectedItem;
				if (fourthHolder.FourthDetail.GetCode() != awl && awm != fourthHolder.FourthDetail.GetCode())
				{
					MainForm2 mainForm4 = (MainForm2)awk;
					ClubRecord club6 = mainForm4.Clubs.Find(MatchesSortIndex);
					ClubRecord club7 = mainForm4.Clubs.Find((ClubRecord club) => club.dcj == fourthHolder.FourthDetail.GetCode());
					int num4 = club7.dde.Count(IsAbsentValue);
					if (club7.dde.Contains(-1) && num4 > 1)
					{
						ClubRecord club8 = club7;
						club8.ddd++;
						club7.dde.Remove(-1);
						club7.dde.Add(awh.dlu());
						ClubRecord club9 = club6;
						club9.ddd--;
						club6.dde.Remove(awh.dlu());
						club6.dde.Add(-1);
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (num4 - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
					}
					else
					{
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064545), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Button2);
					}
				}
			}
			if (bcl.SelectedIndex != 0 && (awm == -1 || awm == awh.djr))
			{
				ClubFilterHolderC thirdHolder = new ClubFilterHolderC();
				thirdHolder.ThirdDetail = (TaggedCode)bcl.SelectedItem;
				if (thirdHolder.ThirdDetail.GetCode() != awl && awl != thirdHolder.ThirdDetail.GetCode())
				{
					MainForm2 mainForm5 = (MainForm2)awk;
					ClubRecord club10 = mainForm5.Clubs.Find((ClubRecord club) => club.dcj == thirdHolder.ThirdDetail.GetCode());
					int num5 = club10.dde.Count(IsBlankValue);
					if (club10.dde.Contains(-1) && num5 > 1)
					{
						ClubRecord club11 = club10;
						club11.ddd++;
						club10.dde.Remove(-1);
						club10.dde.Add(awh.dlu());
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
			ClubRecord club12 = mainForm6.Clubs.Find(IsSortIndexSlot);
			if (club12.dde.Any(MatchesDataValue))
			{
				club12.ddd--;
				club12.dde.Remove(awh.dlu());
				club12.dde.Add(-1);
			}
		}
		if (beh.Checked)
		{
			awh.dkw.Enabled = true;
		}
		awh.dkw.Tier = Convert.ToByte(ays.Text);
		awh.dkw.Grade = Convert.ToByte(ayr.Text);
		awh.dkw.Slot = Convert.ToByte(bez.Text);
		awh.dkw.Bonus = Convert.ToByte(ayq.Text);
		awh.dkw.Guard = Convert.ToByte(bex.Text);
		awh.dkw.Major = Convert.ToByte(bfb.Text);
		awh.dkw.Focus = Convert.ToByte(bfd.Text);
		awh.dkw.Minor = Convert.ToByte(ayp.Text);
		awh.dkw.Haste = Convert.ToByte(bev.Text);
		awh.dkw.Luck = Convert.ToByte(ayo.Text);
		awh.dkw.Reach = Convert.ToByte(bet.Text);
		awh.dkw.Ward = Convert.ToByte(ber.Text);
		awh.dkw.Aura = Convert.ToByte(ayn.Text);
		awh.dkw.Morale = Convert.ToByte(bep.Text);
		awh.dkw.Ferocity = Convert.ToByte(aym.Text);
		awh.dkw.Stamina = Convert.ToByte(ayk.Text);
		awh.dkw.Vigor = Convert.ToByte(ayl.Text);
		awh.dkw.Dial = Convert.ToByte(azn.Text);
		awh.dkw.Screw = Convert.ToByte(azx.Text);
		awh.dkw.Knob = Convert.ToByte(azw.Text);
		awh.dkw.Lever = Convert.ToByte(azv.Text);
		awh.dkh = Convert.ToByte(azu.Text);
		awh.dkw.Peg = Convert.ToByte(azt.Text);
		awh.dkw.Bolt = Convert.ToByte(azs.Text);
		awh.dkw.Switch = Convert.ToByte(azr.Text);
		awh.dkw.Latch = Convert.ToByte(azq.Text);
		awh.dkw.Stud = Convert.ToByte(azp.Text);
		awh.dkw.Spike = Convert.ToByte(azo.Text);
		awh.dkw.Tint = Convert.ToByte(baf.Text);
		awh.dkw.Clasp = Convert.ToByte(bai.Text);
		awh.dkw.Pin = Convert.ToByte(baj.Text);
		awh.dkw.Hook = Convert.ToByte(bah.Text);
		awh.dkw.Rivet = Convert.ToByte(bag.Text);
		awh.dkw.Mode = Convert.ToByte(baw.Text);
		awh.dkw.Phase = Convert.ToByte(bax.Text);
		awh.dkw.Dowel = Convert.ToByte(bay.Text);
		awh.dkw.Groove = Convert.ToByte(bfj.Text);
		awh.dkw.Tempo = Convert.ToByte(bba.Text);
		awh.dkw.Notch = Convert.ToByte(bej.Text);
		awh.dkw.Toggle = Convert.ToByte(baz.Text);
		awh.dkw.Cadence = Convert.ToByte(bbb.Text);
		awh.dkw.Ridge = Convert.ToByte(bbc.Text);
		awh.dkw.Wedge = Convert.ToByte(bel.Text);
		awh.dkw.Kind = Convert.ToByte(bbd.Text);
		awh.dkw.Sign = Convert.ToByte(bbe.Text);
		awh.dkw.Nail = Convert.ToByte(bbf.Text);
		awh.dkf = Convert.ToByte(bbp.Text);
		awh.dkg = Convert.ToByte(bbq.Text);
		awh.dki = Convert.ToByte(bbr.Text);
		awh.dkj = Convert.ToByte(bbs.Text);
		awh.dkk = Convert.ToByte(bbt.Text);
		awh.dkl = Convert.ToByte(bbu.Text);
		awh.dkm = Convert.ToByte(bbv.Text);
		awh.dkw.Glow = Convert.ToByte(bcy.Text);
		awh.dkw.Gloss = Convert.ToByte(bcz.Text);
		awh.dkw.Shade = Convert.ToByte(bda.Text);
		awh.dkw.Hue = Convert.ToByte(bdb.Text);
		awh.dkw.Shine = Convert.ToByte(bdc.Text);
		awh.dkw.Sheen = Convert.ToByte(bdd.Text);
	}

	private void HandleFormClosed(object sender, FormClosedEventArgs e)
	{
		MainForm2 mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
		mainForm.ClosePlayerEditor();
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
			axk.Text = Conversions.DayOfYearToDate(awh.djm.pu, awh.djm.pv).ToString(StringResources.LookupString(494066744));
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
			bcc.Text = Conversions.DayOfYearToDate(awh.djv.pu, awh.djv.pv).ToString(StringResources.LookupString(494066744));
		}
	}

	private void ValidateSplitValue(object sender, EventArgs e)
	{
		if (!axl.Text.Contains('/'))
		{
			axl.Text = axl.Text = awh.dkd + "/" + awh.dke;
			return;
		}
		string[] array = axl.Text.Split(new char[1] { '/' });
		if (array.Length != 2)
		{
			axl.Text = axl.Text = awh.dkd + "/" + awh.dke;
		}
		else if (!int.TryParse(array[0], out var result) || !int.TryParse(array[1], out var result2))
		{
			axl.Text = awh.dkd + "/" + awh.dke;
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
		if (awh.djr != -1 && bca.Text != string.Empty)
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
			foreach (ClubRecord item in mainForm.Clubs)
			{
				bcl.Items.Add(new TaggedCode(item.dci, item.dce));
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
			ClubRecord club = mainForm.Clubs.Find(HasSortIndex);
			club.dde.Remove(awh.dlu());
			club.dde.Add(-1);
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
