public sealed partial class LocalizedTextForm : System.Windows.Forms.Form {
    /// <summary>
    /// The label whose caption is set near the end of ApplyLocalizedText, in the group with
    /// dowelLabel and grooveLabel.
    /// </summary>
    private System.Windows.Forms.Label notchLabel;

    /// <summary>
    /// Captions every label and button on the form in the culture chosen in the main window. It
    /// casts the form that Application.OpenForms returns for a looked-up name to MainForm2, reads
    /// its CultureName, builds a ResourceManager over the assembly that holds AppResources, and
    /// then fetches one string per control. Each call builds a new manager and culture, so calling
    /// it again picks up a changed CultureName.
    /// </summary>
    private void ApplyLocalizedText() {
        // The main window has to be open when this runs. If OpenForms finds no form under that
        // name, the indexer yields null, and the next line throws when it reads CultureName. A
        // form of another type fails the cast instead.
        MainForm2 mainForm = (MainForm2)System.Windows.Forms.Application.OpenForms[StringResources.LookupString(494045916)];
        string cultureName = mainForm.CultureName;
        // resources and culture are kept in fields. Both must be assigned before the first
        // GetString below, because every lookup passes this.culture, and the order of these two
        // lines and the captions depends on that.
        this.resources = new System.Resources.ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
        // CreateSpecificCulture turns a neutral name into a specific culture, for example a bare
        // language name into one of its regional cultures. A name it does not recognise throws
        // CultureNotFoundException, and then no caption below is set.
        this.culture = System.Globalization.CultureInfo.CreateSpecificCulture(cultureName);

        // Each caption comes from GetString with the key that StringResources.LookupString yields.
        // ResourceManager falls back through parent cultures to the neutral resources, and it
        // returns null only when no level has the key.
        this.pictureIdLabel.Text = this.resources.GetString(StringResources.LookupString(494046974), this.culture);
        this.firstNameLabel.Text = this.resources.GetString(StringResources.LookupString(494050968), this.culture);
        this.secondNameLabel.Text = this.resources.GetString(StringResources.LookupString(494051061), this.culture);
        this.commonNameLabel.Text = this.resources.GetString(StringResources.LookupString(494046464), this.culture);
        this.birthDateLabel.Text = this.resources.GetString(StringResources.LookupString(494051064), this.culture);
        this.genderLabel.Text = this.resources.GetString(StringResources.LookupString(494051030), this.culture);
        this.nationLabel.Text = this.resources.GetString(StringResources.LookupString(494051022), this.culture);
        this.secondNationLabel.Text = this.resources.GetString(StringResources.LookupString(494050852), this.culture);
        this.callupNationLabel.Text = this.resources.GetString(StringResources.LookupString(494050839), this.culture);
        this.extraClubLabel.Text = this.resources.GetString(StringResources.LookupString(494050817), this.culture);
        this.personAliasLabel.Text = this.resources.GetString(StringResources.LookupString(494050941), this.culture);
        this.personNameLabel.Text = this.resources.GetString(StringResources.LookupString(494050913), this.culture);
        this.feetLabel.Text = this.resources.GetString(StringResources.LookupString(494050901), this.culture);
        this.clubLabel.Text = this.resources.GetString(StringResources.LookupString(494050885), this.culture);
        this.secondClubLabel.Text = this.resources.GetString(StringResources.LookupString(494050742), this.culture);
        this.extraDateLabel.Text = this.resources.GetString(StringResources.LookupString(494050727), this.culture);
        this.extraFlagLabel.Text = this.resources.GetString(StringResources.LookupString(494050707), this.culture);
        this.joinDateLabel.Text = this.resources.GetString(StringResources.LookupString(494050689), this.culture);
        this.wageLabel.Text = this.resources.GetString(StringResources.LookupString(494050813), this.culture);
        this.valueLabel.Text = this.resources.GetString(StringResources.LookupString(494050792), this.culture);
        // This assignment is overwritten later in the method, where saveButton1 takes the same key
        // as exitButton1's neighbour and the other save buttons. Only that later text stays on the
        // button.
        this.saveButton1.Text = this.resources.GetString(StringResources.LookupString(494049417), this.culture);
        this.actorDataLabel.Text = this.resources.GetString(StringResources.LookupString(494050782), this.culture);

        // From here the captions follow the pages, each led by its title label. Because each line
        // is independent, the order within a page does not affect the result, except where a
        // control is assigned twice.
        this.page2TitleLabel.Text = this.resources.GetString(StringResources.LookupString(494050615), this.culture);
        this.dialLabel.Text = this.resources.GetString(StringResources.LookupString(494050601), this.culture);
        this.screwLabel.Text = this.resources.GetString(StringResources.LookupString(494050565), this.culture);
        this.knobLabel.Text = this.resources.GetString(StringResources.LookupString(494050672), this.culture);
        this.leverLabel.Text = this.resources.GetString(StringResources.LookupString(494050668), this.culture);
        this.rating3Label.Text = this.resources.GetString(StringResources.LookupString(494050649), this.culture);
        this.pegLabel.Text = this.resources.GetString(StringResources.LookupString(494050486), this.culture);
        this.boltLabel.Text = this.resources.GetString(StringResources.LookupString(494050471), this.culture);
        this.switchLabel.Text = this.resources.GetString(StringResources.LookupString(494050451), this.culture);
        this.latchLabel.Text = this.resources.GetString(StringResources.LookupString(494050447), this.culture);
        this.studLabel.Text = this.resources.GetString(StringResources.LookupString(494050554), this.culture);
        this.spikeLabel.Text = this.resources.GetString(StringResources.LookupString(494050516), this.culture);

        // Continues the rating captions, and the page 3 title sits in this group rather than at
        // its start. Grouping here is by statement order, not by page order.
        this.tierLabel.Text = this.resources.GetString(StringResources.LookupString(494050502), this.culture);
        this.gradeLabel.Text = this.resources.GetString(StringResources.LookupString(494050357), this.culture);
        this.bonusLabel.Text = this.resources.GetString(StringResources.LookupString(494050361), this.culture);
        this.minorLabel.Text = this.resources.GetString(StringResources.LookupString(494050348), this.culture);
        this.luckLabel.Text = this.resources.GetString(StringResources.LookupString(494050320), this.culture);
        this.auraLabel.Text = this.resources.GetString(StringResources.LookupString(494050304), this.culture);
        this.ferocityLabel.Text = this.resources.GetString(StringResources.LookupString(494050420), this.culture);
        this.staminaLabel.Text = this.resources.GetString(StringResources.LookupString(494050424), this.culture);
        this.vigorLabel.Text = this.resources.GetString(StringResources.LookupString(494050414), this.culture);
        this.page3TitleLabel.Text = this.resources.GetString(StringResources.LookupString(494050399), this.culture);
        this.slotLabel.Text = this.resources.GetString(StringResources.LookupString(494050376), this.culture);

        // The captions for page 4: its title and five labels.
        this.page4TitleLabel.Text = this.resources.GetString(StringResources.LookupString(494048186), this.culture);
        this.tintLabel.Text = this.resources.GetString(StringResources.LookupString(494048158), this.culture);
        this.claspLabel.Text = this.resources.GetString(StringResources.LookupString(494048137), this.culture);
        this.pinLabel.Text = this.resources.GetString(StringResources.LookupString(494048251), this.culture);
        this.hookLabel.Text = this.resources.GetString(StringResources.LookupString(494048233), this.culture);
        this.rivetLabel.Text = this.resources.GetString(StringResources.LookupString(494048216), this.culture);

        // Pages 6 and 8 share this block. rating3Label was set earlier, among the page 2 captions,
        // so this run skips from rating2Label to rating4Label.
        this.page6TitleLabel.Text = this.resources.GetString(StringResources.LookupString(494048202), this.culture);
        this.rating1Label.Text = this.resources.GetString(StringResources.LookupString(494048044), this.culture);
        this.rating2Label.Text = this.resources.GetString(StringResources.LookupString(494048029), this.culture);
        this.rating4Label.Text = this.resources.GetString(StringResources.LookupString(494048015), this.culture);
        this.rating5Label.Text = this.resources.GetString(StringResources.LookupString(494048126), this.culture);
        this.rating6Label.Text = this.resources.GetString(StringResources.LookupString(494048104), this.culture);
        this.rating7Label.Text = this.resources.GetString(StringResources.LookupString(494048089), this.culture);
        this.rating8Label.Text = this.resources.GetString(StringResources.LookupString(494047927), this.culture);
        this.page8TitleLabel.Text = this.resources.GetString(StringResources.LookupString(494047953), this.culture);
        this.glowLabel.Text = this.resources.GetString(StringResources.LookupString(494047951), this.culture);
        this.glossLabel.Text = this.resources.GetString(StringResources.LookupString(494047780), this.culture);
        this.shadeLabel.Text = this.resources.GetString(StringResources.LookupString(494047762), this.culture);
        this.hueLabel.Text = this.resources.GetString(StringResources.LookupString(494047756), this.culture);
        this.shineLabel.Text = this.resources.GetString(StringResources.LookupString(494047871), this.culture);
        this.sheenLabel.Text = this.resources.GetString(StringResources.LookupString(494047849), this.culture);

        // This block also resets saveButton1 and captions exitButton1. The page 5 title comes last
        // in the block.
        this.modeLabel.Text = this.resources.GetString(StringResources.LookupString(494047652), this.culture);
        this.phaseLabel.Text = this.resources.GetString(StringResources.LookupString(494047638), this.culture);
        this.dowelLabel.Text = this.resources.GetString(StringResources.LookupString(494047619), this.culture);
        this.grooveLabel.Text = this.resources.GetString(StringResources.LookupString(494047740), this.culture);
        this.notchLabel.Text = this.resources.GetString(StringResources.LookupString(494047726), this.culture);
        this.toggleLabel.Text = this.resources.GetString(StringResources.LookupString(494047705), this.culture);
        this.ridgeLabel.Text = this.resources.GetString(StringResources.LookupString(494047690), this.culture);
        this.wedgeLabel.Text = this.resources.GetString(StringResources.LookupString(494047524), this.culture);
        // This is the last write to saveButton1, so this key decides its caption. It matches the
        // key used for saveButton2 through saveButton8.
        this.saveButton1.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
        this.exitButton1.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);
        this.tempoLabel.Text = this.resources.GetString(StringResources.LookupString(494047507), this.culture);
        this.kindLabel.Text = this.resources.GetString(StringResources.LookupString(494047490), this.culture);
        this.signLabel.Text = this.resources.GetString(StringResources.LookupString(494047613), this.culture);
        this.cadenceLabel.Text = this.resources.GetString(StringResources.LookupString(494047598), this.culture);
        this.page5TitleLabel.Text = this.resources.GetString(StringResources.LookupString(494047579), this.culture);

        // The keys in this block are looked up in the same way as the rest. Only their numeric
        // range differs from the blocks above.
        this.guardLabel.Text = this.resources.GetString(StringResources.LookupString(494064619), this.culture);
        this.majorLabel.Text = this.resources.GetString(StringResources.LookupString(494059505), this.culture);
        this.focusLabel.Text = this.resources.GetString(StringResources.LookupString(494064578), this.culture);
        this.hasteLabel.Text = this.resources.GetString(StringResources.LookupString(494064443), this.culture);
        this.reachLabel.Text = this.resources.GetString(StringResources.LookupString(494064425), this.culture);
        this.wardLabel.Text = this.resources.GetString(StringResources.LookupString(494064411), this.culture);
        this.moraleLabel.Text = this.resources.GetString(StringResources.LookupString(494064499), this.culture);

        // Every exit button takes the key that exitButton1 used, so all eight show the same
        // caption. A change to that key changes them all.
        this.exitButton2.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);
        this.exitButton3.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);
        this.exitButton4.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);
        this.exitButton5.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);
        this.exitButton6.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);
        this.exitButton7.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);
        this.exitButton8.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);

        // saveButton2 to saveButton8 reuse the key from saveButton1's final assignment, so all
        // save buttons read alike.
        this.saveButton2.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
        this.saveButton3.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
        this.saveButton4.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
        this.saveButton5.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
        this.saveButton6.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
        this.saveButton7.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
        this.saveButton8.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
    }

    /// <summary>
    /// Follows the standard dispose pattern. disposing is true when Dispose() is called, and false
    /// when a finalizer runs, in which case only the base cleanup happens.
    /// </summary>
    protected override void Dispose(bool disposing) {
        // components stays null if nothing was added to a container, so it is checked before
        // disposing. Disposing it releases every component registered with it.
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        // Runs on both paths and comes last, so the form's own handle and child controls are
        // released after the components it owns.
        base.Dispose(disposing);
    }
}
