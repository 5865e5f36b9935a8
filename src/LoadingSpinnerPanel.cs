/*
 * A fixed 700×525 panel with a large green italic label above a MetroFramework progress spinner
 * set to 25 of 100; it has only designer layout.
 */
using MetroFramework.Controls;

public sealed class LoadingSpinnerPanel : System.Windows.Forms.UserControl
{
    private System.ComponentModel.IContainer components = null;
    
    private MetroProgressSpinner metroProgressSpinner1;

    private System.Windows.Forms.Label label1;
    public LoadingSpinnerPanel()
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
        this.metroProgressSpinner1 = new MetroFramework.Controls.MetroProgressSpinner();
        this.label1 = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // metroProgressSpinner1
        // 
        this.metroProgressSpinner1.Location = new System.Drawing.Point(212, 145);
        this.metroProgressSpinner1.Maximum = 100;
        this.metroProgressSpinner1.Name = "metroProgressSpinner1";
        this.metroProgressSpinner1.Size = new System.Drawing.Size(200, 200);
        this.metroProgressSpinner1.Style = "Lime";
        this.metroProgressSpinner1.TabIndex = 1;
        this.metroProgressSpinner1.Value = 25;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 35F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(194)))), ((int)(((byte)(64)))));
        this.label1.Location = new System.Drawing.Point(78, 70);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(508, 62);
        this.label1.TabIndex = 2;
        this.label1.Text = "別カメラに書き込み中";
        // 
        // LoadingSpinnerPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.Controls.Add(this.label1);
        this.Controls.Add(this.metroProgressSpinner1);
        this.Name = "UC_ConfigProgDataWrite";
        this.Size = new System.Drawing.Size(700, 525);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
