#pragma warning disable 1591
partial class OptionsForm {
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">
	/// true if managed resources should be disposed; otherwise, false.
	/// 
	///         </param>
	protected override void Dispose(bool disposing) {
		if (disposing && components != null) {
			components.Dispose();
		}

		base.Dispose(disposing);
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// 
	///         </summary>
	private void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		this.pnlPopUp = new System.Windows.Forms.Panel();
		this.btnClearAll = new System.Windows.Forms.Button();
		this.btnCancel = new System.Windows.Forms.Button();
		this.btnApply = new System.Windows.Forms.Button();
		this.pnlFoot = new System.Windows.Forms.FlowLayoutPanel();
		this.lblFoot = new System.Windows.Forms.Label();
		this.cbxFootSide = new System.Windows.Forms.ComboBox();
		this.lblFootSide = new System.Windows.Forms.Label();
		this.nudFootLeast = new System.Windows.Forms.NumericUpDown();
		this.pnlPosition = new System.Windows.Forms.FlowLayoutPanel();
		this.lblPosition = new System.Windows.Forms.Label();
		this.cbxPosition = new System.Windows.Forms.ComboBox();
		this.lblPositionLeast = new System.Windows.Forms.Label();
		this.nudPositionLeast = new System.Windows.Forms.NumericUpDown();
		this.pnlWage = new System.Windows.Forms.FlowLayoutPanel();
		this.lblWage = new System.Windows.Forms.Label();
		this.nudWageFrom = new System.Windows.Forms.NumericUpDown();
		this.lblWageTo = new System.Windows.Forms.Label();
		this.nudWageTo = new System.Windows.Forms.NumericUpDown();
		this.pnlValue = new System.Windows.Forms.FlowLayoutPanel();
		this.lblValue = new System.Windows.Forms.Label();
		this.nudValueFrom = new System.Windows.Forms.NumericUpDown();
		this.lblValueTo = new System.Windows.Forms.Label();
		this.nudValueTo = new System.Windows.Forms.NumericUpDown();
		this.pnlCurrentReputation = new System.Windows.Forms.FlowLayoutPanel();
		this.lblCurrentReputation = new System.Windows.Forms.Label();
		this.nudCurrentReputationFrom = new System.Windows.Forms.NumericUpDown();
		this.lblCurrentReputationTo = new System.Windows.Forms.Label();
		this.nudCurrentReputationTo = new System.Windows.Forms.NumericUpDown();
		this.pnlHomeReputation = new System.Windows.Forms.FlowLayoutPanel();
		this.lblHomeReputation = new System.Windows.Forms.Label();
		this.nudHomeReputationFrom = new System.Windows.Forms.NumericUpDown();
		this.lblHomeReputationTo = new System.Windows.Forms.Label();
		this.nudHomeReputationTo = new System.Windows.Forms.NumericUpDown();
		this.pnlPotentialAbility = new System.Windows.Forms.FlowLayoutPanel();
		this.lblPotentialAbility = new System.Windows.Forms.Label();
		this.nudPotentialAbilityFrom = new System.Windows.Forms.NumericUpDown();
		this.lblPotentialAbilityTo = new System.Windows.Forms.Label();
		this.nudPotentialAbilityTo = new System.Windows.Forms.NumericUpDown();
		this.pnlName = new System.Windows.Forms.FlowLayoutPanel();
		this.lblName = new System.Windows.Forms.Label();
		this.txtName = new System.Windows.Forms.TextBox();
		this.pnlClub = new System.Windows.Forms.FlowLayoutPanel();
		this.lblClub = new System.Windows.Forms.Label();
		this.txtClub = new System.Windows.Forms.TextBox();
		this.pnlWorldReputation = new System.Windows.Forms.FlowLayoutPanel();
		this.lblWorldReputation = new System.Windows.Forms.Label();
		this.nudWorldReputationFrom = new System.Windows.Forms.NumericUpDown();
		this.lblWorldReputationTo = new System.Windows.Forms.Label();
		this.nudWorldReputationTo = new System.Windows.Forms.NumericUpDown();
		this.pnlNation = new System.Windows.Forms.FlowLayoutPanel();
		this.lblNation = new System.Windows.Forms.Label();
		this.txtNation = new System.Windows.Forms.TextBox();
		this.pnlCurrentAbility = new System.Windows.Forms.FlowLayoutPanel();
		this.lblCurrentAbility = new System.Windows.Forms.Label();
		this.nudCurrentAbilityFrom = new System.Windows.Forms.NumericUpDown();
		this.lblCurrentAbilityTo = new System.Windows.Forms.Label();
		this.nudCurrentAbilityTo = new System.Windows.Forms.NumericUpDown();
		this.pnlAge = new System.Windows.Forms.FlowLayoutPanel();
		this.lblAge = new System.Windows.Forms.Label();
		this.nudAgeFrom = new System.Windows.Forms.NumericUpDown();
		this.lblAgeTo = new System.Windows.Forms.Label();
		this.nudAgeTo = new System.Windows.Forms.NumericUpDown();
		this.pnlPicture = new System.Windows.Forms.FlowLayoutPanel();
		this.lblPicture = new System.Windows.Forms.Label();
		this.nudPictureFrom = new System.Windows.Forms.NumericUpDown();
		this.lblPictureTo = new System.Windows.Forms.Label();
		this.nudPictureTo = new System.Windows.Forms.NumericUpDown();
		this.btnShowMenu = new System.Windows.Forms.Button();
		this.lblPopUpMenuTitle = new System.Windows.Forms.Label();
		this.cmsInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.tsmiPicture = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiAge = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiCurrentAbility = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiName = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiCurrentReputation = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiHomeReputation = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiFoot = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiPotentialAbility = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiPosition = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiNation = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiClub = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiValue = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiWage = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiWorldReputation = new System.Windows.Forms.ToolStripMenuItem();
		this.cmsSubInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.tsmiSubPicture = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubAge = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubCurrentAbility = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubName = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubCurrentReputation = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubHomeReputation = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubPotentialAbility = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubNation = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubClub = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubWage = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubWorldReputation = new System.Windows.Forms.ToolStripMenuItem();
		this.pnlPopUp.SuspendLayout();
		this.pnlFoot.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudFootLeast).BeginInit();
		this.pnlPosition.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudPositionLeast).BeginInit();
		this.pnlWage.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudWageFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudWageTo).BeginInit();
		this.pnlValue.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudValueFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudValueTo).BeginInit();
		this.pnlCurrentReputation.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudCurrentReputationFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudCurrentReputationTo).BeginInit();
		this.pnlHomeReputation.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudHomeReputationFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudHomeReputationTo).BeginInit();
		this.pnlPotentialAbility.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudPotentialAbilityFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudPotentialAbilityTo).BeginInit();
		this.pnlName.SuspendLayout();
		this.pnlClub.SuspendLayout();
		this.pnlWorldReputation.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudWorldReputationFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudWorldReputationTo).BeginInit();
		this.pnlNation.SuspendLayout();
		this.pnlCurrentAbility.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudCurrentAbilityFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudCurrentAbilityTo).BeginInit();
		this.pnlAge.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudAgeFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudAgeTo).BeginInit();
		this.pnlPicture.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudPictureFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudPictureTo).BeginInit();
		this.cmsInfo.SuspendLayout();
		this.cmsSubInfo.SuspendLayout();
		this.SuspendLayout();
		// 
		// pnlPopUp
		// 
		this.pnlPopUp.BackColor = System.Drawing.Color.FromArgb(236, 240, 243);
		this.pnlPopUp.Controls.Add(this.btnClearAll);
		this.pnlPopUp.Controls.Add(this.btnCancel);
		this.pnlPopUp.Controls.Add(this.btnApply);
		this.pnlPopUp.Controls.Add(this.pnlFoot);
		this.pnlPopUp.Controls.Add(this.pnlPosition);
		this.pnlPopUp.Controls.Add(this.pnlWage);
		this.pnlPopUp.Controls.Add(this.pnlValue);
		this.pnlPopUp.Controls.Add(this.pnlCurrentReputation);
		this.pnlPopUp.Controls.Add(this.pnlHomeReputation);
		this.pnlPopUp.Controls.Add(this.pnlPotentialAbility);
		this.pnlPopUp.Controls.Add(this.pnlName);
		this.pnlPopUp.Controls.Add(this.pnlClub);
		this.pnlPopUp.Controls.Add(this.pnlWorldReputation);
		this.pnlPopUp.Controls.Add(this.pnlNation);
		this.pnlPopUp.Controls.Add(this.pnlCurrentAbility);
		this.pnlPopUp.Controls.Add(this.pnlAge);
		this.pnlPopUp.Controls.Add(this.pnlPicture);
		this.pnlPopUp.Controls.Add(this.btnShowMenu);
		this.pnlPopUp.Location = new System.Drawing.Point(12, 42);
		this.pnlPopUp.Name = "pnlPopUp";
		this.pnlPopUp.Size = new System.Drawing.Size(774, 344);
		this.pnlPopUp.TabIndex = 0;
		// 
		// btnClearAll
		// 
		this.btnClearAll.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.btnClearAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnClearAll.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnClearAll.ForeColor = System.Drawing.Color.White;
		this.btnClearAll.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnClearAll.Location = new System.Drawing.Point(557, 307);
		this.btnClearAll.Name = "btnClearAll";
		this.btnClearAll.Size = new System.Drawing.Size(98, 25);
		this.btnClearAll.TabIndex = 21;
		this.btnClearAll.Text = "Clear All";
		this.btnClearAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnClearAll.UseVisualStyleBackColor = false;
		this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
		// 
		// btnCancel
		// 
		this.btnCancel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnCancel.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnCancel.ForeColor = System.Drawing.Color.White;
		this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnCancel.Location = new System.Drawing.Point(661, 307);
		this.btnCancel.Name = "btnCancel";
		this.btnCancel.Size = new System.Drawing.Size(98, 25);
		this.btnCancel.TabIndex = 20;
		this.btnCancel.Text = "Cancel";
		this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnCancel.UseVisualStyleBackColor = false;
		this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
		// 
		// btnApply
		// 
		this.btnApply.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnApply.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnApply.ForeColor = System.Drawing.Color.White;
		this.btnApply.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnApply.Location = new System.Drawing.Point(453, 307);
		this.btnApply.Name = "btnApply";
		this.btnApply.Size = new System.Drawing.Size(98, 25);
		this.btnApply.TabIndex = 19;
		this.btnApply.Text = "Apply";
		this.btnApply.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnApply.UseVisualStyleBackColor = false;
		this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
		// 
		// pnlFoot
		// 
		this.pnlFoot.Controls.Add(this.lblFoot);
		this.pnlFoot.Controls.Add(this.cbxFootSide);
		this.pnlFoot.Controls.Add(this.lblFootSide);
		this.pnlFoot.Controls.Add(this.nudFootLeast);
		this.pnlFoot.Location = new System.Drawing.Point(398, 270);
		this.pnlFoot.Name = "pnlFoot";
		this.pnlFoot.Size = new System.Drawing.Size(361, 31);
		this.pnlFoot.TabIndex = 18;
		this.pnlFoot.Visible = false;
		// 
		// lblFoot
		// 
		this.lblFoot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblFoot.AutoSize = true;
		this.lblFoot.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblFoot.Location = new System.Drawing.Point(3, 7);
		this.lblFoot.Name = "lblFoot";
		this.lblFoot.Padding = new System.Windows.Forms.Padding(0, 0, 25, 0);
		this.lblFoot.Size = new System.Drawing.Size(115, 15);
		this.lblFoot.TabIndex = 0;
		this.lblFoot.Text = "In time window:";
		// 
		// cbxFootSide
		// 
		this.cbxFootSide.FormattingEnabled = true;
		this.cbxFootSide.Items.AddRange(new object[] {
            "Barely",
            "Much"});
		this.cbxFootSide.Location = new System.Drawing.Point(124, 3);
		this.cbxFootSide.Name = "cbxFootSide";
		this.cbxFootSide.Size = new System.Drawing.Size(93, 21);
		this.cbxFootSide.TabIndex = 4;
		// 
		// lblFootSide
		// 
		this.lblFootSide.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblFootSide.AutoSize = true;
		this.lblFootSide.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblFootSide.Location = new System.Drawing.Point(223, 7);
		this.lblFootSide.Name = "lblFootSide";
		this.lblFootSide.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
		this.lblFootSide.Size = new System.Drawing.Size(29, 15);
		this.lblFootSide.TabIndex = 2;
		this.lblFootSide.Text = "Than";
		// 
		// nudFootLeast
		// 
		this.nudFootLeast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudFootLeast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudFootLeast.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudFootLeast.Location = new System.Drawing.Point(258, 3);
		this.nudFootLeast.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
		this.nudFootLeast.Name = "nudFootLeast";
		this.nudFootLeast.Size = new System.Drawing.Size(90, 23);
		this.nudFootLeast.TabIndex = 3;
		this.nudFootLeast.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
		// 
		// pnlPosition
		// 
		this.pnlPosition.Controls.Add(this.lblPosition);
		this.pnlPosition.Controls.Add(this.cbxPosition);
		this.pnlPosition.Controls.Add(this.lblPositionLeast);
		this.pnlPosition.Controls.Add(this.nudPositionLeast);
		this.pnlPosition.Location = new System.Drawing.Point(398, 233);
		this.pnlPosition.Name = "pnlPosition";
		this.pnlPosition.Size = new System.Drawing.Size(361, 31);
		this.pnlPosition.TabIndex = 17;
		this.pnlPosition.Visible = false;
		// 
		// lblPosition
		// 
		this.lblPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblPosition.AutoSize = true;
		this.lblPosition.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblPosition.Location = new System.Drawing.Point(3, 7);
		this.lblPosition.Name = "lblPosition";
		this.lblPosition.Padding = new System.Windows.Forms.Padding(0, 0, 28, 0);
		this.lblPosition.Size = new System.Drawing.Size(115, 15);
		this.lblPosition.TabIndex = 0;
		this.lblPosition.Text = "Speed if over:";
		// 
		// cbxPosition
		// 
		this.cbxPosition.FormattingEnabled = true;
		this.cbxPosition.Items.AddRange(new object[] {
            "Red",
            "Yellow",
            "UAV",
            "Side",
            "Command",
            "Group",
            "Vehicle",
            "Direct",
            "System",
            "Multi",
            "Custom",
            "Global"});
		this.cbxPosition.Location = new System.Drawing.Point(124, 3);
		this.cbxPosition.Name = "cbxPosition";
		this.cbxPosition.Size = new System.Drawing.Size(93, 21);
		this.cbxPosition.TabIndex = 4;
		// 
		// lblPositionLeast
		// 
		this.lblPositionLeast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblPositionLeast.AutoSize = true;
		this.lblPositionLeast.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblPositionLeast.Location = new System.Drawing.Point(223, 7);
		this.lblPositionLeast.Name = "lblPositionLeast";
		this.lblPositionLeast.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
		this.lblPositionLeast.Size = new System.Drawing.Size(29, 15);
		this.lblPositionLeast.TabIndex = 2;
		this.lblPositionLeast.Text = "Than";
		// 
		// nudPositionLeast
		// 
		this.nudPositionLeast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudPositionLeast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudPositionLeast.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudPositionLeast.Location = new System.Drawing.Point(258, 3);
		this.nudPositionLeast.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
		this.nudPositionLeast.Name = "nudPositionLeast";
		this.nudPositionLeast.Size = new System.Drawing.Size(90, 23);
		this.nudPositionLeast.TabIndex = 3;
		this.nudPositionLeast.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
		// 
		// pnlWage
		// 
		this.pnlWage.Controls.Add(this.lblWage);
		this.pnlWage.Controls.Add(this.nudWageFrom);
		this.pnlWage.Controls.Add(this.lblWageTo);
		this.pnlWage.Controls.Add(this.nudWageTo);
		this.pnlWage.Location = new System.Drawing.Point(398, 196);
		this.pnlWage.Name = "pnlWage";
		this.pnlWage.Size = new System.Drawing.Size(361, 31);
		this.pnlWage.TabIndex = 16;
		this.pnlWage.Visible = false;
		// 
		// lblWage
		// 
		this.lblWage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblWage.AutoSize = true;
		this.lblWage.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblWage.Location = new System.Drawing.Point(3, 7);
		this.lblWage.Name = "lblWage";
		this.lblWage.Padding = new System.Windows.Forms.Padding(0, 0, 33, 0);
		this.lblWage.Size = new System.Drawing.Size(118, 15);
		this.lblWage.TabIndex = 0;
		this.lblWage.Text = "In Range of units:";
		// 
		// nudWageFrom
		// 
		this.nudWageFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudWageFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudWageFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudWageFrom.Location = new System.Drawing.Point(127, 3);
		this.nudWageFrom.Maximum = new decimal(new int[] {
            50000000,
            0,
            0,
            0});
		this.nudWageFrom.Name = "nudWageFrom";
		this.nudWageFrom.Size = new System.Drawing.Size(90, 23);
		this.nudWageFrom.TabIndex = 1;
		this.nudWageFrom.ThousandsSeparator = true;
		// 
		// lblWageTo
		// 
		this.lblWageTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblWageTo.AutoSize = true;
		this.lblWageTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblWageTo.Location = new System.Drawing.Point(223, 7);
		this.lblWageTo.Name = "lblWageTo";
		this.lblWageTo.Size = new System.Drawing.Size(29, 15);
		this.lblWageTo.TabIndex = 2;
		this.lblWageTo.Text = "(To)";
		// 
		// nudWageTo
		// 
		this.nudWageTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudWageTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudWageTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudWageTo.Location = new System.Drawing.Point(258, 3);
		this.nudWageTo.Maximum = new decimal(new int[] {
            50000000,
            0,
            0,
            0});
		this.nudWageTo.Name = "nudWageTo";
		this.nudWageTo.Size = new System.Drawing.Size(90, 23);
		this.nudWageTo.TabIndex = 3;
		this.nudWageTo.ThousandsSeparator = true;
		this.nudWageTo.Value = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
		// 
		// pnlValue
		// 
		this.pnlValue.Controls.Add(this.lblValue);
		this.pnlValue.Controls.Add(this.nudValueFrom);
		this.pnlValue.Controls.Add(this.lblValueTo);
		this.pnlValue.Controls.Add(this.nudValueTo);
		this.pnlValue.Location = new System.Drawing.Point(398, 159);
		this.pnlValue.Name = "pnlValue";
		this.pnlValue.Size = new System.Drawing.Size(361, 31);
		this.pnlValue.TabIndex = 15;
		this.pnlValue.Visible = false;
		// 
		// lblValue
		// 
		this.lblValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblValue.AutoSize = true;
		this.lblValue.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblValue.Location = new System.Drawing.Point(3, 7);
		this.lblValue.Name = "lblValue";
		this.lblValue.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
		this.lblValue.Size = new System.Drawing.Size(117, 15);
		this.lblValue.TabIndex = 0;
		this.lblValue.Text = "Veh. Captured:";
		// 
		// nudValueFrom
		// 
		this.nudValueFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudValueFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudValueFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudValueFrom.Location = new System.Drawing.Point(126, 3);
		this.nudValueFrom.Maximum = new decimal(new int[] {
            -194313216,
            20,
            0,
            0});
		this.nudValueFrom.Name = "nudValueFrom";
		this.nudValueFrom.Size = new System.Drawing.Size(90, 23);
		this.nudValueFrom.TabIndex = 1;
		this.nudValueFrom.ThousandsSeparator = true;
		// 
		// lblValueTo
		// 
		this.lblValueTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblValueTo.AutoSize = true;
		this.lblValueTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblValueTo.Location = new System.Drawing.Point(222, 7);
		this.lblValueTo.Name = "lblValueTo";
		this.lblValueTo.Size = new System.Drawing.Size(29, 15);
		this.lblValueTo.TabIndex = 2;
		this.lblValueTo.Text = "(To)";
		// 
		// nudValueTo
		// 
		this.nudValueTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudValueTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudValueTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudValueTo.Location = new System.Drawing.Point(257, 3);
		this.nudValueTo.Maximum = new decimal(new int[] {
            900000000,
            0,
            0,
            0});
		this.nudValueTo.Name = "nudValueTo";
		this.nudValueTo.Size = new System.Drawing.Size(90, 23);
		this.nudValueTo.TabIndex = 3;
		this.nudValueTo.ThousandsSeparator = true;
		this.nudValueTo.Value = new decimal(new int[] {
            900000000,
            0,
            0,
            0});
		// 
		// pnlCurrentReputation
		// 
		this.pnlCurrentReputation.Controls.Add(this.lblCurrentReputation);
		this.pnlCurrentReputation.Controls.Add(this.nudCurrentReputationFrom);
		this.pnlCurrentReputation.Controls.Add(this.lblCurrentReputationTo);
		this.pnlCurrentReputation.Controls.Add(this.nudCurrentReputationTo);
		this.pnlCurrentReputation.Location = new System.Drawing.Point(398, 83);
		this.pnlCurrentReputation.Name = "pnlCurrentReputation";
		this.pnlCurrentReputation.Size = new System.Drawing.Size(361, 31);
		this.pnlCurrentReputation.TabIndex = 14;
		this.pnlCurrentReputation.Visible = false;
		// 
		// lblCurrentReputation
		// 
		this.lblCurrentReputation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblCurrentReputation.AutoSize = true;
		this.lblCurrentReputation.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblCurrentReputation.Location = new System.Drawing.Point(3, 7);
		this.lblCurrentReputation.Name = "lblCurrentReputation";
		this.lblCurrentReputation.Size = new System.Drawing.Size(118, 15);
		this.lblCurrentReputation.TabIndex = 0;
		this.lblCurrentReputation.Text = "Exiting Veh. Cap:";
		// 
		// nudCurrentReputationFrom
		// 
		this.nudCurrentReputationFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudCurrentReputationFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudCurrentReputationFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudCurrentReputationFrom.Location = new System.Drawing.Point(127, 3);
		this.nudCurrentReputationFrom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		this.nudCurrentReputationFrom.Name = "nudCurrentReputationFrom";
		this.nudCurrentReputationFrom.Size = new System.Drawing.Size(90, 23);
		this.nudCurrentReputationFrom.TabIndex = 1;
		// 
		// lblCurrentReputationTo
		// 
		this.lblCurrentReputationTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblCurrentReputationTo.AutoSize = true;
		this.lblCurrentReputationTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblCurrentReputationTo.Location = new System.Drawing.Point(223, 7);
		this.lblCurrentReputationTo.Name = "lblCurrentReputationTo";
		this.lblCurrentReputationTo.Size = new System.Drawing.Size(29, 15);
		this.lblCurrentReputationTo.TabIndex = 2;
		this.lblCurrentReputationTo.Text = "(To)";
		// 
		// nudCurrentReputationTo
		// 
		this.nudCurrentReputationTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudCurrentReputationTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudCurrentReputationTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudCurrentReputationTo.Location = new System.Drawing.Point(258, 3);
		this.nudCurrentReputationTo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		this.nudCurrentReputationTo.Name = "nudCurrentReputationTo";
		this.nudCurrentReputationTo.Size = new System.Drawing.Size(90, 23);
		this.nudCurrentReputationTo.TabIndex = 3;
		this.nudCurrentReputationTo.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		// 
		// pnlHomeReputation
		// 
		this.pnlHomeReputation.Controls.Add(this.lblHomeReputation);
		this.pnlHomeReputation.Controls.Add(this.nudHomeReputationFrom);
		this.pnlHomeReputation.Controls.Add(this.lblHomeReputationTo);
		this.pnlHomeReputation.Controls.Add(this.nudHomeReputationTo);
		this.pnlHomeReputation.Location = new System.Drawing.Point(398, 46);
		this.pnlHomeReputation.Name = "pnlHomeReputation";
		this.pnlHomeReputation.Size = new System.Drawing.Size(361, 31);
		this.pnlHomeReputation.TabIndex = 13;
		this.pnlHomeReputation.Visible = false;
		// 
		// lblHomeReputation
		// 
		this.lblHomeReputation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblHomeReputation.AutoSize = true;
		this.lblHomeReputation.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblHomeReputation.Location = new System.Drawing.Point(3, 7);
		this.lblHomeReputation.Name = "lblHomeReputation";
		this.lblHomeReputation.Padding = new System.Windows.Forms.Padding(0, 0, 7, 0);
		this.lblHomeReputation.Size = new System.Drawing.Size(118, 15);
		this.lblHomeReputation.TabIndex = 0;
		this.lblHomeReputation.Text = "Vehicle Health <=:";
		// 
		// nudHomeReputationFrom
		// 
		this.nudHomeReputationFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudHomeReputationFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudHomeReputationFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudHomeReputationFrom.Location = new System.Drawing.Point(127, 3);
		this.nudHomeReputationFrom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		this.nudHomeReputationFrom.Name = "nudHomeReputationFrom";
		this.nudHomeReputationFrom.Size = new System.Drawing.Size(90, 23);
		this.nudHomeReputationFrom.TabIndex = 1;
		// 
		// lblHomeReputationTo
		// 
		this.lblHomeReputationTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblHomeReputationTo.AutoSize = true;
		this.lblHomeReputationTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblHomeReputationTo.Location = new System.Drawing.Point(223, 7);
		this.lblHomeReputationTo.Name = "lblHomeReputationTo";
		this.lblHomeReputationTo.Size = new System.Drawing.Size(29, 15);
		this.lblHomeReputationTo.TabIndex = 2;
		this.lblHomeReputationTo.Text = "(To)";
		// 
		// nudHomeReputationTo
		// 
		this.nudHomeReputationTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudHomeReputationTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudHomeReputationTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudHomeReputationTo.Location = new System.Drawing.Point(258, 3);
		this.nudHomeReputationTo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		this.nudHomeReputationTo.Name = "nudHomeReputationTo";
		this.nudHomeReputationTo.Size = new System.Drawing.Size(90, 23);
		this.nudHomeReputationTo.TabIndex = 3;
		this.nudHomeReputationTo.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		// 
		// pnlPotentialAbility
		// 
		this.pnlPotentialAbility.Controls.Add(this.lblPotentialAbility);
		this.pnlPotentialAbility.Controls.Add(this.nudPotentialAbilityFrom);
		this.pnlPotentialAbility.Controls.Add(this.lblPotentialAbilityTo);
		this.pnlPotentialAbility.Controls.Add(this.nudPotentialAbilityTo);
		this.pnlPotentialAbility.Location = new System.Drawing.Point(14, 270);
		this.pnlPotentialAbility.Name = "pnlPotentialAbility";
		this.pnlPotentialAbility.Size = new System.Drawing.Size(361, 31);
		this.pnlPotentialAbility.TabIndex = 12;
		this.pnlPotentialAbility.Visible = false;
		// 
		// lblPotentialAbility
		// 
		this.lblPotentialAbility.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblPotentialAbility.AutoSize = true;
		this.lblPotentialAbility.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblPotentialAbility.Location = new System.Drawing.Point(3, 7);
		this.lblPotentialAbility.Name = "lblPotentialAbility";
		this.lblPotentialAbility.Padding = new System.Windows.Forms.Padding(0, 0, 47, 0);
		this.lblPotentialAbility.Size = new System.Drawing.Size(116, 15);
		this.lblPotentialAbility.TabIndex = 0;
		this.lblPotentialAbility.Text = "Fuel %:";
		// 
		// nudPotentialAbilityFrom
		// 
		this.nudPotentialAbilityFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudPotentialAbilityFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudPotentialAbilityFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudPotentialAbilityFrom.Location = new System.Drawing.Point(125, 3);
		this.nudPotentialAbilityFrom.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
		this.nudPotentialAbilityFrom.Name = "nudPotentialAbilityFrom";
		this.nudPotentialAbilityFrom.Size = new System.Drawing.Size(90, 23);
		this.nudPotentialAbilityFrom.TabIndex = 1;
		// 
		// lblPotentialAbilityTo
		// 
		this.lblPotentialAbilityTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblPotentialAbilityTo.AutoSize = true;
		this.lblPotentialAbilityTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblPotentialAbilityTo.Location = new System.Drawing.Point(221, 7);
		this.lblPotentialAbilityTo.Name = "lblPotentialAbilityTo";
		this.lblPotentialAbilityTo.Size = new System.Drawing.Size(29, 15);
		this.lblPotentialAbilityTo.TabIndex = 2;
		this.lblPotentialAbilityTo.Text = "(To)";
		// 
		// nudPotentialAbilityTo
		// 
		this.nudPotentialAbilityTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudPotentialAbilityTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudPotentialAbilityTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudPotentialAbilityTo.Location = new System.Drawing.Point(256, 3);
		this.nudPotentialAbilityTo.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
		this.nudPotentialAbilityTo.Name = "nudPotentialAbilityTo";
		this.nudPotentialAbilityTo.Size = new System.Drawing.Size(90, 23);
		this.nudPotentialAbilityTo.TabIndex = 3;
		this.nudPotentialAbilityTo.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
		// 
		// pnlName
		// 
		this.pnlName.Controls.Add(this.lblName);
		this.pnlName.Controls.Add(this.txtName);
		this.pnlName.Location = new System.Drawing.Point(14, 196);
		this.pnlName.Name = "pnlName";
		this.pnlName.Size = new System.Drawing.Size(361, 31);
		this.pnlName.TabIndex = 11;
		this.pnlName.Visible = false;
		// 
		// lblName
		// 
		this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblName.AutoSize = true;
		this.lblName.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblName.Location = new System.Drawing.Point(3, 6);
		this.lblName.Name = "lblName";
		this.lblName.Padding = new System.Windows.Forms.Padding(0, 0, 36, 0);
		this.lblName.Size = new System.Drawing.Size(118, 15);
		this.lblName.TabIndex = 0;
		this.lblName.Text = "Sender Text includes:";
		// 
		// txtName
		// 
		this.txtName.Location = new System.Drawing.Point(127, 3);
		this.txtName.Name = "txtName";
		this.txtName.Size = new System.Drawing.Size(221, 22);
		this.txtName.TabIndex = 1;
		// 
		// pnlClub
		// 
		this.pnlClub.Controls.Add(this.lblClub);
		this.pnlClub.Controls.Add(this.txtClub);
		this.pnlClub.Location = new System.Drawing.Point(14, 159);
		this.pnlClub.Name = "pnlClub";
		this.pnlClub.Size = new System.Drawing.Size(361, 31);
		this.pnlClub.TabIndex = 10;
		this.pnlClub.Visible = false;
		// 
		// lblClub
		// 
		this.lblClub.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblClub.AutoSize = true;
		this.lblClub.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblClub.Location = new System.Drawing.Point(3, 6);
		this.lblClub.Name = "lblClub";
		this.lblClub.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
		this.lblClub.Size = new System.Drawing.Size(118, 15);
		this.lblClub.TabIndex = 0;
		this.lblClub.Text = "In Channel ID:";
		// 
		// txtClub
		// 
		this.txtClub.Location = new System.Drawing.Point(127, 3);
		this.txtClub.Name = "txtClub";
		this.txtClub.Size = new System.Drawing.Size(221, 22);
		this.txtClub.TabIndex = 1;
		// 
		// pnlWorldReputation
		// 
		this.pnlWorldReputation.Controls.Add(this.lblWorldReputation);
		this.pnlWorldReputation.Controls.Add(this.nudWorldReputationFrom);
		this.pnlWorldReputation.Controls.Add(this.lblWorldReputationTo);
		this.pnlWorldReputation.Controls.Add(this.nudWorldReputationTo);
		this.pnlWorldReputation.Location = new System.Drawing.Point(398, 122);
		this.pnlWorldReputation.Name = "pnlWorldReputation";
		this.pnlWorldReputation.Size = new System.Drawing.Size(361, 31);
		this.pnlWorldReputation.TabIndex = 10;
		this.pnlWorldReputation.Visible = false;
		// 
		// lblWorldReputation
		// 
		this.lblWorldReputation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblWorldReputation.AutoSize = true;
		this.lblWorldReputation.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblWorldReputation.Location = new System.Drawing.Point(3, 7);
		this.lblWorldReputation.Name = "lblWorldReputation";
		this.lblWorldReputation.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
		this.lblWorldReputation.Size = new System.Drawing.Size(118, 15);
		this.lblWorldReputation.TabIndex = 0;
		this.lblWorldReputation.Text = "In Box @ Left:";
		// 
		// nudWorldReputationFrom
		// 
		this.nudWorldReputationFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudWorldReputationFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudWorldReputationFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudWorldReputationFrom.Location = new System.Drawing.Point(127, 3);
		this.nudWorldReputationFrom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		this.nudWorldReputationFrom.Name = "nudWorldReputationFrom";
		this.nudWorldReputationFrom.Size = new System.Drawing.Size(90, 23);
		this.nudWorldReputationFrom.TabIndex = 1;
		// 
		// lblWorldReputationTo
		// 
		this.lblWorldReputationTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblWorldReputationTo.AutoSize = true;
		this.lblWorldReputationTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblWorldReputationTo.Location = new System.Drawing.Point(223, 7);
		this.lblWorldReputationTo.Name = "lblWorldReputationTo";
		this.lblWorldReputationTo.Size = new System.Drawing.Size(29, 15);
		this.lblWorldReputationTo.TabIndex = 2;
		this.lblWorldReputationTo.Text = "(To)";
		// 
		// nudWorldReputationTo
		// 
		this.nudWorldReputationTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudWorldReputationTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudWorldReputationTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudWorldReputationTo.Location = new System.Drawing.Point(258, 3);
		this.nudWorldReputationTo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		this.nudWorldReputationTo.Name = "nudWorldReputationTo";
		this.nudWorldReputationTo.Size = new System.Drawing.Size(90, 23);
		this.nudWorldReputationTo.TabIndex = 3;
		this.nudWorldReputationTo.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		// 
		// pnlNation
		// 
		this.pnlNation.Controls.Add(this.lblNation);
		this.pnlNation.Controls.Add(this.txtNation);
		this.pnlNation.Location = new System.Drawing.Point(14, 122);
		this.pnlNation.Name = "pnlNation";
		this.pnlNation.Size = new System.Drawing.Size(361, 31);
		this.pnlNation.TabIndex = 9;
		this.pnlNation.Visible = false;
		// 
		// lblNation
		// 
		this.lblNation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblNation.AutoSize = true;
		this.lblNation.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblNation.Location = new System.Drawing.Point(3, 6);
		this.lblNation.Name = "lblNation";
		this.lblNation.Padding = new System.Windows.Forms.Padding(0, 0, 25, 0);
		this.lblNation.Size = new System.Drawing.Size(118, 15);
		this.lblNation.TabIndex = 0;
		this.lblNation.Text = "Out Box @ Left:";
		// 
		// txtNation
		// 
		this.txtNation.Location = new System.Drawing.Point(127, 3);
		this.txtNation.Name = "txtNation";
		this.txtNation.Size = new System.Drawing.Size(221, 22);
		this.txtNation.TabIndex = 1;
		// 
		// pnlCurrentAbility
		// 
		this.pnlCurrentAbility.Controls.Add(this.lblCurrentAbility);
		this.pnlCurrentAbility.Controls.Add(this.nudCurrentAbilityFrom);
		this.pnlCurrentAbility.Controls.Add(this.lblCurrentAbilityTo);
		this.pnlCurrentAbility.Controls.Add(this.nudCurrentAbilityTo);
		this.pnlCurrentAbility.Location = new System.Drawing.Point(14, 233);
		this.pnlCurrentAbility.Name = "pnlCurrentAbility";
		this.pnlCurrentAbility.Size = new System.Drawing.Size(361, 31);
		this.pnlCurrentAbility.TabIndex = 9;
		this.pnlCurrentAbility.Visible = false;
		// 
		// lblCurrentAbility
		// 
		this.lblCurrentAbility.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblCurrentAbility.AutoSize = true;
		this.lblCurrentAbility.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblCurrentAbility.Location = new System.Drawing.Point(3, 7);
		this.lblCurrentAbility.Name = "lblCurrentAbility";
		this.lblCurrentAbility.Padding = new System.Windows.Forms.Padding(0, 0, 47, 0);
		this.lblCurrentAbility.Size = new System.Drawing.Size(118, 15);
		this.lblCurrentAbility.TabIndex = 0;
		this.lblCurrentAbility.Text = "Ammo %:";
		// 
		// nudCurrentAbilityFrom
		// 
		this.nudCurrentAbilityFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudCurrentAbilityFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudCurrentAbilityFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudCurrentAbilityFrom.Location = new System.Drawing.Point(127, 3);
		this.nudCurrentAbilityFrom.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
		this.nudCurrentAbilityFrom.Name = "nudCurrentAbilityFrom";
		this.nudCurrentAbilityFrom.Size = new System.Drawing.Size(90, 23);
		this.nudCurrentAbilityFrom.TabIndex = 1;
		// 
		// lblCurrentAbilityTo
		// 
		this.lblCurrentAbilityTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblCurrentAbilityTo.AutoSize = true;
		this.lblCurrentAbilityTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblCurrentAbilityTo.Location = new System.Drawing.Point(223, 7);
		this.lblCurrentAbilityTo.Name = "lblCurrentAbilityTo";
		this.lblCurrentAbilityTo.Size = new System.Drawing.Size(29, 15);
		this.lblCurrentAbilityTo.TabIndex = 2;
		this.lblCurrentAbilityTo.Text = "(To)";
		// 
		// nudCurrentAbilityTo
		// 
		this.nudCurrentAbilityTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudCurrentAbilityTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudCurrentAbilityTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudCurrentAbilityTo.Location = new System.Drawing.Point(258, 3);
		this.nudCurrentAbilityTo.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
		this.nudCurrentAbilityTo.Name = "nudCurrentAbilityTo";
		this.nudCurrentAbilityTo.Size = new System.Drawing.Size(90, 23);
		this.nudCurrentAbilityTo.TabIndex = 3;
		this.nudCurrentAbilityTo.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
		// 
		// pnlAge
		// 
		this.pnlAge.Controls.Add(this.lblAge);
		this.pnlAge.Controls.Add(this.nudAgeFrom);
		this.pnlAge.Controls.Add(this.lblAgeTo);
		this.pnlAge.Controls.Add(this.nudAgeTo);
		this.pnlAge.Location = new System.Drawing.Point(14, 83);
		this.pnlAge.Name = "pnlAge";
		this.pnlAge.Size = new System.Drawing.Size(361, 31);
		this.pnlAge.TabIndex = 8;
		this.pnlAge.Visible = false;
		// 
		// lblAge
		// 
		this.lblAge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblAge.AutoSize = true;
		this.lblAge.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblAge.Location = new System.Drawing.Point(3, 7);
		this.lblAge.Name = "lblAge";
		this.lblAge.Padding = new System.Windows.Forms.Padding(0, 0, 42, 0);
		this.lblAge.Size = new System.Drawing.Size(118, 15);
		this.lblAge.TabIndex = 0;
		this.lblAge.Text = "Lenience in Meters:";
		// 
		// nudAgeFrom
		// 
		this.nudAgeFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudAgeFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudAgeFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudAgeFrom.Location = new System.Drawing.Point(127, 3);
		this.nudAgeFrom.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
		this.nudAgeFrom.Name = "nudAgeFrom";
		this.nudAgeFrom.Size = new System.Drawing.Size(90, 23);
		this.nudAgeFrom.TabIndex = 1;
		// 
		// lblAgeTo
		// 
		this.lblAgeTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblAgeTo.AutoSize = true;
		this.lblAgeTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblAgeTo.Location = new System.Drawing.Point(223, 7);
		this.lblAgeTo.Name = "lblAgeTo";
		this.lblAgeTo.Size = new System.Drawing.Size(29, 15);
		this.lblAgeTo.TabIndex = 2;
		this.lblAgeTo.Text = "(To)";
		// 
		// nudAgeTo
		// 
		this.nudAgeTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudAgeTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudAgeTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudAgeTo.Location = new System.Drawing.Point(258, 3);
		this.nudAgeTo.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
		this.nudAgeTo.Name = "nudAgeTo";
		this.nudAgeTo.Size = new System.Drawing.Size(90, 23);
		this.nudAgeTo.TabIndex = 3;
		this.nudAgeTo.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
		// 
		// pnlPicture
		// 
		this.pnlPicture.Controls.Add(this.lblPicture);
		this.pnlPicture.Controls.Add(this.nudPictureFrom);
		this.pnlPicture.Controls.Add(this.lblPictureTo);
		this.pnlPicture.Controls.Add(this.nudPictureTo);
		this.pnlPicture.Location = new System.Drawing.Point(14, 46);
		this.pnlPicture.Name = "pnlPicture";
		this.pnlPicture.Size = new System.Drawing.Size(361, 31);
		this.pnlPicture.TabIndex = 7;
		this.pnlPicture.Visible = false;
		// 
		// lblPicture
		// 
		this.lblPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblPicture.AutoSize = true;
		this.lblPicture.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblPicture.Location = new System.Drawing.Point(3, 7);
		this.lblPicture.Name = "lblPicture";
		this.lblPicture.Padding = new System.Windows.Forms.Padding(0, 0, 44, 0);
		this.lblPicture.Size = new System.Drawing.Size(118, 15);
		this.lblPicture.TabIndex = 0;
		this.lblPicture.Text = "Height over AGL:";
		// 
		// nudPictureFrom
		// 
		this.nudPictureFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudPictureFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudPictureFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudPictureFrom.Location = new System.Drawing.Point(127, 3);
		this.nudPictureFrom.Maximum = new decimal(new int[] {
            -194313216,
            20,
            0,
            0});
		this.nudPictureFrom.Name = "nudPictureFrom";
		this.nudPictureFrom.Size = new System.Drawing.Size(90, 23);
		this.nudPictureFrom.TabIndex = 1;
		// 
		// lblPictureTo
		// 
		this.lblPictureTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblPictureTo.AutoSize = true;
		this.lblPictureTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblPictureTo.Location = new System.Drawing.Point(223, 7);
		this.lblPictureTo.Name = "lblPictureTo";
		this.lblPictureTo.Size = new System.Drawing.Size(29, 15);
		this.lblPictureTo.TabIndex = 2;
		this.lblPictureTo.Text = "(To)";
		// 
		// nudPictureTo
		// 
		this.nudPictureTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudPictureTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudPictureTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudPictureTo.Location = new System.Drawing.Point(258, 3);
		this.nudPictureTo.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
		this.nudPictureTo.Name = "nudPictureTo";
		this.nudPictureTo.Size = new System.Drawing.Size(90, 23);
		this.nudPictureTo.TabIndex = 3;
		this.nudPictureTo.Value = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
		// 
		// btnShowMenu
		// 
		this.btnShowMenu.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.btnShowMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnShowMenu.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnShowMenu.ForeColor = System.Drawing.Color.White;
		this.btnShowMenu.Image = Resources2.GetBitmap01();
		this.btnShowMenu.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnShowMenu.Location = new System.Drawing.Point(14, 15);
		this.btnShowMenu.Name = "btnShowMenu";
		this.btnShowMenu.Size = new System.Drawing.Size(136, 25);
		this.btnShowMenu.TabIndex = 6;
		this.btnShowMenu.Text = "Settings";
		this.btnShowMenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnShowMenu.UseVisualStyleBackColor = false;
		this.btnShowMenu.Click += new System.EventHandler(this.btnShowMenu_Click);
		// 
		// lblPopUpMenuTitle
		// 
		this.lblPopUpMenuTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblPopUpMenuTitle.AutoSize = true;
		this.lblPopUpMenuTitle.BackColor = System.Drawing.Color.Transparent;
		this.lblPopUpMenuTitle.Font = new System.Drawing.Font("Gadugi", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblPopUpMenuTitle.ForeColor = System.Drawing.Color.Turquoise;
		this.lblPopUpMenuTitle.Location = new System.Drawing.Point(347, 9);
		this.lblPopUpMenuTitle.Name = "lblPopUpMenuTitle";
		this.lblPopUpMenuTitle.Size = new System.Drawing.Size(110, 21);
		this.lblPopUpMenuTitle.TabIndex = 1;
		this.lblPopUpMenuTitle.Text = "Sel. Criteria";
		// 
		// cmsInfo
		// 
		this.cmsInfo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.cmsInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPicture,
            this.tsmiAge,
            this.tsmiCurrentAbility,
            this.tsmiName,
            this.tsmiCurrentReputation,
            this.tsmiHomeReputation,
            this.tsmiFoot,
            this.tsmiPotentialAbility,
            this.tsmiPosition,
            this.tsmiNation,
            this.tsmiClub,
            this.tsmiValue,
            this.tsmiWage,
            this.tsmiWorldReputation});
		this.cmsInfo.Name = "cmsInfo";
		this.cmsInfo.ShowImageMargin = false;
		this.cmsInfo.Size = new System.Drawing.Size(151, 312);
		// 
		// tsmiPicture
		// 
		this.tsmiPicture.ForeColor = System.Drawing.Color.White;
		this.tsmiPicture.Name = "tsmiPicture";
		this.tsmiPicture.Size = new System.Drawing.Size(150, 22);
		this.tsmiPicture.Text = "Height over AGL:";
		this.tsmiPicture.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiAge
		// 
		this.tsmiAge.ForeColor = System.Drawing.Color.White;
		this.tsmiAge.Name = "tsmiAge";
		this.tsmiAge.Size = new System.Drawing.Size(150, 22);
		this.tsmiAge.Text = "Lenience in Meters:";
		this.tsmiAge.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiCurrentAbility
		// 
		this.tsmiCurrentAbility.ForeColor = System.Drawing.Color.White;
		this.tsmiCurrentAbility.Name = "tsmiCurrentAbility";
		this.tsmiCurrentAbility.Size = new System.Drawing.Size(150, 22);
		this.tsmiCurrentAbility.Text = "Ammo Change %";
		this.tsmiCurrentAbility.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiName
		// 
		this.tsmiName.ForeColor = System.Drawing.Color.White;
		this.tsmiName.Name = "tsmiName";
		this.tsmiName.Size = new System.Drawing.Size(150, 22);
		this.tsmiName.Text = "Sender Text";
		this.tsmiName.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiCurrentReputation
		// 
		this.tsmiCurrentReputation.ForeColor = System.Drawing.Color.White;
		this.tsmiCurrentReputation.Name = "tsmiCurrentReputation";
		this.tsmiCurrentReputation.Size = new System.Drawing.Size(150, 22);
		this.tsmiCurrentReputation.Text = "Exiting Veh. Cap";
		this.tsmiCurrentReputation.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiHomeReputation
		// 
		this.tsmiHomeReputation.ForeColor = System.Drawing.Color.White;
		this.tsmiHomeReputation.Name = "tsmiHomeReputation";
		this.tsmiHomeReputation.Size = new System.Drawing.Size(150, 22);
		this.tsmiHomeReputation.Text = "Health After %:";
		this.tsmiHomeReputation.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiFoot
		// 
		this.tsmiFoot.ForeColor = System.Drawing.Color.White;
		this.tsmiFoot.Name = "tsmiFoot";
		this.tsmiFoot.Size = new System.Drawing.Size(150, 22);
		this.tsmiFoot.Text = "In time window";
		this.tsmiFoot.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiPotentialAbility
		// 
		this.tsmiPotentialAbility.ForeColor = System.Drawing.Color.White;
		this.tsmiPotentialAbility.Name = "tsmiPotentialAbility";
		this.tsmiPotentialAbility.Size = new System.Drawing.Size(150, 22);
		this.tsmiPotentialAbility.Text = "Fuel Change %";
		this.tsmiPotentialAbility.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiPosition
		// 
		this.tsmiPosition.ForeColor = System.Drawing.Color.White;
		this.tsmiPosition.Name = "tsmiPosition";
		this.tsmiPosition.Size = new System.Drawing.Size(150, 22);
		this.tsmiPosition.Text = "Speed";
		this.tsmiPosition.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiNation
		// 
		this.tsmiNation.ForeColor = System.Drawing.Color.White;
		this.tsmiNation.Name = "tsmiNation";
		this.tsmiNation.Size = new System.Drawing.Size(150, 22);
		this.tsmiNation.Text = "Out Box @ Left:";
		this.tsmiNation.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiClub
		// 
		this.tsmiClub.ForeColor = System.Drawing.Color.White;
		this.tsmiClub.Name = "tsmiClub";
		this.tsmiClub.Size = new System.Drawing.Size(150, 22);
		this.tsmiClub.Text = "In Channel";
		this.tsmiClub.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiValue
		// 
		this.tsmiValue.ForeColor = System.Drawing.Color.White;
		this.tsmiValue.Name = "tsmiValue";
		this.tsmiValue.Size = new System.Drawing.Size(150, 22);
		this.tsmiValue.Text = "Veh. Captured";
		this.tsmiValue.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiWage
		// 
		this.tsmiWage.ForeColor = System.Drawing.Color.White;
		this.tsmiWage.Name = "tsmiWage";
		this.tsmiWage.Size = new System.Drawing.Size(150, 22);
		this.tsmiWage.Text = "In Range of units:";
		this.tsmiWage.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiWorldReputation
		// 
		this.tsmiWorldReputation.ForeColor = System.Drawing.Color.White;
		this.tsmiWorldReputation.Name = "tsmiWorldReputation";
		this.tsmiWorldReputation.Size = new System.Drawing.Size(150, 22);
		this.tsmiWorldReputation.Text = "In Box @ Left";
		this.tsmiWorldReputation.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// cmsSubInfo
		// 
		this.cmsSubInfo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.cmsSubInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSubPicture,
            this.tsmiSubAge,
            this.tsmiSubCurrentAbility,
            this.tsmiSubName,
            this.tsmiSubCurrentReputation,
            this.tsmiSubHomeReputation,
            this.tsmiSubPotentialAbility,
            this.tsmiSubNation,
            this.tsmiSubClub,
            this.tsmiSubWage,
            this.tsmiSubWorldReputation});
		this.cmsSubInfo.Name = "cmsSubInfo";
		this.cmsSubInfo.ShowImageMargin = false;
		this.cmsSubInfo.Size = new System.Drawing.Size(151, 246);
		// 
		// tsmiSubPicture
		// 
		this.tsmiSubPicture.ForeColor = System.Drawing.Color.White;
		this.tsmiSubPicture.Name = "tsmiSubPicture";
		this.tsmiSubPicture.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubPicture.Text = "Height over AGL:";
		this.tsmiSubPicture.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubAge
		// 
		this.tsmiSubAge.ForeColor = System.Drawing.Color.White;
		this.tsmiSubAge.Name = "tsmiSubAge";
		this.tsmiSubAge.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubAge.Text = "Lenience in Meters:";
		this.tsmiSubAge.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubCurrentAbility
		// 
		this.tsmiSubCurrentAbility.ForeColor = System.Drawing.Color.White;
		this.tsmiSubCurrentAbility.Name = "tsmiSubCurrentAbility";
		this.tsmiSubCurrentAbility.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubCurrentAbility.Text = "Ammo Change %";
		this.tsmiSubCurrentAbility.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubName
		// 
		this.tsmiSubName.ForeColor = System.Drawing.Color.White;
		this.tsmiSubName.Name = "tsmiSubName";
		this.tsmiSubName.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubName.Text = "Sender Text";
		this.tsmiSubName.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubCurrentReputation
		// 
		this.tsmiSubCurrentReputation.ForeColor = System.Drawing.Color.White;
		this.tsmiSubCurrentReputation.Name = "tsmiSubCurrentReputation";
		this.tsmiSubCurrentReputation.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubCurrentReputation.Text = "Exiting Veh. Cap";
		this.tsmiSubCurrentReputation.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubHomeReputation
		// 
		this.tsmiSubHomeReputation.ForeColor = System.Drawing.Color.White;
		this.tsmiSubHomeReputation.Name = "tsmiSubHomeReputation";
		this.tsmiSubHomeReputation.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubHomeReputation.Text = "Health After %:";
		this.tsmiSubHomeReputation.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubPotentialAbility
		// 
		this.tsmiSubPotentialAbility.ForeColor = System.Drawing.Color.White;
		this.tsmiSubPotentialAbility.Name = "tsmiSubPotentialAbility";
		this.tsmiSubPotentialAbility.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubPotentialAbility.Text = "Fuel Change %";
		this.tsmiSubPotentialAbility.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubNation
		// 
		this.tsmiSubNation.ForeColor = System.Drawing.Color.White;
		this.tsmiSubNation.Name = "tsmiSubNation";
		this.tsmiSubNation.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubNation.Text = "Out Box @ Left:";
		this.tsmiSubNation.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubClub
		// 
		this.tsmiSubClub.ForeColor = System.Drawing.Color.White;
		this.tsmiSubClub.Name = "tsmiSubClub";
		this.tsmiSubClub.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubClub.Text = "In Channel";
		this.tsmiSubClub.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubWage
		// 
		this.tsmiSubWage.ForeColor = System.Drawing.Color.White;
		this.tsmiSubWage.Name = "tsmiSubWage";
		this.tsmiSubWage.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubWage.Text = "In Range";
		this.tsmiSubWage.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubWorldReputation
		// 
		this.tsmiSubWorldReputation.ForeColor = System.Drawing.Color.White;
		this.tsmiSubWorldReputation.Name = "tsmiSubWorldReputation";
		this.tsmiSubWorldReputation.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubWorldReputation.Text = "In Box @ Left";
		this.tsmiSubWorldReputation.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// CoordinatePopUp
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.ClientSize = new System.Drawing.Size(797, 398);
		this.Controls.Add(this.lblPopUpMenuTitle);
		this.Controls.Add(this.pnlPopUp);
		this.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		this.Name = StringResources.LookupString(494071111);
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "CoordinatePopUp";
		this.pnlPopUp.ResumeLayout(false);
		this.pnlFoot.ResumeLayout(false);
		this.pnlFoot.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudFootLeast)).EndInit();
		this.pnlPosition.ResumeLayout(false);
		this.pnlPosition.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudPositionLeast)).EndInit();
		this.pnlWage.ResumeLayout(false);
		this.pnlWage.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudWageFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudWageTo)).EndInit();
		this.pnlValue.ResumeLayout(false);
		this.pnlValue.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudValueFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudValueTo)).EndInit();
		this.pnlCurrentReputation.ResumeLayout(false);
		this.pnlCurrentReputation.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudCurrentReputationFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudCurrentReputationTo)).EndInit();
		this.pnlHomeReputation.ResumeLayout(false);
		this.pnlHomeReputation.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudHomeReputationFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudHomeReputationTo)).EndInit();
		this.pnlPotentialAbility.ResumeLayout(false);
		this.pnlPotentialAbility.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudPotentialAbilityFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudPotentialAbilityTo)).EndInit();
		this.pnlName.ResumeLayout(false);
		this.pnlName.PerformLayout();
		this.pnlClub.ResumeLayout(false);
		this.pnlClub.PerformLayout();
		this.pnlWorldReputation.ResumeLayout(false);
		this.pnlWorldReputation.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudWorldReputationFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudWorldReputationTo)).EndInit();
		this.pnlNation.ResumeLayout(false);
		this.pnlNation.PerformLayout();
		this.pnlCurrentAbility.ResumeLayout(false);
		this.pnlCurrentAbility.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudCurrentAbilityFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudCurrentAbilityTo)).EndInit();
		this.pnlAge.ResumeLayout(false);
		this.pnlAge.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudAgeFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudAgeTo)).EndInit();
		this.pnlPicture.ResumeLayout(false);
		this.pnlPicture.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudPictureFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudPictureTo)).EndInit();
		this.cmsInfo.ResumeLayout(false);
		this.cmsSubInfo.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	private System.Windows.Forms.Panel pnlPopUp;
	private System.Windows.Forms.Label lblPopUpMenuTitle;
	private System.Windows.Forms.Button btnShowMenu;
	private System.Windows.Forms.ContextMenuStrip cmsInfo;
	private System.Windows.Forms.ToolStripMenuItem tsmiPicture;
	private System.Windows.Forms.ToolStripMenuItem tsmiAge;
	private System.Windows.Forms.ToolStripMenuItem tsmiCurrentAbility;
	private System.Windows.Forms.ToolStripMenuItem tsmiName;
	private System.Windows.Forms.ToolStripMenuItem tsmiCurrentReputation;
	private System.Windows.Forms.ToolStripMenuItem tsmiFoot;
	private System.Windows.Forms.ToolStripMenuItem tsmiHomeReputation;
	private System.Windows.Forms.ToolStripMenuItem tsmiPotentialAbility;
	private System.Windows.Forms.ToolStripMenuItem tsmiPosition;
	private System.Windows.Forms.ToolStripMenuItem tsmiClub;
	private System.Windows.Forms.ToolStripMenuItem tsmiWorldReputation;
	private System.Windows.Forms.ContextMenuStrip cmsSubInfo;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubPicture;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubAge;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubCurrentAbility;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubName;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubCurrentReputation;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubHomeReputation;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubPotentialAbility;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubClub;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubWorldReputation;
	private System.Windows.Forms.ToolStripMenuItem tsmiValue;
	private System.Windows.Forms.ToolStripMenuItem tsmiWage;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubWage;
	private System.Windows.Forms.FlowLayoutPanel pnlFoot;
	private System.Windows.Forms.Label lblFoot;
	private System.Windows.Forms.ComboBox cbxFootSide;
	private System.Windows.Forms.Label lblFootSide;
	private System.Windows.Forms.NumericUpDown nudFootLeast;
	private System.Windows.Forms.FlowLayoutPanel pnlPosition;
	private System.Windows.Forms.Label lblPosition;
	private System.Windows.Forms.ComboBox cbxPosition;
	private System.Windows.Forms.Label lblPositionLeast;
	private System.Windows.Forms.NumericUpDown nudPositionLeast;
	private System.Windows.Forms.FlowLayoutPanel pnlWage;
	private System.Windows.Forms.Label lblWage;
	private System.Windows.Forms.NumericUpDown nudWageFrom;
	private System.Windows.Forms.Label lblWageTo;
	private System.Windows.Forms.NumericUpDown nudWageTo;
	private System.Windows.Forms.FlowLayoutPanel pnlValue;
	private System.Windows.Forms.Label lblValue;
	private System.Windows.Forms.NumericUpDown nudValueFrom;
	private System.Windows.Forms.Label lblValueTo;
	private System.Windows.Forms.NumericUpDown nudValueTo;
	private System.Windows.Forms.FlowLayoutPanel pnlCurrentReputation;
	private System.Windows.Forms.Label lblCurrentReputation;
	private System.Windows.Forms.NumericUpDown nudCurrentReputationFrom;
	private System.Windows.Forms.Label lblCurrentReputationTo;
	private System.Windows.Forms.NumericUpDown nudCurrentReputationTo;
	private System.Windows.Forms.FlowLayoutPanel pnlHomeReputation;
	private System.Windows.Forms.Label lblHomeReputation;
	private System.Windows.Forms.NumericUpDown nudHomeReputationFrom;
	private System.Windows.Forms.Label lblHomeReputationTo;
	private System.Windows.Forms.NumericUpDown nudHomeReputationTo;
	private System.Windows.Forms.FlowLayoutPanel pnlPotentialAbility;
	private System.Windows.Forms.Label lblPotentialAbility;
	private System.Windows.Forms.NumericUpDown nudPotentialAbilityFrom;
	private System.Windows.Forms.Label lblPotentialAbilityTo;
	private System.Windows.Forms.NumericUpDown nudPotentialAbilityTo;
	private System.Windows.Forms.FlowLayoutPanel pnlName;
	private System.Windows.Forms.Label lblName;
	private System.Windows.Forms.TextBox txtName;
	private System.Windows.Forms.FlowLayoutPanel pnlClub;
	private System.Windows.Forms.Label lblClub;
	private System.Windows.Forms.TextBox txtClub;
	private System.Windows.Forms.FlowLayoutPanel pnlWorldReputation;
	private System.Windows.Forms.Label lblWorldReputation;
	private System.Windows.Forms.NumericUpDown nudWorldReputationFrom;
	private System.Windows.Forms.Label lblWorldReputationTo;
	private System.Windows.Forms.NumericUpDown nudWorldReputationTo;
	private System.Windows.Forms.FlowLayoutPanel pnlNation;
	private System.Windows.Forms.Label lblNation;
	private System.Windows.Forms.TextBox txtNation;
	private System.Windows.Forms.FlowLayoutPanel pnlCurrentAbility;
	private System.Windows.Forms.Label lblCurrentAbility;
	private System.Windows.Forms.NumericUpDown nudCurrentAbilityFrom;
	private System.Windows.Forms.Label lblCurrentAbilityTo;
	private System.Windows.Forms.NumericUpDown nudCurrentAbilityTo;
	private System.Windows.Forms.FlowLayoutPanel pnlAge;
	private System.Windows.Forms.Label lblAge;
	private System.Windows.Forms.NumericUpDown nudAgeFrom;
	private System.Windows.Forms.Label lblAgeTo;
	private System.Windows.Forms.NumericUpDown nudAgeTo;
	private System.Windows.Forms.FlowLayoutPanel pnlPicture;
	private System.Windows.Forms.Label lblPicture;
	private System.Windows.Forms.NumericUpDown nudPictureFrom;
	private System.Windows.Forms.Label lblPictureTo;
	private System.Windows.Forms.NumericUpDown nudPictureTo;
	private System.Windows.Forms.ToolStripMenuItem tsmiNation;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubNation;
	private System.Windows.Forms.Button btnClearAll;
	private System.Windows.Forms.Button btnCancel;
	private System.Windows.Forms.Button btnApply;
}
