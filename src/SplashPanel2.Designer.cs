partial class SplashPanel2
{
	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.Label titleLabel;

	private System.Windows.Forms.PictureBox logoPictureBox;

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		titleLabel = new System.Windows.Forms.Label();
		logoPictureBox = new System.Windows.Forms.PictureBox();
		((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
		SuspendLayout();
		titleLabel.AutoSize = true;
		titleLabel.Font = new System.Drawing.Font(StringResolver.GetString(2022393591), 35f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		titleLabel.ForeColor = System.Drawing.Color.FromArgb(128, 194, 64);
		titleLabel.Location = new System.Drawing.Point(78, 70);
		titleLabel.Name = StringResolver.GetString(2022394651);
		titleLabel.Size = new System.Drawing.Size(501, 62);
		titleLabel.TabIndex = 4;
		titleLabel.Text = StringResolver.GetString(2022392717);
		logoPictureBox.Image = LocalizedResources.GetLogoBitmap();
		logoPictureBox.Location = new System.Drawing.Point(143, 126);
		logoPictureBox.Name = StringResolver.GetString(2022393404);
		logoPictureBox.Size = new System.Drawing.Size(353, 289);
		logoPictureBox.TabIndex = 5;
		logoPictureBox.TabStop = false;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.BackColor = System.Drawing.SystemColors.Window;
		base.Controls.Add(logoPictureBox);
		base.Controls.Add(titleLabel);
		base.Name = StringResolver.GetString(2022397878);
		base.Size = new System.Drawing.Size(700, 525);
		((System.ComponentModel.ISupportInitialize)logoPictureBox).EndInit();
		ResumeLayout(performLayout: false);
		PerformLayout();
	}
}
