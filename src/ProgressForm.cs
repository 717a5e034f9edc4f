/*
 * Borderless, 75% opaque dark window centred on screen, showing a wait message over a continuous
 * bar; both controls are internal so callers in the assembly can update them.
 */
using System.Windows.Forms;

public sealed class ProgressForm : Form
{
    private System.ComponentModel.IContainer components;
    internal ProgressBar progressBar;
    internal Label messageLabel;

    public ProgressForm()
    {
        InitializeComponent();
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
        progressBar = new ProgressBar();
        messageLabel = new Label();
        SuspendLayout();
        progressBar.Location = new System.Drawing.Point(15, 47);
        progressBar.Name = "Output_pb";
        progressBar.Size = new System.Drawing.Size(867, 15);
        progressBar.Style = ProgressBarStyle.Continuous;
        progressBar.TabIndex = 0;
        messageLabel.AutoSize = true;
        messageLabel.Font = new System.Drawing.Font("Microsoft YaHei UI", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        messageLabel.Location = new System.Drawing.Point(12, 19);
        messageLabel.Name = "Label1";
        messageLabel.Size = new System.Drawing.Size(117, 20);
        messageLabel.TabIndex = 1;
        messageLabel.Text = "Please wait...";
        AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 15.0f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
        ClientSize = new System.Drawing.Size(900, 95);
        Controls.Add(messageLabel);
        Controls.Add(progressBar);
        DoubleBuffered = true;
        Font = new System.Drawing.Font("Microsoft YaHei UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        ForeColor = System.Drawing.Color.White;
        FormBorderStyle = FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "OutputForm";
        Opacity = 0.75;
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "OutputForm";
        ResumeLayout(false);
        PerformLayout();
    }
}
