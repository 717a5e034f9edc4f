/*
 * Edits one club record, its staff record and an optional header record in a borderless, topmost
 * dialog whose owner must be the main form. The constructor fills the text boxes, the club and
 * player combo boxes and the colour swatches from the records and from the main form's Nations and
 * Staff lists. Leave handlers check length and pattern as the user moves between boxes, and colour
 * clicks write straight into both records. Save runs ApplyChanges, which writes the texts back
 * padded to each stored field's length, may swap data with another club, and links, relinks or
 * unlinks a player before the form closes. LinkedPlayerName and OriginalName are static and set by
 * each constructor, so every open instance shares them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

public sealed class EditorForm : Form
{
   /// <summary>
   /// Created by ApplyLanguage together with cultureInfo; the Leave handlers use both to load their
   /// warning texts, so ApplyLanguage must run before any box can lose focus.
   /// </summary>
   private ResourceManager resourceManager;
   private CultureInfo cultureInfo;
   /// <summary>
   /// Edited in place, so changes reach the caller's record without being copied back.
   /// </summary>
   public ClubRecord sourceRecord;
   private ClubStaffRecord staffRecord;
   /// <summary>
   /// May be null, in which case the header boxes are disabled and ApplyChanges never reads this
   /// field.
   /// </summary>
   private HeaderRecord headerRecord;
   /// <summary>
   /// Cast to MainForm2 wherever it is used, so passing any other control type makes the
   /// constructor throw InvalidCastException.
   /// </summary>
   private Control ownerControl;
   public List<Player> entries;

   /// <summary>
   /// Snapshot of the club's linked player at open time; ApplyChanges picks its link, relink or
   /// unlink branch from this value, not from the record's current state.
   /// </summary>
   public static string LinkedPlayerName;
   public static string BackupName;
   /// <summary>
   /// Club name at open time; the swap step uses it to find this club again in the Nations list.
   /// </summary>
   public static string OriginalName;
   /// <summary>
   /// Scratch storage for the swap; being static, the values are shared by all instances and
   /// overwritten by each swap.
   /// </summary>
   public static int SwapX;
   public static int SwapY;
   public static int SwapZ;
   public static int SwapW;
   public static int SwapFlags;
   public static string SwapLabel;
   public static int OriginalX;
   public static int OriginalY;
   public static int OriginalZ;
   public static int OriginalFlags;
   /// <summary>
   /// Set by RecordHeaderChange to the number of header boxes changed, from 0 to 2.
   /// </summary>
   public int ChangeCount;

   /// <summary>
   /// Set by HeaderTextBox_TextChanged and read by RecordHeaderChange to decide which header values
   /// to pass on.
   /// </summary>
   private bool headerTotalChanged;
   private bool headerSumChanged;

   /// <summary>
   /// InitializeComponent must run first because ApplyLanguage writes into the labels it creates;
   /// the combo boxes must be filled before their SelectedIndex values are set further down.
   /// </summary>
   public EditorForm(ClubRecord clubRecord, ClubStaffRecord staffRecord, HeaderRecord headerRecord, Control owner)
   {
      InitializeComponent();
      ApplyLanguage();
      this.sourceRecord = clubRecord;
      this.staffRecord = staffRecord;
      this.ownerControl = owner;
      this.headerRecord = headerRecord;
      // Shown for reading only; ApplyChanges never writes this value back.
      this.tlbxMaxTransAcc.Enabled = false;

      // Captured once here, so a link made during a save does not change which player branch a
      // later step of the same save takes.
      LinkedPlayerName = this.sourceRecord.LinkedPlayerName;
      OriginalName = this.sourceRecord.Name;

      this.tlbxId.Text = System.Convert.ToString(clubRecord.Code);
      this.tlbxName.Text = System.Convert.ToString(clubRecord.Name);
      this.tlbxShortName.Text = System.Convert.ToString(clubRecord.ShortName);
      this.tlbxStaffCode.Text = System.Convert.ToString(staffRecord.StaffCode);
      this.tlbxStaffName.Text = System.Convert.ToString(staffRecord.StaffName);
      this.tlbxRating.Text = System.Convert.ToString(clubRecord.Rating);
      this.tlbxMaxTransAcc.Text = System.Convert.ToString(clubRecord.MaxTransAcc);
      this.tlbxBuyBoard.Text = System.Convert.ToString(clubRecord.BuyBoard);
      this.tlbxSellBoard.Text = System.Convert.ToString(clubRecord.SellBoard);
      this.tlbxLoanBoard.Text = System.Convert.ToString(clubRecord.LoanBoard);

      //Shows the header values, or disables their boxes when there is no header
      if (this.headerRecord != null)
      {
         // Setting these texts raises TextChanged, and an int's text is never empty, so both
         // header change flags are already true once the form opens.
         this.tlbxHeaderTotal.Text = this.headerRecord.Total.ToString();
         this.tlbxHeaderSum.Text = this.headerRecord.Sum.ToString();
      }
      else
      {
         this.tlbxHeaderTotal.Enabled = false;
         this.tlbxHeaderSum.Enabled = false;
      }

      // The Nations and Staff lists read below come from the main form, so the owner must already
      // hold its loaded data.
      MainForm2 mainForm = (MainForm2) this.ownerControl;

      //Adds every club name to both club combo boxes
      foreach (ClubRecord club in mainForm.Nations)
      {
         // The linked-club box is never sorted, so its item index stays equal to the record's
         // position in Nations. The index saved in LinkedClubIndex relies on this.
         this.cbxSwapClub.Items.Add(new TaggedCode(club.Name, club.ClubId));
         this.cbxLinkedClub.Items.Add(new TaggedCode(club.Name, club.ClubId));
      }

      // The blank entry is inserted before sorting; an empty string sorts ahead of any name, so
      // index 0 stays blank and any SelectedIndex above 0 means a real club was picked.
      this.cbxSwapClub.Items.Insert(0, string.Empty);
      this.cbxSwapClub.Sorted = true;
      this.cbxSwapClub.SelectedIndex = 0;
      // LinkedClubIndex must be a valid index into the club list, or this assignment throws.
      this.cbxLinkedClub.SelectedIndex = this.staffRecord.LinkedClubIndex;

      //Adds every named player to the player combo box
      foreach (Player player in mainForm.Staff)
      {
         // Players with a null FullName are left out, so they can never be chosen or linked from
         // this form.
         if (player.FullName != null)
         {
            this.cbxPlayer.Items.Add(new TaggedCode(player.FullName, player.Id));
         }
      }

      this.cbxPlayer.Items.Insert(0, string.Empty);
      // This extra entry, with code 30000, means "remove the link"; ApplyChanges recognises it by
      // its text rather than by its code.
      this.cbxPlayer.Items.Add(new TaggedCode(StringResources.LookupString(494045925), 30000));
      // Sorting moves the extra entry among the names, but the blank still sorts first, so index 0
      // selects nothing.
      this.cbxPlayer.Sorted = true;
      this.cbxPlayer.SelectedIndex = 0;

      //Sets starting colors for colour settings
      this.lblColorBox1.BackColor = System.Drawing.Color.FromArgb(255, clubRecord.KitColour1);
      this.lblColorBox2.BackColor = System.Drawing.Color.FromArgb(255, clubRecord.KitColour2);
      this.lblColorBox3.BackColor = System.Drawing.Color.FromArgb(255, clubRecord.KitColour3);
      this.lblColorBox4.BackColor = System.Drawing.Color.FromArgb(255, clubRecord.KitColour4);

      // Each preview shows one colour as text on another: colour 1 on colour 2, and colour 3 on
      // colour 4.
      this.lblPreview1.ForeColor = System.Drawing.Color.FromArgb(255, clubRecord.KitColour1);
      this.lblPreview1.BackColor = System.Drawing.Color.FromArgb(255, clubRecord.KitColour2);
      this.lblPreview2.ForeColor = System.Drawing.Color.FromArgb(255, clubRecord.KitColour3);
      this.lblPreview2.BackColor = System.Drawing.Color.FromArgb(255, clubRecord.KitColour4);
   }

   /// <summary>
   /// Writes the picked colour to the club record, to its encoded slot in KitColourValues and to the matching
   /// staff colour, then repaints every swatch and both previews from the record.
   /// </summary>
   private void ColorBox_Click(object sender, EventArgs e)
   {
      // Passed to ColorCodec.Encode to build the value stored in each record's KitColourValues
      // slot.
      var converter = new ColorConverter();
      var dlgColor = new ColorDialog(); //Opens a window for selecting a new color
      dlgColor.SolidColorOnly = true;
      dlgColor.AnyColor = true;
      dlgColor.FullOpen = true;
      dlgColor.CustomColors = ColorPalette.CustomColors;
      // The handler is attached only to the four swatch labels, so sender is always one of them.
      var selectedLabel = sender as Label;
      dlgColor.Color = selectedLabel.BackColor; //Retrieves color of selected label
      if (dlgColor.ShowDialog() == DialogResult.OK)
      {
         // The names are compared with the same lookups that InitializeComponent assigns as swatch
         // Names; for example, a click on lblColorBox2 matches the second branch and writes
         // KitColour2 and slot 1 of both records.
         string name = selectedLabel.Name;
         if (name != null)
         {
            if (name == StringResources.LookupString(494066496))
            {
               this.sourceRecord.KitColour1 = dlgColor.Color;
               this.sourceRecord.KitColourValues[0] = ColorCodec.Encode(converter, dlgColor.Color);
               this.staffRecord.KitColour1 = dlgColor.Color;
               this.staffRecord.KitColourValues[0] = ColorCodec.Encode(converter, dlgColor.Color);
            }
            else if (name == StringResources.LookupString(494066341))
            {
               this.sourceRecord.KitColour2 = dlgColor.Color;
               this.sourceRecord.KitColourValues[1] = ColorCodec.Encode(converter, dlgColor.Color);
               this.staffRecord.KitColour2 = dlgColor.Color;
               this.staffRecord.KitColourValues[1] = ColorCodec.Encode(converter, dlgColor.Color);
            }
            else if (name == StringResources.LookupString(494066334))
            {
               this.sourceRecord.KitColour3 = dlgColor.Color;
               this.sourceRecord.KitColourValues[2] = ColorCodec.Encode(converter, dlgColor.Color);
               this.staffRecord.KitColour3 = dlgColor.Color;
               this.staffRecord.KitColourValues[2] = ColorCodec.Encode(converter, dlgColor.Color);
            }
            else if (name == StringResources.LookupString(494066419))
            {
               this.sourceRecord.KitColour4 = dlgColor.Color;
               this.sourceRecord.KitColourValues[3] = ColorCodec.Encode(converter, dlgColor.Color);
               this.staffRecord.KitColour4 = dlgColor.Color;
               this.staffRecord.KitColourValues[3] = ColorCodec.Encode(converter, dlgColor.Color);
            }
         }

         // Every swatch and preview is repainted from sourceRecord rather than from the dialog, so
         // the display always shows what the record now holds.
         this.lblColorBox1.BackColor = System.Drawing.Color.FromArgb(255, this.sourceRecord.KitColour1);
         this.lblColorBox2.BackColor = System.Drawing.Color.FromArgb(255, this.sourceRecord.KitColour2);
         this.lblColorBox3.BackColor = System.Drawing.Color.FromArgb(255, this.sourceRecord.KitColour3);
         this.lblColorBox4.BackColor = System.Drawing.Color.FromArgb(255, this.sourceRecord.KitColour4);

         this.lblPreview1.ForeColor = System.Drawing.Color.FromArgb(255, this.sourceRecord.KitColour1);
         this.lblPreview1.BackColor = System.Drawing.Color.FromArgb(255, this.sourceRecord.KitColour2);
         this.lblPreview2.ForeColor = System.Drawing.Color.FromArgb(255, this.sourceRecord.KitColour3);
         this.lblPreview2.BackColor = System.Drawing.Color.FromArgb(255, this.sourceRecord.KitColour4);
         this.Refresh();
      }

      // Placed outside the OK check, so custom colours added in a cancelled dialog are also kept;
      // a copy is stored so the shared palette does not share an array with this dialog.
      ColorPalette.CustomColors = (int[]) dlgColor.CustomColors.Clone(); //Makes sure custom colors are saved for future use of the option
   }

   /// <summary>
   /// Keeps the rating text within 1 to 10000: a value outside that range is replaced by a fixed
   /// resource text, and unparsable text such as "abc" is restored from the record's Rating.
   /// </summary>
   private void RatingTextBox_Leave(object sender, EventArgs e)
   {
      int rating;
      if (int.TryParse(this.tlbxRating.Text, out rating))
      {
         // Both checks test the parsed number, not the replaced text, and no number can be above
         // 10000 and below 1, so at most one replacement happens.
         if (rating > 10000)
         {
            this.tlbxRating.Text = StringResources.LookupString(494045253);
         }

         if (rating < 1)
         {
            this.tlbxRating.Text = StringResources.LookupString(494045257);
         }
      }
      else
      {
         this.tlbxRating.Text = this.sourceRecord.Rating.ToString();
      }
   }

   /// <summary>
   /// Limits the club name to 27 characters; a 28-character entry brings up a warning and the
   /// stored name is put back.
   /// </summary>
   private void NameTextBox_Leave(object sender, EventArgs e)
   {
      int nameLength = this.tlbxName.Text.Length;
      if (nameLength > 27)
      {
         MessageDialog.ShowAnimated(this.resourceManager.GetString(StringResources.LookupString(494066388), this.cultureInfo),
            this.resourceManager.GetString(StringResources.LookupString(494045485), this.cultureInfo),
            MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
         this.tlbxName.Text = this.sourceRecord.Name.ToString();
      }

      // The pattern check also runs on text that was just restored, and it only warns: text that
      // fails it stays in the box.
      if (!Conversions.MatchesPattern(this.tlbxName.Text))
      {
         MessageDialog.ShowAnimated(this.resourceManager.GetString(StringResources.LookupString(494047127), this.cultureInfo),
            this.resourceManager.GetString(StringResources.LookupString(494045485), this.cultureInfo),
            MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
      }
   }

   /// <summary>
   /// Same checks as the club name box, with the same 27-character limit, restoring the staff
   /// record's StaffName.
   /// </summary>
   private void StaffNameTextBox_Leave(object sender, EventArgs e)
   {
      int staffNameLength = this.tlbxStaffName.Text.Length;
      if (staffNameLength > 27)
      {
         MessageDialog.ShowAnimated(this.resourceManager.GetString(StringResources.LookupString(494066382), this.cultureInfo),
            this.resourceManager.GetString(StringResources.LookupString(494045485), this.cultureInfo),
            MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
         this.tlbxStaffName.Text = this.staffRecord.StaffName.ToString();
      }

      if (!Conversions.MatchesPattern(this.tlbxStaffName.Text))
      {
         MessageDialog.ShowAnimated(this.resourceManager.GetString(StringResources.LookupString(494047127), this.cultureInfo),
            this.resourceManager.GetString(StringResources.LookupString(494045485), this.cultureInfo),
            MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
      }
   }

   /// <summary>
   /// Same checks with a 26-character limit, restoring the stored short name.
   /// </summary>
   private void ShortNameTextBox_Leave(object sender, EventArgs e)
   {
      int shortNameLength = this.tlbxShortName.Text.Length;
      if (shortNameLength > 26)
      {
         MessageDialog.ShowAnimated(this.resourceManager.GetString(StringResources.LookupString(494066223), this.cultureInfo),
            this.resourceManager.GetString(StringResources.LookupString(494045485), this.cultureInfo),
            MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
         this.tlbxShortName.Text = this.sourceRecord.ShortName.ToString();
      }

      if (!Conversions.MatchesPattern(this.tlbxShortName.Text))
      {
         MessageDialog.ShowAnimated(this.resourceManager.GetString(StringResources.LookupString(494047127), this.cultureInfo),
            this.resourceManager.GetString(StringResources.LookupString(494045485), this.cultureInfo),
            MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
      }
   }

   /// <summary>
   /// Allows at most 3 characters; a longer code is replaced by the staff record's StaffCode before
   /// the pattern check runs.
   /// </summary>
   private void StaffCodeTextBox_Leave(object sender, EventArgs e)
   {
      int staffCodeLength = this.tlbxStaffCode.Text.Length;
      if (staffCodeLength > 3)
      {
         MessageDialog.ShowAnimated(this.resourceManager.GetString(StringResources.LookupString(494060900), this.cultureInfo),
            this.resourceManager.GetString(StringResources.LookupString(494045485), this.cultureInfo),
            MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
         this.tlbxStaffCode.Text = this.staffRecord.StaffCode.ToString();
      }

      if (!Conversions.MatchesPattern(this.tlbxStaffCode.Text))
      {
         MessageDialog.ShowAnimated(this.resourceManager.GetString(StringResources.LookupString(494047127), this.cultureInfo),
            this.resourceManager.GetString(StringResources.LookupString(494045485), this.cultureInfo),
            MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Warning, MessageDialog.AnimationKind.Fade);
      }
   }

   //Saves the values and closes the form
   private void SaveButton_Click(object sender, EventArgs e)
   {
      // Close runs even when ApplyChanges returns early after the user declines a swap, so the
      // form closes either way.
      this.ApplyChanges();
      Close();
   }

   /// <summary>
   /// Order matters: record fields and header values first, then the optional club swap, then at
   /// most one of the link, relink or unlink steps.
   /// </summary>
   private void ApplyChanges()
   {
      //Invalid input in the number boxes is ignored
      try
      {
         // Fields are written only when no swap club is picked; if one is picked, the message
         // below is shown and the typed names and numbers are not saved.
         if (this.cbxSwapClub.SelectedIndex <= 0)
         {
            // ToInt16 throws for text above 32767 or for non-numbers; the empty catch then skips
            // every later assignment in this try, including the header values and LinkedClubIndex.
            this.sourceRecord.Rating = System.Convert.ToInt16(this.tlbxRating.Text);
            // The three board boxes are disabled, so their text is only the value loaded at open,
            // which is written back unchanged.
            this.sourceRecord.BuyBoard = System.Convert.ToInt32(this.tlbxBuyBoard.Text);
            this.sourceRecord.SellBoard = System.Convert.ToInt32(this.tlbxSellBoard.Text);
            this.sourceRecord.LoanBoard = System.Convert.ToInt32(this.tlbxLoanBoard.Text);

            // The padding cancels out, so lengthName equals the stored name's length; for a stored
            // length of 30 and the text "Ajax", the result is "Ajax" followed by 26 '\0'
            // characters.
            int recordNameLength = this.sourceRecord.Name.Length;
            int textNameLength = this.tlbxName.Text.Length;
            int paddingName = recordNameLength - textNameLength;
            int lengthName = textNameLength + paddingName;

            // PadRight does not cut text longer than lengthName, so only the Leave limit keeps the
            // name short; the round trip through code page 1252 replaces characters that the code
            // page lacks.
            byte[] nameBytes =
               System.Text.Encoding.GetEncoding(1252)
               .GetBytes(this.tlbxName.Text.PadRight(lengthName, '\0'));
            this.sourceRecord.Name = System.Text.Encoding.GetEncoding(1252).GetString(nameBytes);

            int recordShortNameLength = this.sourceRecord.ShortName.Length;
            int textShortNameLength = this.tlbxShortName.Text.Length;
            int paddingShortName = recordShortNameLength - textShortNameLength;
            int lengthShortName = textShortNameLength + paddingShortName;

            byte[] shortNameBytes =
               System.Text.Encoding.GetEncoding(1252)
               .GetBytes(this.tlbxShortName.Text.PadRight(lengthShortName, '\0'));
            this.sourceRecord.ShortName = System.Text.Encoding.GetEncoding(1252).GetString(shortNameBytes);
            // KitLabel always takes the same value as the short name.
            this.sourceRecord.KitLabel = this.sourceRecord.ShortName;

            // The staff record's ClubName also comes from the club name box, but it is padded to
            // ClubName's own stored length.
            int recordStaffClubLength = this.staffRecord.ClubName.Length;
            int textStaffClubLength = this.tlbxName.Text.Length;
            int paddingStaffClub = recordStaffClubLength - textStaffClubLength;
            int lengthStaffClub = textStaffClubLength + paddingStaffClub;

            byte[] staffClubBytes =
               System.Text.Encoding.GetEncoding(1252)
               .GetBytes(this.tlbxName.Text.PadRight(lengthStaffClub, '\0'));
            this.staffRecord.ClubName = System.Text.Encoding.GetEncoding(1252).GetString(staffClubBytes);

            // Padded to the staff name's stored length in the same way as the club name.
            int recordStaffNameLength = this.staffRecord.StaffName.Length;
            int textStaffNameLength = this.tlbxStaffName.Text.Length;
            int paddingStaffName = recordStaffNameLength - textStaffNameLength;
            int lengthStaffName = textStaffNameLength + paddingStaffName;

            byte[] staffNameBytes =
               System.Text.Encoding.GetEncoding(1252)
               .GetBytes(this.tlbxStaffName.Text.PadRight(lengthStaffName, '\0'));
            this.staffRecord.StaffName = System.Text.Encoding.GetEncoding(1252).GetString(staffNameBytes);

            // Padded to the stored code length in the same way.
            int recordStaffCodeLength = this.staffRecord.StaffCode.Length;
            int textStaffCodeLength = this.tlbxStaffCode.Text.Length;
            int paddingStaffCode = recordStaffCodeLength - textStaffCodeLength;
            int lengthStaffCode = textStaffCodeLength + paddingStaffCode;

            byte[] staffCodeBytes =
               System.Text.Encoding.GetEncoding(1252)
               .GetBytes(this.tlbxStaffCode.Text.PadRight(lengthStaffCode, '\0'));
            this.staffRecord.StaffCode = System.Text.Encoding.GetEncoding(1252).GetString(staffCodeBytes);
         }
         else
         {
            MessageDialog.ShowAnimated(StringResources.LookupString(494066188),
               this.resourceManager.GetString(StringResources.LookupString(494045485), this.cultureInfo),
               MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
         }

         // The box is enabled only when headerRecord is not null, so this check guards both reads
         // of the header.
         if (this.tlbxHeaderTotal.Enabled)
         {
            this.headerRecord.Total = System.Convert.ToInt32(this.tlbxHeaderTotal.Text);
            this.headerRecord.Sum = System.Convert.ToInt32(this.tlbxHeaderSum.Text);
         }

         // Writes back the index from the unsorted linked-club box, which matches the club's
         // position in Nations.
         this.staffRecord.LinkedClubIndex = System.Convert.ToInt16(this.cbxLinkedClub.SelectedIndex);
      }
      catch (Exception)
      {
      }

      //Swaps the settings with the selected club
      if (this.cbxSwapClub.SelectedIndex > 0)
      {
         // Asks for confirmation before swapping; Yes swaps, No shows a notice and ends
         // ApplyChanges without touching any player links.
         var answer = MessageDialog.ShowAnimated(StringResources.LookupString(494066254),
            StringResources.LookupString(494066077), MessageDialog.ButtonSet.YesNo,
            MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
         if (answer == DialogResult.Yes)
         {
            string selectedClubName = this.cbxSwapClub.SelectedItem.ToString();
            MainForm2 mainForm = (MainForm2) this.ownerControl;

            // List.Find returns the first club with a matching name, or null when none matches.
            ClubRecord originalClub = mainForm.Nations.Find(club => club.Name == OriginalName);
            ClubRecord selectedClub = mainForm.Nations.Find(club => club.Name == selectedClubName);

            // The four fields are swapped between the two clubs through the static scratch fields;
            // the values came from short and byte fields, so converting them back cannot overflow.
            OriginalX = originalClub.dcy;
            OriginalY = originalClub.dda;
            OriginalZ = originalClub.dcz;
            OriginalFlags = originalClub.ddf;
            SwapX = selectedClub.dcy;
            SwapY = selectedClub.dda;
            SwapZ = selectedClub.dcz;
            SwapFlags = selectedClub.ddf;

            originalClub.dcy = System.Convert.ToInt16(SwapX);
            originalClub.dda = System.Convert.ToInt16(SwapY);
            originalClub.dcz = System.Convert.ToInt16(SwapZ);
            originalClub.ddf = System.Convert.ToByte(SwapFlags);

            selectedClub.dcy = System.Convert.ToInt16(OriginalX);
            selectedClub.dda = System.Convert.ToInt16(OriginalY);
            selectedClub.dcz = System.Convert.ToInt16(OriginalZ);
            selectedClub.ddf = System.Convert.ToByte(OriginalFlags);

            // Staff records are indexed by each club's StaffIndex value, so these two records are the
            // ones swapped alongside the clubs.
            ClubStaffRecord currentStaff = mainForm.ClubStaffRecords[this.sourceRecord.StaffIndex];
            // Staff records are looked up by position in ClubStaffRecords, so StaffIndex must be a
            // valid index there.
            ClubStaffRecord selectedStaff = mainForm.ClubStaffRecords[selectedClub.StaffIndex];

            int currentStaffId = 0;
            int selectedStaffId = 0;
            string selectedFirst = string.Empty;
            string selectedSecond = string.Empty;
            string selectedThird = string.Empty;

            // Four cases follow. If only one side has an AssignedGround object, it moves across and the other
            // side is set to null. If neither has one, only the LinkedStaffId cross-references are swapped.
            // If both have one, the three strings are exchanged field by field and each object
            // stays where it is.
            if (currentStaff.AssignedGround == null && selectedStaff.AssignedGround != null)
            {
               // Only the selected side has an AssignedGround, so this club's staff record takes
               // it and the selected one is left without one.
               selectedStaffId = selectedStaff.Id;
               currentStaffId = currentStaff.Id;
               selectedStaff.LinkedStaffId = (short) currentStaffId;
               currentStaff.LinkedStaffId = (short) selectedStaffId;
               currentStaff.AssignedGround = selectedStaff.AssignedGround;
               selectedStaff.AssignedGround = null;
            }
            else if (selectedStaff.AssignedGround == null && currentStaff.AssignedGround != null)
            {
               // The mirror case: the selected staff record takes this club's AssignedGround
               // object.
               selectedStaffId = selectedStaff.Id;
               currentStaffId = currentStaff.Id;
               selectedStaff.LinkedStaffId = (short) currentStaffId;
               currentStaff.LinkedStaffId = (short) selectedStaffId;
               selectedStaff.AssignedGround = currentStaff.AssignedGround;
               currentStaff.AssignedGround = null;
            }
            else if (selectedStaff.AssignedGround == null && currentStaff.AssignedGround == null)
            {
               // Neither side has an AssignedGround, so only the LinkedStaffId cross-references
               // change.
               selectedStaffId = selectedStaff.Id;
               currentStaffId = currentStaff.Id;
               selectedStaff.LinkedStaffId = (short) currentStaffId;
               currentStaff.LinkedStaffId = (short) selectedStaffId;
            }
            else
            {
               // Both sides have an AssignedGround, so each keeps its own object; the three
               // strings are read into temporaries first so that no value is overwritten before it
               // is copied.
               currentStaffId = currentStaff.Id;

               string currentFirst = currentStaff.AssignedGround.Name;
               string currentSecond = currentStaff.AssignedGround.dgi;
               string currentThird = currentStaff.AssignedGround.dgh;

               selectedStaff.LinkedStaffId = (short) currentStaffId;
               selectedStaffId = selectedStaff.Id;

               selectedFirst = selectedStaff.AssignedGround.Name;
               selectedSecond = selectedStaff.AssignedGround.dgi;
               selectedThird = selectedStaff.AssignedGround.dgh;

               currentStaff.LinkedStaffId = (short) selectedStaffId;
               currentStaff.AssignedGround.Name = selectedFirst;
               currentStaff.AssignedGround.dgi = selectedSecond;
               currentStaff.AssignedGround.dgh = selectedThird;

               selectedStaff.AssignedGround.Name = currentFirst;
               selectedStaff.AssignedGround.dgi = currentSecond;
               selectedStaff.AssignedGround.dgh = currentThird;
            }
         }
         else if (answer == DialogResult.No)
         {
            // Returning here skips all of the player steps below, although the form still closes
            // afterwards.
            MessageDialog.ShowAnimated(StringResources.LookupString(494066059),
               StringResources.LookupString(494066150), MessageDialog.ButtonSet.OK,
               MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
            return;
         }
      }

      //Links a player when none is linked yet
      if (LinkedPlayerName == string.Empty || LinkedPlayerName == string.Empty || LinkedPlayerName == null)
      {
         // SelectedIndex above 0 rules out the blank entry, and the text check rules out the
         // remove entry, so only a real player can be linked.
         if (this.cbxPlayer.SelectedIndex > 0 && this.cbxPlayer.Text != StringResources.LookupString(494045925))
         {
            var answer = MessageDialog.ShowAnimated(
               StringResources.LookupString(494066141) + Environment.NewLine + StringResources.LookupString(494065952),
               StringResources.LookupString(494066009), MessageDialog.ButtonSet.YesNo,
               MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
            if (answer == DialogResult.Yes)
            {
               // The player is found by the selected label's text matching FullName; if two
               // players share a name, the first one is used.
               TaggedCode selectedItem = (TaggedCode) this.cbxPlayer.SelectedItem;
               selectedItem.GetCode();
               string playerName = selectedItem.GetLabel();

               MainForm2 mainForm = (MainForm2) this.ownerControl;

               // The club is looked up in Nations by the record's current name.
               ClubRecord currentClub = mainForm.Nations.Find(club => club.Name == this.sourceRecord.Name);
               Player selectedPlayer = mainForm.Staff.Find(player => player.FullName == playerName);

               //Frees the club the player is linked to
               if (selectedPlayer.CallupNationId != -1)
               {
                  // The occupied club is found by the player's name in LinkedPlayerName, not by the player's
                  // CallupNationId.
                  ClubRecord occupiedClub = mainForm.Nations.Find(club => club.LinkedPlayerName == playerName);
                  // -1 marks a club with no linked player, and the unlink step uses the same
                  // marker.
                  occupiedClub.LinkedPlayerIndex = -1;
                  occupiedClub.LinkedPlayerName = null;
               }

               // The link is written on both sides: the player gets the club's id and name, and
               // the club gets the player's name and Id.
               selectedPlayer.CallupNationId = currentClub.ClubId;
               selectedPlayer.NationName = currentClub.Name;
               currentClub.LinkedPlayerName = selectedPlayer.FullName;
               currentClub.LinkedPlayerIndex = selectedPlayer.Id;
            }
         }
      }

      //Changes the linked player
      if (LinkedPlayerName != string.Empty
          && LinkedPlayerName != string.Empty
          && LinkedPlayerName != null
          && this.cbxPlayer.SelectedIndex > 0
          && this.cbxPlayer.Text != StringResources.LookupString(494045925))
      {
         // Runs only when the club already had a linked player at open time, so a link just made
         // by the step above cannot trigger it; this and the unlink step differ by the remove
         // entry's text, so at most one player step runs per save.
         var answer = MessageDialog.ShowAnimated(StringResources.LookupString(494066141),
            StringResources.LookupString(494066009), MessageDialog.ButtonSet.YesNo,
            MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
         if (answer == DialogResult.Yes)
         {
            TaggedCode selectedItem = (TaggedCode) this.cbxPlayer.SelectedItem;
            selectedItem.GetCode();
            string playerName = selectedItem.GetLabel();

            MainForm2 mainForm = (MainForm2) this.ownerControl;

            ClubRecord currentClub = mainForm.Nations.Find(club => club.Name == this.sourceRecord.Name);
            Player currentPlayer = mainForm.Staff.Find(player => player.FullName == LinkedPlayerName);
            Player selectedPlayer = mainForm.Staff.Find(player => player.FullName == playerName);
            ClubRecord occupiedClub = mainForm.Nations.Find(club => club.LinkedPlayerName == playerName);

            // Swaps only with a player who is already linked elsewhere; otherwise a message is
            // shown and nothing changes. For example, club A with player P and club B with player
            // Q end with A linked to Q and B to P, and each player's CallupNationId and NationName
            // point to its new club.
            if (selectedPlayer.CallupNationId != -1)
            {
               string selectedPlayerName = selectedPlayer.FullName;
               int selectedPlayerCode = selectedPlayer.Id;

               string currentPlayerName = currentPlayer.FullName;
               int currentPlayerCode = currentPlayer.Id;

               string occupiedClubName = occupiedClub.Name;
               int occupiedClubId = occupiedClub.ClubId;
               string currentClubName = currentClub.Name;
               int currentClubId = currentClub.ClubId;

               currentClub.LinkedPlayerName = selectedPlayerName;
               currentClub.LinkedPlayerIndex = (short) selectedPlayerCode;

               occupiedClub.LinkedPlayerName = currentPlayerName;
               occupiedClub.LinkedPlayerIndex = (short) currentPlayerCode;

               currentPlayer.CallupNationId = (short) occupiedClubId;
               currentPlayer.NationName = occupiedClubName;

               selectedPlayer.CallupNationId = (short) currentClubId;
               selectedPlayer.NationName = currentClubName;
            }
            else
            {
               MessageBox.Show(StringResources.LookupString(494065846));
            }
         }
      }

      //Removes the linked player
      if (LinkedPlayerName != string.Empty
          && LinkedPlayerName != string.Empty
          && LinkedPlayerName != null
          && this.cbxPlayer.Text == StringResources.LookupString(494045925))
      {
         // Chosen when the remove entry is selected while a player is linked; both sides are
         // cleared with null and -1.
         var answer = MessageDialog.ShowAnimated(StringResources.LookupString(494065794),
            StringResources.LookupString(494066009), MessageDialog.ButtonSet.YesNo,
            MessageDialog.IconKind.Information, MessageDialog.AnimationKind.Fade);
         if (answer == DialogResult.Yes)
         {
            TaggedCode selectedItem = (TaggedCode) this.cbxPlayer.SelectedItem;
            selectedItem.GetCode();
            selectedItem.GetLabel();

            MainForm2 mainForm = (MainForm2) this.ownerControl;

            ClubRecord currentClub = mainForm.Nations.Find(club => club.Name == this.sourceRecord.Name);
            Player currentPlayer = mainForm.Staff.Find(player => player.FullName == LinkedPlayerName);

            currentClub.LinkedPlayerName = null;
            currentClub.LinkedPlayerIndex = -1;
            currentPlayer.CallupNationId = -1;
            currentPlayer.NationName = null;
         }
      }
   }

   //Notifies the main form that this form was closed
   private void EditorForm_FormClosed(object sender, FormClosedEventArgs e)
   {
      // The main form is found by name in Application.OpenForms rather than through ownerControl,
      // so a form with that name must still be open when this one closes.
      var mainForm = (MainForm2) Application.OpenForms[StringResources.LookupString(494045916)];
      mainForm.CloseOfficialAndNationEditors();
   }

   //Tracks which header text boxes have been changed
   private void HeaderTextBox_TextChanged(object sender, EventArgs e)
   {
      // Wired only to the two header boxes, so sender is always a TextBox.
      TextBox changedBox = (TextBox) sender;
      string name = changedBox.Name;
      if (name != null)
      {
         // These names are the ones InitializeComponent assigns to the header total and sum boxes.
         if (name == StringResources.LookupString(494044931))
         {
            headerTotalChanged = true;
            return;
         }

         if (name != StringResources.LookupString(494044972))
         {
            return;
         }

         headerSumChanged = true;
      }
   }

   //Stores the changed header values in the main form's list
   private void RecordHeaderChange()
   {
      // Builds the change entry from the record's current values, so it must run after
      // ApplyChanges has written the header, and only when headerRecord is not null; Ident is
      // taken from the record's Total.
      int ident = this.headerRecord.Total;
      short flag = this.headerRecord.Flag;

      int? total = default(int?);
      int? sum = default(int?);

      // Nothing is added to the main form's list when neither header box has changed.
      if (!headerTotalChanged && !headerSumChanged)
      {
         return;
      }

      if (headerTotalChanged)
      {
         total = this.headerRecord.Total;
      }

      if (headerSumChanged)
      {
         sum = this.headerRecord.Sum;
      }

      var mainForm = (MainForm2) Application.OpenForms[StringResources.LookupString(494045916)];
      List<HeaderRecord> changes = mainForm.headerRecordList;

      // Convert.ToInt32 turns a null int? into 0, so an unchanged value is stored as 0; for
      // example, if only the sum changed, the entry has Total 0, the record's Sum, and ChangeCount
      // becomes 1.
      var change = new HeaderRecord
      {
         Ident = (short) ident,
         Flag = flag,
         Total = System.Convert.ToInt32(total),
         Sum = System.Convert.ToInt32(sum)
      };

      changes.Add(change);
      this.ChangeCount = (headerTotalChanged ? 1 : 0) + (headerSumChanged ? 1 : 0);
   }

   private void CancelButton_Click(object sender, EventArgs e)
   {
      Close();
   }

   //Opens the members form for this club
   private void MembersButton_Click(object sender, EventArgs e)
   {
      // The member form edits the same sourceRecord and is shown modally, so this form repaints
      // after it has been closed and disposed.
      MembersForm membersForm = new MembersForm(this.sourceRecord, this.TopLevelControl);
      membersForm.ShowDialog();
      membersForm.BringToFront();
      membersForm.Dispose();
      this.Refresh();
   }

   //Sets language of variable text of the form
   private void ApplyLanguage()
   {
      // Reads the culture name from the main form, so that form must already be open when the
      // constructor runs.
      var mainForm = (MainForm2) Application.OpenForms[StringResources.LookupString(494045916)];
      string cultureName = mainForm.CultureName;
      // Resources are loaded from the assembly that holds AppResources, under a base name that
      // comes from a string lookup.
      this.resourceManager = new ResourceManager(StringResources.LookupString(494047224),
         typeof(AppResources).Assembly);
      // CreateSpecificCulture turns a neutral culture name into a specific culture for the
      // resource lookups.
      this.cultureInfo = CultureInfo.CreateSpecificCulture(cultureName);

      this.lblTitle.Text = this.resourceManager.GetString(StringResources.LookupString(494065727), this.cultureInfo);
      this.lblName.Text = this.resourceManager.GetString(StringResources.LookupString(494065684), this.cultureInfo);
      this.lblPreview.Text = this.resourceManager.GetString(StringResources.LookupString(494046728), this.cultureInfo);
      this.lblColor4.Text = this.resourceManager.GetString(StringResources.LookupString(494046745), this.cultureInfo);
      this.lblColor3.Text = this.resourceManager.GetString(StringResources.LookupString(494046766), this.cultureInfo);
      this.lblColor2.Text = this.resourceManager.GetString(StringResources.LookupString(494046783), this.cultureInfo);
      this.lblColor1.Text = this.resourceManager.GetString(StringResources.LookupString(494046924), this.cultureInfo);
      this.lblSwapClub.Text = this.resourceManager.GetString(StringResources.LookupString(494065664), this.cultureInfo);
      this.lblPlayer.Text = this.resourceManager.GetString(StringResources.LookupString(494059809), this.cultureInfo);
      this.lblHeaderSum.Text = this.resourceManager.GetString(StringResources.LookupString(494046622), this.cultureInfo);
      this.lblHeaderTotal.Text = this.resourceManager.GetString(StringResources.LookupString(494046626), this.cultureInfo);
      this.lblShortName.Text = this.resourceManager.GetString(StringResources.LookupString(494047052), this.cultureInfo);
      this.lblRating.Text = this.resourceManager.GetString(StringResources.LookupString(494046905), this.cultureInfo);
      this.lblMaxTransAcc.Text = this.resourceManager.GetString(StringResources.LookupString(494046869), this.cultureInfo);
      this.lblLinkedClub.Text = this.resourceManager.GetString(StringResources.LookupString(494065788), this.cultureInfo);
      this.lblBuyBoard.Text = this.resourceManager.GetString(StringResources.LookupString(494046685), this.cultureInfo);
      this.lblSellBoard.Text = this.resourceManager.GetString(StringResources.LookupString(494046688), this.cultureInfo);
      this.lblLoanBoard.Text = this.resourceManager.GetString(StringResources.LookupString(494046711), this.cultureInfo);
      this.lblId.Text = this.resourceManager.GetString(StringResources.LookupString(494046974), this.cultureInfo);
      this.btnSave.Text = this.resourceManager.GetString(StringResources.LookupString(494049417), this.cultureInfo);
      this.lblPreview2.Text = this.resourceManager.GetString(StringResources.LookupString(494046800), this.cultureInfo);
      this.lblPreview1.Text = this.resourceManager.GetString(StringResources.LookupString(494046820), this.cultureInfo);
      this.lblStaffCode.Text = this.resourceManager.GetString(StringResources.LookupString(494065769), this.cultureInfo);
      this.lblStaffName.Text = this.resourceManager.GetString(StringResources.LookupString(494049534), this.cultureInfo);
      this.btnCancel.Text = this.resourceManager.GetString(StringResources.LookupString(494046642), this.cultureInfo);
      this.btnMembers.Text = this.resourceManager.GetString(StringResources.LookupString(494017453), this.cultureInfo);
   }

   /// <summary>
   /// Disposes the component container only on an explicit dispose; the base class disposes the
   /// child controls.
   /// </summary>
   protected override void Dispose(bool disposing)
   {
      if (disposing && (components != null))
      {
         this.components.Dispose();
      }

      base.Dispose(disposing);
   }

   #region WindowsFormDesigner generated code

   /// <summary>
   /// Builds the layout in code; the Names assigned here are the keys that ColorBox_Click and
   /// HeaderTextBox_TextChanged compare against, and the Leave, Click and TextChanged handlers are
   /// attached here.
   /// </summary>
   private void InitializeComponent()
   {
      this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
      this.lblTitle = new System.Windows.Forms.Label();
      this.lblName = new System.Windows.Forms.Label();
      this.lblShortName = new System.Windows.Forms.Label();
      this.lblId = new System.Windows.Forms.Label();
      this.tlbxId = new System.Windows.Forms.TextBox();
      this.tlbxName = new System.Windows.Forms.TextBox();
      this.tlbxShortName = new System.Windows.Forms.TextBox();
      this.lblPreview = new System.Windows.Forms.Label();
      this.lblColor4 = new System.Windows.Forms.Label();
      this.lblColorBox4 = new System.Windows.Forms.Label();
      this.lblColor3 = new System.Windows.Forms.Label();
      this.lblColorBox3 = new System.Windows.Forms.Label();
      this.tlpPreview = new System.Windows.Forms.TableLayoutPanel();
      this.lblPreview2 = new System.Windows.Forms.Label();
      this.lblPreview1 = new System.Windows.Forms.Label();
      this.lblColor2 = new System.Windows.Forms.Label();
      this.lblColorBox2 = new System.Windows.Forms.Label();
      this.lblColorBox1 = new System.Windows.Forms.Label();
      this.lblColor1 = new System.Windows.Forms.Label();
      this.lblPlayer = new System.Windows.Forms.Label();
      this.cbxPlayer = new System.Windows.Forms.ComboBox();
      this.lblSwapClub = new System.Windows.Forms.Label();
      this.cbxSwapClub = new System.Windows.Forms.ComboBox();
      this.lblHeaderSum = new System.Windows.Forms.Label();
      this.tlbxHeaderSum = new System.Windows.Forms.TextBox();
      this.tlbxHeaderTotal = new System.Windows.Forms.TextBox();
      this.lblHeaderTotal = new System.Windows.Forms.Label();
      this.lblLoanBoard = new System.Windows.Forms.Label();
      this.tlbxLoanBoard = new System.Windows.Forms.TextBox();
      this.lblSellBoard = new System.Windows.Forms.Label();
      this.lblBuyBoard = new System.Windows.Forms.Label();
      this.tlbxSellBoard = new System.Windows.Forms.TextBox();
      this.tlbxBuyBoard = new System.Windows.Forms.TextBox();
      this.lblLinkedClub = new System.Windows.Forms.Label();
      this.lblMaxTransAcc = new System.Windows.Forms.Label();
      this.cbxLinkedClub = new System.Windows.Forms.ComboBox();
      this.tlbxMaxTransAcc = new System.Windows.Forms.TextBox();
      this.lblRating = new System.Windows.Forms.Label();
      this.tlbxRating = new System.Windows.Forms.TextBox();
      this.lblStaffCode = new System.Windows.Forms.Label();
      this.tlbxStaffCode = new System.Windows.Forms.TextBox();
      this.lblStaffName = new System.Windows.Forms.Label();
      this.tlbxStaffName = new System.Windows.Forms.TextBox();
      this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
      this.btnSave = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnMembers = new System.Windows.Forms.Button();
      this.tlpMain.SuspendLayout();
      this.tlpPreview.SuspendLayout();
      this.flpButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // tlpMain
      // 
      this.tlpMain.ColumnCount = 2;
      this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tlpMain.Controls.Add(this.lblTitle, 0, 0);
      this.tlpMain.Controls.Add(this.lblName, 0, 2);
      this.tlpMain.Controls.Add(this.lblShortName, 0, 3);
      this.tlpMain.Controls.Add(this.lblId, 0, 1);
      this.tlpMain.Controls.Add(this.tlbxId, 1, 1);
      this.tlpMain.Controls.Add(this.tlbxName, 1, 2);
      this.tlpMain.Controls.Add(this.tlbxShortName, 1, 3);
      this.tlpMain.Controls.Add(this.lblPreview, 0, 20);
      this.tlpMain.Controls.Add(this.lblColor4, 0, 19);
      this.tlpMain.Controls.Add(this.lblColorBox4, 1, 19);
      this.tlpMain.Controls.Add(this.lblColor3, 0, 18);
      this.tlpMain.Controls.Add(this.lblColorBox3, 1, 18);
      this.tlpMain.Controls.Add(this.tlpPreview, 1, 20);
      this.tlpMain.Controls.Add(this.lblColor2, 0, 17);
      this.tlpMain.Controls.Add(this.lblColorBox2, 1, 17);
      this.tlpMain.Controls.Add(this.lblColorBox1, 1, 16);
      this.tlpMain.Controls.Add(this.lblColor1, 0, 16);
      this.tlpMain.Controls.Add(this.lblPlayer, 0, 15);
      this.tlpMain.Controls.Add(this.cbxPlayer, 1, 15);
      this.tlpMain.Controls.Add(this.lblSwapClub, 0, 14);
      this.tlpMain.Controls.Add(this.cbxSwapClub, 1, 14);
      this.tlpMain.Controls.Add(this.lblHeaderSum, 0, 13);
      this.tlpMain.Controls.Add(this.tlbxHeaderSum, 1, 13);
      this.tlpMain.Controls.Add(this.tlbxHeaderTotal, 1, 12);
      this.tlpMain.Controls.Add(this.lblHeaderTotal, 0, 12);
      this.tlpMain.Controls.Add(this.lblLoanBoard, 0, 11);
      this.tlpMain.Controls.Add(this.tlbxLoanBoard, 1, 11);
      this.tlpMain.Controls.Add(this.lblSellBoard, 0, 10);
      this.tlpMain.Controls.Add(this.lblBuyBoard, 0, 9);
      this.tlpMain.Controls.Add(this.tlbxSellBoard, 1, 10);
      this.tlpMain.Controls.Add(this.tlbxBuyBoard, 1, 9);
      this.tlpMain.Controls.Add(this.lblLinkedClub, 0, 8);
      this.tlpMain.Controls.Add(this.lblMaxTransAcc, 0, 7);
      this.tlpMain.Controls.Add(this.cbxLinkedClub, 1, 8);
      this.tlpMain.Controls.Add(this.tlbxMaxTransAcc, 1, 7);
      this.tlpMain.Controls.Add(this.lblRating, 0, 6);
      this.tlpMain.Controls.Add(this.tlbxRating, 1, 6);
      this.tlpMain.Controls.Add(this.lblStaffCode, 0, 4);
      this.tlpMain.Controls.Add(this.tlbxStaffCode, 1, 4);
      this.tlpMain.Controls.Add(this.lblStaffName, 0, 5);
      this.tlpMain.Controls.Add(this.tlbxStaffName, 1, 5);
      this.tlpMain.Controls.Add(this.flpButtons, 1, 21);
      this.tlpMain.Controls.Add(this.btnMembers, 0, 21);
      this.tlpMain.Location = new System.Drawing.Point(22, 30);
      this.tlpMain.Name = StringResources.LookupString(494044806);
      this.tlpMain.RowCount = 22;
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpMain.Size = new System.Drawing.Size(656, 669);
      this.tlpMain.TabIndex = 1;
      // 
      // lblTitle
      // 
      this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblTitle.AutoSize = true;
      this.lblTitle.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
      this.lblTitle.Location = new System.Drawing.Point(3, 8);
      this.lblTitle.Name = StringResources.LookupString(494065754);
      this.lblTitle.Size = new System.Drawing.Size(322, 21);
      this.lblTitle.TabIndex = 42;
      this.lblTitle.Text = StringResources.LookupString(494067638);
      // 
      // lblName
      // 
      this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblName.AutoSize = true;
      this.lblName.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblName.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblName.Location = new System.Drawing.Point(3, 74);
      this.lblName.Name = StringResources.LookupString(494067629);
      this.lblName.Size = new System.Drawing.Size(322, 17);
      this.lblName.TabIndex = 43;
      this.lblName.Text = StringResources.LookupString(494067609);
      // 
      // lblShortName
      // 
      this.lblShortName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblShortName.AutoSize = true;
      this.lblShortName.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblShortName.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblShortName.Location = new System.Drawing.Point(3, 104);
      this.lblShortName.Name = StringResources.LookupString(494067595);
      this.lblShortName.Size = new System.Drawing.Size(322, 17);
      this.lblShortName.TabIndex = 58;
      this.lblShortName.Text = StringResources.LookupString(494044700);
      // 
      // lblId
      // 
      this.lblId.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblId.AutoSize = true;
      this.lblId.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblId.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblId.Location = new System.Drawing.Point(3, 44);
      this.lblId.Name = StringResources.LookupString(494067682);
      this.lblId.Size = new System.Drawing.Size(322, 17);
      this.lblId.TabIndex = 63;
      this.lblId.Text = StringResources.LookupString(494044798);
      // 
      // tlbxId
      // 
      this.tlbxId.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tlbxId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tlbxId.Enabled = false;
      this.tlbxId.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tlbxId.Location = new System.Drawing.Point(331, 41);
      this.tlbxId.Name = StringResources.LookupString(494067679);
      this.tlbxId.Size = new System.Drawing.Size(322, 23);
      this.tlbxId.TabIndex = 64;
      // 
      // tlbxName
      // 
      this.tlbxName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tlbxName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tlbxName.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tlbxName.Location = new System.Drawing.Point(331, 71);
      this.tlbxName.Name = StringResources.LookupString(494067656);
      this.tlbxName.Size = new System.Drawing.Size(322, 23);
      this.tlbxName.TabIndex = 1;
      this.tlbxName.Leave += new System.EventHandler(this.NameTextBox_Leave);
      // 
      // tlbxShortName
      // 
      this.tlbxShortName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tlbxShortName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tlbxShortName.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tlbxShortName.Location = new System.Drawing.Point(331, 101);
      this.tlbxShortName.Name = StringResources.LookupString(494067492);
      this.tlbxShortName.Size = new System.Drawing.Size(322, 23);
      this.tlbxShortName.TabIndex = 2;
      this.tlbxShortName.Leave += new System.EventHandler(this.ShortNameTextBox_Leave);
      // 
      // lblPreview
      // 
      this.lblPreview.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblPreview.AutoSize = true;
      this.lblPreview.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPreview.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblPreview.Location = new System.Drawing.Point(3, 614);
      this.lblPreview.Name = StringResources.LookupString(494044608);
      this.lblPreview.Size = new System.Drawing.Size(322, 17);
      this.lblPreview.TabIndex = 45;
      this.lblPreview.Text = StringResources.LookupString(494044476);
      // 
      // lblColor4
      // 
      this.lblColor4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblColor4.AutoSize = true;
      this.lblColor4.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblColor4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblColor4.Location = new System.Drawing.Point(3, 584);
      this.lblColor4.Name = StringResources.LookupString(494067487);
      this.lblColor4.Size = new System.Drawing.Size(322, 17);
      this.lblColor4.TabIndex = 46;
      this.lblColor4.Text = StringResources.LookupString(494044442);
      // 
      // lblColorBox4
      // 
      this.lblColorBox4.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblColorBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblColorBox4.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblColorBox4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblColorBox4.Location = new System.Drawing.Point(331, 581);
      this.lblColorBox4.Name = StringResources.LookupString(494066419);
      this.lblColorBox4.Size = new System.Drawing.Size(155, 24);
      this.lblColorBox4.TabIndex = 88;
      this.lblColorBox4.Click += new System.EventHandler(this.ColorBox_Click);
      // 
      // lblColor3
      // 
      this.lblColor3.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblColor3.AutoSize = true;
      this.lblColor3.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblColor3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblColor3.Location = new System.Drawing.Point(3, 554);
      this.lblColor3.Name = StringResources.LookupString(494067573);
      this.lblColor3.Size = new System.Drawing.Size(322, 17);
      this.lblColor3.TabIndex = 47;
      this.lblColor3.Text = StringResources.LookupString(494044501);
      // 
      // lblColorBox3
      // 
      this.lblColorBox3.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblColorBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblColorBox3.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblColorBox3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblColorBox3.Location = new System.Drawing.Point(331, 551);
      this.lblColorBox3.Name = StringResources.LookupString(494066334);
      this.lblColorBox3.Size = new System.Drawing.Size(155, 24);
      this.lblColorBox3.TabIndex = 87;
      this.lblColorBox3.Click += new System.EventHandler(this.ColorBox_Click);
      // 
      // tlpPreview
      // 
      this.tlpPreview.ColumnCount = 2;
      this.tlpPreview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.84615F));
      this.tlpPreview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.15385F));
      this.tlpPreview.Controls.Add(this.lblPreview2, 0, 0);
      this.tlpPreview.Controls.Add(this.lblPreview1, 0, 0);
      this.tlpPreview.Location = new System.Drawing.Point(328, 608);
      this.tlpPreview.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
      this.tlpPreview.Name = StringResources.LookupString(494044245);
      this.tlpPreview.RowCount = 1;
      this.tlpPreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpPreview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tlpPreview.Size = new System.Drawing.Size(325, 30);
      this.tlpPreview.TabIndex = 98;
      // 
      // lblPreview2
      // 
      this.lblPreview2.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblPreview2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblPreview2.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPreview2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblPreview2.Location = new System.Drawing.Point(164, 2);
      this.lblPreview2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lblPreview2.Name = StringResources.LookupString(494067555);
      this.lblPreview2.Size = new System.Drawing.Size(155, 25);
      this.lblPreview2.TabIndex = 80;
      this.lblPreview2.Text = StringResources.LookupString(494050213);
      this.lblPreview2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblPreview1
      // 
      this.lblPreview1.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblPreview1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblPreview1.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPreview1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblPreview1.Location = new System.Drawing.Point(3, 2);
      this.lblPreview1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.lblPreview1.Name = StringResources.LookupString(494067525);
      this.lblPreview1.Size = new System.Drawing.Size(155, 25);
      this.lblPreview1.TabIndex = 79;
      this.lblPreview1.Text = StringResources.LookupString(494050191);
      this.lblPreview1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblColor2
      // 
      this.lblColor2.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblColor2.AutoSize = true;
      this.lblColor2.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblColor2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblColor2.Location = new System.Drawing.Point(3, 524);
      this.lblColor2.Name = StringResources.LookupString(494067391);
      this.lblColor2.Size = new System.Drawing.Size(322, 17);
      this.lblColor2.TabIndex = 49;
      this.lblColor2.Text = StringResources.LookupString(494044324);
      // 
      // lblColorBox2
      // 
      this.lblColorBox2.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblColorBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblColorBox2.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblColorBox2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblColorBox2.Location = new System.Drawing.Point(331, 521);
      this.lblColorBox2.Name = StringResources.LookupString(494066341);
      this.lblColorBox2.Size = new System.Drawing.Size(155, 24);
      this.lblColorBox2.TabIndex = 86;
      this.lblColorBox2.Click += new System.EventHandler(this.ColorBox_Click);
      // 
      // lblColorBox1
      // 
      this.lblColorBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
      this.lblColorBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lblColorBox1.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblColorBox1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblColorBox1.Location = new System.Drawing.Point(331, 491);
      this.lblColorBox1.Name = StringResources.LookupString(494066496);
      this.lblColorBox1.Size = new System.Drawing.Size(155, 24);
      this.lblColorBox1.TabIndex = 85;
      this.lblColorBox1.Click += new System.EventHandler(this.ColorBox_Click);
      // 
      // lblColor1
      // 
      this.lblColor1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblColor1.AutoSize = true;
      this.lblColor1.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblColor1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblColor1.Location = new System.Drawing.Point(3, 494);
      this.lblColor1.Name = StringResources.LookupString(494067349);
      this.lblColor1.Size = new System.Drawing.Size(322, 17);
      this.lblColor1.TabIndex = 50;
      this.lblColor1.Text = StringResources.LookupString(494044407);
      // 
      // lblPlayer
      // 
      this.lblPlayer.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblPlayer.AutoSize = true;
      this.lblPlayer.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblPlayer.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblPlayer.Location = new System.Drawing.Point(3, 464);
      this.lblPlayer.Name = StringResources.LookupString(494067331);
      this.lblPlayer.Size = new System.Drawing.Size(322, 17);
      this.lblPlayer.TabIndex = 52;
      this.lblPlayer.Text = StringResources.LookupString(494063410);
      // 
      // cbxPlayer
      // 
      this.cbxPlayer.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.cbxPlayer.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbxPlayer.FormattingEnabled = true;
      this.cbxPlayer.Location = new System.Drawing.Point(331, 461);
      this.cbxPlayer.Name = StringResources.LookupString(494063484);
      this.cbxPlayer.Size = new System.Drawing.Size(322, 23);
      this.cbxPlayer.TabIndex = 12;
      // 
      // lblSwapClub
      // 
      this.lblSwapClub.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblSwapClub.AutoSize = true;
      this.lblSwapClub.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSwapClub.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblSwapClub.Location = new System.Drawing.Point(3, 434);
      this.lblSwapClub.Name = StringResources.LookupString(494067428);
      this.lblSwapClub.Size = new System.Drawing.Size(322, 17);
      this.lblSwapClub.TabIndex = 51;
      this.lblSwapClub.Text = StringResources.LookupString(494067408);
      // 
      // cbxSwapClub
      // 
      this.cbxSwapClub.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.cbxSwapClub.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbxSwapClub.FormattingEnabled = true;
      this.cbxSwapClub.Location = new System.Drawing.Point(331, 431);
      this.cbxSwapClub.Name = StringResources.LookupString(494067401);
      this.cbxSwapClub.Size = new System.Drawing.Size(322, 23);
      this.cbxSwapClub.TabIndex = 11;
      // 
      // lblHeaderSum
      // 
      this.lblHeaderSum.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblHeaderSum.AutoSize = true;
      this.lblHeaderSum.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHeaderSum.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblHeaderSum.Location = new System.Drawing.Point(3, 404);
      this.lblHeaderSum.Name = StringResources.LookupString(494067237);
      this.lblHeaderSum.Size = new System.Drawing.Size(322, 17);
      this.lblHeaderSum.TabIndex = 53;
      this.lblHeaderSum.Text = StringResources.LookupString(494043214);
      // 
      // tlbxHeaderSum
      // 
      this.tlbxHeaderSum.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tlbxHeaderSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tlbxHeaderSum.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tlbxHeaderSum.Location = new System.Drawing.Point(331, 401);
      this.tlbxHeaderSum.Name = StringResources.LookupString(494044972);
      this.tlbxHeaderSum.Size = new System.Drawing.Size(322, 23);
      this.tlbxHeaderSum.TabIndex = 10;
      this.tlbxHeaderSum.TextChanged += new System.EventHandler(this.HeaderTextBox_TextChanged);
      // 
      // tlbxHeaderTotal
      // 
      this.tlbxHeaderTotal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tlbxHeaderTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tlbxHeaderTotal.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tlbxHeaderTotal.Location = new System.Drawing.Point(331, 371);
      this.tlbxHeaderTotal.Name = StringResources.LookupString(494044931);
      this.tlbxHeaderTotal.Size = new System.Drawing.Size(322, 23);
      this.tlbxHeaderTotal.TabIndex = 9;
      this.tlbxHeaderTotal.TextChanged += new System.EventHandler(this.HeaderTextBox_TextChanged);
      // 
      // lblHeaderTotal
      // 
      this.lblHeaderTotal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblHeaderTotal.AutoSize = true;
      this.lblHeaderTotal.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblHeaderTotal.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblHeaderTotal.Location = new System.Drawing.Point(3, 374);
      this.lblHeaderTotal.Name = StringResources.LookupString(494067228);
      this.lblHeaderTotal.Size = new System.Drawing.Size(322, 17);
      this.lblHeaderTotal.TabIndex = 54;
      this.lblHeaderTotal.Text = StringResources.LookupString(494045057);
      // 
      // lblLoanBoard
      // 
      this.lblLoanBoard.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblLoanBoard.AutoSize = true;
      this.lblLoanBoard.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLoanBoard.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblLoanBoard.Location = new System.Drawing.Point(3, 344);
      this.lblLoanBoard.Name = StringResources.LookupString(494067318);
      this.lblLoanBoard.Size = new System.Drawing.Size(322, 17);
      this.lblLoanBoard.TabIndex = 61;
      this.lblLoanBoard.Text = StringResources.LookupString(494043262);
      // 
      // tlbxLoanBoard
      // 
      this.tlbxLoanBoard.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tlbxLoanBoard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tlbxLoanBoard.Enabled = false;
      this.tlbxLoanBoard.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tlbxLoanBoard.Location = new System.Drawing.Point(331, 341);
      this.tlbxLoanBoard.Name = StringResources.LookupString(494067305);
      this.tlbxLoanBoard.Size = new System.Drawing.Size(322, 23);
      this.tlbxLoanBoard.TabIndex = 8;
      // 
      // lblSellBoard
      // 
      this.lblSellBoard.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblSellBoard.AutoSize = true;
      this.lblSellBoard.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblSellBoard.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblSellBoard.Location = new System.Drawing.Point(3, 314);
      this.lblSellBoard.Name = StringResources.LookupString(494067276);
      this.lblSellBoard.Size = new System.Drawing.Size(322, 17);
      this.lblSellBoard.TabIndex = 60;
      this.lblSellBoard.Text = StringResources.LookupString(494043182);
      // 
      // lblBuyBoard
      // 
      this.lblBuyBoard.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblBuyBoard.AutoSize = true;
      this.lblBuyBoard.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblBuyBoard.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblBuyBoard.Location = new System.Drawing.Point(3, 284);
      this.lblBuyBoard.Name = StringResources.LookupString(494067111);
      this.lblBuyBoard.Size = new System.Drawing.Size(322, 17);
      this.lblBuyBoard.TabIndex = 59;
      this.lblBuyBoard.Text = StringResources.LookupString(494043358);
      // 
      // tlbxSellBoard
      // 
      this.tlbxSellBoard.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tlbxSellBoard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tlbxSellBoard.Enabled = false;
      this.tlbxSellBoard.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tlbxSellBoard.Location = new System.Drawing.Point(331, 311);
      this.tlbxSellBoard.Name = StringResources.LookupString(494067098);
      this.tlbxSellBoard.Size = new System.Drawing.Size(322, 23);
      this.tlbxSellBoard.TabIndex = 7;
      // 
      // tlbxBuyBoard
      // 
      this.tlbxBuyBoard.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tlbxBuyBoard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tlbxBuyBoard.Enabled = false;
      this.tlbxBuyBoard.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tlbxBuyBoard.Location = new System.Drawing.Point(331, 281);
      this.tlbxBuyBoard.Name = StringResources.LookupString(494067193);
      this.tlbxBuyBoard.Size = new System.Drawing.Size(322, 23);
      this.tlbxBuyBoard.TabIndex = 6;
      // 
      // lblLinkedClub
      // 
      this.lblLinkedClub.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblLinkedClub.AutoSize = true;
      this.lblLinkedClub.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblLinkedClub.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblLinkedClub.Location = new System.Drawing.Point(3, 254);
      this.lblLinkedClub.Name = StringResources.LookupString(494067155);
      this.lblLinkedClub.Size = new System.Drawing.Size(322, 17);
      this.lblLinkedClub.TabIndex = 55;
      this.lblLinkedClub.Text = StringResources.LookupString(494067148);
      // 
      // lblMaxTransAcc
      // 
      this.lblMaxTransAcc.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblMaxTransAcc.AutoSize = true;
      this.lblMaxTransAcc.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblMaxTransAcc.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblMaxTransAcc.Location = new System.Drawing.Point(3, 224);
      this.lblMaxTransAcc.Name = StringResources.LookupString(494067007);
      this.lblMaxTransAcc.Size = new System.Drawing.Size(322, 17);
      this.lblMaxTransAcc.TabIndex = 56;
      this.lblMaxTransAcc.Text = StringResources.LookupString(494050052);
      // 
      // cbxLinkedClub
      // 
      this.cbxLinkedClub.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.cbxLinkedClub.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cbxLinkedClub.FormattingEnabled = true;
      this.cbxLinkedClub.Location = new System.Drawing.Point(331, 251);
      this.cbxLinkedClub.Name = StringResources.LookupString(494066967);
      this.cbxLinkedClub.Size = new System.Drawing.Size(322, 23);
      this.cbxLinkedClub.TabIndex = 5;
      // 
      // tlbxMaxTransAcc
      // 
      this.tlbxMaxTransAcc.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tlbxMaxTransAcc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tlbxMaxTransAcc.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tlbxMaxTransAcc.Location = new System.Drawing.Point(331, 221);
      this.tlbxMaxTransAcc.Name = StringResources.LookupString(494066946);
      this.tlbxMaxTransAcc.Size = new System.Drawing.Size(322, 23);
      this.tlbxMaxTransAcc.TabIndex = 4;
      // 
      // lblRating
      // 
      this.lblRating.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblRating.AutoSize = true;
      this.lblRating.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblRating.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblRating.Location = new System.Drawing.Point(3, 194);
      this.lblRating.Name = StringResources.LookupString(494067066);
      this.lblRating.Size = new System.Drawing.Size(322, 17);
      this.lblRating.TabIndex = 57;
      this.lblRating.Text = StringResources.LookupString(494044282);
      // 
      // tlbxRating
      // 
      this.tlbxRating.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tlbxRating.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tlbxRating.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tlbxRating.Location = new System.Drawing.Point(331, 191);
      this.tlbxRating.Name = StringResources.LookupString(494067036);
      this.tlbxRating.Size = new System.Drawing.Size(322, 23);
      this.tlbxRating.TabIndex = 3;
      this.tlbxRating.Leave += new System.EventHandler(this.RatingTextBox_Leave);
      // 
      // lblStaffCode
      // 
      this.lblStaffCode.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblStaffCode.AutoSize = true;
      this.lblStaffCode.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblStaffCode.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblStaffCode.Location = new System.Drawing.Point(3, 134);
      this.lblStaffCode.Name = StringResources.LookupString(494066870);
      this.lblStaffCode.Size = new System.Drawing.Size(322, 17);
      this.lblStaffCode.TabIndex = 99;
      this.lblStaffCode.Text = StringResources.LookupString(494066851);
      // 
      // tlbxStaffCode
      // 
      this.tlbxStaffCode.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tlbxStaffCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tlbxStaffCode.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tlbxStaffCode.Location = new System.Drawing.Point(331, 131);
      this.tlbxStaffCode.Name = StringResources.LookupString(494066821);
      this.tlbxStaffCode.Size = new System.Drawing.Size(322, 23);
      this.tlbxStaffCode.TabIndex = 100;
      this.tlbxStaffCode.Leave += new System.EventHandler(this.StaffCodeTextBox_Leave);
      // 
      // lblStaffName
      // 
      this.lblStaffName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.lblStaffName.AutoSize = true;
      this.lblStaffName.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblStaffName.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lblStaffName.Location = new System.Drawing.Point(3, 164);
      this.lblStaffName.Name = StringResources.LookupString(494066934);
      this.lblStaffName.Size = new System.Drawing.Size(322, 17);
      this.lblStaffName.TabIndex = 101;
      this.lblStaffName.Text = StringResources.LookupString(494049690);
      // 
      // tlbxStaffName
      // 
      this.tlbxStaffName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.tlbxStaffName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tlbxStaffName.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tlbxStaffName.Location = new System.Drawing.Point(331, 161);
      this.tlbxStaffName.Name = StringResources.LookupString(494066923);
      this.tlbxStaffName.Size = new System.Drawing.Size(322, 23);
      this.tlbxStaffName.TabIndex = 102;
      this.tlbxStaffName.Leave += new System.EventHandler(this.StaffNameTextBox_Leave);
      // 
      // flpButtons
      // 
      this.flpButtons.Controls.Add(this.btnSave);
      this.flpButtons.Controls.Add(this.btnCancel);
      this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
      this.flpButtons.Location = new System.Drawing.Point(331, 638);
      this.flpButtons.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
      this.flpButtons.Name = StringResources.LookupString(494044593);
      this.flpButtons.Size = new System.Drawing.Size(325, 31);
      this.flpButtons.TabIndex = 103;
      // 
      // btnSave
      // 
      this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btnSave.BackColor = System.Drawing.Color.White;
      this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
      this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnSave.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSave.ForeColor = System.Drawing.Color.Black;
      this.btnSave.Location = new System.Drawing.Point(188, 2);
      this.btnSave.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
      this.btnSave.Name = StringResources.LookupString(494048568);
      this.btnSave.Size = new System.Drawing.Size(136, 25);
      this.btnSave.TabIndex = 13;
      this.btnSave.Text = StringResources.LookupString(494043816);
      this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnSave.UseVisualStyleBackColor = false;
      this.btnSave.Click += new System.EventHandler(this.SaveButton_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btnCancel.BackColor = System.Drawing.Color.White;
      this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
      this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnCancel.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnCancel.ForeColor = System.Drawing.Color.Black;
      this.btnCancel.Location = new System.Drawing.Point(49, 2);
      this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
      this.btnCancel.Name = StringResources.LookupString(494044574);
      this.btnCancel.Size = new System.Drawing.Size(136, 25);
      this.btnCancel.TabIndex = 45;
      this.btnCancel.Text = StringResources.LookupString(494043893);
      this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnCancel.UseVisualStyleBackColor = false;
      this.btnCancel.Click += new System.EventHandler(this.CancelButton_Click);
      // 
      // btnMembers: beside the buttons row (flpButtons holds only two), styled like btnSave
      // 
      this.btnMembers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btnMembers.BackColor = System.Drawing.Color.White;
      this.btnMembers.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
      this.btnMembers.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnMembers.Font = new System.Drawing.Font(StringResources.LookupString(494046403), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnMembers.ForeColor = System.Drawing.Color.Black;
      this.btnMembers.Margin = new System.Windows.Forms.Padding(2, 2, 1, 2);
      this.btnMembers.Size = new System.Drawing.Size(136, 25);
      this.btnMembers.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnMembers.UseVisualStyleBackColor = false;
      this.btnMembers.Click += new System.EventHandler(this.MembersButton_Click);
      // 
      // EditorForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(236, 240, 243);
      this.ClientSize = new System.Drawing.Size(700, 721);
      this.ControlBox = false;
      this.Controls.Add(this.tlpMain);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = StringResources.LookupString(494066892);
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Text = StringResources.LookupString(494066892);
      this.TopMost = true;
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EditorForm_FormClosed);
      this.tlpMain.ResumeLayout(false);
      this.tlpMain.PerformLayout();
      this.tlpPreview.ResumeLayout(false);
      this.flpButtons.ResumeLayout(false);
      this.ResumeLayout(false);
   }

   /// <summary>
   /// Holds components for Dispose; InitializeComponent adds none to it.
   /// </summary>
   private System.ComponentModel.IContainer components = null;
   private System.Windows.Forms.TableLayoutPanel tlpMain;

   //Captions of the rows
   private System.Windows.Forms.Label lblTitle,
      lblId,
      lblName,
      lblShortName,
      lblStaffCode,
      lblStaffName,
      lblRating,
      lblMaxTransAcc,
      lblLinkedClub,
      lblBuyBoard,
      lblSellBoard,
      lblLoanBoard,
      lblHeaderTotal,
      lblHeaderSum,
      lblSwapClub,
      lblPlayer,
      lblColor1,
      lblColor2,
      lblColor3,
      lblColor4,
      lblPreview;

   //Text boxes used for changing the values of the record
   private System.Windows.Forms.TextBox tlbxId,
      tlbxName,
      tlbxShortName,
      tlbxRating,
      tlbxMaxTransAcc,
      tlbxBuyBoard,
      tlbxSellBoard,
      tlbxLoanBoard,
      tlbxHeaderTotal,
      tlbxHeaderSum,
      tlbxStaffCode,
      tlbxStaffName;

   /// <summary>
   /// cbxLinkedClub stays unsorted while the other two are sorted after being filled, which
   /// ApplyChanges relies on when it reads their indexes.
   /// </summary>
   private System.Windows.Forms.ComboBox cbxLinkedClub,
      cbxSwapClub,
      cbxPlayer;

   private System.Windows.Forms.Button btnSave, btnCancel, btnMembers;
   /// <summary>
   /// Clickable colour swatches; each Name decides which kit colour ColorBox_Click changes.
   /// </summary>
   private System.Windows.Forms.Label lblColorBox1, lblColorBox2, lblColorBox3, lblColorBox4;
   private System.Windows.Forms.TableLayoutPanel tlpPreview;
   /// <summary>
   /// Colour previews, repainted from the record after each colour change.
   /// </summary>
   private System.Windows.Forms.Label lblPreview2, lblPreview1;
   private System.Windows.Forms.FlowLayoutPanel flpButtons;

   #endregion
}
