using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Drawing;

public sealed class SettingsPanel : UserControl
{
	#region 控件 & 变量

	/// <summary>
	/// Static, so every SettingsPanel instance shares the dirty flag and the blink phase.
	/// </summary>
	private static bool configChanged = false;
	private static bool highlightOn = false;

	private List<string> teamNames = new List<string>();
	private Timer flashTimer = new Timer();

	private System.ComponentModel.IContainer components;
	private MetroTabControl metroTabControl1;
	private MetroTabPage metroTabPage2;
	private MetroTabPage metroTabPage3;
	private MetroTabPage metroTabPage4;
	private MetroTabPage metroTabPage5;
	private MetroTabPage metroTabPage6;
	private MetroTabPage metroTabPage7;
	private MetroLabel metroLabel18;
	private MetroLabel metroLabel13;
	private MetroLabel metroLabel11;
	private MetroLabel metroLabel12;
	private MetroLabel metroLabel14;
	private CheckedListBox clb_attr_skill_buttons;
	private CheckBox cb_attr_auto_learn;
	private CheckBox cb_attr_auto_store;
	private CheckBox cb_attr_llpick;
	private MetroLabel tbel_attr_hppos3;
	private ComboBox cob_attr_hpset;
	private MetroLabel tbel_attr_mppos3;
	private MetroLabel metroLabel15;
	private MetroLabel metroLabel16;
	private CheckedListBox clb_attr_role_buttons;
	private CheckBox cb_attr_t_buy;
	private CheckBox cb_attr_llBack;
	private CheckBox cb_attr_thBack;
	private MetroLabel tbel_attr_mppos;
	private ComboBox cob_attr_mpset;
	private MetroLabel metroLabel20;
	private MetroLabel metroLabel22;
	private MetroLabel metroLabel23;
	private CheckedListBox clb_attr_fun_buttons;
	private CheckBox cb_attr_petover;
	private CheckBox cb_attr_petplus;
	private CheckBox cb_attr_thmark;
	private MetroLabel metroLabel25;
	private ComboBox cob_attr_petset;
	private MetroLabel metroLabel26;
	private MetroLabel metroLabel27;
	private MetroLabel metroLabel28;
	private CheckedListBox clb_attr_primary;
	private CheckBox cb_attr_mppos3;
	private CheckBox cb_attr_hppos3;
	private CheckBox cb_attr_prot;
	private MetroLabel metroLabel30;
	private ComboBox cob_attr_skill_buttons;
	private MetroLabel metroLabel31;
	private MetroLabel metroLabel32;
	private MetroLabel metroLabel33;
	private CheckedListBox clb_attr_support;
	private CheckBox cb_attr_service;
	private MetroLabel metroLabel34;
	private CheckBox cb_attr_equip;
	private ToolTip toolTip1;
	private CheckBox cbAutoRelink;
	public CheckBox GeneralTopCheck;
	public ComboBox GeneralSelector;
	public CheckBox GeneralBottomCheck;
	public CheckBox GeneralMiddleCheck;
	private MetroButton mbAcceptConfig;
	private Label label11;
	private MetroLabel metroLabel17;
	private Label label16;
	private MetroLabel metroLabel19;
	private Label label17;
	private MetroLabel metroLabel21;
	private Label label18;
	private MetroLabel metroLabel24;
	private Label label19;
	private MetroLabel metroLabel29;
	#endregion
	public SettingsPanel()
	{
		InitializeComponent();

		// Produces "Team 1".."Team 10" at indices 0..9. The index, not the text, is what gets
		// stored.
		for (int i = 1; i <= 10; i++)
		{
			string name = String.Format("Team {0}", i);
			teamNames.Add(name);
		}
	}
	public void init()
	{
		loadConfig();
	}

	private void loadConfig()
	{
		GeneralTopCheck.Checked = ConfigState.Data.Tab1Enabled;

		cb_attr_llpick.Checked = ConfigState.Data.Tab2Enabled;
		cb_attr_thBack.Checked = ConfigState.Data.Tab3Enabled;
		cb_attr_thmark.Checked = ConfigState.Data.Tab4Enabled;
		cb_attr_prot.Checked = ConfigState.Data.Tab5Enabled;

		// The combos must hold their items before SelectedIndex is assigned below. Otherwise the
		// assignment throws ArgumentOutOfRangeException.
		loadTeams(GeneralSelector);
		loadTeams(cob_attr_hpset);
		loadTeams(cob_attr_mpset);
		loadTeams(cob_attr_petset);
		loadTeams(cob_attr_skill_buttons);

		// Each assignment fires SelectedIndexChanged, which rebuilds that tab's checklist from
		// TeamButtons and the stored mask.
		GeneralSelector.SelectedIndex = ConfigState.Data.Tab1Team;
		cob_attr_hpset.SelectedIndex = ConfigState.Data.Tab2Team;
		cob_attr_mpset.SelectedIndex = ConfigState.Data.Tab3Team;
		cob_attr_petset.SelectedIndex = ConfigState.Data.Tab4Team;

		cob_attr_skill_buttons.SelectedIndex = ConfigState.Data.Tab5Team;

		GeneralMiddleCheck.Checked = ConfigState.Data.Tab1FirstOption;
		GeneralBottomCheck.Checked = ConfigState.Data.Tab1SecondOption;

		cb_attr_auto_store.Checked = ConfigState.Data.Tab2FirstOption;
		cb_attr_auto_learn.Checked = ConfigState.Data.Tab2SecondOption;
		cb_attr_llBack.Checked = ConfigState.Data.Tab3FirstOption;
		cb_attr_t_buy.Checked = ConfigState.Data.Tab3SecondOption;
		cb_attr_petplus.Checked = ConfigState.Data.Tab4FirstOption;
		cb_attr_petover.Checked = ConfigState.Data.Tab4SecondOption;
		cb_attr_hppos3.Checked = ConfigState.Data.Tab5FirstOption;
		cb_attr_mppos3.Checked = ConfigState.Data.Tab5SecondOption;
		cb_attr_service.Checked = ConfigState.Data.Tab6FirstOption;
		cb_attr_equip.Checked = ConfigState.Data.Tab6SecondOption;

		cbAutoRelink.Checked = ConfigState.Data.Tab6ThirdOption;

		// Called directly because CheckedChanged fires only when the value changes. Without these
		// calls, a stored false on an unchecked box would leave its dependent controls enabled.
		GeneralTopCheck_SwitchChanged(new object(), new EventArgs());
		cb_attr_llpick_SwitchChanged(new object(), new EventArgs());
		cb_attr_thBack_SwitchChanged(new object(), new EventArgs());
		cb_attr_thmark_SwitchChanged(new object(), new EventArgs());
		cb_attr_prot_SwitchChanged(new object(), new EventArgs());

		// The assignments and calls above all set configChanged, so it is cleared here. Otherwise
		// the save button would flash straight after loading.
		configChanged = false;

		// Removed first, so a second call still leaves one Tick handler.
		flashTimer.Tick -= new EventHandler(flashTimer_Tick);
		flashTimer.Tick += new EventHandler(flashTimer_Tick);
		flashTimer.Interval = 500;
		flashTimer.Start();
	}

	/// <summary>
	/// Toggles the highlight on each 500 ms tick, one on/off cycle per second, while there are
	/// unsaved changes. With none, the highlight is held off.
	/// </summary>
	private void flashTimer_Tick(object sender, EventArgs e)
	{
		if (configChanged)
		{
			if (highlightOn)
			{
				highlightOn = false;
				mbAcceptConfig.Highlight = false;
				return;
			}
			highlightOn = true;
			mbAcceptConfig.Highlight = true;
			return;
		}
		mbAcceptConfig.Highlight = false;
	}

	private void loadTeams(ComboBox target)
	{
		target.Items.Clear();

		foreach (string name in teamNames)
		{
			target.Items.Add(name);
		}
	}
	/// <summary>
	/// Fills a checklist from two masks. `available` decides which labels appear, and `selected`
	/// decides which of them start checked. Only bits 1..31 are read. For example, available =
	/// 0b1010 with selected = 0b1000 lists Labels[1] unchecked and Labels[3] checked.
	/// </summary>
	private void loadButtons(CheckedListBox target, uint available, uint selected)
	{
		target.Items.Clear();

		for (int i = 1; i < 32; i++)
		{
			if ((available & (1 << i)) > 0)
			{
				bool chk = ((selected & (1 << i)) > 0);
				target.Items.Add(ConfigState.Data.Labels[i], chk);
			}
		}
	}
	private void SettingsPanel_Load(object sender, EventArgs e)
	{

	}

	private void saveConfig()
	{
		uint mask = 0;
		ConfigData config = ConfigState.Data;

		byte[] dataBuffer = new byte[config.BlockLength];
		dataBuffer[config.Tab1EnabledOffset] = Convert.ToByte(GeneralTopCheck.Checked);
		dataBuffer[config.Tab2EnabledOffset] = Convert.ToByte(cb_attr_llpick.Checked);
		dataBuffer[config.Tab3EnabledOffset] = Convert.ToByte(cb_attr_thBack.Checked);

		dataBuffer[config.Tab4EnabledOffset] = Convert.ToByte(cb_attr_thmark.Checked);
		dataBuffer[config.Tab5EnabledOffset] = Convert.ToByte(cb_attr_prot.Checked);

		// A selection must exist. SelectedIndex -1 makes Convert.ToByte throw OverflowException.
		// Team indices run 0..9.
		dataBuffer[config.Tab1TeamOffset] = Convert.ToByte(GeneralSelector.SelectedIndex);
		dataBuffer[config.Tab2TeamOffset] = Convert.ToByte(cob_attr_hpset.SelectedIndex);
		dataBuffer[config.Tab3TeamOffset] = Convert.ToByte(cob_attr_mpset.SelectedIndex);
		dataBuffer[config.Tab4TeamOffset] = Convert.ToByte(cob_attr_petset.SelectedIndex);
		dataBuffer[config.Tab5TeamOffset] = Convert.ToByte(cob_attr_skill_buttons.SelectedIndex);

		// These two bytes are written as 0 on every save, whatever was loaded.
		dataBuffer[config.FirstReservedOffset] = 0;             
		dataBuffer[config.SecondReservedOffset] = 0;

		mask = getSelBit(clb_attr_skill_buttons);

		// Stored big-endian, most significant byte first. For example, 0x00000025 becomes bytes 00
		// 00 00 25. The same order is used for all five masks below.
		dataBuffer[config.Tab1ButtonsOffset] = (byte)(mask >> 24);
		dataBuffer[config.Tab1ButtonsOffset + 1] = (byte)(mask >> 16);
		dataBuffer[config.Tab1ButtonsOffset + 2] = (byte)(mask >> 8);
		dataBuffer[config.Tab1ButtonsOffset + 3] = (byte)mask;

		dataBuffer[config.Tab1FirstOptionOffset] = Convert.ToByte(GeneralMiddleCheck.Checked);      
		dataBuffer[config.Tab1SecondOptionOffset] = Convert.ToByte(GeneralBottomCheck.Checked);

		mask = getSelBit(clb_attr_role_buttons);

		dataBuffer[config.Tab2ButtonsOffset] = (byte)(mask >> 24);
		dataBuffer[config.Tab2ButtonsOffset + 1] = (byte)(mask >> 16);
		dataBuffer[config.Tab2ButtonsOffset + 2] = (byte)(mask >> 8);
		dataBuffer[config.Tab2ButtonsOffset + 3] = (byte)mask;

		dataBuffer[config.Tab2FirstOptionOffset] = Convert.ToByte(cb_attr_auto_store.Checked);
		dataBuffer[config.Tab2SecondOptionOffset] = Convert.ToByte(cb_attr_auto_learn.Checked);

		mask = getSelBit(clb_attr_fun_buttons);

		dataBuffer[config.Tab3ButtonsOffset] = (byte)(mask >> 24);
		dataBuffer[config.Tab3ButtonsOffset + 1] = (byte)(mask >> 16);
		dataBuffer[config.Tab3ButtonsOffset + 2] = (byte)(mask >> 8);
		dataBuffer[config.Tab3ButtonsOffset + 3] = (byte)mask;

		dataBuffer[config.Tab3FirstOptionOffset] = Convert.ToByte(cb_attr_llBack.Checked);
		dataBuffer[config.Tab3SecondOptionOffset] = Convert.ToByte(cb_attr_t_buy.Checked);

		mask = getSelBit(clb_attr_primary);

		dataBuffer[config.Tab4ButtonsOffset] = (byte)(mask >> 24);
		dataBuffer[config.Tab4ButtonsOffset + 1] = (byte)(mask >> 16);
		dataBuffer[config.Tab4ButtonsOffset + 2] = (byte)(mask >> 8);
		dataBuffer[config.Tab4ButtonsOffset + 3] = (byte)mask;

		dataBuffer[config.Tab4FirstOptionOffset] = Convert.ToByte(cb_attr_petplus.Checked);
		dataBuffer[config.Tab4SecondOptionOffset] = Convert.ToByte(cb_attr_petover.Checked);

		mask = getSelBit(clb_attr_support);

		dataBuffer[config.Tab5ButtonsOffset] = (byte)(mask >> 24);
		dataBuffer[config.Tab5ButtonsOffset + 1] = (byte)(mask >> 16);
		dataBuffer[config.Tab5ButtonsOffset + 2] = (byte)(mask >> 8);
		dataBuffer[config.Tab5ButtonsOffset + 3] = (byte)mask;

		dataBuffer[config.Tab5FirstOptionOffset] = Convert.ToByte(cb_attr_hppos3.Checked);
		dataBuffer[config.Tab5SecondOptionOffset] = Convert.ToByte(cb_attr_mppos3.Checked);

		dataBuffer[config.Tab6FirstOptionOffset] = Convert.ToByte(cb_attr_service.Checked);
		dataBuffer[config.Tab6SecondOptionOffset] = Convert.ToByte(cb_attr_equip.Checked);
		dataBuffer[config.Tab6ThirdOptionOffset] = Convert.ToByte(cbAutoRelink.Checked);
		
		// Only V2 with firmware 2.1 or more, or V3 with firmware 3.1 or more, receives the whole
		// BlockLength-sized block. Every other version gets just the first ShortBlockLength bytes.
		if (
			( ConfigState.GetVersion() == ConfigState.ConfigVersion.V2 && ConfigState.GetFirmwareVersion() >= 2.1 ) || 
			( ConfigState.GetVersion() == ConfigState.ConfigVersion.V3 && ConfigState.GetFirmwareVersion() >= 3.1 ) 
			)
		{
			ConfigState.ConfigBlock = dataBuffer;
		}
		else
		{
			// BlockCopy throws ArgumentException if ShortBlockLength exceeds BlockLength, so the
			// header must fit inside the full block.
			byte[] shortBlock = new byte[config.ShortBlockLength];

			Buffer.BlockCopy(dataBuffer, 0, shortBlock, 0, config.ShortBlockLength);
			ConfigState.ConfigBlock = shortBlock;
		}
		// The stage is set to Saved before the controller runs, so whatever the controller triggers
		// already sees the new payload and stage.
		ConfigState.SetStage(ConfigState.ConfigStage.Saved);
		ConfigState.Controller.SendConfigBlock();
	}

	/// <summary>
	/// Builds a 32-bit mask from the checked items: each item sets the bit at its position in
	/// ConfigState.Data.Labels. Bit 0 is always set on top. For example, if Labels[2] and Labels[5]
	/// are checked, the result is 0b100101 = 0x25.
	/// </summary>
	private uint getSelBit(CheckedListBox target)
	{
		uint mask = 0;

		foreach (object item in target.CheckedItems)
		{
			int bit = Array.IndexOf(ConfigState.Data.Labels, item.ToString());

			mask |= (uint)(1 << bit);
		}

		// Bit 0 is forced on even with nothing checked, so an empty list saves as 1, not 0. The
		// reader in loadButtons never looks at bit 0.
		mask |= 1;

		return mask;
	}

	#region SwitchChanged

	/// <summary>
	/// Each master switch enables or disables its tab's selector, two options and checklist, and
	/// marks the config dirty.
	/// </summary>
	private void GeneralTopCheck_SwitchChanged(object sender, EventArgs e)
	{
		configChanged = true;

		bool isChecked = GeneralTopCheck.Checked;

		GeneralSelector.Enabled = isChecked;
		GeneralMiddleCheck.Enabled = isChecked;
		GeneralBottomCheck.Enabled = isChecked;
		clb_attr_skill_buttons.Enabled = isChecked;
	}

	private void cb_attr_llpick_SwitchChanged(object sender, EventArgs e)
	{
		configChanged = true;

		bool isChecked = cb_attr_llpick.Checked;

		cob_attr_hpset.Enabled = isChecked;
		cb_attr_auto_store.Enabled = isChecked;
		cb_attr_auto_learn.Enabled = isChecked;
		clb_attr_role_buttons.Enabled = isChecked;
	}

	private void cb_attr_thBack_SwitchChanged(object sender, EventArgs e)
	{
		configChanged = true;

		bool isChecked = cb_attr_thBack.Checked;

		cob_attr_mpset.Enabled = isChecked;
		cb_attr_llBack.Enabled = isChecked;
		cb_attr_t_buy.Enabled = isChecked;
		clb_attr_fun_buttons.Enabled = isChecked;
	}

	private void cb_attr_thmark_SwitchChanged(object sender, EventArgs e)
	{
		configChanged = true;

		bool isChecked = cb_attr_thmark.Checked;

		cob_attr_petset.Enabled = isChecked;
		cb_attr_petplus.Enabled = isChecked;
		cb_attr_petover.Enabled = isChecked;
		clb_attr_primary.Enabled = isChecked;
	}

	private void cb_attr_prot_SwitchChanged(object sender, EventArgs e)
	{
		configChanged = true;

		bool isChecked = cb_attr_prot.Checked;

		cob_attr_skill_buttons.Enabled = isChecked;
		cb_attr_hppos3.Enabled = isChecked;
		cb_attr_mppos3.Enabled = isChecked;

		clb_attr_support.Enabled = isChecked;
	}
	#endregion

	#region SelectedIndexChanged

	/// <summary>
	/// Switching teams rebuilds the checklist from the saved mask in ConfigState.Data, not from the
	/// current ticks. Unsaved ticks on this list are lost.
	/// </summary>
	private void GeneralSelector_SelectedIndexChanged(object sender, EventArgs e)
	{
		configChanged = true;

		loadButtons(clb_attr_skill_buttons, ConfigState.TeamButtons[GeneralSelector.SelectedIndex], ConfigState.Data.Tab1Buttons);
	}

	private void cob_attr_hpset_SelectedIndexChanged(object sender, EventArgs e)
	{
		configChanged = true;

		loadButtons(clb_attr_role_buttons, ConfigState.TeamButtons[cob_attr_hpset.SelectedIndex], ConfigState.Data.Tab2Buttons);
	}

	private void cob_attr_mpset_SelectedIndexChanged(object sender, EventArgs e)
	{
		configChanged = true;

		loadButtons(clb_attr_fun_buttons, ConfigState.TeamButtons[cob_attr_mpset.SelectedIndex], ConfigState.Data.Tab3Buttons);
	}

	private void cob_attr_petset_SelectedIndexChanged(object sender, EventArgs e)
	{
		configChanged = true;

		loadButtons(clb_attr_primary, ConfigState.TeamButtons[cob_attr_petset.SelectedIndex], ConfigState.Data.Tab4Buttons);
	}

	private void cob_attr_skill_buttons_SelectedIndexChanged(object sender, EventArgs e)
	{
		configChanged = true;

		loadButtons(clb_attr_support, ConfigState.TeamButtons[cob_attr_skill_buttons.SelectedIndex], ConfigState.Data.Tab5Buttons);
	}
	#endregion

	#region Changes

	private void GeneralMiddleCheck_CheckedChanged(object sender, EventArgs e)
	{
		configChanged = true;
	}

	private void GeneralBottomCheck_CheckedChanged(object sender, EventArgs e)
	{
		configChanged = true;
	}

	private void clb_attr_skill_buttons_ItemCheck(object sender, ItemCheckEventArgs e)
	{
		configChanged = true;
	}

	private void cb_attr_auto_store_CheckedChanged(object sender, EventArgs e)
	{
		configChanged = true;
	}

	private void cb_attr_auto_learn_CheckedChanged(object sender, EventArgs e)
	{
		configChanged = true;
	}

	private void clb_attr_role_buttons_ItemCheck(object sender, ItemCheckEventArgs e)
	{
		configChanged = true;
	}

	private void cb_attr_llBack_CheckedChanged(object sender, EventArgs e)
	{
		configChanged = true;
	}

	private void cb_attr_t_buy_CheckedChanged(object sender, EventArgs e)
	{
		configChanged = true;
	}

	private void clb_attr_fun_buttons_ItemCheck(object sender, ItemCheckEventArgs e)
	{
		configChanged = true;
	}

	private void cb_attr_petplus_CheckedChanged(object sender, EventArgs e)
	{
		configChanged = true;
	}

	private void cb_attr_petover_CheckedChanged(object sender, EventArgs e)
	{
		configChanged = true;
	}

	private void clb_attr_primary_ItemCheck(object sender, ItemCheckEventArgs e)
	{
		configChanged = true;
	}

	private void cb_attr_hppos3_CheckedChanged(object sender, EventArgs e)
	{
		configChanged = true;
	}

	private void cb_attr_mppos3_CheckedChanged(object sender, EventArgs e)
	{
		configChanged = true;
	}

	private void clb_attr_support_ItemCheck(object sender, ItemCheckEventArgs e)
	{
		configChanged = true;
	}

	private void cb_attr_service_CheckedChanged(object sender, EventArgs e)
	{
		configChanged = true;
	}

	private void cbAutoRelink_CheckedChanged(object sender, EventArgs e)
	{
		configChanged = true;
	}

	private void cb_attr_equip_CheckedChanged(object sender, EventArgs e)
	{
		configChanged = true;
	}
	
	#endregion

	/// <summary>
	/// The flag and highlight are cleared before saving. If saveConfig throws, the button still stops
	/// flashing.
	/// </summary>
	private void mbAcceptConfig_Click(object sender, EventArgs e)
	{
		configChanged = false;

		mbAcceptConfig.Highlight = false;

		saveConfig();
	}

	#region Windows Component Dispose & Init

	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		if (disposing)
		{
			flashTimer.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		metroTabControl1 = new MetroFramework.Controls.MetroTabControl();
		metroTabPage2 = new MetroFramework.Controls.MetroTabPage();
		label11 = new System.Windows.Forms.Label();
		metroLabel17 = new MetroFramework.Controls.MetroLabel();
		GeneralBottomCheck = new System.Windows.Forms.CheckBox();
		GeneralMiddleCheck = new System.Windows.Forms.CheckBox();
		GeneralTopCheck = new System.Windows.Forms.CheckBox();
		metroLabel13 = new MetroFramework.Controls.MetroLabel();
		GeneralSelector = new System.Windows.Forms.ComboBox();
		metroLabel11 = new MetroFramework.Controls.MetroLabel();
		metroLabel12 = new MetroFramework.Controls.MetroLabel();
		metroLabel14 = new MetroFramework.Controls.MetroLabel();
		clb_attr_skill_buttons = new System.Windows.Forms.CheckedListBox();
		metroTabPage3 = new MetroFramework.Controls.MetroTabPage();
		label16 = new System.Windows.Forms.Label();
		metroLabel19 = new MetroFramework.Controls.MetroLabel();
		cb_attr_auto_learn = new System.Windows.Forms.CheckBox();
		cb_attr_auto_store = new System.Windows.Forms.CheckBox();
		cb_attr_llpick = new System.Windows.Forms.CheckBox();
		tbel_attr_hppos3 = new MetroFramework.Controls.MetroLabel();
		cob_attr_hpset = new System.Windows.Forms.ComboBox();
		tbel_attr_mppos3 = new MetroFramework.Controls.MetroLabel();
		metroLabel15 = new MetroFramework.Controls.MetroLabel();
		metroLabel16 = new MetroFramework.Controls.MetroLabel();
		clb_attr_role_buttons = new System.Windows.Forms.CheckedListBox();
		metroTabPage4 = new MetroFramework.Controls.MetroTabPage();
		label17 = new System.Windows.Forms.Label();
		metroLabel21 = new MetroFramework.Controls.MetroLabel();
		cb_attr_t_buy = new System.Windows.Forms.CheckBox();
		cb_attr_llBack = new System.Windows.Forms.CheckBox();
		cb_attr_thBack = new System.Windows.Forms.CheckBox();
		tbel_attr_mppos = new MetroFramework.Controls.MetroLabel();
		cob_attr_mpset = new System.Windows.Forms.ComboBox();
		metroLabel20 = new MetroFramework.Controls.MetroLabel();
		metroLabel22 = new MetroFramework.Controls.MetroLabel();
		metroLabel23 = new MetroFramework.Controls.MetroLabel();
		clb_attr_fun_buttons = new System.Windows.Forms.CheckedListBox();
		metroTabPage5 = new MetroFramework.Controls.MetroTabPage();
		label18 = new System.Windows.Forms.Label();
		metroLabel24 = new MetroFramework.Controls.MetroLabel();
		cb_attr_petover = new System.Windows.Forms.CheckBox();
		cb_attr_petplus = new System.Windows.Forms.CheckBox();
		cb_attr_thmark = new System.Windows.Forms.CheckBox();
		metroLabel25 = new MetroFramework.Controls.MetroLabel();
		cob_attr_petset = new System.Windows.Forms.ComboBox();
		metroLabel26 = new MetroFramework.Controls.MetroLabel();
		metroLabel27 = new MetroFramework.Controls.MetroLabel();
		metroLabel28 = new MetroFramework.Controls.MetroLabel();
		clb_attr_primary = new System.Windows.Forms.CheckedListBox();
		metroTabPage6 = new MetroFramework.Controls.MetroTabPage();
		label19 = new System.Windows.Forms.Label();
		metroLabel29 = new MetroFramework.Controls.MetroLabel();
		cb_attr_mppos3 = new System.Windows.Forms.CheckBox();
		cb_attr_hppos3 = new System.Windows.Forms.CheckBox();
		cb_attr_prot = new System.Windows.Forms.CheckBox();
		metroLabel30 = new MetroFramework.Controls.MetroLabel();
		cob_attr_skill_buttons = new System.Windows.Forms.ComboBox();
		metroLabel31 = new MetroFramework.Controls.MetroLabel();
		metroLabel32 = new MetroFramework.Controls.MetroLabel();
		metroLabel33 = new MetroFramework.Controls.MetroLabel();
		clb_attr_support = new System.Windows.Forms.CheckedListBox();
		metroTabPage7 = new MetroFramework.Controls.MetroTabPage();
		cbAutoRelink = new System.Windows.Forms.CheckBox();
		cb_attr_equip = new System.Windows.Forms.CheckBox();
		cb_attr_service = new System.Windows.Forms.CheckBox();
		metroLabel34 = new MetroFramework.Controls.MetroLabel();
		metroLabel18 = new MetroFramework.Controls.MetroLabel();
		toolTip1 = new System.Windows.Forms.ToolTip(components);
		mbAcceptConfig = new MetroFramework.Controls.MetroButton();
		metroTabControl1.SuspendLayout();
		metroTabPage2.SuspendLayout();
		metroTabPage3.SuspendLayout();
		metroTabPage4.SuspendLayout();
		metroTabPage5.SuspendLayout();
		metroTabPage6.SuspendLayout();
		metroTabPage7.SuspendLayout();
		SuspendLayout();
		// 
		// metroTabControl1
		// 
		metroTabControl1.Controls.Add(metroTabPage2);
		metroTabControl1.Controls.Add(metroTabPage3);
		metroTabControl1.Controls.Add(metroTabPage4);
		metroTabControl1.Controls.Add(metroTabPage5);
		metroTabControl1.Controls.Add(metroTabPage6);
		metroTabControl1.Controls.Add(metroTabPage7);
		metroTabControl1.FontWeight = MetroFontWeight.Light;
		metroTabControl1.HotTrack = true;
		metroTabControl1.Location = new System.Drawing.Point(3, 38);
		metroTabControl1.Multiline = true;
		metroTabControl1.Name = "metroTabControl1";
		metroTabControl1.SelectedIndex = 0;
		metroTabControl1.Size = new System.Drawing.Size(580, 500);
		metroTabControl1.Style = "Green";
		metroTabControl1.TabIndex = 0;
		// 
		// metroTabPage2
		// 
		metroTabPage2.Controls.Add(label11);
		metroTabPage2.Controls.Add(metroLabel17);
		metroTabPage2.Controls.Add(GeneralBottomCheck);
		metroTabPage2.Controls.Add(GeneralMiddleCheck);
		metroTabPage2.Controls.Add(GeneralTopCheck);
		metroTabPage2.Controls.Add(metroLabel13);
		metroTabPage2.Controls.Add(GeneralSelector);
		metroTabPage2.Controls.Add(metroLabel11);
		metroTabPage2.Controls.Add(metroLabel12);
		metroTabPage2.Controls.Add(metroLabel14);
		metroTabPage2.Controls.Add(clb_attr_skill_buttons);
		metroTabPage2.HorizontalScrollbarBarColor = true;
		metroTabPage2.Location = new System.Drawing.Point(4, 25);
		metroTabPage2.Name = "metroTabPage2";
		metroTabPage2.Size = new System.Drawing.Size(572, 471);
		metroTabPage2.Style = "Green";
		metroTabPage2.TabIndex = 0;
		metroTabPage2.Text = "战斗";
		metroTabPage2.ToolTipText = "战斗设定";
		metroTabPage2.VerticalScrollbarBarColor = true;
		// 
		// label11
		// 
		label11.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		label11.Location = new System.Drawing.Point(303, 38);
		label11.Name = "label11";
		label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
		label11.Size = new System.Drawing.Size(266, 50);
		label11.TabIndex = 19;
		label11.Text = "1：减低暗雷掉技能的概率\r\n2：勾选后，气血/魔法/宠物 加血 和 药品使用的功能将重置";
		// 
		// metroLabel17
		// 
		metroLabel17.AutoSize = true;
		metroLabel17.FontWeight = MetroFontWeight.Bold;
		metroLabel17.Location = new System.Drawing.Point(294, 14);
		metroLabel17.Name = "metroLabel17";
		metroLabel17.Size = new System.Drawing.Size(85, 19);
		metroLabel17.TabIndex = 18;
		metroLabel17.Text = "温馨提示";
		// 
		// GeneralBottomCheck
		// 
		GeneralBottomCheck.AutoSize = true;
		GeneralBottomCheck.BackColor = System.Drawing.SystemColors.Window;
		GeneralBottomCheck.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		GeneralBottomCheck.Location = new System.Drawing.Point(13, 147);
		GeneralBottomCheck.Name = "GeneralBottomCheck";
		GeneralBottomCheck.Size = new System.Drawing.Size(289, 17);
		GeneralBottomCheck.TabIndex = 15;
		GeneralBottomCheck.Text = "暗雷自动选择相克技能";
		GeneralBottomCheck.UseVisualStyleBackColor = false;
		GeneralBottomCheck.CheckedChanged += new EventHandler(GeneralBottomCheck_CheckedChanged);
		// 
		// GeneralMiddleCheck
		// 
		GeneralMiddleCheck.AutoSize = true;
		GeneralMiddleCheck.BackColor = System.Drawing.SystemColors.Window;
		GeneralMiddleCheck.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		GeneralMiddleCheck.Location = new System.Drawing.Point(13, 124);
		GeneralMiddleCheck.Name = "GeneralMiddleCheck";
		GeneralMiddleCheck.Size = new System.Drawing.Size(284, 17);
		GeneralMiddleCheck.TabIndex = 16;
		GeneralMiddleCheck.Text = "先对宠物的战斗状态进行检测，然后才选择技能";
		GeneralMiddleCheck.UseVisualStyleBackColor = false;
		GeneralMiddleCheck.CheckedChanged += new EventHandler(GeneralMiddleCheck_CheckedChanged);
		// 
		// GeneralTopCheck
		// 
		GeneralTopCheck.AutoSize = true;
		GeneralTopCheck.BackColor = System.Drawing.SystemColors.Window;
		GeneralTopCheck.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		GeneralTopCheck.Location = new System.Drawing.Point(13, 37);
		GeneralTopCheck.Name = "GeneralTopCheck";
		GeneralTopCheck.Size = new System.Drawing.Size(107, 17);
		GeneralTopCheck.TabIndex = 14;
		GeneralTopCheck.Text = "技能智能优化";
		GeneralTopCheck.UseVisualStyleBackColor = false;
		GeneralTopCheck.CheckedChanged += new EventHandler(GeneralTopCheck_SwitchChanged);
		// 
		// metroLabel13
		// 
		metroLabel13.AutoSize = true;
		metroLabel13.FontWeight = MetroFontWeight.Bold;
		metroLabel13.Location = new System.Drawing.Point(3, 14);
		metroLabel13.Name = "metroLabel13";
		metroLabel13.Size = new System.Drawing.Size(160, 19);
		metroLabel13.Style = "Green";
		metroLabel13.TabIndex = 13;
		metroLabel13.Text = "自动战斗的功能设置";
		metroLabel13.UseStyleColors = true;
		// 
		// GeneralSelector
		// 
		GeneralSelector.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		GeneralSelector.FormattingEnabled = true;
		GeneralSelector.Location = new System.Drawing.Point(13, 78);
		GeneralSelector.Name = "GeneralSelector";
		GeneralSelector.Size = new System.Drawing.Size(121, 21);
		GeneralSelector.TabIndex = 12;
		GeneralSelector.SelectedIndexChanged += new EventHandler(GeneralSelector_SelectedIndexChanged);
		// 
		// metroLabel11
		// 
		metroLabel11.AutoSize = true;
		metroLabel11.FontWeight = MetroFontWeight.Light;
		metroLabel11.Location = new System.Drawing.Point(3, 168);
		metroLabel11.Name = "metroLabel11";
		metroLabel11.Size = new System.Drawing.Size(147, 19);
		metroLabel11.Style = "Green";
		metroLabel11.TabIndex = 9;
		metroLabel11.Text = "宠物技能设置";
		metroLabel11.UseStyleColors = true;
		// 
		// metroLabel12
		// 
		metroLabel12.AutoSize = true;
		metroLabel12.FontWeight = MetroFontWeight.Light;
		metroLabel12.Location = new System.Drawing.Point(3, 102);
		metroLabel12.Name = "metroLabel12";
		metroLabel12.Size = new System.Drawing.Size(128, 19);
		metroLabel12.Style = "Green";
		metroLabel12.TabIndex = 10;
		metroLabel12.Text = "设置队伍编号";
		metroLabel12.UseStyleColors = true;
		// 
		// metroLabel14
		// 
		metroLabel14.AutoSize = true;
		metroLabel14.FontWeight = MetroFontWeight.Light;
		metroLabel14.Location = new System.Drawing.Point(3, 56);
		metroLabel14.Name = "metroLabel14";
		metroLabel14.Size = new System.Drawing.Size(109, 19);
		metroLabel14.Style = "Green";
		metroLabel14.TabIndex = 11;
		metroLabel14.Text = "脚本队伍的功能设置";
		metroLabel14.UseStyleColors = true;
		// 
		// clb_attr_skill_buttons
		// 
		clb_attr_skill_buttons.BorderStyle = System.Windows.Forms.BorderStyle.None;
		clb_attr_skill_buttons.CheckOnClick = true;
		clb_attr_skill_buttons.ColumnWidth = 175;
		clb_attr_skill_buttons.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		clb_attr_skill_buttons.FormattingEnabled = true;
		clb_attr_skill_buttons.Items.AddRange(new object[] { "第一组宠位", "第二组宠位", "第三组宠位", "第四组宠位" });
		clb_attr_skill_buttons.Location = new System.Drawing.Point(13, 188);
		clb_attr_skill_buttons.MultiColumn = true;
		clb_attr_skill_buttons.Name = "clb_attr_skill_buttons";
		clb_attr_skill_buttons.Size = new System.Drawing.Size(350, 272);
		clb_attr_skill_buttons.TabIndex = 0;
		clb_attr_skill_buttons.ItemCheck += new ItemCheckEventHandler(clb_attr_skill_buttons_ItemCheck);
		// 
		// metroTabPage3
		// 
		metroTabPage3.Controls.Add(label16);
		metroTabPage3.Controls.Add(metroLabel19);
		metroTabPage3.Controls.Add(cb_attr_auto_learn);
		metroTabPage3.Controls.Add(cb_attr_auto_store);
		metroTabPage3.Controls.Add(cb_attr_llpick);
		metroTabPage3.Controls.Add(tbel_attr_hppos3);
		metroTabPage3.Controls.Add(cob_attr_hpset);
		metroTabPage3.Controls.Add(tbel_attr_mppos3);
		metroTabPage3.Controls.Add(metroLabel15);
		metroTabPage3.Controls.Add(metroLabel16);
		metroTabPage3.Controls.Add(clb_attr_role_buttons);
		metroTabPage3.HorizontalScrollbarBarColor = true;
		metroTabPage3.Location = new System.Drawing.Point(4, 25);
		metroTabPage3.Name = "metroTabPage3";
		metroTabPage3.Size = new System.Drawing.Size(572, 471);
		metroTabPage3.TabIndex = 1;
		metroTabPage3.Text = "基础";
		metroTabPage3.VerticalScrollbarBarColor = true;
		// 
		// label16
		// 
		label16.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		label16.Location = new System.Drawing.Point(303, 38);
		label16.Name = "label16";
		label16.RightToLeft = System.Windows.Forms.RightToLeft.No;
		label16.Size = new System.Drawing.Size(266, 50);
		label16.TabIndex = 27;
		label16.Text = "经验标记是要装备（铁头盔 - 犀牛角）\r\n";
		// 
		// metroLabel19
		// 
		metroLabel19.AutoSize = true;
		metroLabel19.FontWeight = MetroFontWeight.Bold;
		metroLabel19.Location = new System.Drawing.Point(294, 14);
		metroLabel19.Name = "metroLabel19";
		metroLabel19.Size = new System.Drawing.Size(85, 19);
		metroLabel19.TabIndex = 26;
		metroLabel19.Text = "温馨提示";
		// 
		// cb_attr_auto_learn
		// 
		cb_attr_auto_learn.AutoSize = true;
		cb_attr_auto_learn.BackColor = System.Drawing.SystemColors.Window;
		cb_attr_auto_learn.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cb_attr_auto_learn.Location = new System.Drawing.Point(13, 147);
		cb_attr_auto_learn.Name = "cb_attr_auto_learn";
		cb_attr_auto_learn.Size = new System.Drawing.Size(289, 17);
		cb_attr_auto_learn.TabIndex = 24;
		cb_attr_auto_learn.Text = "暗雷自动选择相克技能";
		cb_attr_auto_learn.UseVisualStyleBackColor = false;
		cb_attr_auto_learn.CheckedChanged += new EventHandler(cb_attr_auto_learn_CheckedChanged);
		// 
		// cb_attr_auto_store
		// 
		cb_attr_auto_store.AutoSize = true;
		cb_attr_auto_store.BackColor = System.Drawing.SystemColors.Window;
		cb_attr_auto_store.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cb_attr_auto_store.Location = new System.Drawing.Point(13, 124);
		cb_attr_auto_store.Name = "cb_attr_auto_store";
		cb_attr_auto_store.Size = new System.Drawing.Size(284, 17);
		cb_attr_auto_store.TabIndex = 25;
		cb_attr_auto_store.Text = "先对宠物的战斗状态进行检测，然后才选择技能";
		cb_attr_auto_store.UseVisualStyleBackColor = false;
		cb_attr_auto_store.CheckedChanged += new EventHandler(cb_attr_auto_store_CheckedChanged);
		// 
		// cb_attr_llpick
		// 
		cb_attr_llpick.AutoSize = true;
		cb_attr_llpick.BackColor = System.Drawing.SystemColors.Window;
		cb_attr_llpick.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cb_attr_llpick.Location = new System.Drawing.Point(13, 37);
		cb_attr_llpick.Name = "cb_attr_llpick";
		cb_attr_llpick.Size = new System.Drawing.Size(107, 17);
		cb_attr_llpick.TabIndex = 23;
		cb_attr_llpick.Text = "之前使用铁头盔经验标记";
		cb_attr_llpick.UseVisualStyleBackColor = false;
		cb_attr_llpick.CheckedChanged += new EventHandler(cb_attr_llpick_SwitchChanged);
		// 
		// tbel_attr_hppos3
		// 
		tbel_attr_hppos3.AutoSize = true;
		tbel_attr_hppos3.FontWeight = MetroFontWeight.Bold;
		tbel_attr_hppos3.Location = new System.Drawing.Point(3, 14);
		tbel_attr_hppos3.Name = "tbel_attr_hppos3";
		tbel_attr_hppos3.Size = new System.Drawing.Size(160, 19);
		tbel_attr_hppos3.Style = "Green";
		tbel_attr_hppos3.TabIndex = 22;
		tbel_attr_hppos3.Text = "暗雷自动加血的功能设置";
		tbel_attr_hppos3.UseStyleColors = true;
		// 
		// cob_attr_hpset
		// 
		cob_attr_hpset.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cob_attr_hpset.FormattingEnabled = true;
		cob_attr_hpset.Location = new System.Drawing.Point(13, 78);
		cob_attr_hpset.Name = "cob_attr_hpset";
		cob_attr_hpset.Size = new System.Drawing.Size(121, 21);
		cob_attr_hpset.TabIndex = 21;
		cob_attr_hpset.SelectedIndexChanged += new EventHandler(cob_attr_hpset_SelectedIndexChanged);
		// 
		// tbel_attr_mppos3
		// 
		tbel_attr_mppos3.AutoSize = true;
		tbel_attr_mppos3.FontWeight = MetroFontWeight.Light;
		tbel_attr_mppos3.Location = new System.Drawing.Point(3, 168);
		tbel_attr_mppos3.Name = "tbel_attr_mppos3";
		tbel_attr_mppos3.Size = new System.Drawing.Size(147, 19);
		tbel_attr_mppos3.Style = "Green";
		tbel_attr_mppos3.TabIndex = 18;
		tbel_attr_mppos3.Text = "宠物技能设置";
		tbel_attr_mppos3.UseStyleColors = true;
		// 
		// metroLabel15
		// 
		metroLabel15.AutoSize = true;
		metroLabel15.FontWeight = MetroFontWeight.Light;
		metroLabel15.Location = new System.Drawing.Point(3, 102);
		metroLabel15.Name = "metroLabel15";
		metroLabel15.Size = new System.Drawing.Size(128, 19);
		metroLabel15.Style = "Green";
		metroLabel15.TabIndex = 19;
		metroLabel15.Text = "设置队伍编号";
		metroLabel15.UseStyleColors = true;
		// 
		// metroLabel16
		// 
		metroLabel16.AutoSize = true;
		metroLabel16.FontWeight = MetroFontWeight.Light;
		metroLabel16.Location = new System.Drawing.Point(3, 56);
		metroLabel16.Name = "metroLabel16";
		metroLabel16.Size = new System.Drawing.Size(109, 19);
		metroLabel16.Style = "Green";
		metroLabel16.TabIndex = 20;
		metroLabel16.Text = "角色自动加血的设置";
		metroLabel16.UseStyleColors = true;
		// 
		// clb_attr_role_buttons
		// 
		clb_attr_role_buttons.BorderStyle = System.Windows.Forms.BorderStyle.None;
		clb_attr_role_buttons.CheckOnClick = true;
		clb_attr_role_buttons.ColumnWidth = 175;
		clb_attr_role_buttons.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		clb_attr_role_buttons.FormattingEnabled = true;
		clb_attr_role_buttons.Items.AddRange(new object[] { "第一组宠位", "第二组宠位", "第三组宠位", "第四组宠位" });
		clb_attr_role_buttons.Location = new System.Drawing.Point(13, 188);
		clb_attr_role_buttons.MultiColumn = true;
		clb_attr_role_buttons.Name = "clb_attr_role_buttons";
		clb_attr_role_buttons.Size = new System.Drawing.Size(350, 272);
		clb_attr_role_buttons.TabIndex = 17;
		clb_attr_role_buttons.ItemCheck += new ItemCheckEventHandler(clb_attr_role_buttons_ItemCheck);
		// 
		// metroTabPage4
		// 
		metroTabPage4.Controls.Add(label17);
		metroTabPage4.Controls.Add(metroLabel21);
		metroTabPage4.Controls.Add(cb_attr_t_buy);
		metroTabPage4.Controls.Add(cb_attr_llBack);
		metroTabPage4.Controls.Add(cb_attr_thBack);
		metroTabPage4.Controls.Add(tbel_attr_mppos);
		metroTabPage4.Controls.Add(cob_attr_mpset);
		metroTabPage4.Controls.Add(metroLabel20);
		metroTabPage4.Controls.Add(metroLabel22);
		metroTabPage4.Controls.Add(metroLabel23);
		metroTabPage4.Controls.Add(clb_attr_fun_buttons);
		metroTabPage4.HorizontalScrollbarBarColor = true;
		metroTabPage4.Location = new System.Drawing.Point(4, 25);
		metroTabPage4.Name = "metroTabPage4";
		metroTabPage4.Size = new System.Drawing.Size(572, 471);
		metroTabPage4.TabIndex = 2;
		metroTabPage4.Text = "功能";
		metroTabPage4.VerticalScrollbarBarColor = true;
		// 
		// label17
		// 
		label17.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		label17.Location = new System.Drawing.Point(303, 38);
		label17.Name = "label17";
		label17.RightToLeft = System.Windows.Forms.RightToLeft.No;
		label17.Size = new System.Drawing.Size(266, 61);
		label17.TabIndex = 36;
		label17.Text = "可以设置离蓝补蓝和买药的功能\r\n";
		// 
		// metroLabel21
		// 
		metroLabel21.AutoSize = true;
		metroLabel21.FontWeight = MetroFontWeight.Bold;
		metroLabel21.Location = new System.Drawing.Point(294, 14);
		metroLabel21.Name = "metroLabel21";
		metroLabel21.Size = new System.Drawing.Size(85, 19);
		metroLabel21.TabIndex = 35;
		metroLabel21.Text = "温馨提示";
		// 
		// cb_attr_t_buy
		// 
		cb_attr_t_buy.AutoSize = true;
		cb_attr_t_buy.BackColor = System.Drawing.SystemColors.Window;
		cb_attr_t_buy.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cb_attr_t_buy.Location = new System.Drawing.Point(13, 147);
		cb_attr_t_buy.Name = "cb_attr_t_buy";
		cb_attr_t_buy.Size = new System.Drawing.Size(289, 17);
		cb_attr_t_buy.TabIndex = 33;
		cb_attr_t_buy.Text = "暗雷自动选择相克技能";
		cb_attr_t_buy.UseVisualStyleBackColor = false;
		cb_attr_t_buy.CheckedChanged += new EventHandler(cb_attr_t_buy_CheckedChanged);
		// 
		// cb_attr_llBack
		// 
		cb_attr_llBack.AutoSize = true;
		cb_attr_llBack.BackColor = System.Drawing.SystemColors.Window;
		cb_attr_llBack.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cb_attr_llBack.Location = new System.Drawing.Point(13, 124);
		cb_attr_llBack.Name = "cb_attr_llBack";
		cb_attr_llBack.Size = new System.Drawing.Size(284, 17);
		cb_attr_llBack.TabIndex = 34;
		cb_attr_llBack.Text = "先对宠物的战斗状态进行检测，然后才选择技能";
		cb_attr_llBack.UseVisualStyleBackColor = false;
		cb_attr_llBack.CheckedChanged += new EventHandler(cb_attr_llBack_CheckedChanged);
		// 
		// cb_attr_thBack
		// 
		cb_attr_thBack.AutoSize = true;
		cb_attr_thBack.BackColor = System.Drawing.SystemColors.Window;
		cb_attr_thBack.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cb_attr_thBack.Location = new System.Drawing.Point(13, 37);
		cb_attr_thBack.Name = "cb_attr_thBack";
		cb_attr_thBack.Size = new System.Drawing.Size(107, 17);
		cb_attr_thBack.TabIndex = 32;
		cb_attr_thBack.Text = "宠物送仓自救";
		cb_attr_thBack.UseVisualStyleBackColor = false;
		cb_attr_thBack.CheckedChanged += new EventHandler(cb_attr_thBack_SwitchChanged);
		// 
		// tbel_attr_mppos
		// 
		tbel_attr_mppos.AutoSize = true;
		tbel_attr_mppos.FontWeight = MetroFontWeight.Bold;
		tbel_attr_mppos.Location = new System.Drawing.Point(3, 14);
		tbel_attr_mppos.Name = "tbel_attr_mppos";
		tbel_attr_mppos.Size = new System.Drawing.Size(160, 19);
		tbel_attr_mppos.Style = "Green";
		tbel_attr_mppos.TabIndex = 31;
		tbel_attr_mppos.Text = "功能界面的功能设置";
		tbel_attr_mppos.UseStyleColors = true;
		// 
		// cob_attr_mpset
		// 
		cob_attr_mpset.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cob_attr_mpset.FormattingEnabled = true;
		cob_attr_mpset.Location = new System.Drawing.Point(13, 78);
		cob_attr_mpset.Name = "cob_attr_mpset";
		cob_attr_mpset.Size = new System.Drawing.Size(121, 21);
		cob_attr_mpset.TabIndex = 30;
		cob_attr_mpset.SelectedIndexChanged += new EventHandler(cob_attr_mpset_SelectedIndexChanged);
		// 
		// metroLabel20
		// 
		metroLabel20.AutoSize = true;
		metroLabel20.FontWeight = MetroFontWeight.Light;
		metroLabel20.Location = new System.Drawing.Point(3, 168);
		metroLabel20.Name = "metroLabel20";
		metroLabel20.Size = new System.Drawing.Size(147, 19);
		metroLabel20.Style = "Green";
		metroLabel20.TabIndex = 27;
		metroLabel20.Text = "宠物技能设置";
		metroLabel20.UseStyleColors = true;
		// 
		// metroLabel22
		// 
		metroLabel22.AccessibleName = "tbel_attr_petpos3";
		metroLabel22.AutoSize = true;
		metroLabel22.FontWeight = MetroFontWeight.Light;
		metroLabel22.Location = new System.Drawing.Point(3, 102);
		metroLabel22.Name = "metroLabel22";
		metroLabel22.Size = new System.Drawing.Size(128, 19);
		metroLabel22.Style = "Green";
		metroLabel22.TabIndex = 28;
		metroLabel22.Text = "设置队伍编号";
		metroLabel22.UseStyleColors = true;
		// 
		// metroLabel23
		// 
		metroLabel23.AutoSize = true;
		metroLabel23.FontWeight = MetroFontWeight.Light;
		metroLabel23.Location = new System.Drawing.Point(3, 56);
		metroLabel23.Name = "metroLabel23";
		metroLabel23.Size = new System.Drawing.Size(109, 19);
		metroLabel23.Style = "Green";
		metroLabel23.TabIndex = 29;
		metroLabel23.Text = "魔法值功能设置";
		metroLabel23.UseStyleColors = true;
		// 
		// clb_attr_fun_buttons
		// 
		clb_attr_fun_buttons.BorderStyle = System.Windows.Forms.BorderStyle.None;
		clb_attr_fun_buttons.CheckOnClick = true;
		clb_attr_fun_buttons.ColumnWidth = 175;
		clb_attr_fun_buttons.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		clb_attr_fun_buttons.FormattingEnabled = true;
		clb_attr_fun_buttons.Items.AddRange(new object[] { "第一组宠位", "第二组宠位", "第三组宠位", "第四组宠位" });
		clb_attr_fun_buttons.Location = new System.Drawing.Point(13, 188);
		clb_attr_fun_buttons.MultiColumn = true;
		clb_attr_fun_buttons.Name = "clb_attr_fun_buttons";
		clb_attr_fun_buttons.Size = new System.Drawing.Size(350, 272);
		clb_attr_fun_buttons.TabIndex = 26;
		clb_attr_fun_buttons.ItemCheck += new ItemCheckEventHandler(clb_attr_fun_buttons_ItemCheck);
		// 
		// metroTabPage5
		// 
		metroTabPage5.Controls.Add(label18);
		metroTabPage5.Controls.Add(metroLabel24);
		metroTabPage5.Controls.Add(cb_attr_petover);
		metroTabPage5.Controls.Add(cb_attr_petplus);
		metroTabPage5.Controls.Add(cb_attr_thmark);
		metroTabPage5.Controls.Add(metroLabel25);
		metroTabPage5.Controls.Add(cob_attr_petset);
		metroTabPage5.Controls.Add(metroLabel26);
		metroTabPage5.Controls.Add(metroLabel27);
		metroTabPage5.Controls.Add(metroLabel28);
		metroTabPage5.Controls.Add(clb_attr_primary);
		metroTabPage5.HorizontalScrollbarBarColor = true;
		metroTabPage5.Location = new System.Drawing.Point(4, 25);
		metroTabPage5.Name = "metroTabPage5";
		metroTabPage5.Size = new System.Drawing.Size(572, 471);
		metroTabPage5.TabIndex = 3;
		metroTabPage5.Text = "宠物";
		metroTabPage5.VerticalScrollbarBarColor = true;
		// 
		// label18
		// 
		label18.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		label18.Location = new System.Drawing.Point(303, 38);
		label18.Name = "label18";
		label18.RightToLeft = System.Windows.Forms.RightToLeft.No;
		label18.Size = new System.Drawing.Size(266, 70);
		label18.TabIndex = 45;
		label18.Text = "1.回调加点有副作用\r\n2.坐骑和幽灵无法多人执行。";
		// 
		// metroLabel24
		// 
		metroLabel24.AutoSize = true;
		metroLabel24.FontWeight = MetroFontWeight.Bold;
		metroLabel24.Location = new System.Drawing.Point(294, 14);
		metroLabel24.Name = "metroLabel24";
		metroLabel24.Size = new System.Drawing.Size(85, 19);
		metroLabel24.TabIndex = 44;
		metroLabel24.Text = "温馨提示";
		// 
		// cb_attr_petover
		// 
		cb_attr_petover.AutoSize = true;
		cb_attr_petover.BackColor = System.Drawing.SystemColors.Window;
		cb_attr_petover.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cb_attr_petover.Location = new System.Drawing.Point(13, 147);
		cb_attr_petover.Name = "cb_attr_petover";
		cb_attr_petover.Size = new System.Drawing.Size(289, 17);
		cb_attr_petover.TabIndex = 42;
		cb_attr_petover.Text = "暗雷自动选择相克技能";
		cb_attr_petover.UseVisualStyleBackColor = false;
		cb_attr_petover.CheckedChanged += new EventHandler(cb_attr_petover_CheckedChanged);
		// 
		// cb_attr_petplus
		// 
		cb_attr_petplus.AutoSize = true;
		cb_attr_petplus.BackColor = System.Drawing.SystemColors.Window;
		cb_attr_petplus.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cb_attr_petplus.Location = new System.Drawing.Point(13, 124);
		cb_attr_petplus.Name = "cb_attr_petplus";
		cb_attr_petplus.Size = new System.Drawing.Size(284, 17);
		cb_attr_petplus.TabIndex = 43;
		cb_attr_petplus.Text = "先对宠物的战斗状态进行检测，然后才选择技能";
		cb_attr_petplus.UseVisualStyleBackColor = false;
		cb_attr_petplus.CheckedChanged += new EventHandler(cb_attr_petplus_CheckedChanged);
		// 
		// cb_attr_thmark
		// 
		cb_attr_thmark.AutoSize = true;
		cb_attr_thmark.BackColor = System.Drawing.SystemColors.Window;
		cb_attr_thmark.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cb_attr_thmark.Location = new System.Drawing.Point(13, 37);
		cb_attr_thmark.Name = "cb_attr_thmark";
		cb_attr_thmark.Size = new System.Drawing.Size(155, 17);
		cb_attr_thmark.TabIndex = 41;
		cb_attr_thmark.Text = "记录料理宠物";
		cb_attr_thmark.UseVisualStyleBackColor = false;
		cb_attr_thmark.CheckedChanged += new EventHandler(cb_attr_thmark_SwitchChanged);
		// 
		// metroLabel25
		// 
		metroLabel25.AutoSize = true;
		metroLabel25.FontWeight = MetroFontWeight.Bold;
		metroLabel25.Location = new System.Drawing.Point(3, 14);
		metroLabel25.Name = "metroLabel25";
		metroLabel25.Size = new System.Drawing.Size(222, 19);
		metroLabel25.Style = "Green";
		metroLabel25.TabIndex = 40;
		metroLabel25.Text = "宠物特种功能设置";
		metroLabel25.UseStyleColors = true;
		// 
		// cob_attr_petset
		// 
		cob_attr_petset.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cob_attr_petset.FormattingEnabled = true;
		cob_attr_petset.Location = new System.Drawing.Point(13, 78);
		cob_attr_petset.Name = "cob_attr_petset";
		cob_attr_petset.Size = new System.Drawing.Size(121, 21);
		cob_attr_petset.TabIndex = 39;
		cob_attr_petset.SelectedIndexChanged += new EventHandler(cob_attr_petset_SelectedIndexChanged);
		// 
		// metroLabel26
		// 
		metroLabel26.AutoSize = true;
		metroLabel26.FontWeight = MetroFontWeight.Light;
		metroLabel26.Location = new System.Drawing.Point(3, 168);
		metroLabel26.Name = "metroLabel26";
		metroLabel26.Size = new System.Drawing.Size(147, 19);
		metroLabel26.Style = "Green";
		metroLabel26.TabIndex = 36;
		metroLabel26.Text = "宠物技能设置";
		metroLabel26.UseStyleColors = true;
		// 
		// metroLabel27
		// 
		metroLabel27.AutoSize = true;
		metroLabel27.FontWeight = MetroFontWeight.Light;
		metroLabel27.Location = new System.Drawing.Point(3, 102);
		metroLabel27.Name = "metroLabel27";
		metroLabel27.Size = new System.Drawing.Size(128, 19);
		metroLabel27.Style = "Green";
		metroLabel27.TabIndex = 37;
		metroLabel27.Text = "设置队伍编号";
		metroLabel27.UseStyleColors = true;
		// 
		// metroLabel28
		// 
		metroLabel28.AutoSize = true;
		metroLabel28.FontWeight = MetroFontWeight.Light;
		metroLabel28.Location = new System.Drawing.Point(3, 56);
		metroLabel28.Name = "metroLabel28";
		metroLabel28.Size = new System.Drawing.Size(165, 19);
		metroLabel28.Style = "Green";
		metroLabel28.TabIndex = 38;
		metroLabel28.Text = "替代机械侏儒的宠物";
		metroLabel28.UseStyleColors = true;
		// 
		// clb_attr_primary
		// 
		clb_attr_primary.BorderStyle = System.Windows.Forms.BorderStyle.None;
		clb_attr_primary.CheckOnClick = true;
		clb_attr_primary.ColumnWidth = 175;
		clb_attr_primary.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		clb_attr_primary.FormattingEnabled = true;
		clb_attr_primary.Items.AddRange(new object[] { "第一组宠位", "第二组宠位", "第三组宠位", "第四组宠位" });
		clb_attr_primary.Location = new System.Drawing.Point(13, 188);
		clb_attr_primary.MultiColumn = true;
		clb_attr_primary.Name = "clb_attr_primary";
		clb_attr_primary.Size = new System.Drawing.Size(350, 272);
		clb_attr_primary.TabIndex = 35;
		clb_attr_primary.ItemCheck += new ItemCheckEventHandler(clb_attr_primary_ItemCheck);
		// 
		// metroTabPage6
		// 
		metroTabPage6.Controls.Add(label19);
		metroTabPage6.Controls.Add(metroLabel29);
		metroTabPage6.Controls.Add(cb_attr_mppos3);
		metroTabPage6.Controls.Add(cb_attr_hppos3);
		metroTabPage6.Controls.Add(cb_attr_prot);
		metroTabPage6.Controls.Add(metroLabel30);
		metroTabPage6.Controls.Add(cob_attr_skill_buttons);
		metroTabPage6.Controls.Add(metroLabel31);
		metroTabPage6.Controls.Add(metroLabel32);
		metroTabPage6.Controls.Add(metroLabel33);
		metroTabPage6.Controls.Add(clb_attr_support);
		metroTabPage6.HorizontalScrollbarBarColor = true;
		metroTabPage6.Location = new System.Drawing.Point(4, 25);
		metroTabPage6.Name = "metroTabPage6";
		metroTabPage6.Size = new System.Drawing.Size(572, 471);
		metroTabPage6.TabIndex = 4;
		metroTabPage6.Text = "扩展";
		metroTabPage6.VerticalScrollbarBarColor = true;
		// 
		// label19
		// 
		label19.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		label19.Location = new System.Drawing.Point(303, 38);
		label19.Name = "label19";
		label19.RightToLeft = System.Windows.Forms.RightToLeft.No;
		label19.Size = new System.Drawing.Size(266, 70);
		label19.TabIndex = 54;
		label19.Text = "1：红狐需要使用自己的NPC服务\r\n2.可能和宠物抽奖的功能冲突";
		// 
		// metroLabel29
		// 
		metroLabel29.AutoSize = true;
		metroLabel29.FontWeight = MetroFontWeight.Bold;
		metroLabel29.Location = new System.Drawing.Point(294, 14);
		metroLabel29.Name = "metroLabel29";
		metroLabel29.Size = new System.Drawing.Size(85, 19);
		metroLabel29.TabIndex = 53;
		metroLabel29.Text = "温馨提示";
		// 
		// cb_attr_mppos3
		// 
		cb_attr_mppos3.AutoSize = true;
		cb_attr_mppos3.BackColor = System.Drawing.SystemColors.Window;
		cb_attr_mppos3.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cb_attr_mppos3.Location = new System.Drawing.Point(13, 147);
		cb_attr_mppos3.Name = "cb_attr_mppos3";
		cb_attr_mppos3.Size = new System.Drawing.Size(289, 17);
		cb_attr_mppos3.TabIndex = 51;
		cb_attr_mppos3.Text = "暗雷自动选择相克技能";
		cb_attr_mppos3.UseVisualStyleBackColor = false;
		cb_attr_mppos3.CheckedChanged += new EventHandler(cb_attr_mppos3_CheckedChanged);
		// 
		// cb_attr_hppos3
		// 
		cb_attr_hppos3.AutoSize = true;
		cb_attr_hppos3.BackColor = System.Drawing.SystemColors.Window;
		cb_attr_hppos3.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cb_attr_hppos3.Location = new System.Drawing.Point(13, 124);
		cb_attr_hppos3.Name = "cb_attr_hppos3";
		cb_attr_hppos3.Size = new System.Drawing.Size(284, 17);
		cb_attr_hppos3.TabIndex = 52;
		cb_attr_hppos3.Text = "先对宠物的战斗状态进行检测，然后才选择技能";
		cb_attr_hppos3.UseVisualStyleBackColor = false;
		cb_attr_hppos3.CheckedChanged += new EventHandler(cb_attr_hppos3_CheckedChanged);
		// 
		// cb_attr_prot
		// 
		cb_attr_prot.BackColor = System.Drawing.SystemColors.Window;
		cb_attr_prot.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cb_attr_prot.Location = new System.Drawing.Point(13, 37);
		cb_attr_prot.Name = "cb_attr_prot";
		cb_attr_prot.Size = new System.Drawing.Size(121, 16);
		cb_attr_prot.TabIndex = 50;
		cb_attr_prot.Text = "启用扩展功能";
		cb_attr_prot.UseVisualStyleBackColor = false;
		cb_attr_prot.CheckedChanged += new EventHandler(cb_attr_prot_SwitchChanged);
		// 
		// metroLabel30
		// 
		metroLabel30.AutoSize = true;
		metroLabel30.FontWeight = MetroFontWeight.Bold;
		metroLabel30.Location = new System.Drawing.Point(3, 14);
		metroLabel30.Name = "metroLabel30";
		metroLabel30.Size = new System.Drawing.Size(179, 19);
		metroLabel30.Style = "Green";
		metroLabel30.TabIndex = 49;
		metroLabel30.Text = "扩展功能设置";
		metroLabel30.UseStyleColors = true;
		// 
		// cob_attr_skill_buttons
		// 
		cob_attr_skill_buttons.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cob_attr_skill_buttons.FormattingEnabled = true;
		cob_attr_skill_buttons.Location = new System.Drawing.Point(13, 78);
		cob_attr_skill_buttons.Name = "cob_attr_skill_buttons";
		cob_attr_skill_buttons.Size = new System.Drawing.Size(121, 21);
		cob_attr_skill_buttons.TabIndex = 48;
		cob_attr_skill_buttons.SelectedIndexChanged += new EventHandler(cob_attr_skill_buttons_SelectedIndexChanged);
		// 
		// metroLabel31
		// 
		metroLabel31.AutoSize = true;
		metroLabel31.FontWeight = MetroFontWeight.Light;
		metroLabel31.Location = new System.Drawing.Point(3, 168);
		metroLabel31.Name = "metroLabel31";
		metroLabel31.Size = new System.Drawing.Size(147, 19);
		metroLabel31.Style = "Green";
		metroLabel31.TabIndex = 45;
		metroLabel31.Text = "宠物技能设置";
		metroLabel31.UseStyleColors = true;
		// 
		// metroLabel32
		// 
		metroLabel32.AutoSize = true;
		metroLabel32.FontWeight = MetroFontWeight.Light;
		metroLabel32.Location = new System.Drawing.Point(3, 102);
		metroLabel32.Name = "metroLabel32";
		metroLabel32.Size = new System.Drawing.Size(128, 19);
		metroLabel32.Style = "Green";
		metroLabel32.TabIndex = 46;
		metroLabel32.Text = "设置队伍编号";
		metroLabel32.UseStyleColors = true;
		// 
		// metroLabel33
		// 
		metroLabel33.AutoSize = true;
		metroLabel33.FontWeight = MetroFontWeight.Light;
		metroLabel33.Location = new System.Drawing.Point(3, 56);
		metroLabel33.Name = "metroLabel33";
		metroLabel33.Size = new System.Drawing.Size(125, 19);
		metroLabel33.Style = "Green";
		metroLabel33.TabIndex = 47;
		metroLabel33.Text = "设置退出状态栏";
		metroLabel33.UseStyleColors = true;
		// 
		// clb_attr_support
		// 
		clb_attr_support.BorderStyle = System.Windows.Forms.BorderStyle.None;
		clb_attr_support.CheckOnClick = true;
		clb_attr_support.ColumnWidth = 175;
		clb_attr_support.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		clb_attr_support.FormattingEnabled = true;
		clb_attr_support.Items.AddRange(new object[] { "第一组宠位", "第二组宠位", "第三组宠位", "第四组宠位" });
		clb_attr_support.Location = new System.Drawing.Point(13, 188);
		clb_attr_support.MultiColumn = true;
		clb_attr_support.Name = "clb_attr_support";
		clb_attr_support.Size = new System.Drawing.Size(350, 272);
		clb_attr_support.TabIndex = 44;
		clb_attr_support.ItemCheck += new ItemCheckEventHandler(clb_attr_support_ItemCheck);
		// 
		// metroTabPage7
		// 
		metroTabPage7.Controls.Add(cbAutoRelink);
		metroTabPage7.Controls.Add(cb_attr_equip);
		metroTabPage7.Controls.Add(cb_attr_service);
		metroTabPage7.Controls.Add(metroLabel34);
		metroTabPage7.HorizontalScrollbarBarColor = true;
		metroTabPage7.Location = new System.Drawing.Point(4, 25);
		metroTabPage7.Name = "metroTabPage7";
		metroTabPage7.Size = new System.Drawing.Size(572, 471);
		metroTabPage7.TabIndex = 5;
		metroTabPage7.Text = "辅助";
		metroTabPage7.VerticalScrollbarBarColor = true;
		// 
		// cbAutoRelink
		// 
		cbAutoRelink.AutoSize = true;
		cbAutoRelink.BackColor = System.Drawing.SystemColors.Window;
		cbAutoRelink.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cbAutoRelink.Location = new System.Drawing.Point(12, 82);
		cbAutoRelink.Name = "cbAutoRelink";
		cbAutoRelink.Size = new System.Drawing.Size(259, 17);
		cbAutoRelink.TabIndex = 51;
		cbAutoRelink.Text = "连不上服务器的时候重连";
		cbAutoRelink.UseVisualStyleBackColor = false;
		cbAutoRelink.CheckedChanged += new EventHandler(cbAutoRelink_CheckedChanged);
		// 
		// cb_attr_equip
		// 
		cb_attr_equip.AutoSize = true;
		cb_attr_equip.BackColor = System.Drawing.SystemColors.Window;
		cb_attr_equip.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cb_attr_equip.Location = new System.Drawing.Point(12, 59);
		cb_attr_equip.Name = "cb_attr_equip";
		cb_attr_equip.Size = new System.Drawing.Size(173, 17);
		cb_attr_equip.TabIndex = 51;
		cb_attr_equip.Text = "出售行李后红狐交易";
		cb_attr_equip.UseVisualStyleBackColor = false;
		cb_attr_equip.CheckedChanged += new EventHandler(cb_attr_equip_CheckedChanged);
		// 
		// cb_attr_service
		// 
		cb_attr_service.AutoSize = true;
		cb_attr_service.BackColor = System.Drawing.SystemColors.Window;
		cb_attr_service.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		cb_attr_service.Location = new System.Drawing.Point(12, 36);
		cb_attr_service.Name = "cb_attr_service";
		cb_attr_service.Size = new System.Drawing.Size(139, 17);
		cb_attr_service.TabIndex = 51;
		cb_attr_service.Text = "优先使用宠物的箱子";
		cb_attr_service.UseVisualStyleBackColor = false;
		cb_attr_service.CheckedChanged += new EventHandler(cb_attr_service_CheckedChanged);
		// 
		// metroLabel34
		// 
		metroLabel34.AutoSize = true;
		metroLabel34.FontWeight = MetroFontWeight.Bold;
		metroLabel34.Location = new System.Drawing.Point(3, 14);
		metroLabel34.Name = "metroLabel34";
		metroLabel34.Size = new System.Drawing.Size(117, 19);
		metroLabel34.Style = "Green";
		metroLabel34.TabIndex = 50;
		metroLabel34.Text = "止水补丁设置";
		metroLabel34.UseStyleColors = true;
		// 
		// metroLabel18
		// 
		metroLabel18.AutoSize = true;
		metroLabel18.FontWeight = MetroFontWeight.Bold;
		metroLabel18.Location = new System.Drawing.Point(10, 10);
		metroLabel18.Name = "metroLabel18";
		metroLabel18.Size = new System.Drawing.Size(135, 19);
		metroLabel18.Style = "Green";
		metroLabel18.TabIndex = 1;
		metroLabel18.Text = "STE_Script 控制台";
		// 
		// mbAcceptConfig
		// 
		mbAcceptConfig.Location = new System.Drawing.Point(76, 529);
		mbAcceptConfig.Name = "mbAcceptConfig";
		mbAcceptConfig.Size = new System.Drawing.Size(500, 35);
		mbAcceptConfig.Style = "Green";
		mbAcceptConfig.TabIndex = 2;
		mbAcceptConfig.Text = "一键保存配置";
		mbAcceptConfig.Click += new EventHandler(mbAcceptConfig_Click);
		// 
		// SettingsPanel
		// 
		AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		BackColor = System.Drawing.SystemColors.Window;
		Controls.Add(mbAcceptConfig);
		Controls.Add(metroLabel18);
		Controls.Add(metroTabControl1);
		Name = "SettingsPanel";
		Size = new System.Drawing.Size(680, 589);
		Load += new EventHandler(SettingsPanel_Load);
		metroTabControl1.ResumeLayout(false);
		metroTabPage2.ResumeLayout(false);
		metroTabPage2.PerformLayout();
		metroTabPage3.ResumeLayout(false);
		metroTabPage3.PerformLayout();
		metroTabPage4.ResumeLayout(false);
		metroTabPage4.PerformLayout();
		metroTabPage5.ResumeLayout(false);
		metroTabPage5.PerformLayout();
		metroTabPage6.ResumeLayout(false);
		metroTabPage6.PerformLayout();
		metroTabPage7.ResumeLayout(false);
		metroTabPage7.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
	#endregion
}
