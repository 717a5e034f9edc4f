/*
 * Handles the editor's events and writes the edits back. ApplyPlayerChanges converts every
 * control's text into the Player and its ActorData, works out the age, and moves the player's id
 * between clubs' Links lists, where -1 marks a free slot. The Leave handlers reformat dates, clamp
 * the feet pair and cap numbers so that saving finds text it can convert. The check-box and
 * club-selection handlers keep secondClubId and secondClubCombo in step with the chosen club.
 * Closing the form tells the main window, found by name among the open forms, to close the player
 * editor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

public sealed partial class LocalizedTextForm : Form
{
	/// <summary>
	/// Writes every control back in one pass. Convert throws on empty, non-numeric or out-of-range
	/// text, which stops the method part way with the earlier fields already changed.
	/// </summary>
	private void ApplyPlayerChanges()
	{
		editedPlayer.PictureID = Convert.ToInt32(pictureIdBox.Text);
		DateTime enteredBirthDate = DateTime.ParseExact(birthDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		// YearDay holds a zero-based day, so a date on the 32nd day of its year is stored as day
		// 31.
		editedPlayer.BirthDate = new YearDay((short)(enteredBirthDate.DayOfYear - 1), (short)enteredBirthDate.Year);
		// Adding the zero-based day to the first day of the year gives the entered date back: day
		// 31 gives the 32nd day. That date is then passed through a second resource format under
		// the current culture.
		DateTime storedBirthDate = new DateTime(editedPlayer.BirthDate.Year, 1, 1).AddDays(editedPlayer.BirthDate.DayOfYear);
		string storedBirthDateText = storedBirthDate.ToString(StringResources.LookupString(494045670));
		DateTime birthDate = DateTime.ParseExact(storedBirthDateText, StringResources.LookupString(494045670), CultureInfo.CurrentCulture);
		// Age is counted against the date parsed from MessageStrings.Label01, not against the
		// clock.
		DateTime referenceDate = Convert.ToDateTime(MessageStrings.Label01);
		int age = referenceDate.Year - birthDate.Year;
		// One year comes off when the birthday falls later in the reference year. For someone born
		// on day 200, with the reference date on day 100 twenty years later, the difference is 20
		// and this test makes it 19.
		if (birthDate > referenceDate.AddYears(-age))
		{
			age--;
		}
		editedPlayer.Age = age;
		// If parsing fails, gender keeps the enum's default value, and that value is stored.
		Enum.TryParse<RoleKind.Gender>(genderCombo.SelectedValue.ToString(), out var gender);
		editedPlayer.Gender = (byte)gender;
		DateTime joinDate = DateTime.ParseExact(joinDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		editedPlayer.JoinDate = new YearDay((short)(joinDate.DayOfYear - 1), (short)joinDate.Year);
		DateTime extraDate = DateTime.ParseExact(extraDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
		editedPlayer.djt = new YearDay((short)(extraDate.DayOfYear - 1), (short)extraDate.Year);
		editedPlayer.dju = ((!extraFlagCheck.Checked) ? ((byte)0) : ((byte)1));
		// Moving focus off feetBox runs ValidateFeet first, which reduces the text to two numbers
		// from 0 to 255 or restores the stored pair.
		string[] feet = feetBox.Text.Split(new char[1] { '/' });
		editedPlayer.LeftFoot = Convert.ToByte(feet[0]);
		editedPlayer.RightFoot = Convert.ToByte(feet[1]);
		// nationCombo holds TaggedCode items, so this cast matches the way the constructor filled
		// it.
		TaggedCode nation = (TaggedCode)nationCombo.SelectedItem;
		editedPlayer.NationId = nation.GetCode();
		editedPlayer.NationName = nation.GetLabel();
		// Value 0 is the blank entry added by the constructor; it is stored as -1 with no name.
		if (Convert.ToInt16(callupNationCombo.SelectedValue) != 0)
		{
			Nationality nationality = (Nationality)callupNationCombo.SelectedItem;
			editedPlayer.CallupNationId = Convert.ToInt16(callupNationCombo.SelectedValue);
			editedPlayer.CallupNationName = nationality.NationalityName;
		}
		else
		{
			editedPlayer.CallupNationId = -1;
			editedPlayer.CallupNationName = null;
		}
		// The second nation is left unchanged when nothing is selected; this combo holds TagCode
		// items, unlike nationCombo.
		if (secondNationCombo.SelectedItem != null)
		{
			TagCode secondNation = (TagCode)secondNationCombo.SelectedItem;
			editedPlayer.SecondNationId = secondNation.GetCode();
		}
		// The same applies to the extra club: dks and dlb change only when a club is selected.
		if (extraClubCombo.SelectedItem != null)
		{
			TaggedCode extraClub = (TaggedCode)extraClubCombo.SelectedItem;
			editedPlayer.dks = extraClub.GetCode();
			editedPlayer.dlb = extraClub.GetLabel();
		}
		// -1 is the constructor's blank entry and clears the relation.
		if (Convert.ToInt16(personAliasCombo.SelectedValue) != -1)
		{
			PersonAlias personAlias = (PersonAlias)personAliasCombo.SelectedItem;
			editedPlayer.FirstRelatedPersonName = personAlias.Pname;
			editedPlayer.FirstRelatedPersonIndex = Convert.ToInt16(personAlias.PersonNameId);
		}
		else
		{
			editedPlayer.FirstRelatedPersonName = null;
			editedPlayer.FirstRelatedPersonIndex = -1;
		}
		if (Convert.ToInt16(personNameCombo.SelectedValue) != -1)
		{
			PersonName personName = (PersonName)personNameCombo.SelectedItem;
			editedPlayer.SecondRelatedPersonName = personName.Pname;
			editedPlayer.SecondRelatedPersonIndex = Convert.ToInt16(personName.PersonNameId);
		}
		else
		{
			editedPlayer.SecondRelatedPersonName = null;
			editedPlayer.SecondRelatedPersonIndex = -1;
		}
		// Ticking the reset box stores -1 in Counter; leaving it unticked keeps the current value.
		if (resetCounterCheck.Checked)
		{
			editedPlayer.ActorData.Counter = -1;
		}
		// The test reads the common name id from before this save, because the new id is written
		// below. With -1, the full name joins the first and second name texts with a resource
		// separator.
		if (editedPlayer.CommonNameId == -1)
		{
			editedPlayer.FullName = firstNameCombo.Text + StringResources.LookupString(494066731) + secondNameCombo.Text;
		}
		else
		{
			editedPlayer.FullName = commonNameCombo.Text;
		}
		editedPlayer.FirstNameId = Convert.ToInt16(firstNameCombo.SelectedValue);
		editedPlayer.SecondNameId = Convert.ToInt16(secondNameCombo.SelectedValue);
		editedPlayer.CommonNameId = Convert.ToInt16(commonNameCombo.SelectedValue);
		// Extent and Stride are capped at 255 on Leave, and the three values below at 10000, all
		// within Int16.
		editedPlayer.ActorData.Extent = Convert.ToInt16(extentBox.Text);
		editedPlayer.ActorData.Stride = Convert.ToInt16(strideBox.Text);
		editedPlayer.FullCurrentAbility = Convert.ToInt32(wageBox.Text);
		editedPlayer.FullPotentialAbility = Convert.ToInt32(valueBox.Text);
		editedPlayer.ActorData.OffsetY = Convert.ToInt16(currentReputationBox.Text);
		editedPlayer.ActorData.OffsetX = Convert.ToInt16(homeReputationBox.Text);
		editedPlayer.ActorData.Span = Convert.ToInt16(worldReputationBox.Text);
		// The player already had a club and another one is chosen. The three club blocks are
		// exclusive: this one needs a previous club, the next needs none, and the last needs the
		// blank entry.
		if (clubCombo.SelectedIndex != 0 && clubId != -1)
		{
			ClubFilterHolderA clubHolder = new ClubFilterHolderA();
			clubHolder.Club = (TaggedCode)clubCombo.SelectedItem;
			if (clubId != clubHolder.Club.GetCode())
			{
				MainForm2 mainForm = (MainForm2)ownerWindow;
				ClubRecord currentClub = mainForm.Clubs.Find(IsCurrentClub);
				// The target club is matched by FlagTeamID against the chosen item's code, while
				// IsCurrentClub finds the old one.
				ClubRecord targetClub = mainForm.Clubs.Find((ClubRecord club) => club.FlagTeamID == clubHolder.Club.GetCode());
				int freeSlots = targetClub.Links.Count(IsMissing);
				// At least two free slots are required, so one stays free after the move. With 3
				// free, the move goes ahead and the message reports 2; with exactly 1, it is
				// refused and the other message is shown.
				if (targetClub.Links.Contains(-1) && freeSlots > 1)
				{
					editedPlayer.ClubId = clubHolder.Club.GetCode();
					editedPlayer.ClubName = clubHolder.Club.GetLabel();
					// Taking a slot replaces one -1 in Links with the player's id and raises
					// LinkCount; leaving a club does the reverse.
					targetClub.LinkCount++;
					targetClub.Links.Remove(-1);
					targetClub.Links.Add(editedPlayer.Id);
					// The old club gives back its slot only if its Links hold the player's id.
					if (currentClub.Links.Any(IsEditedPlayer))
					{
						currentClub.LinkCount--;
						currentClub.Links.Remove(editedPlayer.Id);
						currentClub.Links.Add(-1);
					}
					// clubId follows the move, so the second-club checks below compare against the
					// new club.
					clubId = editedPlayer.ClubId;
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (freeSlots - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
				}
				else
				{
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066786), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
				}
			}
		}
		// The player had no club, so the chosen club only gains him, under the same free-slot
		// rule.
		if (clubCombo.SelectedIndex != 0 && clubId == -1)
		{
			ClubFilterHolderB clubHolder = new ClubFilterHolderB();
			clubHolder.Club = (TaggedCode)clubCombo.SelectedItem;
			if (clubId != clubHolder.Club.GetCode())
			{
				MainForm2 mainForm = (MainForm2)ownerWindow;
				ClubRecord targetClub = mainForm.Clubs.Find((ClubRecord club) => club.FlagTeamID == clubHolder.Club.GetCode());
				int freeSlots = targetClub.Links.Count(IsMissing);
				if (targetClub.Links.Contains(-1) && freeSlots > 1)
				{
					editedPlayer.ClubId = clubHolder.Club.GetCode();
					editedPlayer.ClubName = clubHolder.Club.GetLabel();
					targetClub.LinkCount++;
					targetClub.Links.Remove(-1);
					targetClub.Links.Add(editedPlayer.Id);
					clubId = editedPlayer.ClubId;
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (freeSlots - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
				}
				else
				{
					MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066786), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
				}
			}
		}
		// The blank entry is chosen for a player who had a club, so the club is cleared and the
		// old club frees the slot if it listed him.
		if (clubCombo.SelectedIndex == 0 && clubId != -1)
		{
			editedPlayer.ClubId = -1;
			editedPlayer.ClubName = string.Empty;
			if (clubId != -1)
			{
				MainForm2 mainForm = (MainForm2)ownerWindow;
				ClubRecord currentClub = mainForm.Clubs.Find(IsCurrentClub);
				if (currentClub.Links.Any(IsEditedPlayer))
				{
					currentClub.LinkCount--;
					currentClub.Links.Remove(editedPlayer.Id);
					currentClub.Links.Add(-1);
				}
				clubId = editedPlayer.ClubId;
				MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066764), culture), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
			}
		}
		// The second-club blocks run after the main club, so clubId already holds the new club.
		if (secondClubCheck.Checked)
		{
			// A second club was recorded and differs from the player's own club. The player moves
			// from that club to the newly chosen one, which must differ from both the own club and
			// the recorded second club.
			if (secondClubCombo.SelectedIndex != 0 && secondClubId != -1 && secondClubId != editedPlayer.ClubId)
			{
				ClubFilterHolderD secondClubHolder = new ClubFilterHolderD();
				secondClubHolder.SecondClub = (TaggedCode)secondClubCombo.SelectedItem;
				if (secondClubHolder.SecondClub.GetCode() != clubId && secondClubId != secondClubHolder.SecondClub.GetCode())
				{
					MainForm2 mainForm = (MainForm2)ownerWindow;
					ClubRecord secondClub = mainForm.Clubs.Find(IsSecondClub);
					ClubRecord targetClub = mainForm.Clubs.Find((ClubRecord club) => club.FlagTeamID == secondClubHolder.SecondClub.GetCode());
					int freeSlots = targetClub.Links.Count(IsMissing);
					if (targetClub.Links.Contains(-1) && freeSlots > 1)
					{
						targetClub.LinkCount++;
						targetClub.Links.Remove(-1);
						targetClub.Links.Add(editedPlayer.Id);
						// The old second club, found by IsSecondClub, loses the player's id and
						// gets a -1 back.
						secondClub.LinkCount--;
						secondClub.Links.Remove(editedPlayer.Id);
						secondClub.Links.Add(-1);
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (freeSlots - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
					}
					else
					{
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064545), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
					}
				}
			}
			// Either no second club is recorded, or it equals the own club, as
			// HandleClubSelectionChanged leaves it after a club change; here the chosen club only
			// gains the player.
			if (secondClubCombo.SelectedIndex != 0 && (secondClubId == -1 || secondClubId == editedPlayer.ClubId))
			{
				ClubFilterHolderC secondClubHolder = new ClubFilterHolderC();
				secondClubHolder.SecondClub = (TaggedCode)secondClubCombo.SelectedItem;
				if (secondClubHolder.SecondClub.GetCode() != clubId && clubId != secondClubHolder.SecondClub.GetCode())
				{
					MainForm2 mainForm = (MainForm2)ownerWindow;
					ClubRecord targetClub = mainForm.Clubs.Find((ClubRecord club) => club.FlagTeamID == secondClubHolder.SecondClub.GetCode());
					int freeSlots = targetClub.Links.Count(IsMissing);
					if (targetClub.Links.Contains(-1) && freeSlots > 1)
					{
						targetClub.LinkCount++;
						targetClub.Links.Remove(-1);
						targetClub.Links.Add(editedPlayer.Id);
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494066707), culture) + (freeSlots - 1) + StringResources.LookupString(494066804), resources.GetString(StringResources.LookupString(494066812), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
					}
					else
					{
						MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064545), culture), resources.GetString(StringResources.LookupString(494066780), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
					}
				}
			}
		}
		// The box is unticked while a different second club is recorded, so that club frees the
		// player's slot if it lists him.
		if (!secondClubCheck.Checked && clubId != secondClubId && secondClubId != -1)
		{
			MainForm2 mainForm = (MainForm2)ownerWindow;
			ClubRecord secondClub = mainForm.Clubs.Find(IsSecondClub);
			if (secondClub.Links.Any(IsEditedPlayer))
			{
				secondClub.LinkCount--;
				secondClub.Links.Remove(editedPlayer.Id);
				secondClub.Links.Add(-1);
			}
		}
		// Only sets Enabled to true; an unticked box leaves the stored value as it was.
		if (actorEnabledCheck.Checked)
		{
			editedPlayer.ActorData.Enabled = true;
		}
		// The Leave handlers cap most of these boxes at 20, and stamina and vigor at 200;
		// Convert.ToByte still throws on text outside 0 to 255.
		editedPlayer.ActorData.Tier = Convert.ToByte(tierBox.Text);
		editedPlayer.ActorData.Grade = Convert.ToByte(gradeBox.Text);
		editedPlayer.ActorData.Slot = Convert.ToByte(slotBox.Text);
		editedPlayer.ActorData.Bonus = Convert.ToByte(bonusBox.Text);
		editedPlayer.ActorData.Guard = Convert.ToByte(guardBox.Text);
		editedPlayer.ActorData.Major = Convert.ToByte(majorBox.Text);
		editedPlayer.ActorData.Focus = Convert.ToByte(focusBox.Text);
		editedPlayer.ActorData.Minor = Convert.ToByte(minorBox.Text);
		editedPlayer.ActorData.Haste = Convert.ToByte(hasteBox.Text);
		editedPlayer.ActorData.Luck = Convert.ToByte(luckBox.Text);
		editedPlayer.ActorData.Reach = Convert.ToByte(reachBox.Text);
		editedPlayer.ActorData.Ward = Convert.ToByte(wardBox.Text);
		editedPlayer.ActorData.Aura = Convert.ToByte(auraBox.Text);
		editedPlayer.ActorData.Morale = Convert.ToByte(moraleBox.Text);
		editedPlayer.ActorData.Ferocity = Convert.ToByte(ferocityBox.Text);
		editedPlayer.ActorData.Stamina = Convert.ToByte(staminaBox.Text);
		editedPlayer.ActorData.Vigor = Convert.ToByte(vigorBox.Text);
		editedPlayer.ActorData.Dial = Convert.ToByte(dialBox.Text);
		editedPlayer.ActorData.Screw = Convert.ToByte(screwBox.Text);
		editedPlayer.ActorData.Knob = Convert.ToByte(knobBox.Text);
		editedPlayer.ActorData.Lever = Convert.ToByte(leverBox.Text);
		editedPlayer.Rating3 = Convert.ToByte(rating3Box.Text);
		editedPlayer.ActorData.Peg = Convert.ToByte(pegBox.Text);
		editedPlayer.ActorData.Bolt = Convert.ToByte(boltBox.Text);
		editedPlayer.ActorData.Switch = Convert.ToByte(switchBox.Text);
		editedPlayer.ActorData.Latch = Convert.ToByte(latchBox.Text);
		editedPlayer.ActorData.Stud = Convert.ToByte(studBox.Text);
		editedPlayer.ActorData.Spike = Convert.ToByte(spikeBox.Text);
		editedPlayer.ActorData.Tint = Convert.ToByte(tintBox.Text);
		editedPlayer.ActorData.Clasp = Convert.ToByte(claspBox.Text);
		editedPlayer.ActorData.Pin = Convert.ToByte(pinBox.Text);
		editedPlayer.ActorData.Hook = Convert.ToByte(hookBox.Text);
		editedPlayer.ActorData.Rivet = Convert.ToByte(rivetBox.Text);
		editedPlayer.ActorData.Mode = Convert.ToByte(modeBox.Text);
		editedPlayer.ActorData.Phase = Convert.ToByte(phaseBox.Text);
		editedPlayer.ActorData.Dowel = Convert.ToByte(dowelBox.Text);
		editedPlayer.ActorData.Groove = Convert.ToByte(grooveBox.Text);
		editedPlayer.ActorData.Tempo = Convert.ToByte(tempoBox.Text);
		editedPlayer.ActorData.Notch = Convert.ToByte(notchBox.Text);
		editedPlayer.ActorData.Toggle = Convert.ToByte(toggleBox.Text);
		editedPlayer.ActorData.Cadence = Convert.ToByte(cadenceBox.Text);
		editedPlayer.ActorData.Ridge = Convert.ToByte(ridgeBox.Text);
		editedPlayer.ActorData.Wedge = Convert.ToByte(wedgeBox.Text);
		editedPlayer.ActorData.Kind = Convert.ToByte(kindBox.Text);
		editedPlayer.ActorData.Sign = Convert.ToByte(signBox.Text);
		editedPlayer.ActorData.Nail = Convert.ToByte(nailBox.Text);
		editedPlayer.Rating1 = Convert.ToByte(rating1Box.Text);
		editedPlayer.Rating2 = Convert.ToByte(rating2Box.Text);
		editedPlayer.Rating4 = Convert.ToByte(rating4Box.Text);
		editedPlayer.Rating5 = Convert.ToByte(rating5Box.Text);
		editedPlayer.Rating6 = Convert.ToByte(rating6Box.Text);
		editedPlayer.Rating7 = Convert.ToByte(rating7Box.Text);
		editedPlayer.Rating8 = Convert.ToByte(rating8Box.Text);
		editedPlayer.ActorData.Glow = Convert.ToByte(glowBox.Text);
		editedPlayer.ActorData.Gloss = Convert.ToByte(glossBox.Text);
		editedPlayer.ActorData.Shade = Convert.ToByte(shadeBox.Text);
		editedPlayer.ActorData.Hue = Convert.ToByte(hueBox.Text);
		editedPlayer.ActorData.Shine = Convert.ToByte(shineBox.Text);
		editedPlayer.ActorData.Sheen = Convert.ToByte(sheenBox.Text);
	}

	/// <summary>
	/// Looks the main window up by its name among the open forms rather than through ownerWindow,
	/// then lets it close the player editor.
	/// </summary>
	private void HandleFormClosed(object sender, FormClosedEventArgs e)
	{
		MainForm2 mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
		mainForm.ClosePlayerEditor();
	}

	/// <summary>
	/// Parses with the fixed culture and format from the resources and rewrites the text in that
	/// format; text that cannot be parsed reverts to the player's stored birth date.
	/// </summary>
	private void ValidateBirthDate(object sender, EventArgs e)
	{
		try
		{
			DateTime dateTime = DateTime.ParseExact(birthDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
			birthDateBox.Text = dateTime.ToString(StringResources.LookupString(494066744));
		}
		catch (FormatException)
		{
			birthDateBox.Text = Conversions.DayOfYearToDate(editedPlayer.BirthDate.DayOfYear, editedPlayer.BirthDate.Year).ToString(StringResources.LookupString(494066744));
		}
	}

	/// <summary>
	/// Works the same way as ValidateBirthDate, but for the join date.
	/// </summary>
	private void ValidateJoinDate(object sender, EventArgs e)
	{
		try
		{
			DateTime dateTime = DateTime.ParseExact(joinDateBox.Text, StringResources.LookupString(494066744), new CultureInfo(StringResources.LookupString(494051324)));
			joinDateBox.Text = dateTime.ToString(StringResources.LookupString(494066744));
		}
		catch (FormatException)
		{
			joinDateBox.Text = Conversions.DayOfYearToDate(editedPlayer.JoinDate.DayOfYear, editedPlayer.JoinDate.Year).ToString(StringResources.LookupString(494066744));
		}
	}

	/// <summary>
	/// Keeps the box as two numbers joined by a separator. Without a '/', with other than two
	/// parts, or with a part that is not an integer, it restores the stored pair. Otherwise each
	/// side is clamped to 0 to 255, so "300/-4" becomes 255 and 0.
	/// </summary>
	private void ValidateFeet(object sender, EventArgs e)
	{
		if (!feetBox.Text.Contains('/'))
		{
			feetBox.Text = editedPlayer.LeftFoot + "/" + editedPlayer.RightFoot;
			return;
		}
		string[] feet = feetBox.Text.Split(new char[1] { '/' });
		if (feet.Length != 2)
		{
			feetBox.Text = editedPlayer.LeftFoot + "/" + editedPlayer.RightFoot;
		}
		else if (!int.TryParse(feet[0], out var left) || !int.TryParse(feet[1], out var right))
		{
			feetBox.Text = editedPlayer.LeftFoot + "/" + editedPlayer.RightFoot;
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

	/// <summary>
	/// Only a parsed value above 10000 is replaced, by a resource string; non-numeric text,
	/// negative numbers and text beyond Int32 range stay as typed.
	/// </summary>
	private void LimitTo10000(object sender, EventArgs e)
	{
		if (int.TryParse(((TextBox)sender).Text, out var value) && value > 10000)
		{
			((TextBox)sender).Text = StringResources.LookupString(494045253);
		}
	}

	/// <summary>
	/// Static, so it needs no form instance; it applies the same rule with 200 as the bound.
	/// </summary>
	internal static void LimitTo200(object sender, EventArgs e)
	{
		if (int.TryParse(((TextBox)sender).Text, out var value) && value > 200)
		{
			((TextBox)sender).Text = StringResources.LookupString(494051192);
		}
	}

	/// <summary>
	/// Applies the same rule with 20 as the bound; the constructor's form wires it to most byte
	/// boxes.
	/// </summary>
	internal static void LimitTo20(object sender, EventArgs e)
	{
		if (int.TryParse(((TextBox)sender).Text, out var value) && value > 20)
		{
			((TextBox)sender).Text = StringResources.LookupString(494045530);
		}
	}

	/// <summary>
	/// Applies the same rule with 255 as the bound, used for Extent and Stride.
	/// </summary>
	internal static void LimitTo255(object sender, EventArgs e)
	{
		if (int.TryParse(((TextBox)sender).Text, out var value) && value > 255)
		{
			((TextBox)sender).Text = StringResources.LookupString(494051170);
		}
	}

	/// <summary>
	/// Parses as long, so text beyond Int32 range, such as 5000000000, is still caught and
	/// replaced.
	/// </summary>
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

	/// <summary>
	/// Fills secondClubCombo only when the player's stored ClubId is set and the club box shows
	/// text. Otherwise it warns and unticks the box, which fires this handler again.
	/// </summary>
	private void ToggleSecondClub(object sender, EventArgs e)
	{
		if (editedPlayer.ClubId != -1 && clubCombo.Text != string.Empty)
		{
			MainForm2 mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
			// Unticking empties and disables the list, so SelectByCode and the save code find
			// nothing in it.
			if (!secondClubCheck.Checked)
			{
				secondClubCombo.Items.Clear();
				secondClubCombo.Enabled = false;
				return;
			}
			secondClubCombo.Enabled = true;
			secondClubCombo.Items.Clear();
			foreach (ClubRecord club in mainForm.Clubs)
			{
				secondClubCombo.Items.Add(new TaggedCode(club.ShortName, club.ClubId));
			}
			secondClubCombo.Sorted = true;
			// After sorting, the blank entry goes in at index 0, which the save code treats as no
			// second club.
			secondClubCombo.Items.Insert(0, string.Empty);
			return;
		}
		MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064543), culture), resources.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.DropDown);
		secondClubCheck.Checked = false;
	}

	private void HandleExitClick(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Ticking warns and unlocks the box; unticking locks it again and restores the loaded picture
	/// id, discarding any typed value.
	/// </summary>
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

	/// <summary>
	/// Runs on every club change, including the constructor's own selections.
	/// </summary>
	private void HandleClubSelectionChanged(object sender, EventArgs e)
	{
		// A ticked second club that differs from the club is dropped from that club's Links and
		// replaced by -1, and the box is unticked, which clears the list through ToggleSecondClub.
		if (secondClubCheck.Checked && clubId != secondClubId)
		{
			MainForm2 mainForm = (MainForm2)ownerWindow;
			ClubRecord club = mainForm.Clubs.Find(IsSecondClub);
			club.Links.Remove(editedPlayer.Id);
			club.Links.Add(-1);
			secondClubCheck.Checked = false;
		}
		// secondClubId becomes the chosen club's code, or -1 for the blank entry, so after a
		// change it never names a separate second club.
		if (!(clubCombo.SelectedText == string.Empty) && clubCombo.SelectedIndex != 0)
		{
			TaggedCode selectedClub = (TaggedCode)clubCombo.SelectedItem;
			secondClubId = selectedClub.GetCode();
		}
		else
		{
			secondClubId = -1;
		}
	}

	/// <summary>
	/// Shows an information message only when the box becomes ticked; it changes no data.
	/// </summary>
	private void WarnOnResetCheck(object sender, EventArgs e)
	{
		if (resetCounterCheck.Checked)
		{
			MessageDialog.ShowAnimated(resources.GetString(StringResources.LookupString(494064522), culture), resources.GetString(StringResources.LookupString(494045485), culture), MessageDialog.ButtonSet.CancelOK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.DropDown);
		}
	}
}
