/// <summary>
/// A fixed 700×525 waiting panel with a large green label above a picture loaded from
/// LocalizedResources.GetPictureBitmap when the control is built.
/// </summary>
public sealed class SplashPanel : System.Windows.Forms.UserControl
{
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.PictureBox pictureBox1;
    public SplashPanel()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region コンポーネント デザイナーで生成されたコード
    private void InitializeComponent()
    {
        this.label1 = new System.Windows.Forms.Label();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.SuspendLayout();
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(194)))), ((int)(((byte)(64)))));
        this.label1.Location = new System.Drawing.Point(78, 70);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(501, 62);
        this.label1.TabIndex = 3;
        this.label1.Text = "お待ちください";
        // 
        // pictureBox1
        // 
        this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.pictureBox1.Image = LocalizedResources.GetPictureBitmap();
        this.pictureBox1.Location = new System.Drawing.Point(132, 135);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(355, 296);
        this.pictureBox1.TabIndex = 5;
        this.pictureBox1.TabStop = false;
        // 
        // SplashPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.Controls.Add(this.pictureBox1);
        this.Controls.Add(this.label1);
        this.Name = "SplashPanel";
        this.Size = new System.Drawing.Size(700, 525);
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
