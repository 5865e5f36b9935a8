using System;

/// <summary>
/// The unit's configuration block. TabN is the settings panel's Nth tab: its switch, team, button
/// mask and options. The offsets are where SettingsPanel.saveConfig writes each control;
/// ReadBlock reads each value back from the byte saved for the same control.
/// </summary>
public sealed class ConfigData
{
    public int Tab1EnabledOffset = 0;
    public int Tab2EnabledOffset = 1;
    public int Tab3EnabledOffset = 2;
    public int Tab4EnabledOffset = 3;
    public int Tab5EnabledOffset = 4;
    public int Tab1TeamOffset = 5;
    public int Tab2TeamOffset = 6;
    public int Tab3TeamOffset = 7;
    public int Tab4TeamOffset = 8;
    public int Tab5TeamOffset = 9;
    public int FirstReservedOffset = 10;
    public int SecondReservedOffset = 11;
    public int Tab1ButtonsOffset = 12;
    public int Tab1FirstOptionOffset = 16;
    public int Tab1SecondOptionOffset = 17;
    public int Tab2ButtonsOffset = 18;
    public int Tab2FirstOptionOffset = 22;
    public int Tab2SecondOptionOffset = 23;
    public int Tab3ButtonsOffset = 24;
    public int Tab3FirstOptionOffset = 28;
    public int Tab3SecondOptionOffset = 29;
    public int Tab4ButtonsOffset = 30;
    public int Tab4FirstOptionOffset = 34;
    public int Tab4SecondOptionOffset = 35;
    public int Tab5ButtonsOffset = 36;
    public int Tab5FirstOptionOffset = 40;
    public int Tab5SecondOptionOffset = 41;
    public int Tab6FirstOptionOffset = 42;
    public int Tab6SecondOptionOffset = 43;
    public int Tab6ThirdOptionOffset = 44;

    /// <summary>
    /// The whole block's length.
    /// </summary>
    public int BlockLength = 45;

    /// <summary>
    /// What older units take.
    /// </summary>
    public int ShortBlockLength = 42;

    public bool Tab1Enabled;
    public bool Tab2Enabled;
    public bool Tab3Enabled;
    public bool Tab4Enabled;
    public bool Tab5Enabled;
    public int Tab1Team;
    public int Tab2Team;
    public int Tab3Team;
    public int Tab4Team;
    public int Tab5Team;
    public uint Tab1Buttons;
    public uint Tab2Buttons;
    public uint Tab3Buttons;
    public uint Tab4Buttons;
    public uint Tab5Buttons;
    public bool Tab1FirstOption;
    public bool Tab1SecondOption;
    public bool Tab2FirstOption;
    public bool Tab2SecondOption;
    public bool Tab3FirstOption;
    public bool Tab3SecondOption;
    public bool Tab4FirstOption;
    public bool Tab4SecondOption;
    public bool Tab5FirstOption;
    public bool Tab5SecondOption;
    public bool Tab6FirstOption;
    public bool Tab6SecondOption;
    public bool Tab6ThirdOption;

    /// <summary>
    /// True when the last block read was whole, at least BlockLength bytes.
    /// </summary>
    public bool IsConfigured;

    /// <summary>
    /// Labels[i] names bit i of the button masks: "Button 0".."Button 31".
    /// </summary>
    public string[] Labels = new string[32];

    public ConfigData()
    {
        for (int i = 0; i < Labels.Length; i++)
        {
            Labels[i] = String.Format("Button {0}", i);
        }
    }

    /// <summary>
    /// Fills every value from the unit's block. A block of only ShortBlockLength bytes reads as 0
    /// past its end.
    /// </summary>
    public void ReadBlock(byte[] data)
    {
        Tab1Enabled = At(data, Tab1EnabledOffset) != 0;
        Tab2Enabled = At(data, Tab2EnabledOffset) != 0;
        Tab3Enabled = At(data, Tab3EnabledOffset) != 0;
        Tab4Enabled = At(data, Tab4EnabledOffset) != 0;
        Tab5Enabled = At(data, Tab5EnabledOffset) != 0;
        Tab1Team = At(data, Tab1TeamOffset);
        Tab2Team = At(data, Tab2TeamOffset);
        Tab3Team = At(data, Tab3TeamOffset);
        Tab4Team = At(data, Tab4TeamOffset);
        Tab5Team = At(data, Tab5TeamOffset);
        Tab1Buttons = Word(data, Tab1ButtonsOffset);
        Tab2Buttons = Word(data, Tab2ButtonsOffset);
        Tab3Buttons = Word(data, Tab3ButtonsOffset);
        Tab4Buttons = Word(data, Tab4ButtonsOffset);
        Tab5Buttons = Word(data, Tab5ButtonsOffset);
        Tab1FirstOption = At(data, Tab1FirstOptionOffset) != 0;
        Tab1SecondOption = At(data, Tab1SecondOptionOffset) != 0;
        Tab2FirstOption = At(data, Tab2FirstOptionOffset) != 0;
        Tab2SecondOption = At(data, Tab2SecondOptionOffset) != 0;
        Tab3FirstOption = At(data, Tab3FirstOptionOffset) != 0;
        Tab3SecondOption = At(data, Tab3SecondOptionOffset) != 0;
        Tab4FirstOption = At(data, Tab4FirstOptionOffset) != 0;
        Tab4SecondOption = At(data, Tab4SecondOptionOffset) != 0;
        Tab5FirstOption = At(data, Tab5FirstOptionOffset) != 0;
        Tab5SecondOption = At(data, Tab5SecondOptionOffset) != 0;
        Tab6FirstOption = At(data, Tab6FirstOptionOffset) != 0;
        Tab6SecondOption = At(data, Tab6SecondOptionOffset) != 0;
        Tab6ThirdOption = At(data, Tab6ThirdOptionOffset) != 0;
        IsConfigured = data.Length >= BlockLength;
    }

    private static byte At(byte[] data, int offset)
    {
        return offset < data.Length ? data[offset] : (byte)0;
    }

    /// <summary>
    /// Big-endian, the order saveConfig writes the masks in.
    /// </summary>
    private static uint Word(byte[] data, int offset)
    {
        return (uint)(At(data, offset) << 24 | At(data, offset + 1) << 16 | At(data, offset + 2) << 8 | At(data, offset + 3));
    }
}
