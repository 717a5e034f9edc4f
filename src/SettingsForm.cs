/*
 * Edits three display flags and the UI culture of the main window, which it finds in
 * Application.OpenForms by a looked-up form name and casts to MainForm2. Construction loads
 * localized strings for the main window's culture and seeds the check boxes from its flags; the
 * boxes' handlers mirror them into the public fields. Save copies those fields and the chosen
 * culture back, has the main window apply the culture, then writes the culture to the executable's
 * appSettings. Cancel only closes, so nothing reaches the main window.
 */
using RoundedGroupBoxesVB;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

public sealed class SettingsForm : Form
{
    private IContainer components;
    private TableLayoutPanel containerPanel;
    private Label settingsLabel;
    private Label buildLabel;
    private Button saveButton;
    private Button cancelButton;
    private CheckBox buildCheck;
    private Label optimiseLabel;
    private CheckBox optimiseCheck;
    private Label languageLabel;
    private ComboBox languageCombo;
    private Label loadLabel;
    private CheckBox loadCheck;

    private ResourceManager resourceManager;
    private System.Globalization.CultureInfo culture;

    /// <summary>
    /// Pending values, kept equal to the check boxes by their handlers and copied to the main
    /// window only on Save.
    /// </summary>
    public bool IncludeCityNames;
    public bool ShowHidden;
    public bool ShowDetails;

    /// <summary>
    /// Needs the main window to be open under its form name, because ApplyLanguage
    /// casts it and reads its culture before anything else runs.
    /// </summary>
    public SettingsForm(Control owner)
    {
        InitializeComponent();
        ApplyLanguage();
        // Key is the short code shown in the list and Value the culture name that is stored and
        // compared.
        var languages = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>();
        languages.Add(new("CN", "zh-CN"));
        languages.Add(new("ES", "es-ES"));
        languages.Add(new("TW", "zh-TW"));
        languages.Add(new("HK", "zh-HK"));
        languages.Add(new("MO", "zh-MO"));
        languages.Add(new("JA", "ja-JP"));
        languages.Add(new("KO", "ko-KR"));
        languageCombo.DataSource = languages;
        languageCombo.DisplayMember = "Key";
        languageCombo.ValueMember = "Value";
        // The main window's language (read from the app settings at start, then each Save's) is
        // matched against the Value side of each pair when selecting the combo item.
        string language = ((MainForm2)Application.OpenForms[StringResources.LookupString(494045916)]).CultureName;
        languageCombo.SelectedValue = language;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new(typeof(SettingsForm));
        containerPanel = new();
        settingsLabel = new();
        cancelButton = new();
        saveButton = new();
        optimiseLabel = new();
        optimiseCheck = new();
        buildCheck = new();
        buildLabel = new();
        languageLabel = new();
        languageCombo = new();
        loadLabel = new();
        loadCheck = new();
        containerPanel.SuspendLayout();
        SuspendLayout();
        containerPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
        containerPanel.ColumnCount = 2;
        containerPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 76.48115f));
        containerPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 23.51885f));
        containerPanel.Controls.Add(settingsLabel, 0, 0);
        containerPanel.Controls.Add(cancelButton, 1, 6);
        containerPanel.Controls.Add(saveButton, 1, 5);
        containerPanel.Controls.Add(optimiseLabel, 0, 3);
        containerPanel.Controls.Add(optimiseCheck, 1, 3);
        containerPanel.Controls.Add(buildCheck, 1, 2);
        containerPanel.Controls.Add(buildLabel, 0, 2);
        containerPanel.Controls.Add(languageLabel, 0, 1);
        containerPanel.Controls.Add(languageCombo, 1, 1);
        containerPanel.Controls.Add(loadLabel, 0, 4);
        containerPanel.Controls.Add(loadCheck, 1, 4);
        containerPanel.Location = new Point(-4, 0);
        containerPanel.Name = "ContainerPanel";
        containerPanel.RowCount = 7;
        containerPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 38.0f));
        containerPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 41.0f));
        containerPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 41.0f));
        containerPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 41.0f));
        containerPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 33.0f));
        containerPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
        containerPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 36.0f));
        containerPanel.Size = new Size(558, 269);
        containerPanel.TabIndex = 1;
        settingsLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        settingsLabel.AutoSize = true;
        settingsLabel.Font = new Font("Microsoft YaHei UI", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
        settingsLabel.ForeColor = Color.FromArgb(153, 153, 153);
        settingsLabel.Location = new Point(4, 9);
        settingsLabel.Name = "DropDown_Settings_lbl";
        settingsLabel.Size = new Size(418, 21);
        settingsLabel.TabIndex = 42;
        settingsLabel.Text = "Settings";
        cancelButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.BackColor = Color.White;
        cancelButton.FlatAppearance.BorderColor = Color.LightGray;
        cancelButton.FlatStyle = FlatStyle.Flat;
        cancelButton.Font = new Font("Microsoft YaHei UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        cancelButton.ForeColor = Color.Black;
        cancelButton.Location = new Point(428, 235);
        cancelButton.Margin = new Padding(2);
        cancelButton.Name = "Settings_Cancel_btn";
        cancelButton.Size = new Size(127, 32);
        cancelButton.TabIndex = 5;
        cancelButton.Text = "取消";
        cancelButton.TextAlign = ContentAlignment.MiddleLeft;
        cancelButton.UseVisualStyleBackColor = false;
        cancelButton.Click += CancelButton_Click;
        saveButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        saveButton.BackColor = Color.White;
        saveButton.FlatAppearance.BorderColor = Color.LightGray;
        saveButton.FlatStyle = FlatStyle.Flat;
        saveButton.Font = new Font("Microsoft YaHei UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        saveButton.ForeColor = Color.Black;
        saveButton.Location = new Point(428, 202);
        saveButton.Margin = new Padding(2);
        saveButton.Name = "Settings_Save_btn";
        saveButton.Size = new Size(127, 28);
        saveButton.TabIndex = 4;
        saveButton.Text = "保存";
        saveButton.TextAlign = ContentAlignment.MiddleLeft;
        saveButton.UseVisualStyleBackColor = false;
        saveButton.Click += SaveButton_Click;
        optimiseLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        optimiseLabel.AutoSize = true;
        optimiseLabel.Font = new Font("Microsoft YaHei UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        optimiseLabel.ForeColor = Color.FromArgb(64, 64, 64);
        optimiseLabel.Location = new Point(4, 136);
        optimiseLabel.Name = "Settings_Optimise_lbl";
        optimiseLabel.Size = new Size(418, 17);
        optimiseLabel.TabIndex = 45;
        optimiseLabel.Text = "优化游戏 (与《FMM》操作相同)";
        optimiseCheck.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        optimiseCheck.AutoSize = true;
        optimiseCheck.FlatStyle = FlatStyle.Flat;
        optimiseCheck.Location = new Point(429, 139);
        optimiseCheck.Name = "Settings_Optimise_chk";
        optimiseCheck.Padding = new Padding(2, 0, 0, 0);
        optimiseCheck.Size = new Size(125, 11);
        optimiseCheck.TabIndex = 46;
        optimiseCheck.UseVisualStyleBackColor = true;
        optimiseCheck.CheckedChanged += OptimiseCheck_CheckedChanged;
        buildCheck.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        buildCheck.AutoSize = true;
        buildCheck.FlatStyle = FlatStyle.Flat;
        buildCheck.Location = new Point(429, 97);
        buildCheck.Name = "Settings_Build_chk";
        buildCheck.Padding = new Padding(2, 0, 0, 0);
        buildCheck.Size = new Size(125, 11);
        buildCheck.TabIndex = 44;
        buildCheck.UseVisualStyleBackColor = true;
        buildCheck.CheckedChanged += BuildCheck_CheckedChanged;
        buildLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        buildLabel.AutoSize = true;
        buildLabel.Font = new Font("Microsoft YaHei UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        buildLabel.ForeColor = Color.FromArgb(64, 64, 64);
        buildLabel.Location = new Point(4, 94);
        buildLabel.Name = "Settings_Build_lbl";
        buildLabel.Size = new Size(418, 17);
        buildLabel.TabIndex = 43;
        buildLabel.Text = "创建城市和其它异常时的遗迹";
        languageLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        languageLabel.AutoSize = true;
        languageLabel.Font = new Font("Microsoft YaHei UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        languageLabel.ForeColor = Color.FromArgb(64, 64, 64);
        languageLabel.Location = new Point(4, 52);
        languageLabel.Name = "Settings_Language_lbl";
        languageLabel.Size = new Size(418, 17);
        languageLabel.TabIndex = 47;
        languageLabel.Text = "Language";
        languageCombo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        languageCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        languageCombo.FormattingEnabled = true;
        languageCombo.Items.AddRange(["简体中文"]);
        languageCombo.Location = new Point(429, 50);
        languageCombo.Name = "Settings_Language_cbo";
        languageCombo.Size = new Size(125, 21);
        languageCombo.TabIndex = 48;
        loadLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        loadLabel.AutoSize = true;
        loadLabel.Font = new Font("Microsoft YaHei UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        loadLabel.ForeColor = Color.FromArgb(64, 64, 64);
        loadLabel.Location = new Point(4, 174);
        loadLabel.Name = "Settings_Load_lbl";
        loadLabel.Size = new Size(418, 17);
        loadLabel.TabIndex = 49;
        loadLabel.Text = "只加载文本记录";
        loadCheck.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        loadCheck.AutoSize = true;
        loadCheck.FlatStyle = FlatStyle.Flat;
        loadCheck.Location = new Point(429, 177);
        loadCheck.Name = "Settings_Load_chk";
        loadCheck.Padding = new Padding(2, 0, 0, 0);
        loadCheck.Size = new Size(125, 11);
        loadCheck.TabIndex = 50;
        loadCheck.UseVisualStyleBackColor = true;
        loadCheck.CheckedChanged += LoadCheck_CheckedChanged;
        AutoScaleDimensions = new SizeF(6.0f, 13.0f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.FromArgb(236, 240, 243);
        ClientSize = new Size(553, 296);
        ControlBox = false;
        Controls.Add(containerPanel);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Settings_frm";
        StartPosition = FormStartPosition.CenterParent;
        Text = "Settings";
        containerPanel.ResumeLayout(false);
        containerPanel.PerformLayout();
        ResumeLayout(false);
    }

    private void SaveButton_Click(object sender, EventArgs e)
    {
        MainForm2 mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)];
        mainForm.IncludeCityNames = IncludeCityNames;
        mainForm.ShowHidden = ShowHidden;
        mainForm.ShowDetails = ShowDetails;
        // With no item selected, SelectedValue is null and this line throws, after the three flags
        // above have already been copied.
        mainForm.CultureName = languageCombo.SelectedValue.ToString()!;
        // The culture is set before ApplyCulture so the main window applies the new one.
        mainForm.ApplyCulture();
        // Runs after the main window has changed, so a failed write leaves the new culture in
        // effect for this session only.
        SaveSetting(StringResources.LookupString(494072421), languageCombo.SelectedValue.ToString()!);
        Close();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Keeps IncludeCityNames equal to the build box's state; the two branches together cover both
    /// states.
    /// </summary>
    private void BuildCheck_CheckedChanged(object sender, EventArgs e)
    {
        if (buildCheck.Checked)
        {
            IncludeCityNames = true;
        }
        if (!buildCheck.Checked)
        {
            IncludeCityNames = false;
        }
    }

    /// <summary>
    /// Keeps ShowDetails equal to the optimise box's state.
    /// </summary>
    private void OptimiseCheck_CheckedChanged(object sender, EventArgs e)
    {
        if (optimiseCheck.Checked)
        {
            ShowDetails = true;
        }
        if (!optimiseCheck.Checked)
        {
            ShowDetails = false;
        }
    }

    /// <summary>
    /// Keeps ShowHidden equal to the load box's state.
    /// </summary>
    private void LoadCheck_CheckedChanged(object sender, EventArgs e)
    {
        if (loadCheck.Checked)
        {
            ShowHidden = true;
        }
        if (!loadCheck.Checked)
        {
            ShowHidden = false;
        }
    }

    private void SaveSetting(string key, string value)
    {
        try
        {
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
            // The key must already exist in appSettings; a missing key makes the indexer return
            // null, and the resulting exception falls to the catch.
            configuration.AppSettings.Settings[key].Value = value;
            configuration.Save(ConfigurationSaveMode.Modified);
        }
        catch
        {
            // Shows the localized "Settings" text as the message under the localized error title.
            MessageDialog.ShowAnimated(resourceManager.GetString("Settings", culture)!,
                resourceManager.GetString("Error_Title", culture)!, MessageDialog.ButtonSet.OK, MessageDialog.IconKind.Exclamation, MessageDialog.AnimationKind.Fade);
        }
    }

    private void ApplyLanguage()
    {
        var mainForm = (MainForm2)Application.OpenForms[StringResources.LookupString(494045916)]!;
        string cultureName = mainForm.CultureName;
        resourceManager = new(StringResources.LookupString(494047224), typeof(AppResources).Assembly);
        culture = System.Globalization.CultureInfo.CreateSpecificCulture(cultureName);
        // The boxes start as the main window has the flags, so Save hands back what was not changed.
        buildCheck.Checked = mainForm.IncludeCityNames;
        // Setting Checked raises CheckedChanged only when the value changes; box and field both
        // start false, so every flag ends up equal to its box either way.
        optimiseCheck.Checked = mainForm.ShowDetails;
        loadCheck.Checked = mainForm.ShowHidden;
        Text = resourceManager.GetString("Settings", culture);
        settingsLabel.Text = resourceManager.GetString("Settings", culture);
        buildLabel.Text = resourceManager.GetString("OPTION_Build", culture);
        optimiseLabel.Text = resourceManager.GetString("OPTION_Optimize", culture);
        saveButton.Text = resourceManager.GetString("Save", culture);
        cancelButton.Text = resourceManager.GetString("Cancel", culture);
    }
}
