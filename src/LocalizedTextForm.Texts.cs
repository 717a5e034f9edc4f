public sealed partial class LocalizedTextForm : System.Windows.Forms.Form {
    private System.Windows.Forms.Label extraLabel13;

    private void ApplyLocalizedText() {
        MainForm2 mainForm = (MainForm2)System.Windows.Forms.Application.OpenForms[StringResources.LookupString(494045916)];
        string cultureName = mainForm.CultureName;
        this.resources = new System.Resources.ResourceManager(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
        this.culture = System.Globalization.CultureInfo.CreateSpecificCulture(cultureName);

        this.generalLabel1.Text = this.resources.GetString(StringResources.LookupString(494046974), this.culture);
        this.generalLabel2.Text = this.resources.GetString(StringResources.LookupString(494050968), this.culture);
        this.generalLabel3.Text = this.resources.GetString(StringResources.LookupString(494051061), this.culture);
        this.generalLabel4.Text = this.resources.GetString(StringResources.LookupString(494046464), this.culture);
        this.generalLabel5.Text = this.resources.GetString(StringResources.LookupString(494051064), this.culture);
        this.generalLabel6.Text = this.resources.GetString(StringResources.LookupString(494051030), this.culture);
        this.generalLabel7.Text = this.resources.GetString(StringResources.LookupString(494051022), this.culture);
        this.generalLabel8.Text = this.resources.GetString(StringResources.LookupString(494050852), this.culture);
        this.generalLabel9.Text = this.resources.GetString(StringResources.LookupString(494050839), this.culture);
        this.generalLabel10.Text = this.resources.GetString(StringResources.LookupString(494050817), this.culture);
        this.generalLabel11.Text = this.resources.GetString(StringResources.LookupString(494050941), this.culture);
        this.generalLabel12.Text = this.resources.GetString(StringResources.LookupString(494050913), this.culture);
        this.generalLabel13.Text = this.resources.GetString(StringResources.LookupString(494050901), this.culture);
        this.generalLabel14.Text = this.resources.GetString(StringResources.LookupString(494050885), this.culture);
        this.generalLabel15.Text = this.resources.GetString(StringResources.LookupString(494050742), this.culture);
        this.localizedLabel81.Text = this.resources.GetString(StringResources.LookupString(494050727), this.culture);
        this.localizedLabel70.Text = this.resources.GetString(StringResources.LookupString(494050707), this.culture);
        this.generalLabel16.Text = this.resources.GetString(StringResources.LookupString(494050689), this.culture);
        this.localizedLabel68.Text = this.resources.GetString(StringResources.LookupString(494050813), this.culture);
        this.localizedLabel67.Text = this.resources.GetString(StringResources.LookupString(494050792), this.culture);
        this.saveButton1.Text = this.resources.GetString(StringResources.LookupString(494049417), this.culture);
        this.addressLabel12.Text = this.resources.GetString(StringResources.LookupString(494050782), this.culture);

        this.contactLabel1.Text = this.resources.GetString(StringResources.LookupString(494050615), this.culture);
        this.contactLabel2.Text = this.resources.GetString(StringResources.LookupString(494050601), this.culture);
        this.contactLabel3.Text = this.resources.GetString(StringResources.LookupString(494050565), this.culture);
        this.contactLabel4.Text = this.resources.GetString(StringResources.LookupString(494050672), this.culture);
        this.contactLabel5.Text = this.resources.GetString(StringResources.LookupString(494050668), this.culture);
        this.contactLabel6.Text = this.resources.GetString(StringResources.LookupString(494050649), this.culture);
        this.contactLabel7.Text = this.resources.GetString(StringResources.LookupString(494050486), this.culture);
        this.contactLabel8.Text = this.resources.GetString(StringResources.LookupString(494050471), this.culture);
        this.contactLabel9.Text = this.resources.GetString(StringResources.LookupString(494050451), this.culture);
        this.contactLabel10.Text = this.resources.GetString(StringResources.LookupString(494050447), this.culture);
        this.contactLabel11.Text = this.resources.GetString(StringResources.LookupString(494050554), this.culture);
        this.contactLabel12.Text = this.resources.GetString(StringResources.LookupString(494050516), this.culture);

        this.addressLabel1.Text = this.resources.GetString(StringResources.LookupString(494050502), this.culture);
        this.addressLabel2.Text = this.resources.GetString(StringResources.LookupString(494050357), this.culture);
        this.addressLabel3.Text = this.resources.GetString(StringResources.LookupString(494050361), this.culture);
        this.addressLabel4.Text = this.resources.GetString(StringResources.LookupString(494050348), this.culture);
        this.addressLabel5.Text = this.resources.GetString(StringResources.LookupString(494050320), this.culture);
        this.addressLabel6.Text = this.resources.GetString(StringResources.LookupString(494050304), this.culture);
        this.addressLabel7.Text = this.resources.GetString(StringResources.LookupString(494050420), this.culture);
        this.addressLabel8.Text = this.resources.GetString(StringResources.LookupString(494050424), this.culture);
        this.addressLabel9.Text = this.resources.GetString(StringResources.LookupString(494050414), this.culture);
        this.addressLabel10.Text = this.resources.GetString(StringResources.LookupString(494050399), this.culture);
        this.addressLabel11.Text = this.resources.GetString(StringResources.LookupString(494050376), this.culture);

        this.extraLabel1.Text = this.resources.GetString(StringResources.LookupString(494048186), this.culture);
        this.extraLabel2.Text = this.resources.GetString(StringResources.LookupString(494048158), this.culture);
        this.extraLabel3.Text = this.resources.GetString(StringResources.LookupString(494048137), this.culture);
        this.extraLabel4.Text = this.resources.GetString(StringResources.LookupString(494048251), this.culture);
        this.extraLabel5.Text = this.resources.GetString(StringResources.LookupString(494048233), this.culture);
        this.extraLabel6.Text = this.resources.GetString(StringResources.LookupString(494048216), this.culture);

        this.localizedLabel58.Text = this.resources.GetString(StringResources.LookupString(494048202), this.culture);
        this.localizedLabel59.Text = this.resources.GetString(StringResources.LookupString(494048044), this.culture);
        this.localizedLabel60.Text = this.resources.GetString(StringResources.LookupString(494048029), this.culture);
        this.localizedLabel61.Text = this.resources.GetString(StringResources.LookupString(494048015), this.culture);
        this.localizedLabel62.Text = this.resources.GetString(StringResources.LookupString(494048126), this.culture);
        this.localizedLabel63.Text = this.resources.GetString(StringResources.LookupString(494048104), this.culture);
        this.localizedLabel64.Text = this.resources.GetString(StringResources.LookupString(494048089), this.culture);
        this.localizedLabel65.Text = this.resources.GetString(StringResources.LookupString(494047927), this.culture);
        this.localizedLabel74.Text = this.resources.GetString(StringResources.LookupString(494047953), this.culture);
        this.localizedLabel75.Text = this.resources.GetString(StringResources.LookupString(494047951), this.culture);
        this.localizedLabel76.Text = this.resources.GetString(StringResources.LookupString(494047780), this.culture);
        this.localizedLabel77.Text = this.resources.GetString(StringResources.LookupString(494047762), this.culture);
        this.localizedLabel78.Text = this.resources.GetString(StringResources.LookupString(494047756), this.culture);
        this.localizedLabel79.Text = this.resources.GetString(StringResources.LookupString(494047871), this.culture);
        this.localizedLabel80.Text = this.resources.GetString(StringResources.LookupString(494047849), this.culture);

        this.extraLabel8.Text = this.resources.GetString(StringResources.LookupString(494047652), this.culture);
        this.extraLabel9.Text = this.resources.GetString(StringResources.LookupString(494047638), this.culture);
        this.extraLabel10.Text = this.resources.GetString(StringResources.LookupString(494047619), this.culture);
        this.extraLabel11.Text = this.resources.GetString(StringResources.LookupString(494047740), this.culture);
        this.extraLabel13.Text = this.resources.GetString(StringResources.LookupString(494047726), this.culture);
        this.extraLabel14.Text = this.resources.GetString(StringResources.LookupString(494047705), this.culture);
        this.extraLabel16.Text = this.resources.GetString(StringResources.LookupString(494047690), this.culture);
        this.extraLabel17.Text = this.resources.GetString(StringResources.LookupString(494047524), this.culture);
        this.saveButton1.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
        this.exitButton1.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);
        this.extraLabel12.Text = this.resources.GetString(StringResources.LookupString(494047507), this.culture);
        this.localizedLabel84.Text = this.resources.GetString(StringResources.LookupString(494047490), this.culture);
        this.localizedLabel85.Text = this.resources.GetString(StringResources.LookupString(494047613), this.culture);
        this.extraLabel15.Text = this.resources.GetString(StringResources.LookupString(494047598), this.culture);
        this.extraLabel7.Text = this.resources.GetString(StringResources.LookupString(494047579), this.culture);

        this.localizedLabel66.Text = this.resources.GetString(StringResources.LookupString(494064619), this.culture);
        this.localizedLabel69.Text = this.resources.GetString(StringResources.LookupString(494059505), this.culture);
        this.localizedLabel71.Text = this.resources.GetString(StringResources.LookupString(494064578), this.culture);
        this.localizedLabel72.Text = this.resources.GetString(StringResources.LookupString(494064443), this.culture);
        this.localizedLabel73.Text = this.resources.GetString(StringResources.LookupString(494064425), this.culture);
        this.localizedLabel82.Text = this.resources.GetString(StringResources.LookupString(494064411), this.culture);
        this.localizedLabel83.Text = this.resources.GetString(StringResources.LookupString(494064499), this.culture);

        this.exitButton2.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);
        this.exitButton3.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);
        this.exitButton4.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);
        this.exitButton5.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);
        this.exitButton6.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);
        this.exitButton7.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);
        this.exitButton8.Text = this.resources.GetString(StringResources.LookupString(494046642), this.culture);

        this.saveButton2.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
        this.saveButton3.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
        this.saveButton4.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
        this.saveButton5.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
        this.saveButton6.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
        this.saveButton7.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
        this.saveButton8.Text = this.resources.GetString(StringResources.LookupString(494046796), this.culture);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
}
