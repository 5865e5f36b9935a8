/*
 * Builds the main window: four tiles down the left side and five panels stacked at the same spot,
 * of which the Show methods keep one visible at a time. The constructor puts the form in
 * ConfigState.Watcher, and Load puts a new DeviceController in ConfigState.Controller. Closing the
 * form stops the device through that controller. Tile enablement follows ConfigState's stage, and
 * the status label and the SwitchView panel follow its version. Every public method that touches a
 * control first checks InvokeRequired. If it is set, the method calls itself again on the UI
 * thread through a matching private delegate, so it can be called from any thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;

public sealed class MainForm : MetroForm
{
    private IContainer components;
    /// <summary>
    /// Clicking this tile opens the config panel, and UpdateTileStates enables it only in the Ready
    /// stage.
    /// </summary>
    private MetroTile tile_ConnectMenu;
    private SettingsPanel panel_Config;
    private MetroTile tile_config;
    private MetroTile tile_update;
    private MetroTile tile_Bl;
    private LoadingSpinnerPanel Panel_Usb;
    private SplashPanel Panel_DummyCon;
    private SplashPanel2 Panel_Serial;
    private PictureBox pictureBox_Logo;
    private MetroLabel metroLabel_Footer;
    private Label label_Status;
    private ProgramWindow PANEL_SteStatus;

    /// <summary>
    /// Matches the parameterless UI methods, so each of them can pass itself to Control.Invoke when
    /// called off the UI thread.
    /// </summary>
    private delegate void InvokeAction();

    private delegate void ActionOne<T0>(T0 i);

    private delegate void ActionTwo<T0, T1>(T0 i, T1 j);

    /// <summary>
    /// Matches ShowMessage's four parameters, so ShowMessage can re-invoke itself with all its
    /// arguments.
    /// </summary>
    private delegate void ActionFour<T0, T1, T2, T3>(T0 i, T1 j, T2 k, T3 l);

    private delegate void ActionThree<T0, T1, T2>(T0 i, T1 j, T2 k);

    public MainForm()
    {
        InitializeComponent();
        // Registered before Load runs, so ConfigState can reach the form as soon as it is
        // constructed.
        ConfigState.Watcher = this;
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
        Style = StringResolver.GetString(2022392675);
        MaximizeBox = false;

        // The controller is created on Load, not in the constructor, and MainForm_FormClosing
        // calls StopDevice on it, so closing relies on Load having run.
        ConfigState.Controller = new DeviceController();
    }
    #region "外部呼び出しメソッド"

    /// <summary>
    /// Invoke is synchronous, so a caller on another thread is blocked until the user dismisses the
    /// box.
    /// </summary>
    public void ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
    {
        if (InvokeRequired)
        {
            ActionFour<string, string, MessageBoxButtons, MessageBoxIcon> d = ShowMessage;
            Invoke(d, text, caption, buttons, icon);
            return;
        }
        MessageBox.Show(text, caption, buttons, icon);
    }

    /// <summary>
    /// Shows a fixed Japanese warning that the Sync lines may be swapped and that the unit should
    /// be power-cycled. It is marshalled to the UI thread in the same way as ShowMessage.
    /// </summary>
    public void ShowAlert()
    {
        if (InvokeRequired)
        {
            InvokeAction d = ShowAlert;
            Invoke(d);
            return;
        }
        MessageBox.Show(
            "Syncラインが入れ替わった可能性があります。電源をOFF / ONして再起動してください。SyncポートがBiTrac使用時に「BiTrac」になっているか確認してください。",
            "警告", MessageBoxButtons.OK,
            MessageBoxIcon.Asterisk);
    }

    public void SwitchView()
    {
        // Maps each version to a panel: Usb shows Panel_Usb, Serial shows Panel_DummyCon and Debug
        // shows Panel_Serial. Any other version leaves the panels as they are.
        switch (ConfigState.GetVersion())
        {
            case ConfigState.ConfigVersion.Usb:
                ShowUsbPanel();
                break;
            case ConfigState.ConfigVersion.Serial:
                ShowDummyConPanel();
                break;
            case ConfigState.ConfigVersion.Debug:
                ShowSerialPanel();
                break;
        }
    }

    /// <summary>
    /// Each Show method hides the other four panels and shows one. All five sit at (168, 63), so
    /// after the call only the chosen one is visible.
    /// </summary>
    public void ShowUsbPanel()
    {
        if (InvokeRequired)
        {
            InvokeAction d = ShowUsbPanel;
            Invoke(d);
            return;
        }

        Panel_DummyCon.Visible = false;
        Panel_Serial.Visible = false;
        panel_Config.Visible = false;
        Panel_Usb.Visible = true;
        PANEL_SteStatus.Visible = false;
    }

    public void ShowDummyConPanel()
    {
        if (InvokeRequired)
        {
            InvokeAction d = ShowDummyConPanel;
            Invoke(d);
            return;
        }

        Panel_Serial.Visible = false;
        panel_Config.Visible = false;
        Panel_Usb.Visible = false;
        Panel_DummyCon.Visible = true;
        PANEL_SteStatus.Visible = false;
    }

    public void ShowSerialPanel()
    {
        if (InvokeRequired)
        {
            InvokeAction d = ShowSerialPanel;
            Invoke(d);
            return;
        }

        Panel_DummyCon.Visible = false;
        panel_Config.Visible = false;
        Panel_Usb.Visible = false;
        Panel_Serial.Visible = true;
        PANEL_SteStatus.Visible = false;
    }

    public void ShowConfigPanel()
    {
        if (InvokeRequired)
        {
            InvokeAction d = ShowConfigPanel;
            Invoke(d);
            return;
        }

        Panel_DummyCon.Visible = false;
        Panel_Serial.Visible = false;
        Panel_Usb.Visible = false;
        panel_Config.Visible = true;
        PANEL_SteStatus.Visible = false;
    }

    public void ShowSteStatusPanel()
    {
        if (InvokeRequired)
        {
            InvokeAction d = ShowSteStatusPanel;
            Invoke(d);
            return;
        }

        Panel_DummyCon.Visible = false;
        Panel_Serial.Visible = false;
        Panel_Usb.Visible = false;
        panel_Config.Visible = false;
        PANEL_SteStatus.Visible = true;
    }
    #endregion

    public void UpdateStatusLabel()
    {
        if (InvokeRequired)
        {
            InvokeAction d = UpdateStatusLabel;
            Invoke(d);
            return;
        }

        // Any version other than these three leaves the label's text and colour unchanged.
        switch (ConfigState.GetVersion())
        {
            case ConfigState.ConfigVersion.Usb:
                label_Status.ForeColor = Color.Orange;
                label_Status.Text = "CONNECT MODE   USB CONNECTION";
                break;
            case ConfigState.ConfigVersion.Serial:
                label_Status.ForeColor = Color.FromArgb(0x80C240);
                label_Status.Text = "CONNECT MODE   SERIAL CONNECTION";
                break;
            case ConfigState.ConfigVersion.Debug:
                label_Status.ForeColor = Color.FromArgb(0x80C240);
                label_Status.Text = "CONNECT MODE   DEBUGGING MODE";
                break;
        }
    }

    public void UpdateTileStates()
    {
        if (InvokeRequired)
        {
            InvokeAction d = UpdateTileStates;
            Invoke(d);
            return;
        }

        // Disconnected and Connected give the same result: only tile_Bl is enabled. Ready enables
        // all four tiles. Configuring keeps only the update and Bl tiles usable.
        switch (ConfigState.GetStage())
        {
            case ConfigState.ConfigStage.Disconnected:
                tile_ConnectMenu.Enabled = false;
                tile_config.Enabled = false;
                tile_update.Enabled = false;
                tile_Bl.Enabled = true;
                break;
            case ConfigState.ConfigStage.Connected:
                tile_ConnectMenu.Enabled = false;
                tile_config.Enabled = false;
                tile_update.Enabled = false;
                tile_Bl.Enabled = true;
                break;
            case ConfigState.ConfigStage.ConfigDialog:
                tile_ConnectMenu.Enabled = false;
                tile_config.Enabled = true;
                tile_update.Enabled = true;
                tile_Bl.Enabled = true;
                // The box is modal on the UI thread, so every call made in the ConfigDialog stage
                // blocks until the user acknowledges the communication failure.
                MessageBox.Show(@"通信異常が発生しました。一度STE UIを接続してから操作を再開してください。
(Communication failure has occurred. Please connect, and resume operation again.)", @"確認(Conform)", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                break;
            case ConfigState.ConfigStage.Ready:
                tile_ConnectMenu.Enabled = true;
                tile_config.Enabled = true;
                tile_update.Enabled = true;
                tile_Bl.Enabled = true;
                break;
            case ConfigState.ConfigStage.Configuring:
                tile_ConnectMenu.Enabled = false;
                tile_config.Enabled = false;
                tile_update.Enabled = true;
                tile_Bl.Enabled = true;
                break;
        }
    }

    public void RefreshConfigPanel()
    {
        if (InvokeRequired)
        {
            InvokeAction d = RefreshConfigPanel;
            Invoke(d);
            return;
        }

        // Rebuilds the config panel's contents from the current state.
        panel_Config.init();
    }

    public void RefreshFirmwareVersion()
    {
        if (InvokeRequired)
        {
            InvokeAction d = RefreshFirmwareVersion;
            Invoke(d);
            return;
        }

        PANEL_SteStatus.RefreshFirmwareVersion();
    }

    public void RefreshProgress()
    {
        if (InvokeRequired)
        {
            InvokeAction d = RefreshProgress;
            Invoke(d);
            return;
        }

        PANEL_SteStatus.RefreshProgress();
    }

    /// <summary>
    /// Once the unit has been read (Ready), the panels show what was read.
    /// </summary>
    public void NotifyStageChanged()
    {
        if (InvokeRequired)
        {
            InvokeAction d = NotifyStageChanged;
            Invoke(d);
            return;
        }

        // This already runs on the UI thread, so UpdateTileStates takes its direct path. The two
        // refreshes below run only once the stage has reached Ready.
        UpdateTileStates();
        if (ConfigState.GetStage() == ConfigState.ConfigStage.Ready)
        {
            RefreshConfigPanel();
            RefreshFirmwareVersion();
        }
    }

    /// <summary>
    /// Ends the link's worker thread, the port scan loop.
    /// </summary>
    public void StopWorker()
    {
        // Runs on the caller's thread without Invoke, because it touches no control.
        if (ConfigState.Link.workerThread != null)
        {
            ConfigState.Link.workerThread.Abort();
        }
    }

    public void Disconnect()
    {
        // Only closes the port and clears the flag. It neither stops the worker thread nor changes
        // the stage.
        if (ConfigState.Link.port != null)
        {
            ConfigState.Link.port.Close();
        }
        ConfigState.Link.isConnected = false;
    }

    #region "eventMethod"

    private void tile_config_Click(object sender, EventArgs e)
    {
    }

    private void tile_Bl_Click(object sender, EventArgs e)
    {
    }


    private void tile_update_Click(object sender, EventArgs e)
    {
        // Shows the status panel. It shows nothing new while tile_update is disabled.
        ShowSteStatusPanel();
    }


    private void tile_ConnectMenu_Click(object sender, EventArgs e)
    {
        // Shows the config panel. The tile is enabled only in the Ready stage.
        ShowConfigPanel();
    }

    private void panel_Config_Load(object sender, EventArgs e)
    {
    }

    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Runs before the form closes, so the device is stopped while the controller is still
        // reachable.
        ConfigState.Controller.StopDevice();
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }


    #region 
    /// <summary>
    /// Creates and lays out every control. Images and the icon come from the form's resources.
    /// Layout stays suspended until the end, and the BeginInit on the logo is paired with the
    /// EndInit below. tile_config and tile_Bl are created hidden. Panel_DummyCon and
    /// PANEL_SteStatus keep the default Visible setting, while the other panels start hidden.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
        tile_ConnectMenu = new MetroTile();
        tile_config = new MetroTile();
        tile_update = new MetroTile();
        tile_Bl = new MetroTile();
        pictureBox_Logo = new PictureBox();
        metroLabel_Footer = new MetroLabel();
        label_Status = new Label();
        panel_Config = new SettingsPanel();
        PANEL_SteStatus = new ProgramWindow();
        Panel_DummyCon = new SplashPanel();
        Panel_Usb = new LoadingSpinnerPanel();
        Panel_Serial = new SplashPanel2();
        ((ISupportInitialize)pictureBox_Logo).BeginInit();
        SuspendLayout();

        tile_ConnectMenu.DialogResult = DialogResult.OK;
        tile_ConnectMenu.Enabled = false;
        tile_ConnectMenu.FontSize = MetroFramework.Drawing.MetroFontSize.Tall;
        tile_ConnectMenu.FontWeight = MetroFramework.Drawing.MetroFontWeight.Bold;
        tile_ConnectMenu.Location = new Point(23, 81);
        tile_ConnectMenu.Name = StringResolver.GetString(2022392287);
        tile_ConnectMenu.Size = new Size(126, 117);
        tile_ConnectMenu.Style = StringResolver.GetString(2022392675);
        tile_ConnectMenu.TabIndex = 0;
        tile_ConnectMenu.Text = StringResolver.GetString(2022392260);
        tile_ConnectMenu.TileImage = (Image)resources.GetObject(StringResolver.GetString(2022392308));
        tile_ConnectMenu.TileImageAlign = ContentAlignment.TopCenter;
        tile_ConnectMenu.UseTileImage = true;
        tile_ConnectMenu.Click += tile_ConnectMenu_Click;

        tile_config.DialogResult = DialogResult.OK;
        tile_config.Enabled = false;
        tile_config.Location = new Point(23, 327);
        tile_config.Name = StringResolver.GetString(2022392219);
        tile_config.Size = new Size(126, 117);
        tile_config.Style = StringResolver.GetString(2022392675);
        tile_config.TabIndex = 0;
        tile_config.Text = StringResolver.GetString(2022392193);
        tile_config.Visible = false;
        tile_config.Click += tile_config_Click;

        tile_update.DialogResult = DialogResult.OK;
        tile_update.Enabled = false;
        tile_update.FontSize = MetroFramework.Drawing.MetroFontSize.Tall;
        tile_update.FontWeight = MetroFramework.Drawing.MetroFontWeight.Bold;
        tile_update.Location = new Point(23, 204);
        tile_update.Name = StringResolver.GetString(2022392238);
        tile_update.Size = new Size(126, 117);
        tile_update.Style = StringResolver.GetString(2022392675);
        tile_update.TabIndex = 0;
        tile_update.Text = StringResolver.GetString(2022393432);
        tile_update.TileImage = (Image)resources.GetObject(StringResolver.GetString(2022393421));
        tile_update.UseTileImage = true;
        tile_update.Click += tile_update_Click;

        tile_Bl.DialogResult = DialogResult.OK;
        tile_Bl.Location = new Point(23, 450);
        tile_Bl.Name = StringResolver.GetString(2022393457);
        tile_Bl.Size = new Size(126, 117);
        tile_Bl.Style = StringResolver.GetString(2022392675);
        tile_Bl.TabIndex = 0;
        tile_Bl.Text = StringResolver.GetString(2022393441);
        tile_Bl.Visible = false;
        tile_Bl.Click += tile_Bl_Click;

        pictureBox_Logo.BackColor = SystemColors.Window;
        pictureBox_Logo.Image = (Image)resources.GetObject(StringResolver.GetString(2022393364));
        pictureBox_Logo.Location = new Point(25, 11);
        pictureBox_Logo.Name = StringResolver.GetString(2022393404);
        pictureBox_Logo.Size = new Size(447, 64);
        pictureBox_Logo.TabIndex = 9;
        pictureBox_Logo.TabStop = false;

        metroLabel_Footer.AutoSize = true;
        metroLabel_Footer.Location = new Point(2, 648);
        metroLabel_Footer.Name = StringResolver.GetString(2022393390);
        metroLabel_Footer.Size = new Size(189, 19);
        metroLabel_Footer.TabIndex = 10;
        metroLabel_Footer.Text = StringResolver.GetString(2022393560);

        label_Status.Anchor = AnchorStyles.Right;
        label_Status.BackColor = SystemColors.Window;
        label_Status.Font = new Font(StringResolver.GetString(2022393591), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        label_Status.Location = new Point(752, 649);
        label_Status.Name = StringResolver.GetString(2022393574);
        label_Status.Size = new Size(195, 19);
        label_Status.TabIndex = 11;
        label_Status.Text = StringResolver.GetString(2022393484);
        label_Status.TextAlign = ContentAlignment.MiddleRight;

        panel_Config.BackColor = SystemColors.Window;
        panel_Config.Location = new Point(168, 63);
        panel_Config.Name = StringResolver.GetString(2022393472);
        panel_Config.Size = new Size(700, 604);
        panel_Config.TabIndex = 1;
        panel_Config.Visible = false;
        panel_Config.Load += panel_Config_Load;

        PANEL_SteStatus.AutoValidate = AutoValidate.EnableAllowFocusChange;
        PANEL_SteStatus.BackColor = SystemColors.Window;
        PANEL_SteStatus.Location = new Point(168, 63);
        PANEL_SteStatus.Name = StringResolver.GetString(2022393512);
        PANEL_SteStatus.Size = new Size(700, 525);
        PANEL_SteStatus.TabIndex = 12;

        Panel_DummyCon.BackColor = SystemColors.Window;
        Panel_DummyCon.Location = new Point(168, 63);
        Panel_DummyCon.Name = StringResolver.GetString(2022393685);
        Panel_DummyCon.Size = new Size(700, 525);
        Panel_DummyCon.TabIndex = 7;

        Panel_Usb.BackColor = SystemColors.Window;
        Panel_Usb.Location = new Point(168, 63);
        Panel_Usb.Name = StringResolver.GetString(2022393726);
        Panel_Usb.Size = new Size(700, 525);
        Panel_Usb.TabIndex = 2;
        Panel_Usb.Visible = false;

        Panel_Serial.BackColor = SystemColors.Window;
        Panel_Serial.Location = new Point(168, 63);
        Panel_Serial.Name = StringResolver.GetString(2022393700);
        Panel_Serial.Size = new Size(700, 525);
        Panel_Serial.TabIndex = 8;
        Panel_Serial.Visible = false;

        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(950, 675);
        Controls.Add(label_Status);
        Controls.Add(metroLabel_Footer);
        Controls.Add(pictureBox_Logo);
        Controls.Add(tile_Bl);
        Controls.Add(tile_update);
        Controls.Add(tile_config);
        Controls.Add(tile_ConnectMenu);
        Controls.Add(panel_Config);
        Controls.Add(PANEL_SteStatus);
        Controls.Add(Panel_DummyCon);
        Controls.Add(Panel_Usb);
        Controls.Add(Panel_Serial);
        Icon = (Icon)resources.GetObject(StringResolver.GetString(2022393613));
        Name = StringResolver.GetString(2022393662);
        Resizable = false;
        Style = StringResolver.GetString(2022392675);
        Text = StringResolver.GetString(2022393650);
        Load += MainForm_Load;
        FormClosing += MainForm_FormClosing;
        ((ISupportInitialize)pictureBox_Logo).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
    #endregion
}
