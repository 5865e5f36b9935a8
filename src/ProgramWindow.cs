/*
 * Page for loading a hex record file and writing it to the device. The read button parses a file
 * through RecordFile into ConfigState.Records. The write button sets the Writing stage and runs
 * one pass of ConfigState.Controller.RunStateMachine, whose record sends call RefreshProgress. A
 * 500 ms timer blinks the button for the next step and locks reading while a write is part done.
 */
using System;
using System.IO;
using System.Windows.Forms;

public sealed class ProgramWindow : UserControl
{
    /// <summary>
    /// Static, so every instance shares one blink phase.
    /// </summary>
    private static bool blink;
    private System.ComponentModel.IContainer components = null;
    private MetroFramework.Controls.MetroLabel metroLabel1;
    private MetroFramework.Controls.MetroLabel metroLabel2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label_present_hex;
    private System.Windows.Forms.Label label_hex_version;
    private System.Windows.Forms.Label hexFilePath;
    private MetroFramework.Controls.MetroButton button_write;
    private MetroFramework.Controls.MetroProgressBar progressBar;
    private MetroFramework.Controls.MetroButton button_read;
    private System.Windows.Forms.Label progress_percent;
    /// <summary>
    /// Not added to components, so Dispose frees it separately.
    /// </summary>
    private Timer timer = new Timer();

    public ProgramWindow()
    {
        InitializeComponent();
    }
    private void ProgramWindow_Load(object sender, EventArgs e)
    {
        button_write.Enabled = false;
        timer.Interval = 500;
        timer.Tick += new EventHandler(timer_Tick);
        timer.Start();
    }
    private void timer_Tick(object sender, EventArgs e)
    {
        if (this.button_write.Enabled == true)
        {
            button_write.Highlight = blink;
            button_read.Highlight = false;
        }
        else
        {
            // A value strictly between 0 and 100 means a write is part done, so reading is locked.
            // At 0 or 100, reading is enabled and its button blinks.
            if ((progressBar.Value > 0) && (progressBar.Value < 100))
            {
                button_write.Highlight = false;
                button_read.Enabled = false;
            }
            else
            {
                button_write.Highlight = false;
                button_read.Enabled = true;
                button_read.Highlight = blink;
            }
        }
        blink = !blink;
    }
    public void RefreshFirmwareVersion()
    {
        label_present_hex.Text = ConfigState.GetFirmwareVersion().ToString();
    }
    public void RefreshProgress()
    {
        // Invoke runs this method again on the control's UI thread and waits for it to finish.
        if (this.InvokeRequired)
        {
            ProgressDelegate delegateEvent = new ProgressDelegate(RefreshProgress);
            this.Invoke(delegateEvent);
        }
        else
        {
            // For example, RecordIndex 3 of 12 gives 25. The cast truncates, so 2 of 3 gives 66,
            // and 100 is reached only when RecordIndex equals Records.Count.
            this.progressBar.Value = (int)((double)ConfigState.RecordIndex / ConfigState.Records.Count * 100);

            this.progress_percent.Text = this.progressBar.Value.ToString() + "％";
            Console.WriteLine(this.progressBar.Value.ToString() + "％");
        }
    }

    private void button_read_Click(object sender, EventArgs e)
    {
        try
        {
            OpenFileDialog ofd = new OpenFileDialog
            {
                Title = "ファイルを選択してください",
                Filter = "Hexファイル|*.hex"
            };

            // Stays null on cancel, so the earlier records and labels are kept.
            StreamReader rs = null;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                rs = new StreamReader(ofd.FileName);
            }

            if (rs != null)
            {
                RecordFile record = new RecordFile(rs);

                // Replaced even if the file proves invalid; only the labels and the write button
                // wait for IsValid.
                ConfigState.Records = record.Records;
                ConfigState.RecordIndex = 0;

                if (record.IsValid)
                {
                    int pos = ofd.FileName.LastIndexOf(Path.DirectorySeparatorChar);
                    string subLocation = ofd.FileName.Substring(pos, (ofd.FileName.Length - pos));

                    string omitMark = "...☆";
                    string displayedLocation = ofd.FileName;
                    // For example, take an 80-character path whose last part, separator included,
                    // is 11 characters: headLength is 50 - (11 + 4) = 35, so 35 + 4 + 11 = 50
                    // characters are shown. Short paths, and paths whose last part is too long,
                    // are shown whole.
                    int headLength = 50 - (subLocation.Length + omitMark.Length);
                    if (headLength >= 0 && ofd.FileName.Length > 50)
                    {
                        displayedLocation = ofd.FileName.Substring(0, headLength) + omitMark + subLocation;
                    }
                    hexFilePath.Text = displayedLocation;

                    label_hex_version.Text = record.Title;

                    button_write.Enabled = true;
                    progressBar.Value = 0;
                    progress_percent.Text = "0％";
                }
            }
        }
        catch (Exception err)
        {
            MessageBox.Show("ファイルの読み込みでエラーが発生しました\n" + err.ToString(), "注意！", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 0);
        }
    }

    private void button_write_Click(object sender, EventArgs e)
    {
        DialogResult savePermit = DialogResult.OK;

        // Only a Camera connection asks for confirmation; any other version writes at once.
        if (ConfigState.GetVersion() == ConfigState.ConfigVersion.Camera)
        {
            savePermit = MessageBox.Show("コンソールの更新を開始します！", "インフォメーション", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
        }

        if (savePermit == DialogResult.OK)
        {
            button_write.Enabled = false;
            ConfigState.ResetFlags();
            ConfigState.RecordIndex = 0;
            ConfigState.SetStage(ConfigState.ConfigStage.Writing);
            // Only one pass runs here, and each call of RunStateMachine sends at most one record.
            ConfigState.Controller.RunStateMachine();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        if (disposing)
        {
            timer.Dispose();
        }
        base.Dispose(disposing);
    }
    #region コンポーネント デザイナーで生成されたコード
    private void InitializeComponent()
    {
        this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
        this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label_present_hex = new System.Windows.Forms.Label();
        this.label_hex_version = new System.Windows.Forms.Label();
        this.hexFilePath = new System.Windows.Forms.Label();
        this.button_read = new MetroFramework.Controls.MetroButton();
        this.button_write = new MetroFramework.Controls.MetroButton();
        this.progressBar = new MetroFramework.Controls.MetroProgressBar();
        this.progress_percent = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // metroLabel1
        // 
        this.metroLabel1.AutoSize = true;
        this.metroLabel1.FontWeight = MetroFramework.Drawing.MetroFontWeight.Bold;
        this.metroLabel1.Location = new System.Drawing.Point(10, 10);
        this.metroLabel1.Name = "metroLabel1";
        this.metroLabel1.Size = new System.Drawing.Size(177, 19);
        this.metroLabel1.TabIndex = 0;
        this.metroLabel1.Text = "コンフィグデータ書き込み";
        // 
        // metroLabel2
        // 
        this.metroLabel2.AutoSize = true;
        this.metroLabel2.FontWeight = MetroFramework.Drawing.MetroFontWeight.Bold;
        this.metroLabel2.Location = new System.Drawing.Point(45, 49);
        this.metroLabel2.Name = "metroLabel2";
        this.metroLabel2.Size = new System.Drawing.Size(207, 19);
        this.metroLabel2.Style = "Lime";
        this.metroLabel2.TabIndex = 1;
        this.metroLabel2.Text = "HEXファイルを書き込みます";
        this.metroLabel2.UseStyleColors = true;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.Location = new System.Drawing.Point(84, 81);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(109, 19);
        this.label1.TabIndex = 2;
        this.label1.Text = "現在のバージョン";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.Location = new System.Drawing.Point(84, 103);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(85, 19);
        this.label2.TabIndex = 2;
        this.label2.Text = "HEXバージョン";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label3.Location = new System.Drawing.Point(84, 125);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(91, 19);
        this.label3.TabIndex = 2;
        this.label3.Text = "HEXファイル";
        // 
        // label_present_hex
        // 
        this.label_present_hex.AutoSize = true;
        this.label_present_hex.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_present_hex.Location = new System.Drawing.Point(199, 81);
        this.label_present_hex.Name = "label_present_hex";
        this.label_present_hex.Size = new System.Drawing.Size(31, 17);
        this.label_present_hex.TabIndex = 3;
        this.label_present_hex.Text = "---";
        // 
        // label_hex_version
        // 
        this.label_hex_version.AutoSize = true;
        this.label_hex_version.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label_hex_version.Location = new System.Drawing.Point(199, 103);
        this.label_hex_version.Name = "label_hex_version";
        this.label_hex_version.Size = new System.Drawing.Size(31, 17);
        this.label_hex_version.TabIndex = 4;
        this.label_hex_version.Text = "---";
        // 
        // hexFilePath
        // 
        this.hexFilePath.AutoSize = true;
        this.hexFilePath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.hexFilePath.Location = new System.Drawing.Point(199, 125);
        this.hexFilePath.Name = "hexFilePath";
        this.hexFilePath.Size = new System.Drawing.Size(31, 17);
        this.hexFilePath.TabIndex = 5;
        this.hexFilePath.Text = "---";
        // 
        // button_read
        // 
        this.button_read.Location = new System.Drawing.Point(88, 166);
        this.button_read.Name = "button_read";
        this.button_read.Size = new System.Drawing.Size(165, 23);
        this.button_read.Style = "Lime";
        this.button_read.TabIndex = 6;
        this.button_read.Text = "ファイル読み込み";
        this.button_read.Click += new System.EventHandler(this.button_read_Click);
        // 
        // button_write
        // 
        this.button_write.Location = new System.Drawing.Point(264, 166);
        this.button_write.Name = "button_write";
        this.button_write.Size = new System.Drawing.Size(165, 23);
        this.button_write.Style = "Lime";
        this.button_write.TabIndex = 6;
        this.button_write.Text = "書き込み";
        this.button_write.Click += new System.EventHandler(this.button_write_Click);
        // 
        // progressBar
        // 
        this.progressBar.Location = new System.Drawing.Point(88, 204);
        this.progressBar.Name = "progressBar";
        this.progressBar.Size = new System.Drawing.Size(290, 20);
        this.progressBar.Step = 1;
        this.progressBar.Style = "Lime";
        this.progressBar.TabIndex = 8;
        // 
        // progress_percent
        // 
        this.progress_percent.AutoSize = true;
        this.progress_percent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.progress_percent.Location = new System.Drawing.Point(384, 204);
        this.progress_percent.Name = "progress_percent";
        this.progress_percent.Size = new System.Drawing.Size(0, 17);
        this.progress_percent.TabIndex = 9;
        // 
        // ProgramWindow
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.Controls.Add(this.progress_percent);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.button_write);
        this.Controls.Add(this.button_read);
        this.Controls.Add(this.hexFilePath);
        this.Controls.Add(this.label_hex_version);
        this.Controls.Add(this.label_present_hex);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.metroLabel2);
        this.Controls.Add(this.metroLabel1);
        this.Name = "ProgramWindow";
        this.Size = new System.Drawing.Size(700, 525);
        this.Load += new System.EventHandler(this.ProgramWindow_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion

    private delegate void ProgressDelegate();
}
