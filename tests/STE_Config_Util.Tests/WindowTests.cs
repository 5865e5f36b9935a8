/*
 * Exercises the configuration tool's main window, its highlighted list box, RecordFile parsing and
 * the Camera write prompt through xUnit facts. Each test builds the form, control or RecordFile
 * directly and reaches private members through the Harness helpers Get and Call. Several tests set
 * the static ConfigState version or stage themselves first, because the results depend on that
 * shared state. MessageBoxCloser captures message box texts so they can be compared without a user
 * clicking them.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MetroFramework.Controls;
using Xunit;

public sealed class WindowTests : Harness
{
    [Fact]
    public void MainWindowOpensWaitingForAUnitAndTheScanEndsWithIt()
    {
        MainForm form = new MainForm();
        form.Show();
        // DoEvents lets the shown form handle its pending messages before its controls are
        // checked.
        Application.DoEvents();

        Assert.Equal("CONNECT MODE   USB CONNECTION", Get<Label>(form, "label_Status").Text);
        Assert.True(Get<LoadingSpinnerPanel>(form, "Panel_Usb").Visible);
        MetroTile[] tiles = form.Controls.OfType<MetroTile>().ToArray();
        Assert.Equal(4, tiles.Length);
        Assert.Equal(2, tiles.Count(t => t.Visible));
        Assert.Equal(ConfigState.ConfigStage.Disconnected, ConfigState.GetStage());
        // The scan thread is captured before closing so the test can prove that closing the form
        // ends it. Join returns false if the thread is still alive after five seconds.
        System.Threading.Thread scan = ConfigState.Link.workerThread;
        Assert.True(scan.IsAlive);

        form.Close();
        Assert.True(scan.Join(5000));
    }

    [Fact]
    public void HighlightCheckedListBoxPaintsCheckedItemsRedAndOthersInTheWindowColour()
    {
        HighlightCheckedListBox list = new HighlightCheckedListBox();
        list.Items.Add("a", true);
        list.Items.Add("b", false);
        Color[] painted = new Color[2];
        using (Bitmap bitmap = new Bitmap(100, 16))
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
            for (int index = 0; index < 2; index++)
            {
                Call(list, "OnDrawItem", new DrawItemEventArgs(graphics, list.Font, new Rectangle(0, 0, 100, 16), index, DrawItemState.None, Color.Black, Color.Blue));
                // The sample is taken near the right edge of the 100-pixel row, so it reads the
                // item background rather than its text.
                painted[index] = bitmap.GetPixel(98, 8);
            }
        }

        Assert.Equal(Color.Red.ToArgb(), painted[0].ToArgb());
        Assert.Equal(SystemColors.Window.ToArgb(), painted[1].ToArgb());
    }

    [Fact]
    public void RecordFileReadsTitleAndRecordsAndSkipsBadLines()
    {
        ConfigState.SetVersion(ConfigState.ConfigVersion.Console);
        // The first line is the title, followed by STE_MODE padded to 29 characters with CON after
        // it. The empty line and the non-hex record are expected to be dropped, which leaves two
        // records.
        RecordFile file = Read("☆HEX 1.23", "STE_MODE".PadRight(29) + "CON", ":0A1B", "", ":XYZ", ":FF00");

        Assert.True(file.IsValid);
        Assert.Equal("HEX 1.23", file.Title);
        Assert.Equal(new[] { new byte[] { 0x0A, 0x1B }, new byte[] { 0xFF, 0x00 } }, file.Records);
    }

    [Fact]
    public void RecordFileRefusesAnotherUnitsFileAndAFileWithNoRecord()
    {
        ConfigState.SetVersion(ConfigState.ConfigVersion.Console);
        using (MessageBoxCloser boxes = new MessageBoxCloser())
        {
            // With the Console version set, a CAM mode line is refused, and a title-only file has
            // no record. Each raises one box, in this order.
            Assert.False(Read("STE_MODE".PadRight(29) + "CAM", ":0A1B").IsValid);
            Assert.False(Read("☆HEX 1.23").IsValid);
            Assert.Equal(new[] { "STE_MODEが不正です", "コンフィグHEXファイルではありません" }, boxes.Texts);
        }
    }

    [Fact]
    public void HexToBytesTakesTwoDigitsAByteAndThrowsOnOddOrNonHexText()
    {
        Assert.Equal(new byte[] { 0x0A, 0x1B }, RecordFile.HexToBytes("0A1B"));
        Assert.ThrowsAny<System.ArgumentException>(() => RecordFile.HexToBytes("0A1"));
        Assert.Throws<System.FormatException>(() => RecordFile.HexToBytes("0G"));
    }

    [Fact]
    public void CameraIsAskedBeforeAWriteAndCancelWritesNothing()
    {
        ConfigState.SetVersion(ConfigState.ConfigVersion.Camera);
        ConfigState.SetStage(ConfigState.ConfigStage.Ready);
        using (MessageBoxCloser boxes = new MessageBoxCloser())
        {
            // Sender and args are null because the handler is called directly. The unchanged Ready
            // stage afterwards shows that nothing was written.
            Call(new ProgramWindow(), "button_write_Click", null, null);
            Assert.Equal(new[] { "コンソールの更新を開始します！" }, boxes.Texts);
        }
        Assert.Equal(ConfigState.ConfigStage.Ready, ConfigState.GetStage());
    }

    private static RecordFile Read(params string[] lines)
    {
        // Lines are joined and ended with CRLF, then encoded as UTF-8 so the star in the title
        // reaches the reader intact.
        byte[] text = Encoding.UTF8.GetBytes(string.Join("\r\n", lines) + "\r\n");
        return new RecordFile(new StreamReader(new MemoryStream(text)));
    }
}
