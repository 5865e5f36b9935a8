using System;
using System.Linq;
using Xunit;

public sealed class ConfigTests : Harness
{
    /// <summary>
    /// The switches alternate in the order saveConfig writes them, the teams and masks all differ,
    /// each mask has bit 0 set, as the save always sets it, and the fourth has its top bit set.
    /// </summary>
    private static readonly byte[] Block =
    {
        1, 0, 1, 0, 1, 1, 2, 3, 4, 5, 0, 0, 0, 0, 0, 0x25, 0, 1, 0, 0, 0, 0x0B, 0, 1,
        0, 0, 1, 1, 0, 1, 0x80, 0, 0, 1, 0, 1, 0, 0, 0, 3, 0, 1, 0, 1, 0
    };

    [Fact]
    public void PanelSavesTheBlockItLoaded()
    {
        ConfigState.Controller = new DeviceController();
        for (int team = 0; team < 10; team++)
        {
            ConfigState.TeamButtons[team] = 0xFFFFFFFE;
        }
        ConfigState.Data.ReadBlock(Block);
        SettingsPanel panel = new SettingsPanel();
        panel.init();

        // A V2 unit from 2.1 on takes the whole block, any other the first ShortBlockLength bytes.
        ConfigState.SetVersion(ConfigState.ConfigVersion.V2);
        ConfigState.SetFirmwareVersion(2.1);
        Call(panel, "mbAcceptConfig_Click", null, EventArgs.Empty);
        Assert.Equal(Block, ConfigState.ConfigBlock);
        Assert.Equal(ConfigState.ConfigStage.Saved, ConfigState.GetStage());

        ConfigState.SetVersion(ConfigState.ConfigVersion.Console);
        Call(panel, "mbAcceptConfig_Click", null, EventArgs.Empty);
        Assert.Equal(Block.Take(42), ConfigState.ConfigBlock);
    }

    [Fact]
    public void SaveSetsBitZeroOfAnEmptyList()
    {
        ConfigState.Controller = new DeviceController();
        SettingsPanel panel = new SettingsPanel();
        panel.init();

        Call(panel, "mbAcceptConfig_Click", null, EventArgs.Empty);

        foreach (int offset in new[] { 12, 18, 24, 30, 36 })
        {
            Assert.Equal(new byte[] { 0, 0, 0, 1 }, ConfigState.ConfigBlock.Skip(offset).Take(4));
        }
    }

    [Fact]
    public void ReadBlockReadsAShortBlockAsZeroPastItsEnd()
    {
        ConfigData data = new ConfigData();
        data.ReadBlock(Enumerable.Repeat((byte)1, 42).ToArray());
        Assert.False(data.IsConfigured);
        Assert.True(data.Tab5SecondOption);
        Assert.False(data.Tab6FirstOption);
        Assert.Equal(0x01010101u, data.Tab5Buttons);

        data.ReadBlock(Enumerable.Repeat((byte)1, 45).ToArray());
        Assert.True(data.IsConfigured);
        Assert.True(data.Tab6ThirdOption);
    }

    [Fact]
    public void PackWordsIsBigEndianAndDropsAPartWord()
    {
        IdleController().PackWords(new byte[] { 0x12, 0x34, 0x56, 0x78, 0x9A, 0xBC, 0xDE, 0xF0, 0x11, 0x22 }, 10);

        Assert.Equal(new uint[] { 0x12345678, 0x9ABCDEF0, 0, 0, 0, 0, 0, 0, 0, 0 }, ConfigState.TeamButtons);
    }
}
