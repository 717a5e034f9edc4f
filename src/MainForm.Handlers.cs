/*
 * These are event handlers and setup code for a player editing form. Range handlers clamp numbers
 * typed into text boxes. SearchPlayers filters the club overview list held by another open form
 * and binds the matches to searchResultCombo. CopySearchedPlayer then finds the chosen player in
 * that form's Players list and fills the edit boxes from it. ListSelect switches tab pages from a
 * navigation list. ApplyResources sets every caption from a ResourceManager in the culture taken
 * from the other form. SearchPlayers must run before CopySearchedPlayer, since it sets the combo's
 * DataSource and ValueMember, and both need the other form open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

public sealed partial class MainForm : System.Windows.Forms.Form {

    /// <summary>
    /// Expects the sender to be a TextBox holding a whole number in Int16 range, or Convert.ToInt16
    /// throws. The test is strictly greater, so "200" stays, "250" is replaced with the looked-up
    /// string, and negative values pass unchanged.
    /// </summary>
    private void LimitTo200(object sender, System.EventArgs e) {
        System.Windows.Forms.TextBox tb = sender as System.Windows.Forms.TextBox;
        if ((System.Convert.ToInt16(tb.Text) > 200)) {
            tb.Text = StringResources.LookupString(494051192);
        }
    }

    /// <summary>
    /// Zero is handled before the upper bound, so the provider default is parsed again and still
    /// has to pass the test against 20. For example, "0" becomes the default, while "35" is
    /// replaced.
    /// </summary>
    private void LimitTo20(object sender, System.EventArgs e) {
        System.Windows.Forms.TextBox tb = sender as System.Windows.Forms.TextBox;
        // Any text that parses to zero, such as "0" or "00", takes this branch, and each call
        // creates a new provider.
        if ((System.Convert.ToInt16(tb.Text) == 0)) {
            DefaultValueProvider provider = new DefaultValueProvider();
            tb.Text = provider.GetDefaultUpTo20();
        }
        if ((System.Convert.ToInt16(tb.Text) > 20)) {
            tb.Text = StringResources.LookupString(494045530);
        }
    }

    /// <summary>
    /// Same order as LimitTo20: zero becomes the provider default, then anything above 255 is
    /// replaced.
    /// </summary>
    private void LimitTo255(object sender, System.EventArgs e) {
        System.Windows.Forms.TextBox tb = sender as System.Windows.Forms.TextBox;
        // tb.Text is read and parsed again after this block, so a default written here is checked
        // against 255 below.
        if ((System.Convert.ToInt16(tb.Text) == 0)) {
            DefaultValueProvider provider = new DefaultValueProvider();
            tb.Text = provider.GetDefaultUpTo255();
        }
        if ((System.Convert.ToInt16(tb.Text) > 255)) {
            tb.Text = StringResources.LookupString(494051170);
        }
    }

    private void LimitCurrentAbility(object sender, System.EventArgs e) {
        System.Windows.Forms.TextBox tb = sender as System.Windows.Forms.TextBox;
        // Int64 parsing is needed here because 300000 is above the Int16 maximum of 32767.
        // "300000" is kept and "300001" is replaced.
        if ((System.Convert.ToInt64(tb.Text) > 300000)) {
            tb.Text = StringResources.LookupString(494051156);
        }
    }

    private void LimitPotentialAbility(object sender, System.EventArgs e) {
        System.Windows.Forms.TextBox tb = sender as System.Windows.Forms.TextBox;
        // Uses the same strictly greater test as LimitCurrentAbility, with a bound of 31000000,
        // which also needs Int64.
        if ((System.Convert.ToInt64(tb.Text) > 31000000)) {
            tb.Text = StringResources.LookupString(494051163);
        }
    }

    /// <summary>
    /// Método búsqueda
    /// </summary>
    private void SearchPlayers(object sender, System.EventArgs e) {
        // holder is given the search box text, and its Matches method becomes the filter predicate
        // for each ClubEntry below.
        MainForm.LabelHolder holder = new MainForm.LabelHolder();
        holder.SearchText = searchBox.Text;
        // The cast throws if the named open form is not a MainForm2, and mainWindow is null if no form of
        // that name is open.
        MainForm2 mainWindow = ((MainForm2)System.Windows.Forms.Application.OpenForms[StringResources.LookupString(494045916)]);
        // Where is lazy, so ToList runs the filter once, here, and gives the combo a fixed list.
        // No matches binds an empty list.
        List<ClubEntry> result = mainWindow.ClubOverviews.Where(new Func<ClubEntry, bool>(holder.Matches)).ToList();
        // DataSource is assigned before the member names. The ValueMember set here decides what
        // CopySearchedPlayer later reads as SelectedValue.
        searchResultCombo.DataSource = result;
        searchResultCombo.DisplayMember = StringResources.LookupString(494051144);
        searchResultCombo.ValueMember = StringResources.LookupString(494051000);
        // The result list and copyButton become usable only after a search, and positionCombo is
        // locked out from then on.
        searchResultCombo.Enabled = true;
        copyButton.Enabled = true;
        positionCombo.Enabled = false;
    }

    private void CopySearchedPlayer(object sender, System.EventArgs e) {
        // With nothing selected, the handler leaves every box unchanged.
        if ((searchResultCombo.SelectedItem != null)) {
            MainForm.IdFilter filter = new MainForm.IdFilter();
            // SelectedValue is the member named by ValueMember in SearchPlayers, so both must refer
            // to the same id.
            filter.PictureId = System.Convert.ToInt32(searchResultCombo.SelectedValue);
            MainForm2 mainWindow = ((MainForm2)System.Windows.Forms.Application.OpenForms[StringResources.LookupString(494045916)]);
            // The selected id must belong to an entry in mainWindow.Players, because Find returns
            // null when no player matches. With duplicate ids, the first match in list order wins.
            Player player = mainWindow.Players.Find(new Predicate<Player>(filter.Matches));
            // Most of the boxes below are filled from this ActorData object. The rest come from
            // fields on player itself.
            var details = player.ActorData;
            generalTextBox7.Text = System.Convert.ToString(details.Extent);
            generalTextBox8.Text = System.Convert.ToString(details.Stride);
            // The two foot values are joined with a slash, so 3 and 17 give "3/17".
            feetBox.Text = player.LeftFoot.ToString() + '/' + player.RightFoot.ToString();
            potentialAbilityBox.Text = System.Convert.ToString(player.FullPotentialAbility);
            currentAbilityBox.Text = System.Convert.ToString(player.FullCurrentAbility);
            generalTextBox6.Text = System.Convert.ToString(details.OffsetY);
            generalTextBox4.Text = System.Convert.ToString(details.OffsetX);
            generalTextBox5.Text = System.Convert.ToString(details.Span);
            contractBox1.Text = System.Convert.ToString(details.Glow);
            contractBox2.Text = System.Convert.ToString(details.Gloss);
            contractBox3.Text = System.Convert.ToString(details.Shade);
            contractBox4.Text = System.Convert.ToString(details.Hue);
            contractBox5.Text = System.Convert.ToString(details.Shine);
            extraTextBox8.Text = System.Convert.ToString(details.Sign);
            contractBox6.Text = System.Convert.ToString(details.Sheen);
            extraTextBox1.Text = System.Convert.ToString(details.Mode);
            extraTextBox2.Text = System.Convert.ToString(details.Phase);
            extraTextBox10.Text = System.Convert.ToString(details.Tempo);
            extraTextBox11.Text = System.Convert.ToString(details.Notch);
            extraTextBox5.Text = System.Convert.ToString(details.Cadence);
            extraTextBox12.Text = System.Convert.ToString(details.Wedge);
            extraTextBox6.Text = System.Convert.ToString(details.Ridge);
            extraTextBox7.Text = System.Convert.ToString(details.Kind);
            ratingBox6.Text = System.Convert.ToString(details.Tint);
            ratingBox9.Text = System.Convert.ToString(details.Clasp);
            ratingBox10.Text = System.Convert.ToString(details.Pin);
            ratingBox8.Text = System.Convert.ToString(details.Hook);
            attributeBox1.Text = System.Convert.ToString(details.Dial);
            attributeBox10.Text = System.Convert.ToString(details.Knob);
            attributeBox9.Text = System.Convert.ToString(details.Lever);
            attributeBox5.Text = System.Convert.ToString(details.Switch);
            extraTextBox4.Text = System.Convert.ToString(details.Toggle);
            attributeBox4.Text = System.Convert.ToString(details.Latch);
            attributeBox3.Text = System.Convert.ToString(details.Stud);
            attributeBox6.Text = System.Convert.ToString(details.Bolt);
            ratingBox7.Text = System.Convert.ToString(details.Rivet);
            extraTextBox9.Text = System.Convert.ToString(details.Nail);
            attributeBox11.Text = System.Convert.ToString(details.Screw);
            extraTextBox3.Text = System.Convert.ToString(details.Dowel);
            attributeBox7.Text = System.Convert.ToString(details.Peg);
            attributeBox2.Text = System.Convert.ToString(details.Spike);
            extrasTextBox9.Text = System.Convert.ToString(details.Tier);
            extrasTextBox8.Text = System.Convert.ToString(details.Grade);
            extraTextBox17.Text = System.Convert.ToString(details.Slot);
            extrasTextBox7.Text = System.Convert.ToString(details.Bonus);
            extraTextBox16.Text = System.Convert.ToString(details.Guard);
            extraTextBox18.Text = System.Convert.ToString(details.Major);
            extraTextBox19.Text = System.Convert.ToString(details.Focus);
            extrasTextBox6.Text = System.Convert.ToString(details.Minor);
            extraTextBox20.Text = System.Convert.ToString(details.Haste);
            extrasTextBox5.Text = System.Convert.ToString(details.Luck);
            extraTextBox15.Text = System.Convert.ToString(details.Reach);
            extraTextBox14.Text = System.Convert.ToString(details.Ward);
            extrasTextBox4.Text = System.Convert.ToString(details.Aura);
            extraTextBox13.Text = System.Convert.ToString(details.Morale);
            extrasTextBox3.Text = System.Convert.ToString(details.Ferocity);
            extrasTextBox1.Text = System.Convert.ToString(details.Stamina);
            extrasTextBox2.Text = System.Convert.ToString(details.Vigor);
            // The eight rating properties map one to one onto playerRating1Box through
            // playerRating8Box.
            playerRating1Box.Text = System.Convert.ToString(player.Rating1);
            playerRating2Box.Text = System.Convert.ToString(player.Rating2);
            playerRating3Box.Text = System.Convert.ToString(player.Rating3);
            playerRating4Box.Text = System.Convert.ToString(player.Rating4);
            playerRating5Box.Text = System.Convert.ToString(player.Rating5);
            playerRating6Box.Text = System.Convert.ToString(player.Rating6);
            playerRating7Box.Text = System.Convert.ToString(player.Rating7);
            playerRating8Box.Text = System.Convert.ToString(player.Rating8);
            // One looked-up format string is used for both dates, so the birth and join boxes are
            // formatted the same way.
            string dateFormat = StringResources.LookupString(494045670);
            // Each date is rebuilt from its day of year and year through
            // Conversions.DayOfYearToDate before it is formatted.
            birthDateBox.Text = Conversions.DayOfYearToDate((int)player.BirthDate.DayOfYear, (int)player.BirthDate.Year).ToString(dateFormat);
            joinDateBox.Text = Conversions.DayOfYearToDate((int)player.JoinDate.DayOfYear, (int)player.JoinDate.Year).ToString(dateFormat);
            // RecordKind is taken from the same ActorData as the boxes, so it matches the player
            // shown.
            RecordKind = details.Marker;
            // The name box is filled last, from FormatPlayerName applied to the whole player
            // object.
            playerNameBox.Text = this.FormatPlayerName(player);
        }
    }

    private void LimitOverrideChanged(object sender, System.EventArgs e) {
        // Unchecking resets the box to DefaultPictureId, so an override survives only while pictureIdCheck stays
        // checked.
        if (pictureIdCheck.Checked) {
            // These are two separate tests rather than if and else. Checked does not change
            // between them, so exactly one branch runs.
            pictureIdBox.Enabled = true;
        }
        if (!pictureIdCheck.Checked) {
            pictureIdBox.Enabled = false;
            pictureIdBox.Text = System.Convert.ToString(DefaultPictureId);
        }
    }

    private void ListSelect(object sender, System.EventArgs e) {
        // Zero or several selected items leave the current tab as it is.
        if ((this.navigationList.SelectedItems.Count == 1)) {
            int selectedIndex = this.navigationList.SelectedIndices[0];
            // These indices must match the order of itemKeys in ApplyResources, which sets the item
            // captions. Indices outside 0 to 6 are ignored.
            switch (selectedIndex) {
                case 0:
                    this.pageTabs.SelectedTab = this.GeneralTab;
                    break;
                case 1:
                    this.pageTabs.SelectedTab = this.DetailsTab;
                    break;
                case 2:
                    this.pageTabs.SelectedTab = this.StatsTab;
                    break;
                case 3:
                    this.pageTabs.SelectedTab = this.ExtrasTab;
                    break;
                case 4:
                    this.pageTabs.SelectedTab = this.SkillsTab;
                    break;
                case 5:
                    this.pageTabs.SelectedTab = this.NotesTab;
                    break;
                case 6:
                    this.pageTabs.SelectedTab = this.SummaryTab;
                    break;
            }
        }
    }

    private void ApplyResources() {
        // Like the search handlers, this needs the other form open under the looked-up name,
        // because the culture comes from its CultureName.
        MainForm2 mainWindow = ((MainForm2)System.Windows.Forms.Application.OpenForms[StringResources.LookupString(494045916)]);
        string cultureName = mainWindow.CultureName;
        // resourceManager and culture are fields that are replaced on each call, and the text
        // helper below reads both.
        this.resourceManager = new System.Resources.ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
        // CreateSpecificCulture turns a neutral name such as "es" into a specific culture. It
        // throws for a name it does not recognise.
        this.culture = System.Globalization.CultureInfo.CreateSpecificCulture(cultureName);
        // Each numeric key is first turned into a resource name by StringResources.LookupString,
        // then looked up in the current culture.
        Func<int, string> text = key => this.resourceManager.GetString(StringResources.LookupString(key), this.culture);
        // Some captions share a key: the form title with generalGroup, findButton with addButton,
        // searchGroup with contractLabel1, and positionGroup with positionLabel.
        this.Text = text(494050978);
        basicLabel1.Text = text(494046974);
        basicLabel2.Text = text(494050968);
        basicLabel3.Text = text(494051061);
        basicLabel4.Text = text(494046464);
        basicLabel5.Text = text(494051064);
        basicLabel6.Text = text(494051030);
        basicLabel7.Text = text(494051022);
        basicLabel8.Text = text(494050852);
        basicLabel9.Text = text(494050839);
        basicLabel10.Text = text(494050817);
        basicLabel11.Text = text(494050941);
        basicLabel12.Text = text(494050913);
        basicLabel13.Text = text(494050901);
        basicLabel14.Text = text(494050885);
        basicLabel15.Text = text(494050742);
        basicLabel16.Text = text(494050727);
        basicLabel17.Text = text(494050707);
        basicLabel18.Text = text(494050689);
        basicLabel19.Text = text(494050813);
        firstNameLabel.Text = text(494050792);
        // findButton goes through this.findButton, while the other controls are written directly.
        // Both refer to the same form field.
        this.findButton.Text = text(494049417);
        commonNameLabel.Text = text(494050782);
        attributesLabel1.Text = text(494050615);
        attributesLabel2.Text = text(494050601);
        attributesLabel3.Text = text(494050565);
        attributesLabel4.Text = text(494050672);
        attributesLabel5.Text = text(494050668);
        attributesLabel6.Text = text(494050649);
        attributesLabel7.Text = text(494050486);
        attributesLabel8.Text = text(494050471);
        attributesLabel9.Text = text(494050451);
        attributesLabel10.Text = text(494050447);
        attributesLabel11.Text = text(494050554);
        attributesLabel12.Text = text(494050516);
        extrasLabel1.Text = text(494050502);
        extrasLabel2.Text = text(494050357);
        extrasLabel3.Text = text(494050361);
        extrasLabel4.Text = text(494050348);
        extrasLabel5.Text = text(494050320);
        extrasLabel6.Text = text(494050304);
        extrasLabel7.Text = text(494050420);
        extrasLabel8.Text = text(494050424);
        extrasLabel9.Text = text(494050414);
        extrasLabel10.Text = text(494050399);
        extrasLabel11.Text = text(494050376);
        ratingsLabel1.Text = text(494048186);
        ratingsLabel2.Text = text(494048158);
        ratingsLabel3.Text = text(494048137);
        ratingsLabel4.Text = text(494048251);
        ratingsLabel5.Text = text(494048233);
        ratingsLabel6.Text = text(494048216);
        extraLabel14.Text = text(494048202);
        extraLabel22.Text = text(494048044);
        extraLabel32.Text = text(494048029);
        extraLabel42.Text = text(494048015);
        extraLabel52.Text = text(494048126);
        extraLabel62.Text = text(494048104);
        extraLabel72.Text = text(494048089);
        extraLabel82.Text = text(494047927);
        // Group boxes here take Caption rather than Text, so a relabelled group must be set
        // through that property.
        generalGroup.Caption = text(494050978);
        searchGroup.Caption = text(494047911);
        contractLabel1.Text = text(494047911);
        contractLabel2.Text = text(494047892);
        copyButton.Text = text(494047876);
        positionGroup.Caption = text(494047991);
        positionLabel.Text = text(494047991);
        positionLabel2.Text = text(494047971);
        contractTabLabel1.Text = text(494047953);
        contractTabLabel2.Text = text(494047951);
        contractTabLabel3.Text = text(494047780);
        contractTabLabel4.Text = text(494047762);
        contractTabLabel5.Text = text(494047756);
        contractTabLabel6.Text = text(494047871);
        contractTabLabel7.Text = text(494047849);
        editButton.Text = text(494047835);
        searchLabel.Text = text(494047668);
        extraLabel1.Text = text(494047652);
        extraLabel2.Text = text(494047638);
        extraLabel3.Text = text(494047619);
        extraLabel4.Text = text(494047740);
        extraLabel5.Text = text(494047726);
        extraLabel6.Text = text(494047705);
        extraLabel7.Text = text(494047690);
        extraLabel8.Text = text(494047524);
        addButton.Text = text(494049417);
        // cancelButton uses a key that no other control in this method uses.
        cancelButton.Text = text(494046642);
        extraLabel9.Text = text(494047507);
        extraLabel10.Text = text(494047490);
        extraLabel11.Text = text(494047613);
        extraLabel12.Text = text(494047598);
        extraLabel13.Text = text(494047579);
        // The prefix is looked up once and put in front of each navigation caption, so all seven
        // items share it.
        string prefix = StringResources.LookupString(494047017);
        // Several keys here reuse captions from the labels above. The loop needs navigationList to hold at
        // least seven items, or the indexer throws.
        int[] itemKeys = { 494047422, 494050615, 494048202, 494050399, 494048186, 494047579, 494047953 };
        // i indexes both itemKeys and navigationList.Items, so the position of a key sets which
        // item gets its caption.
        for (int i = 0; i < itemKeys.Length; i++) {
            // Items[i] is replaced by index, so captions land on whatever items sit in those
            // positions, and any items past the seventh keep their text.
            navigationList.Items[i].Text = prefix + text(itemKeys[i]);
        }
    }

    protected override void Dispose(bool disposing) {
        // components may never have been created, and it is released only on an explicit dispose, before
        // the base form cleans up.
        if ((disposing && (this.components != null))) {
            this.components.Dispose();
        }
        // The base class is disposed in both cases, whether disposing is true or false and whether
        // or not components exists.
        base.Dispose(disposing);
    }
}
