using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using MetroFramework.Controls;
using Xunit;

public sealed class LinkTests : Harness
{
    private static readonly SerialLink Parser = (SerialLink)FormatterServices.GetUninitializedObject(typeof(SerialLink));

    [Fact]
    public void ParseByteActsOnFramesWithAGoodChecksum()
    {
        ConfigState.Controller = IdleController();

        // A 'C' (0x43) reply with payload 03 05 reads as 3.05. The second frame's payload 03 7D
        // (125) reads as 3.125.
        Feed(Parser, 0xBB, 0x44, 0xC4, 0x00, 0x02, 0x43, 0x03, 0x05, 0xB5);
        Assert.Equal(3.05, ConfigState.GetFirmwareVersion(), 6);
        Assert.True(ConfigState.VersionRead);
        Feed(Parser, 0xBB, 0x44, 0xC4, 0x00, 0x02, 0x43, 0x03, 0x7D, 0x3D);
        Assert.Equal(3.125, ConfigState.GetFirmwareVersion(), 6);

        Feed(Parser, 0xBB, 0x44, 0xC4, 0x00, 0x00, 0x4A, 0xB6);
        Assert.True(ConfigState.WaitDone);
    }

    [Fact]
    public void ParseByteDropsABadChecksumAndHuntsForTheHeader()
    {
        ConfigState.Controller = IdleController();

        // The checksum is B7 where B6 is due, so the frame is dropped and WaitDone stays false.
        Feed(Parser, 0xBB, 0x44, 0xC4, 0x00, 0x00, 0x4A, 0xB7);
        // Broken headers and stray bytes are skipped until a full BB 44 C4 header is found again.
        // The trailing BB C4 doesn't start a frame.
        Feed(Parser, 0x00, 0xBB, 0x44, 0x00, 0x4A, 0xB6, 0xBB, 0xC4);
        Assert.False(ConfigState.WaitDone);

        // After the leading 0x12 is skipped, the good 0x4E frame sets DataEnded alone.
        Feed(Parser, 0x12, 0xBB, 0x44, 0xC4, 0x00, 0x00, 0x4E, 0xB2);
        Assert.True(ConfigState.DataEnded);
        Assert.False(ConfigState.WaitDone);
    }

    [Theory]
    [InlineData("", ConfigState.ConfigVersion.Console)]
    [InlineData("--camera", ConfigState.ConfigVersion.Camera)]
    public void ScanFindsTheUnitAndOpensItsPort(string kind, ConfigState.ConfigVersion version)
    {
        using (StandInUnit unit = new StandInUnit(kind))
        {
            new DeviceController();

            // The unit must already have received the FC frame, not just the connection.
            Assert.True(Pump(() => ConfigState.Link.isConnected && unit.Got.Contains("FC"), 20));
            Assert.Equal(version, ConfigState.GetVersion());
            Assert.Equal(unit.Link, ConfigState.Link.port.PortName);
            Assert.Equal(new[] { "FA", "FC" }, unit.Got.Take(2));
        }
    }

    [Fact]
    public void APortThatAnswersAnotherTypeIsPassedOver()
    {
        // The argument shift makes argv look like a normal script run. The patched constructor
        // runs the original and then sets the unit's type to 0x41.
        string otherType = "import sys, unit; sys.argv = sys.argv[1:]; init = unit.Unit.__init__; "
            + "unit.Unit.__init__ = lambda self, camera: (init(self, camera), setattr(self, 'type', 0x41))[0]; unit.main()";
        using (StandInUnit unit = new StandInUnit(null, otherType))
        {
            SerialLink link = (SerialLink)FormatterServices.GetUninitializedObject(typeof(SerialLink));
            new DevicePortScanner(link).TryPort(unit.Link);

            // The unit answered with a frame whose command is 0x41, and TryPort neither connected
            // nor changed the version.
            Assert.Contains("sent BB 44 C4 00 00 41 BF", unit.Log);
            Assert.False(link.isConnected);
            Assert.Equal(ConfigState.ConfigVersion.Usb, ConfigState.GetVersion());
        }
    }

    [Fact]
    public void ConnectReadsTheUnitIntoThePanelsAndASaveReachesIt()
    {
        using (StandInUnit unit = new StandInUnit(""))
        {
            MainForm form = Connect();
            Assert.Equal(new[] { "FA", "FC", "FE", "F7", "FF" }, unit.Got);
            Assert.Equal(3.05, ConfigState.GetFirmwareVersion(), 6);
            Assert.Equal(0x0Eu, ConfigState.TeamButtons[0]);
            Assert.Equal(0x1FFEu, ConfigState.TeamButtons[9]);
            Assert.True(Get<MetroTile>(form, "tile_ConnectMenu").Enabled);
            Assert.True(Get<MetroTile>(form, "tile_update").Enabled);
            Assert.Equal("3.05", Get<Label>(Get<ProgramWindow>(form, "PANEL_SteStatus"), "label_present_hex").Text);
            SettingsPanel panel = Get<SettingsPanel>(form, "panel_Config");
            Assert.True(panel.GeneralTopCheck.Checked);
            Assert.Equal(2, panel.GeneralSelector.SelectedIndex);
            Assert.Equal(new[] { "Button 1", "Button 2", "Button 3", "Button 4", "Button 5" }, Get<CheckedListBox>(panel, "clb_attr_skill_buttons").Items.Cast<string>());

            panel.GeneralTopCheck.Checked = false;
            Call(panel, "mbAcceptConfig_Click", null, EventArgs.Empty);
            Assert.True(Pump(() => unit.Log.Contains("sent BB 44 C4 00 00 49 B7"), 10));
            // The length 00 2A is 42 bytes of block after command F6. Its first byte, 00, is the
            // switch just unchecked.
            Assert.StartsWith("got  BB 44 C4 00 2A F6 00 01 00 01 00 02 03 00 01 04", unit.Log.Single(l => l.Contains("F6")));
            form.Close();
        }
    }

    [Fact]
    public void WriteSendsEachRecordInOrderWithProgressToCompletion()
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        using (StandInUnit unit = new StandInUnit(""))
        using (MessageBoxCloser boxes = new MessageBoxCloser())
        {
            MainForm form = Connect();
            ConfigState.Records = new List<byte[]> { new byte[] { 1, 2, 3 }, new byte[] { 4, 5 }, new byte[] { 6 } };
            ProgramWindow window = Get<ProgramWindow>(form, "PANEL_SteStatus");
            // Progress is printed to the console, so output is captured around the write.
            Console.SetOut(printed);
            try
            {
                Call(window, "button_write_Click", null, EventArgs.Empty);
                Assert.True(Pump(() => boxes.Texts.Count > 0, 30));
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal(new[] { "書き込みが完了しました" }, boxes.Texts);
            Assert.Equal(ConfigState.ConfigStage.Done, ConfigState.GetStage());
            Assert.Equal(100, Get<ProgressBar>(window, "progressBar").Value);
            // Three records give 0, 33 and 66 percent before each one and 100 at the end. These
            // are whole-number shares: 1 of 3 gives 33, and 2 of 3 gives 66.
            Assert.Equal(new[] { "0％", "33％", "66％", "100％" }, printed.ToString().Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries));
            // After the five connect frames come the write's commands, one 04 frame per record,
            // and then the reconnect sequence from FC on.
            Assert.Equal(new[] { "F9", "FC", "04", "04", "04", "F3", "F8", "FC", "FE", "F7", "FF" }, unit.Got.Skip(5));
            // Each record frame's length field equals its record's length. The filter keeps 04
            // frames with lengths under 16.
            Assert.Equal(new[] { "got  BB 44 C4 00 03 04 01 02 03", "got  BB 44 C4 00 02 04 04 05", "got  BB 44 C4 00 01 04 06" },
                unit.Log.Where(l => l.StartsWith("got  BB 44 C4 00 0") && l.Substring(20, 2) == "04"));
            form.Close();
        }
    }

    private static MainForm Connect()
    {
        MainForm form = new MainForm();
        form.Show();
        Assert.True(Pump(() => ConfigState.GetStage() == ConfigState.ConfigStage.Ready, 30));
        // Lets the form run the calls that the link's thread queued for it.
        Pump(() => false, 1);
        return form;
    }
}
