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
		this.pnlTimeWindow = new System.Windows.Forms.FlowLayoutPanel();
		this.lblWindowTime = new System.Windows.Forms.Label();
		this.cbxRelative = new System.Windows.Forms.ComboBox();
		this.lblRelative = new System.Windows.Forms.Label();
		this.nudWindowTime = new System.Windows.Forms.NumericUpDown();
		this.pnlSpeed = new System.Windows.Forms.FlowLayoutPanel();
		this.lblSpeed = new System.Windows.Forms.Label();
		this.cbxSpeedCondition = new System.Windows.Forms.ComboBox();
		this.lblSpeedValue = new System.Windows.Forms.Label();
		this.nudSpeedValue = new System.Windows.Forms.NumericUpDown();
		this.pnlInRange = new System.Windows.Forms.FlowLayoutPanel();
		this.lblInRange = new System.Windows.Forms.Label();
		this.nudInRangeFrom = new System.Windows.Forms.NumericUpDown();
		this.lblInRangeTo = new System.Windows.Forms.Label();
		this.nudInRangeTo = new System.Windows.Forms.NumericUpDown();
		this.pnlInVehicle = new System.Windows.Forms.FlowLayoutPanel();
		this.lblInVehicle = new System.Windows.Forms.Label();
		this.nudInVehicleFrom = new System.Windows.Forms.NumericUpDown();
		this.lblInVehicleTo = new System.Windows.Forms.Label();
		this.nudInVehicleTo = new System.Windows.Forms.NumericUpDown();
		this.pnlOutVehicle = new System.Windows.Forms.FlowLayoutPanel();
		this.lblOutVehicle = new System.Windows.Forms.Label();
		this.nudOutVehicleFrom = new System.Windows.Forms.NumericUpDown();
		this.lblOutVehicleTo = new System.Windows.Forms.Label();
		this.nudOutVehicleTo = new System.Windows.Forms.NumericUpDown();
		this.pnlHealth = new System.Windows.Forms.FlowLayoutPanel();
		this.lblHealth = new System.Windows.Forms.Label();
		this.nudHealthFrom = new System.Windows.Forms.NumericUpDown();
		this.lblHealthTo = new System.Windows.Forms.Label();
		this.nudHealthTo = new System.Windows.Forms.NumericUpDown();
		this.pnlFuel = new System.Windows.Forms.FlowLayoutPanel();
		this.lblFuel = new System.Windows.Forms.Label();
		this.nudFuelFrom = new System.Windows.Forms.NumericUpDown();
		this.lblFuelTo = new System.Windows.Forms.Label();
		this.nudFuelTo = new System.Windows.Forms.NumericUpDown();
		this.pnlChat = new System.Windows.Forms.FlowLayoutPanel();
		this.lblChat = new System.Windows.Forms.Label();
		this.txtChat = new System.Windows.Forms.TextBox();
		this.pnlChannel = new System.Windows.Forms.FlowLayoutPanel();
		this.lblChannel = new System.Windows.Forms.Label();
		this.txtChannel = new System.Windows.Forms.TextBox();
		this.pnlInBox = new System.Windows.Forms.FlowLayoutPanel();
		this.lblInBox = new System.Windows.Forms.Label();
		this.nudInBoxFrom = new System.Windows.Forms.NumericUpDown();
		this.lblInBoxTo = new System.Windows.Forms.Label();
		this.nudInBoxTo = new System.Windows.Forms.NumericUpDown();
		this.pnlOutBox = new System.Windows.Forms.FlowLayoutPanel();
		this.lblOutBox = new System.Windows.Forms.Label();
		this.txtOutBox = new System.Windows.Forms.TextBox();
		this.pnlAmmo = new System.Windows.Forms.FlowLayoutPanel();
		this.lblAmmo = new System.Windows.Forms.Label();
		this.nudAmmoFrom = new System.Windows.Forms.NumericUpDown();
		this.lblAmmoTo = new System.Windows.Forms.Label();
		this.nudAmmoTo = new System.Windows.Forms.NumericUpDown();
		this.pnlBoundary = new System.Windows.Forms.FlowLayoutPanel();
		this.lblBoundary = new System.Windows.Forms.Label();
		this.nudBoundaryFrom = new System.Windows.Forms.NumericUpDown();
		this.lblBoundaryTo = new System.Windows.Forms.Label();
		this.nudBoundaryTo = new System.Windows.Forms.NumericUpDown();
		this.pnlHeight = new System.Windows.Forms.FlowLayoutPanel();
		this.lblHeight = new System.Windows.Forms.Label();
		this.nudHeightFrom = new System.Windows.Forms.NumericUpDown();
		this.lblHeightTo = new System.Windows.Forms.Label();
		this.nudHeightTo = new System.Windows.Forms.NumericUpDown();
		this.btnShowAll = new System.Windows.Forms.Button();
		this.lblPopUpMenuTitle = new System.Windows.Forms.Label();
		this.cmsInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.tsmiHeight = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiBoundary = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiAmmo = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiChat = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiOutVehicle = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiHealth = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiTimeWindow = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiFuel = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSpeed = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiOutBox = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiChannel = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiInVehicle = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiInRange = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiInBox = new System.Windows.Forms.ToolStripMenuItem();
		this.cmsSubInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.tsmiSubHeight = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubBoundary = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubAmmo = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubChat = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubOutVehicle = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubHealth = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubFuel = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubOutBox = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubChannel = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubInRange = new System.Windows.Forms.ToolStripMenuItem();
		this.tsmiSubInBox = new System.Windows.Forms.ToolStripMenuItem();
		this.pnlPopUp.SuspendLayout();
		this.pnlTimeWindow.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudWindowTime).BeginInit();
		this.pnlSpeed.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudSpeedValue).BeginInit();
		this.pnlInRange.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudInRangeFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudInRangeTo).BeginInit();
		this.pnlInVehicle.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudInVehicleFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudInVehicleTo).BeginInit();
		this.pnlOutVehicle.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudOutVehicleFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudOutVehicleTo).BeginInit();
		this.pnlHealth.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudHealthFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudHealthTo).BeginInit();
		this.pnlFuel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudFuelFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudFuelTo).BeginInit();
		this.pnlChat.SuspendLayout();
		this.pnlChannel.SuspendLayout();
		this.pnlInBox.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudInBoxFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudInBoxTo).BeginInit();
		this.pnlOutBox.SuspendLayout();
		this.pnlAmmo.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudAmmoFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudAmmoTo).BeginInit();
		this.pnlBoundary.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudBoundaryFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudBoundaryTo).BeginInit();
		this.pnlHeight.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudHeightFrom).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.nudHeightTo).BeginInit();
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
		this.pnlPopUp.Controls.Add(this.pnlTimeWindow);
		this.pnlPopUp.Controls.Add(this.pnlSpeed);
		this.pnlPopUp.Controls.Add(this.pnlInRange);
		this.pnlPopUp.Controls.Add(this.pnlInVehicle);
		this.pnlPopUp.Controls.Add(this.pnlOutVehicle);
		this.pnlPopUp.Controls.Add(this.pnlHealth);
		this.pnlPopUp.Controls.Add(this.pnlFuel);
		this.pnlPopUp.Controls.Add(this.pnlChat);
		this.pnlPopUp.Controls.Add(this.pnlChannel);
		this.pnlPopUp.Controls.Add(this.pnlInBox);
		this.pnlPopUp.Controls.Add(this.pnlOutBox);
		this.pnlPopUp.Controls.Add(this.pnlAmmo);
		this.pnlPopUp.Controls.Add(this.pnlBoundary);
		this.pnlPopUp.Controls.Add(this.pnlHeight);
		this.pnlPopUp.Controls.Add(this.btnShowAll);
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
		// pnlTimeWindow
		// 
		this.pnlTimeWindow.Controls.Add(this.lblWindowTime);
		this.pnlTimeWindow.Controls.Add(this.cbxRelative);
		this.pnlTimeWindow.Controls.Add(this.lblRelative);
		this.pnlTimeWindow.Controls.Add(this.nudWindowTime);
		this.pnlTimeWindow.Location = new System.Drawing.Point(398, 270);
		this.pnlTimeWindow.Name = "pnlTimeWindow";
		this.pnlTimeWindow.Size = new System.Drawing.Size(361, 31);
		this.pnlTimeWindow.TabIndex = 18;
		this.pnlTimeWindow.Visible = false;
		// 
		// lblWindowTime
		// 
		this.lblWindowTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblWindowTime.AutoSize = true;
		this.lblWindowTime.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblWindowTime.Location = new System.Drawing.Point(3, 7);
		this.lblWindowTime.Name = "lblWindowTime";
		this.lblWindowTime.Padding = new System.Windows.Forms.Padding(0, 0, 25, 0);
		this.lblWindowTime.Size = new System.Drawing.Size(115, 15);
		this.lblWindowTime.TabIndex = 0;
		this.lblWindowTime.Text = "In time window:";
		// 
		// cbxRelative
		// 
		this.cbxRelative.FormattingEnabled = true;
		this.cbxRelative.Items.AddRange(new object[] {
            "Barely",
            "Much"});
		this.cbxRelative.Location = new System.Drawing.Point(124, 3);
		this.cbxRelative.Name = "cbxRelative";
		this.cbxRelative.Size = new System.Drawing.Size(93, 21);
		this.cbxRelative.TabIndex = 4;
		// 
		// lblRelative
		// 
		this.lblRelative.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblRelative.AutoSize = true;
		this.lblRelative.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblRelative.Location = new System.Drawing.Point(223, 7);
		this.lblRelative.Name = "lblRelative";
		this.lblRelative.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
		this.lblRelative.Size = new System.Drawing.Size(29, 15);
		this.lblRelative.TabIndex = 2;
		this.lblRelative.Text = "Than";
		// 
		// nudWindowTime
		// 
		this.nudWindowTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudWindowTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudWindowTime.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudWindowTime.Location = new System.Drawing.Point(258, 3);
		this.nudWindowTime.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
		this.nudWindowTime.Name = "nudWindowTime";
		this.nudWindowTime.Size = new System.Drawing.Size(90, 23);
		this.nudWindowTime.TabIndex = 3;
		this.nudWindowTime.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
		// 
		// pnlSpeed
		// 
		this.pnlSpeed.Controls.Add(this.lblSpeed);
		this.pnlSpeed.Controls.Add(this.cbxSpeedCondition);
		this.pnlSpeed.Controls.Add(this.lblSpeedValue);
		this.pnlSpeed.Controls.Add(this.nudSpeedValue);
		this.pnlSpeed.Location = new System.Drawing.Point(398, 233);
		this.pnlSpeed.Name = "pnlSpeed";
		this.pnlSpeed.Size = new System.Drawing.Size(361, 31);
		this.pnlSpeed.TabIndex = 17;
		this.pnlSpeed.Visible = false;
		// 
		// lblSpeed
		// 
		this.lblSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblSpeed.AutoSize = true;
		this.lblSpeed.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblSpeed.Location = new System.Drawing.Point(3, 7);
		this.lblSpeed.Name = "lblSpeed";
		this.lblSpeed.Padding = new System.Windows.Forms.Padding(0, 0, 28, 0);
		this.lblSpeed.Size = new System.Drawing.Size(115, 15);
		this.lblSpeed.TabIndex = 0;
		this.lblSpeed.Text = "Speed if over:";
		// 
		// cbxSpeedCondition
		// 
		this.cbxSpeedCondition.FormattingEnabled = true;
		this.cbxSpeedCondition.Items.AddRange(new object[] {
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
		this.cbxSpeedCondition.Location = new System.Drawing.Point(124, 3);
		this.cbxSpeedCondition.Name = "cbxSpeedCondition";
		this.cbxSpeedCondition.Size = new System.Drawing.Size(93, 21);
		this.cbxSpeedCondition.TabIndex = 4;
		// 
		// lblSpeedValue
		// 
		this.lblSpeedValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblSpeedValue.AutoSize = true;
		this.lblSpeedValue.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblSpeedValue.Location = new System.Drawing.Point(223, 7);
		this.lblSpeedValue.Name = "lblSpeedValue";
		this.lblSpeedValue.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
		this.lblSpeedValue.Size = new System.Drawing.Size(29, 15);
		this.lblSpeedValue.TabIndex = 2;
		this.lblSpeedValue.Text = "Than";
		// 
		// nudSpeedValue
		// 
		this.nudSpeedValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudSpeedValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudSpeedValue.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudSpeedValue.Location = new System.Drawing.Point(258, 3);
		this.nudSpeedValue.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
		this.nudSpeedValue.Name = "nudSpeedValue";
		this.nudSpeedValue.Size = new System.Drawing.Size(90, 23);
		this.nudSpeedValue.TabIndex = 3;
		this.nudSpeedValue.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
		// 
		// pnlInRange
		// 
		this.pnlInRange.Controls.Add(this.lblInRange);
		this.pnlInRange.Controls.Add(this.nudInRangeFrom);
		this.pnlInRange.Controls.Add(this.lblInRangeTo);
		this.pnlInRange.Controls.Add(this.nudInRangeTo);
		this.pnlInRange.Location = new System.Drawing.Point(398, 196);
		this.pnlInRange.Name = "pnlInRange";
		this.pnlInRange.Size = new System.Drawing.Size(361, 31);
		this.pnlInRange.TabIndex = 16;
		this.pnlInRange.Visible = false;
		// 
		// lblInRange
		// 
		this.lblInRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblInRange.AutoSize = true;
		this.lblInRange.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblInRange.Location = new System.Drawing.Point(3, 7);
		this.lblInRange.Name = "lblInRange";
		this.lblInRange.Padding = new System.Windows.Forms.Padding(0, 0, 33, 0);
		this.lblInRange.Size = new System.Drawing.Size(118, 15);
		this.lblInRange.TabIndex = 0;
		this.lblInRange.Text = "In Range of units:";
		// 
		// nudInRangeFrom
		// 
		this.nudInRangeFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudInRangeFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudInRangeFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudInRangeFrom.Location = new System.Drawing.Point(127, 3);
		this.nudInRangeFrom.Maximum = new decimal(new int[] {
            50000000,
            0,
            0,
            0});
		this.nudInRangeFrom.Name = "nudInRangeFrom";
		this.nudInRangeFrom.Size = new System.Drawing.Size(90, 23);
		this.nudInRangeFrom.TabIndex = 1;
		this.nudInRangeFrom.ThousandsSeparator = true;
		// 
		// lblInRangeTo
		// 
		this.lblInRangeTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblInRangeTo.AutoSize = true;
		this.lblInRangeTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblInRangeTo.Location = new System.Drawing.Point(223, 7);
		this.lblInRangeTo.Name = "lblInRangeTo";
		this.lblInRangeTo.Size = new System.Drawing.Size(29, 15);
		this.lblInRangeTo.TabIndex = 2;
		this.lblInRangeTo.Text = "(To)";
		// 
		// nudInRangeTo
		// 
		this.nudInRangeTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudInRangeTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudInRangeTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudInRangeTo.Location = new System.Drawing.Point(258, 3);
		this.nudInRangeTo.Maximum = new decimal(new int[] {
            50000000,
            0,
            0,
            0});
		this.nudInRangeTo.Name = "nudInRangeTo";
		this.nudInRangeTo.Size = new System.Drawing.Size(90, 23);
		this.nudInRangeTo.TabIndex = 3;
		this.nudInRangeTo.ThousandsSeparator = true;
		this.nudInRangeTo.Value = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
		// 
		// pnlInVehicle
		// 
		this.pnlInVehicle.Controls.Add(this.lblInVehicle);
		this.pnlInVehicle.Controls.Add(this.nudInVehicleFrom);
		this.pnlInVehicle.Controls.Add(this.lblInVehicleTo);
		this.pnlInVehicle.Controls.Add(this.nudInVehicleTo);
		this.pnlInVehicle.Location = new System.Drawing.Point(398, 159);
		this.pnlInVehicle.Name = "pnlInVehicle";
		this.pnlInVehicle.Size = new System.Drawing.Size(361, 31);
		this.pnlInVehicle.TabIndex = 15;
		this.pnlInVehicle.Visible = false;
		// 
		// lblInVehicle
		// 
		this.lblInVehicle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblInVehicle.AutoSize = true;
		this.lblInVehicle.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblInVehicle.Location = new System.Drawing.Point(3, 7);
		this.lblInVehicle.Name = "lblInVehicle";
		this.lblInVehicle.Padding = new System.Windows.Forms.Padding(0, 0, 34, 0);
		this.lblInVehicle.Size = new System.Drawing.Size(117, 15);
		this.lblInVehicle.TabIndex = 0;
		this.lblInVehicle.Text = "Veh. Captured:";
		// 
		// nudInVehicleFrom
		// 
		this.nudInVehicleFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudInVehicleFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudInVehicleFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudInVehicleFrom.Location = new System.Drawing.Point(126, 3);
		this.nudInVehicleFrom.Maximum = new decimal(new int[] {
            -194313216,
            20,
            0,
            0});
		this.nudInVehicleFrom.Name = "nudInVehicleFrom";
		this.nudInVehicleFrom.Size = new System.Drawing.Size(90, 23);
		this.nudInVehicleFrom.TabIndex = 1;
		this.nudInVehicleFrom.ThousandsSeparator = true;
		// 
		// lblInVehicleTo
		// 
		this.lblInVehicleTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblInVehicleTo.AutoSize = true;
		this.lblInVehicleTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblInVehicleTo.Location = new System.Drawing.Point(222, 7);
		this.lblInVehicleTo.Name = "lblInVehicleTo";
		this.lblInVehicleTo.Size = new System.Drawing.Size(29, 15);
		this.lblInVehicleTo.TabIndex = 2;
		this.lblInVehicleTo.Text = "(To)";
		// 
		// nudInVehicleTo
		// 
		this.nudInVehicleTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudInVehicleTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudInVehicleTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudInVehicleTo.Location = new System.Drawing.Point(257, 3);
		this.nudInVehicleTo.Maximum = new decimal(new int[] {
            900000000,
            0,
            0,
            0});
		this.nudInVehicleTo.Name = "nudInVehicleTo";
		this.nudInVehicleTo.Size = new System.Drawing.Size(90, 23);
		this.nudInVehicleTo.TabIndex = 3;
		this.nudInVehicleTo.ThousandsSeparator = true;
		this.nudInVehicleTo.Value = new decimal(new int[] {
            900000000,
            0,
            0,
            0});
		// 
		// pnlOutVehicle
		// 
		this.pnlOutVehicle.Controls.Add(this.lblOutVehicle);
		this.pnlOutVehicle.Controls.Add(this.nudOutVehicleFrom);
		this.pnlOutVehicle.Controls.Add(this.lblOutVehicleTo);
		this.pnlOutVehicle.Controls.Add(this.nudOutVehicleTo);
		this.pnlOutVehicle.Location = new System.Drawing.Point(398, 83);
		this.pnlOutVehicle.Name = "pnlOutVehicle";
		this.pnlOutVehicle.Size = new System.Drawing.Size(361, 31);
		this.pnlOutVehicle.TabIndex = 14;
		this.pnlOutVehicle.Visible = false;
		// 
		// lblOutVehicle
		// 
		this.lblOutVehicle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblOutVehicle.AutoSize = true;
		this.lblOutVehicle.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblOutVehicle.Location = new System.Drawing.Point(3, 7);
		this.lblOutVehicle.Name = "lblOutVehicle";
		this.lblOutVehicle.Size = new System.Drawing.Size(118, 15);
		this.lblOutVehicle.TabIndex = 0;
		this.lblOutVehicle.Text = "Exiting Veh. Cap:";
		// 
		// nudOutVehicleFrom
		// 
		this.nudOutVehicleFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudOutVehicleFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudOutVehicleFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudOutVehicleFrom.Location = new System.Drawing.Point(127, 3);
		this.nudOutVehicleFrom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		this.nudOutVehicleFrom.Name = "nudOutVehicleFrom";
		this.nudOutVehicleFrom.Size = new System.Drawing.Size(90, 23);
		this.nudOutVehicleFrom.TabIndex = 1;
		// 
		// lblOutVehicleTo
		// 
		this.lblOutVehicleTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblOutVehicleTo.AutoSize = true;
		this.lblOutVehicleTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblOutVehicleTo.Location = new System.Drawing.Point(223, 7);
		this.lblOutVehicleTo.Name = "lblOutVehicleTo";
		this.lblOutVehicleTo.Size = new System.Drawing.Size(29, 15);
		this.lblOutVehicleTo.TabIndex = 2;
		this.lblOutVehicleTo.Text = "(To)";
		// 
		// nudOutVehicleTo
		// 
		this.nudOutVehicleTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudOutVehicleTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudOutVehicleTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudOutVehicleTo.Location = new System.Drawing.Point(258, 3);
		this.nudOutVehicleTo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		this.nudOutVehicleTo.Name = "nudOutVehicleTo";
		this.nudOutVehicleTo.Size = new System.Drawing.Size(90, 23);
		this.nudOutVehicleTo.TabIndex = 3;
		this.nudOutVehicleTo.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		// 
		// pnlHealth
		// 
		this.pnlHealth.Controls.Add(this.lblHealth);
		this.pnlHealth.Controls.Add(this.nudHealthFrom);
		this.pnlHealth.Controls.Add(this.lblHealthTo);
		this.pnlHealth.Controls.Add(this.nudHealthTo);
		this.pnlHealth.Location = new System.Drawing.Point(398, 46);
		this.pnlHealth.Name = "pnlHealth";
		this.pnlHealth.Size = new System.Drawing.Size(361, 31);
		this.pnlHealth.TabIndex = 13;
		this.pnlHealth.Visible = false;
		// 
		// lblHealth
		// 
		this.lblHealth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblHealth.AutoSize = true;
		this.lblHealth.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblHealth.Location = new System.Drawing.Point(3, 7);
		this.lblHealth.Name = "lblHealth";
		this.lblHealth.Padding = new System.Windows.Forms.Padding(0, 0, 7, 0);
		this.lblHealth.Size = new System.Drawing.Size(118, 15);
		this.lblHealth.TabIndex = 0;
		this.lblHealth.Text = "Vehicle Health <=:";
		// 
		// nudHealthFrom
		// 
		this.nudHealthFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudHealthFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudHealthFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudHealthFrom.Location = new System.Drawing.Point(127, 3);
		this.nudHealthFrom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		this.nudHealthFrom.Name = "nudHealthFrom";
		this.nudHealthFrom.Size = new System.Drawing.Size(90, 23);
		this.nudHealthFrom.TabIndex = 1;
		// 
		// lblHealthTo
		// 
		this.lblHealthTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblHealthTo.AutoSize = true;
		this.lblHealthTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblHealthTo.Location = new System.Drawing.Point(223, 7);
		this.lblHealthTo.Name = "lblHealthTo";
		this.lblHealthTo.Size = new System.Drawing.Size(29, 15);
		this.lblHealthTo.TabIndex = 2;
		this.lblHealthTo.Text = "(To)";
		// 
		// nudHealthTo
		// 
		this.nudHealthTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudHealthTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudHealthTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudHealthTo.Location = new System.Drawing.Point(258, 3);
		this.nudHealthTo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		this.nudHealthTo.Name = "nudHealthTo";
		this.nudHealthTo.Size = new System.Drawing.Size(90, 23);
		this.nudHealthTo.TabIndex = 3;
		this.nudHealthTo.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		// 
		// pnlFuel
		// 
		this.pnlFuel.Controls.Add(this.lblFuel);
		this.pnlFuel.Controls.Add(this.nudFuelFrom);
		this.pnlFuel.Controls.Add(this.lblFuelTo);
		this.pnlFuel.Controls.Add(this.nudFuelTo);
		this.pnlFuel.Location = new System.Drawing.Point(14, 270);
		this.pnlFuel.Name = "pnlFuel";
		this.pnlFuel.Size = new System.Drawing.Size(361, 31);
		this.pnlFuel.TabIndex = 12;
		this.pnlFuel.Visible = false;
		// 
		// lblFuel
		// 
		this.lblFuel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblFuel.AutoSize = true;
		this.lblFuel.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblFuel.Location = new System.Drawing.Point(3, 7);
		this.lblFuel.Name = "lblFuel";
		this.lblFuel.Padding = new System.Windows.Forms.Padding(0, 0, 47, 0);
		this.lblFuel.Size = new System.Drawing.Size(116, 15);
		this.lblFuel.TabIndex = 0;
		this.lblFuel.Text = "Fuel %:";
		// 
		// nudFuelFrom
		// 
		this.nudFuelFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudFuelFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudFuelFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudFuelFrom.Location = new System.Drawing.Point(125, 3);
		this.nudFuelFrom.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
		this.nudFuelFrom.Name = "nudFuelFrom";
		this.nudFuelFrom.Size = new System.Drawing.Size(90, 23);
		this.nudFuelFrom.TabIndex = 1;
		// 
		// lblFuelTo
		// 
		this.lblFuelTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblFuelTo.AutoSize = true;
		this.lblFuelTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblFuelTo.Location = new System.Drawing.Point(221, 7);
		this.lblFuelTo.Name = "lblFuelTo";
		this.lblFuelTo.Size = new System.Drawing.Size(29, 15);
		this.lblFuelTo.TabIndex = 2;
		this.lblFuelTo.Text = "(To)";
		// 
		// nudFuelTo
		// 
		this.nudFuelTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudFuelTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudFuelTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudFuelTo.Location = new System.Drawing.Point(256, 3);
		this.nudFuelTo.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
		this.nudFuelTo.Name = "nudFuelTo";
		this.nudFuelTo.Size = new System.Drawing.Size(90, 23);
		this.nudFuelTo.TabIndex = 3;
		this.nudFuelTo.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
		// 
		// pnlChat
		// 
		this.pnlChat.Controls.Add(this.lblChat);
		this.pnlChat.Controls.Add(this.txtChat);
		this.pnlChat.Location = new System.Drawing.Point(14, 196);
		this.pnlChat.Name = "pnlChat";
		this.pnlChat.Size = new System.Drawing.Size(361, 31);
		this.pnlChat.TabIndex = 11;
		this.pnlChat.Visible = false;
		// 
		// lblChat
		// 
		this.lblChat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblChat.AutoSize = true;
		this.lblChat.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblChat.Location = new System.Drawing.Point(3, 6);
		this.lblChat.Name = "lblChat";
		this.lblChat.Padding = new System.Windows.Forms.Padding(0, 0, 36, 0);
		this.lblChat.Size = new System.Drawing.Size(118, 15);
		this.lblChat.TabIndex = 0;
		this.lblChat.Text = "Sender Text includes:";
		// 
		// txtChat
		// 
		this.txtChat.Location = new System.Drawing.Point(127, 3);
		this.txtChat.Name = "txtChat";
		this.txtChat.Size = new System.Drawing.Size(221, 22);
		this.txtChat.TabIndex = 1;
		// 
		// pnlChannel
		// 
		this.pnlChannel.Controls.Add(this.lblChannel);
		this.pnlChannel.Controls.Add(this.txtChannel);
		this.pnlChannel.Location = new System.Drawing.Point(14, 159);
		this.pnlChannel.Name = "pnlChannel";
		this.pnlChannel.Size = new System.Drawing.Size(361, 31);
		this.pnlChannel.TabIndex = 10;
		this.pnlChannel.Visible = false;
		// 
		// lblChannel
		// 
		this.lblChannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblChannel.AutoSize = true;
		this.lblChannel.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblChannel.Location = new System.Drawing.Point(3, 6);
		this.lblChannel.Name = "lblChannel";
		this.lblChannel.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
		this.lblChannel.Size = new System.Drawing.Size(118, 15);
		this.lblChannel.TabIndex = 0;
		this.lblChannel.Text = "In Channel ID:";
		// 
		// txtChannel
		// 
		this.txtChannel.Location = new System.Drawing.Point(127, 3);
		this.txtChannel.Name = "txtChannel";
		this.txtChannel.Size = new System.Drawing.Size(221, 22);
		this.txtChannel.TabIndex = 1;
		// 
		// pnlInBox
		// 
		this.pnlInBox.Controls.Add(this.lblInBox);
		this.pnlInBox.Controls.Add(this.nudInBoxFrom);
		this.pnlInBox.Controls.Add(this.lblInBoxTo);
		this.pnlInBox.Controls.Add(this.nudInBoxTo);
		this.pnlInBox.Location = new System.Drawing.Point(398, 122);
		this.pnlInBox.Name = "pnlInBox";
		this.pnlInBox.Size = new System.Drawing.Size(361, 31);
		this.pnlInBox.TabIndex = 10;
		this.pnlInBox.Visible = false;
		// 
		// lblInBox
		// 
		this.lblInBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblInBox.AutoSize = true;
		this.lblInBox.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblInBox.Location = new System.Drawing.Point(3, 7);
		this.lblInBox.Name = "lblInBox";
		this.lblInBox.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
		this.lblInBox.Size = new System.Drawing.Size(118, 15);
		this.lblInBox.TabIndex = 0;
		this.lblInBox.Text = "In Box @ Left:";
		// 
		// nudInBoxFrom
		// 
		this.nudInBoxFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudInBoxFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudInBoxFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudInBoxFrom.Location = new System.Drawing.Point(127, 3);
		this.nudInBoxFrom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		this.nudInBoxFrom.Name = "nudInBoxFrom";
		this.nudInBoxFrom.Size = new System.Drawing.Size(90, 23);
		this.nudInBoxFrom.TabIndex = 1;
		// 
		// lblInBoxTo
		// 
		this.lblInBoxTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblInBoxTo.AutoSize = true;
		this.lblInBoxTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblInBoxTo.Location = new System.Drawing.Point(223, 7);
		this.lblInBoxTo.Name = "lblInBoxTo";
		this.lblInBoxTo.Size = new System.Drawing.Size(29, 15);
		this.lblInBoxTo.TabIndex = 2;
		this.lblInBoxTo.Text = "(To)";
		// 
		// nudInBoxTo
		// 
		this.nudInBoxTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudInBoxTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudInBoxTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudInBoxTo.Location = new System.Drawing.Point(258, 3);
		this.nudInBoxTo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		this.nudInBoxTo.Name = "nudInBoxTo";
		this.nudInBoxTo.Size = new System.Drawing.Size(90, 23);
		this.nudInBoxTo.TabIndex = 3;
		this.nudInBoxTo.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
		// 
		// pnlOutBox
		// 
		this.pnlOutBox.Controls.Add(this.lblOutBox);
		this.pnlOutBox.Controls.Add(this.txtOutBox);
		this.pnlOutBox.Location = new System.Drawing.Point(14, 122);
		this.pnlOutBox.Name = "pnlOutBox";
		this.pnlOutBox.Size = new System.Drawing.Size(361, 31);
		this.pnlOutBox.TabIndex = 9;
		this.pnlOutBox.Visible = false;
		// 
		// lblOutBox
		// 
		this.lblOutBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblOutBox.AutoSize = true;
		this.lblOutBox.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblOutBox.Location = new System.Drawing.Point(3, 6);
		this.lblOutBox.Name = "lblOutBox";
		this.lblOutBox.Padding = new System.Windows.Forms.Padding(0, 0, 25, 0);
		this.lblOutBox.Size = new System.Drawing.Size(118, 15);
		this.lblOutBox.TabIndex = 0;
		this.lblOutBox.Text = "Out Box @ Left:";
		// 
		// txtOutBox
		// 
		this.txtOutBox.Location = new System.Drawing.Point(127, 3);
		this.txtOutBox.Name = "txtOutBox";
		this.txtOutBox.Size = new System.Drawing.Size(221, 22);
		this.txtOutBox.TabIndex = 1;
		// 
		// pnlAmmo
		// 
		this.pnlAmmo.Controls.Add(this.lblAmmo);
		this.pnlAmmo.Controls.Add(this.nudAmmoFrom);
		this.pnlAmmo.Controls.Add(this.lblAmmoTo);
		this.pnlAmmo.Controls.Add(this.nudAmmoTo);
		this.pnlAmmo.Location = new System.Drawing.Point(14, 233);
		this.pnlAmmo.Name = "pnlAmmo";
		this.pnlAmmo.Size = new System.Drawing.Size(361, 31);
		this.pnlAmmo.TabIndex = 9;
		this.pnlAmmo.Visible = false;
		// 
		// lblAmmo
		// 
		this.lblAmmo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblAmmo.AutoSize = true;
		this.lblAmmo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblAmmo.Location = new System.Drawing.Point(3, 7);
		this.lblAmmo.Name = "lblAmmo";
		this.lblAmmo.Padding = new System.Windows.Forms.Padding(0, 0, 47, 0);
		this.lblAmmo.Size = new System.Drawing.Size(118, 15);
		this.lblAmmo.TabIndex = 0;
		this.lblAmmo.Text = "Ammo %:";
		// 
		// nudAmmoFrom
		// 
		this.nudAmmoFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudAmmoFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudAmmoFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudAmmoFrom.Location = new System.Drawing.Point(127, 3);
		this.nudAmmoFrom.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
		this.nudAmmoFrom.Name = "nudAmmoFrom";
		this.nudAmmoFrom.Size = new System.Drawing.Size(90, 23);
		this.nudAmmoFrom.TabIndex = 1;
		// 
		// lblAmmoTo
		// 
		this.lblAmmoTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblAmmoTo.AutoSize = true;
		this.lblAmmoTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblAmmoTo.Location = new System.Drawing.Point(223, 7);
		this.lblAmmoTo.Name = "lblAmmoTo";
		this.lblAmmoTo.Size = new System.Drawing.Size(29, 15);
		this.lblAmmoTo.TabIndex = 2;
		this.lblAmmoTo.Text = "(To)";
		// 
		// nudAmmoTo
		// 
		this.nudAmmoTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudAmmoTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudAmmoTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudAmmoTo.Location = new System.Drawing.Point(258, 3);
		this.nudAmmoTo.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
		this.nudAmmoTo.Name = "nudAmmoTo";
		this.nudAmmoTo.Size = new System.Drawing.Size(90, 23);
		this.nudAmmoTo.TabIndex = 3;
		this.nudAmmoTo.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
		// 
		// pnlBoundary
		// 
		this.pnlBoundary.Controls.Add(this.lblBoundary);
		this.pnlBoundary.Controls.Add(this.nudBoundaryFrom);
		this.pnlBoundary.Controls.Add(this.lblBoundaryTo);
		this.pnlBoundary.Controls.Add(this.nudBoundaryTo);
		this.pnlBoundary.Location = new System.Drawing.Point(14, 83);
		this.pnlBoundary.Name = "pnlBoundary";
		this.pnlBoundary.Size = new System.Drawing.Size(361, 31);
		this.pnlBoundary.TabIndex = 8;
		this.pnlBoundary.Visible = false;
		// 
		// lblBoundary
		// 
		this.lblBoundary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblBoundary.AutoSize = true;
		this.lblBoundary.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblBoundary.Location = new System.Drawing.Point(3, 7);
		this.lblBoundary.Name = "lblBoundary";
		this.lblBoundary.Padding = new System.Windows.Forms.Padding(0, 0, 42, 0);
		this.lblBoundary.Size = new System.Drawing.Size(118, 15);
		this.lblBoundary.TabIndex = 0;
		this.lblBoundary.Text = "Lenience in Meters:";
		// 
		// nudBoundaryFrom
		// 
		this.nudBoundaryFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudBoundaryFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudBoundaryFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudBoundaryFrom.Location = new System.Drawing.Point(127, 3);
		this.nudBoundaryFrom.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
		this.nudBoundaryFrom.Name = "nudBoundaryFrom";
		this.nudBoundaryFrom.Size = new System.Drawing.Size(90, 23);
		this.nudBoundaryFrom.TabIndex = 1;
		// 
		// lblBoundaryTo
		// 
		this.lblBoundaryTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblBoundaryTo.AutoSize = true;
		this.lblBoundaryTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblBoundaryTo.Location = new System.Drawing.Point(223, 7);
		this.lblBoundaryTo.Name = "lblBoundaryTo";
		this.lblBoundaryTo.Size = new System.Drawing.Size(29, 15);
		this.lblBoundaryTo.TabIndex = 2;
		this.lblBoundaryTo.Text = "(To)";
		// 
		// nudBoundaryTo
		// 
		this.nudBoundaryTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudBoundaryTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudBoundaryTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudBoundaryTo.Location = new System.Drawing.Point(258, 3);
		this.nudBoundaryTo.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
		this.nudBoundaryTo.Name = "nudBoundaryTo";
		this.nudBoundaryTo.Size = new System.Drawing.Size(90, 23);
		this.nudBoundaryTo.TabIndex = 3;
		this.nudBoundaryTo.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
		// 
		// pnlHeight
		// 
		this.pnlHeight.Controls.Add(this.lblHeight);
		this.pnlHeight.Controls.Add(this.nudHeightFrom);
		this.pnlHeight.Controls.Add(this.lblHeightTo);
		this.pnlHeight.Controls.Add(this.nudHeightTo);
		this.pnlHeight.Location = new System.Drawing.Point(14, 46);
		this.pnlHeight.Name = "pnlHeight";
		this.pnlHeight.Size = new System.Drawing.Size(361, 31);
		this.pnlHeight.TabIndex = 7;
		this.pnlHeight.Visible = false;
		// 
		// lblHeight
		// 
		this.lblHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblHeight.AutoSize = true;
		this.lblHeight.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblHeight.Location = new System.Drawing.Point(3, 7);
		this.lblHeight.Name = "lblHeight";
		this.lblHeight.Padding = new System.Windows.Forms.Padding(0, 0, 44, 0);
		this.lblHeight.Size = new System.Drawing.Size(118, 15);
		this.lblHeight.TabIndex = 0;
		this.lblHeight.Text = "Height over AGL:";
		// 
		// nudHeightFrom
		// 
		this.nudHeightFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudHeightFrom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudHeightFrom.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudHeightFrom.Location = new System.Drawing.Point(127, 3);
		this.nudHeightFrom.Maximum = new decimal(new int[] {
            -194313216,
            20,
            0,
            0});
		this.nudHeightFrom.Name = "nudHeightFrom";
		this.nudHeightFrom.Size = new System.Drawing.Size(90, 23);
		this.nudHeightFrom.TabIndex = 1;
		// 
		// lblHeightTo
		// 
		this.lblHeightTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.lblHeightTo.AutoSize = true;
		this.lblHeightTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblHeightTo.Location = new System.Drawing.Point(223, 7);
		this.lblHeightTo.Name = "lblHeightTo";
		this.lblHeightTo.Size = new System.Drawing.Size(29, 15);
		this.lblHeightTo.TabIndex = 2;
		this.lblHeightTo.Text = "(To)";
		// 
		// nudHeightTo
		// 
		this.nudHeightTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
		this.nudHeightTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.nudHeightTo.Font = new System.Drawing.Font("Gadugi", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.nudHeightTo.Location = new System.Drawing.Point(258, 3);
		this.nudHeightTo.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
		this.nudHeightTo.Name = "nudHeightTo";
		this.nudHeightTo.Size = new System.Drawing.Size(90, 23);
		this.nudHeightTo.TabIndex = 3;
		this.nudHeightTo.Value = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
		// 
		// btnShowAll
		// 
		this.btnShowAll.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.btnShowAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.btnShowAll.Font = new System.Drawing.Font("Gadugi", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnShowAll.ForeColor = System.Drawing.Color.White;
		this.btnShowAll.Image = Resources2.GetBitmap01();
		this.btnShowAll.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.btnShowAll.Location = new System.Drawing.Point(14, 15);
		this.btnShowAll.Name = "btnShowAll";
		this.btnShowAll.Size = new System.Drawing.Size(136, 25);
		this.btnShowAll.TabIndex = 6;
		this.btnShowAll.Text = "Settings";
		this.btnShowAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.btnShowAll.UseVisualStyleBackColor = false;
		this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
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
            this.tsmiHeight,
            this.tsmiBoundary,
            this.tsmiAmmo,
            this.tsmiChat,
            this.tsmiOutVehicle,
            this.tsmiHealth,
            this.tsmiTimeWindow,
            this.tsmiFuel,
            this.tsmiSpeed,
            this.tsmiOutBox,
            this.tsmiChannel,
            this.tsmiInVehicle,
            this.tsmiInRange,
            this.tsmiInBox});
		this.cmsInfo.Name = "cmsInfo";
		this.cmsInfo.ShowImageMargin = false;
		this.cmsInfo.Size = new System.Drawing.Size(151, 312);
		// 
		// tsmiHeight
		// 
		this.tsmiHeight.ForeColor = System.Drawing.Color.White;
		this.tsmiHeight.Name = "tsmiHeight";
		this.tsmiHeight.Size = new System.Drawing.Size(150, 22);
		this.tsmiHeight.Text = "Height over AGL:";
		this.tsmiHeight.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiBoundary
		// 
		this.tsmiBoundary.ForeColor = System.Drawing.Color.White;
		this.tsmiBoundary.Name = "tsmiBoundary";
		this.tsmiBoundary.Size = new System.Drawing.Size(150, 22);
		this.tsmiBoundary.Text = "Lenience in Meters:";
		this.tsmiBoundary.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiAmmo
		// 
		this.tsmiAmmo.ForeColor = System.Drawing.Color.White;
		this.tsmiAmmo.Name = "tsmiAmmo";
		this.tsmiAmmo.Size = new System.Drawing.Size(150, 22);
		this.tsmiAmmo.Text = "Ammo Change %";
		this.tsmiAmmo.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiChat
		// 
		this.tsmiChat.ForeColor = System.Drawing.Color.White;
		this.tsmiChat.Name = "tsmiChat";
		this.tsmiChat.Size = new System.Drawing.Size(150, 22);
		this.tsmiChat.Text = "Sender Text";
		this.tsmiChat.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiOutVehicle
		// 
		this.tsmiOutVehicle.ForeColor = System.Drawing.Color.White;
		this.tsmiOutVehicle.Name = "tsmiOutVehicle";
		this.tsmiOutVehicle.Size = new System.Drawing.Size(150, 22);
		this.tsmiOutVehicle.Text = "Exiting Veh. Cap";
		this.tsmiOutVehicle.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiHealth
		// 
		this.tsmiHealth.ForeColor = System.Drawing.Color.White;
		this.tsmiHealth.Name = "tsmiHealth";
		this.tsmiHealth.Size = new System.Drawing.Size(150, 22);
		this.tsmiHealth.Text = "Health After %:";
		this.tsmiHealth.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiTimeWindow
		// 
		this.tsmiTimeWindow.ForeColor = System.Drawing.Color.White;
		this.tsmiTimeWindow.Name = "tsmiTimeWindow";
		this.tsmiTimeWindow.Size = new System.Drawing.Size(150, 22);
		this.tsmiTimeWindow.Text = "In time window";
		this.tsmiTimeWindow.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiFuel
		// 
		this.tsmiFuel.ForeColor = System.Drawing.Color.White;
		this.tsmiFuel.Name = "tsmiFuel";
		this.tsmiFuel.Size = new System.Drawing.Size(150, 22);
		this.tsmiFuel.Text = "Fuel Change %";
		this.tsmiFuel.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSpeed
		// 
		this.tsmiSpeed.ForeColor = System.Drawing.Color.White;
		this.tsmiSpeed.Name = "tsmiSpeed";
		this.tsmiSpeed.Size = new System.Drawing.Size(150, 22);
		this.tsmiSpeed.Text = "Speed";
		this.tsmiSpeed.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiOutBox
		// 
		this.tsmiOutBox.ForeColor = System.Drawing.Color.White;
		this.tsmiOutBox.Name = "tsmiOutBox";
		this.tsmiOutBox.Size = new System.Drawing.Size(150, 22);
		this.tsmiOutBox.Text = "Out Box @ Left:";
		this.tsmiOutBox.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiChannel
		// 
		this.tsmiChannel.ForeColor = System.Drawing.Color.White;
		this.tsmiChannel.Name = "tsmiChannel";
		this.tsmiChannel.Size = new System.Drawing.Size(150, 22);
		this.tsmiChannel.Text = "In Channel";
		this.tsmiChannel.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiInVehicle
		// 
		this.tsmiInVehicle.ForeColor = System.Drawing.Color.White;
		this.tsmiInVehicle.Name = "tsmiInVehicle";
		this.tsmiInVehicle.Size = new System.Drawing.Size(150, 22);
		this.tsmiInVehicle.Text = "Veh. Captured";
		this.tsmiInVehicle.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiInRange
		// 
		this.tsmiInRange.ForeColor = System.Drawing.Color.White;
		this.tsmiInRange.Name = "tsmiInRange";
		this.tsmiInRange.Size = new System.Drawing.Size(150, 22);
		this.tsmiInRange.Text = "In Range of units:";
		this.tsmiInRange.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiInBox
		// 
		this.tsmiInBox.ForeColor = System.Drawing.Color.White;
		this.tsmiInBox.Name = "tsmiInBox";
		this.tsmiInBox.Size = new System.Drawing.Size(150, 22);
		this.tsmiInBox.Text = "In Box @ Left";
		this.tsmiInBox.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// cmsSubInfo
		// 
		this.cmsSubInfo.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.cmsSubInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSubHeight,
            this.tsmiSubBoundary,
            this.tsmiSubAmmo,
            this.tsmiSubChat,
            this.tsmiSubOutVehicle,
            this.tsmiSubHealth,
            this.tsmiSubFuel,
            this.tsmiSubOutBox,
            this.tsmiSubChannel,
            this.tsmiSubInRange,
            this.tsmiSubInBox});
		this.cmsSubInfo.Name = "cmsSubInfo";
		this.cmsSubInfo.ShowImageMargin = false;
		this.cmsSubInfo.Size = new System.Drawing.Size(151, 246);
		// 
		// tsmiSubHeight
		// 
		this.tsmiSubHeight.ForeColor = System.Drawing.Color.White;
		this.tsmiSubHeight.Name = "tsmiSubHeight";
		this.tsmiSubHeight.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubHeight.Text = "Height over AGL:";
		this.tsmiSubHeight.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubBoundary
		// 
		this.tsmiSubBoundary.ForeColor = System.Drawing.Color.White;
		this.tsmiSubBoundary.Name = "tsmiSubBoundary";
		this.tsmiSubBoundary.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubBoundary.Text = "Lenience in Meters:";
		this.tsmiSubBoundary.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubAmmo
		// 
		this.tsmiSubAmmo.ForeColor = System.Drawing.Color.White;
		this.tsmiSubAmmo.Name = "tsmiSubAmmo";
		this.tsmiSubAmmo.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubAmmo.Text = "Ammo Change %";
		this.tsmiSubAmmo.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubChat
		// 
		this.tsmiSubChat.ForeColor = System.Drawing.Color.White;
		this.tsmiSubChat.Name = "tsmiSubChat";
		this.tsmiSubChat.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubChat.Text = "Sender Text";
		this.tsmiSubChat.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubOutVehicle
		// 
		this.tsmiSubOutVehicle.ForeColor = System.Drawing.Color.White;
		this.tsmiSubOutVehicle.Name = "tsmiSubOutVehicle";
		this.tsmiSubOutVehicle.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubOutVehicle.Text = "Exiting Veh. Cap";
		this.tsmiSubOutVehicle.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubHealth
		// 
		this.tsmiSubHealth.ForeColor = System.Drawing.Color.White;
		this.tsmiSubHealth.Name = "tsmiSubHealth";
		this.tsmiSubHealth.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubHealth.Text = "Health After %:";
		this.tsmiSubHealth.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubFuel
		// 
		this.tsmiSubFuel.ForeColor = System.Drawing.Color.White;
		this.tsmiSubFuel.Name = "tsmiSubFuel";
		this.tsmiSubFuel.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubFuel.Text = "Fuel Change %";
		this.tsmiSubFuel.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubOutBox
		// 
		this.tsmiSubOutBox.ForeColor = System.Drawing.Color.White;
		this.tsmiSubOutBox.Name = "tsmiSubOutBox";
		this.tsmiSubOutBox.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubOutBox.Text = "Out Box @ Left:";
		this.tsmiSubOutBox.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubChannel
		// 
		this.tsmiSubChannel.ForeColor = System.Drawing.Color.White;
		this.tsmiSubChannel.Name = "tsmiSubChannel";
		this.tsmiSubChannel.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubChannel.Text = "In Channel";
		this.tsmiSubChannel.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubInRange
		// 
		this.tsmiSubInRange.ForeColor = System.Drawing.Color.White;
		this.tsmiSubInRange.Name = "tsmiSubInRange";
		this.tsmiSubInRange.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubInRange.Text = "In Range";
		this.tsmiSubInRange.Click += new System.EventHandler(this.tsmiInfo_Click);
		// 
		// tsmiSubInBox
		// 
		this.tsmiSubInBox.ForeColor = System.Drawing.Color.White;
		this.tsmiSubInBox.Name = "tsmiSubInBox";
		this.tsmiSubInBox.Size = new System.Drawing.Size(150, 22);
		this.tsmiSubInBox.Text = "In Box @ Left";
		this.tsmiSubInBox.Click += new System.EventHandler(this.tsmiInfo_Click);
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
		this.pnlTimeWindow.ResumeLayout(false);
		this.pnlTimeWindow.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudWindowTime)).EndInit();
		this.pnlSpeed.ResumeLayout(false);
		this.pnlSpeed.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudSpeedValue)).EndInit();
		this.pnlInRange.ResumeLayout(false);
		this.pnlInRange.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudInRangeFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudInRangeTo)).EndInit();
		this.pnlInVehicle.ResumeLayout(false);
		this.pnlInVehicle.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudInVehicleFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudInVehicleTo)).EndInit();
		this.pnlOutVehicle.ResumeLayout(false);
		this.pnlOutVehicle.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudOutVehicleFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudOutVehicleTo)).EndInit();
		this.pnlHealth.ResumeLayout(false);
		this.pnlHealth.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudHealthFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudHealthTo)).EndInit();
		this.pnlFuel.ResumeLayout(false);
		this.pnlFuel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudFuelFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudFuelTo)).EndInit();
		this.pnlChat.ResumeLayout(false);
		this.pnlChat.PerformLayout();
		this.pnlChannel.ResumeLayout(false);
		this.pnlChannel.PerformLayout();
		this.pnlInBox.ResumeLayout(false);
		this.pnlInBox.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudInBoxFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudInBoxTo)).EndInit();
		this.pnlOutBox.ResumeLayout(false);
		this.pnlOutBox.PerformLayout();
		this.pnlAmmo.ResumeLayout(false);
		this.pnlAmmo.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudAmmoFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudAmmoTo)).EndInit();
		this.pnlBoundary.ResumeLayout(false);
		this.pnlBoundary.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudBoundaryFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudBoundaryTo)).EndInit();
		this.pnlHeight.ResumeLayout(false);
		this.pnlHeight.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.nudHeightFrom)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.nudHeightTo)).EndInit();
		this.cmsInfo.ResumeLayout(false);
		this.cmsSubInfo.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
	#endregion

	private System.Windows.Forms.Panel pnlPopUp;
	private System.Windows.Forms.Label lblPopUpMenuTitle;
	private System.Windows.Forms.Button btnShowAll;
	private System.Windows.Forms.ContextMenuStrip cmsInfo;
	private System.Windows.Forms.ToolStripMenuItem tsmiHeight;
	private System.Windows.Forms.ToolStripMenuItem tsmiBoundary;
	private System.Windows.Forms.ToolStripMenuItem tsmiAmmo;
	private System.Windows.Forms.ToolStripMenuItem tsmiChat;
	private System.Windows.Forms.ToolStripMenuItem tsmiOutVehicle;
	private System.Windows.Forms.ToolStripMenuItem tsmiTimeWindow;
	private System.Windows.Forms.ToolStripMenuItem tsmiHealth;
	private System.Windows.Forms.ToolStripMenuItem tsmiFuel;
	private System.Windows.Forms.ToolStripMenuItem tsmiSpeed;
	private System.Windows.Forms.ToolStripMenuItem tsmiChannel;
	private System.Windows.Forms.ToolStripMenuItem tsmiInBox;
	private System.Windows.Forms.ContextMenuStrip cmsSubInfo;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubHeight;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubBoundary;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubAmmo;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubChat;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubOutVehicle;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubHealth;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubFuel;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubChannel;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubInBox;
	private System.Windows.Forms.ToolStripMenuItem tsmiInVehicle;
	private System.Windows.Forms.ToolStripMenuItem tsmiInRange;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubInRange;
	private System.Windows.Forms.FlowLayoutPanel pnlTimeWindow;
	private System.Windows.Forms.Label lblWindowTime;
	private System.Windows.Forms.ComboBox cbxRelative;
	private System.Windows.Forms.Label lblRelative;
	private System.Windows.Forms.NumericUpDown nudWindowTime;
	private System.Windows.Forms.FlowLayoutPanel pnlSpeed;
	private System.Windows.Forms.Label lblSpeed;
	private System.Windows.Forms.ComboBox cbxSpeedCondition;
	private System.Windows.Forms.Label lblSpeedValue;
	private System.Windows.Forms.NumericUpDown nudSpeedValue;
	private System.Windows.Forms.FlowLayoutPanel pnlInRange;
	private System.Windows.Forms.Label lblInRange;
	private System.Windows.Forms.NumericUpDown nudInRangeFrom;
	private System.Windows.Forms.Label lblInRangeTo;
	private System.Windows.Forms.NumericUpDown nudInRangeTo;
	private System.Windows.Forms.FlowLayoutPanel pnlInVehicle;
	private System.Windows.Forms.Label lblInVehicle;
	private System.Windows.Forms.NumericUpDown nudInVehicleFrom;
	private System.Windows.Forms.Label lblInVehicleTo;
	private System.Windows.Forms.NumericUpDown nudInVehicleTo;
	private System.Windows.Forms.FlowLayoutPanel pnlOutVehicle;
	private System.Windows.Forms.Label lblOutVehicle;
	private System.Windows.Forms.NumericUpDown nudOutVehicleFrom;
	private System.Windows.Forms.Label lblOutVehicleTo;
	private System.Windows.Forms.NumericUpDown nudOutVehicleTo;
	private System.Windows.Forms.FlowLayoutPanel pnlHealth;
	private System.Windows.Forms.Label lblHealth;
	private System.Windows.Forms.NumericUpDown nudHealthFrom;
	private System.Windows.Forms.Label lblHealthTo;
	private System.Windows.Forms.NumericUpDown nudHealthTo;
	private System.Windows.Forms.FlowLayoutPanel pnlFuel;
	private System.Windows.Forms.Label lblFuel;
	private System.Windows.Forms.NumericUpDown nudFuelFrom;
	private System.Windows.Forms.Label lblFuelTo;
	private System.Windows.Forms.NumericUpDown nudFuelTo;
	private System.Windows.Forms.FlowLayoutPanel pnlChat;
	private System.Windows.Forms.Label lblChat;
	private System.Windows.Forms.TextBox txtChat;
	private System.Windows.Forms.FlowLayoutPanel pnlChannel;
	private System.Windows.Forms.Label lblChannel;
	private System.Windows.Forms.TextBox txtChannel;
	private System.Windows.Forms.FlowLayoutPanel pnlInBox;
	private System.Windows.Forms.Label lblInBox;
	private System.Windows.Forms.NumericUpDown nudInBoxFrom;
	private System.Windows.Forms.Label lblInBoxTo;
	private System.Windows.Forms.NumericUpDown nudInBoxTo;
	private System.Windows.Forms.FlowLayoutPanel pnlOutBox;
	private System.Windows.Forms.Label lblOutBox;
	private System.Windows.Forms.TextBox txtOutBox;
	private System.Windows.Forms.FlowLayoutPanel pnlAmmo;
	private System.Windows.Forms.Label lblAmmo;
	private System.Windows.Forms.NumericUpDown nudAmmoFrom;
	private System.Windows.Forms.Label lblAmmoTo;
	private System.Windows.Forms.NumericUpDown nudAmmoTo;
	private System.Windows.Forms.FlowLayoutPanel pnlBoundary;
	private System.Windows.Forms.Label lblBoundary;
	private System.Windows.Forms.NumericUpDown nudBoundaryFrom;
	private System.Windows.Forms.Label lblBoundaryTo;
	private System.Windows.Forms.NumericUpDown nudBoundaryTo;
	private System.Windows.Forms.FlowLayoutPanel pnlHeight;
	private System.Windows.Forms.Label lblHeight;
	private System.Windows.Forms.NumericUpDown nudHeightFrom;
	private System.Windows.Forms.Label lblHeightTo;
	private System.Windows.Forms.NumericUpDown nudHeightTo;
	private System.Windows.Forms.ToolStripMenuItem tsmiOutBox;
	private System.Windows.Forms.ToolStripMenuItem tsmiSubOutBox;
	private System.Windows.Forms.Button btnClearAll;
	private System.Windows.Forms.Button btnCancel;
	private System.Windows.Forms.Button btnApply;
}
