using System;

/// <summary>
/// The unit's configuration block. The offsets are where SettingsPanel.saveTeam writes each
/// control; CalcTemp reads each value back from the byte saved for the same control.
/// </summary>
public sealed class ConfigData
{
    public int EnabledOffset = 0;
    public int HeaderOffset = 1;
    public int ExtendedOffset = 2;
    public int CompressionOffset = 3;
    public int SignedOffset = 4;
    public int LevelOffset = 5;
    public int ModeOffset = 6;
    public int ExtendedCountOffset = 7;
    public int TypeOffset = 8;
    public int SubTypeOffset = 9;
    public int AllowRetryOffset = 10;
    public int AllowCancelOffset = 11;
    public int FirstUIntOffset = 12;
    public int AdvancedOffset = 16;
    public int AdvFlagOneOffset = 17;
    public int SecondUIntOffset = 18;
    public int AdvFlagTwoOffset = 22;
    public int AdvFlagThreeOffset = 23;
    public int ExtendedUIntOffset = 24;
    public int AdvFlagFourOffset = 28;
    public int AdvFlagFiveOffset = 29;
    public int FourthUIntOffset = 30;
    public int AdvFlagSixOffset = 34;
    public int AdvFlagSevenOffset = 35;
    public int FifthUIntOffset = 36;
    public int AdvFlagEightOffset = 40;
    public int AdvFlagNineOffset = 41;
    public int AdvFlagTenOffset = 42;
    public int AdvFlagElevenOffset = 43;
    public int AdvFlagTwelveOffset = 44;

    /// <summary>
    /// The whole block's length.
    /// </summary>
    public int TableOffset = 45;

    /// <summary>
    /// What older units take.
    /// </summary>
    public int HeaderLength = 42;

    public bool HasHeader;
    public bool UsesCompression;
    public bool HasExtendedData;
    public bool IsSigned;
    public bool IsEncrypted;
    public int LevelCode;
    public int ModeCode;
    public int ExtendedCount;
    public int TypeCode;
    public int SubTypeCode;
    public uint FirstUInt;
    public uint SecondUInt;
    public uint ExtendedUInt;
    public uint FourthUInt;
    public uint FifthUInt;
    public bool HasAdvanced;
    public bool UseAdvanced;
    public bool AdvFlagOne;
    public bool AdvFlagTwo;
    public bool AdvFlagThree;
    public bool AdvFlagFour;
    public bool AdvFlagFive;
    public bool AdvFlagSix;
    public bool AdvFlagSeven;
    public bool AdvFlagEight;
    public bool AdvFlagNine;
    public bool AdvFlagTen;
    public bool AdvFlagEleven;

    /// <summary>
    /// True when the last block read was whole, at least TableOffset bytes.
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
    /// Fills every value from the unit's block. A block of only HeaderLength bytes reads as 0 past
    /// its end.
    /// </summary>
    public void CalcTemp(byte[] data)
    {
        HasHeader = At(data, EnabledOffset) != 0;
        UsesCompression = At(data, HeaderOffset) != 0;
        HasExtendedData = At(data, ExtendedOffset) != 0;
        IsSigned = At(data, CompressionOffset) != 0;
        IsEncrypted = At(data, SignedOffset) != 0;
        LevelCode = At(data, LevelOffset);
        ModeCode = At(data, ModeOffset);
        ExtendedCount = At(data, ExtendedCountOffset);
        TypeCode = At(data, TypeOffset);
        SubTypeCode = At(data, SubTypeOffset);
        FirstUInt = Word(data, FirstUIntOffset);
        SecondUInt = Word(data, SecondUIntOffset);
        ExtendedUInt = Word(data, ExtendedUIntOffset);
        FourthUInt = Word(data, FourthUIntOffset);
        FifthUInt = Word(data, FifthUIntOffset);
        HasAdvanced = At(data, AdvancedOffset) != 0;
        UseAdvanced = At(data, AdvFlagOneOffset) != 0;
        AdvFlagOne = At(data, AdvFlagTwoOffset) != 0;
        AdvFlagTwo = At(data, AdvFlagThreeOffset) != 0;
        AdvFlagThree = At(data, AdvFlagFourOffset) != 0;
        AdvFlagFour = At(data, AdvFlagFiveOffset) != 0;
        AdvFlagFive = At(data, AdvFlagSixOffset) != 0;
        AdvFlagSix = At(data, AdvFlagSevenOffset) != 0;
        AdvFlagSeven = At(data, AdvFlagEightOffset) != 0;
        AdvFlagEight = At(data, AdvFlagNineOffset) != 0;
        AdvFlagNine = At(data, AdvFlagTenOffset) != 0;
        AdvFlagTen = At(data, AdvFlagElevenOffset) != 0;
        AdvFlagEleven = At(data, AdvFlagTwelveOffset) != 0;
        IsConfigured = data.Length >= TableOffset;
    }

    private static byte At(byte[] data, int offset)
    {
        return offset < data.Length ? data[offset] : (byte)0;
    }

    /// <summary>
    /// Big-endian, the order saveTeam writes the masks in.
    /// </summary>
    private static uint Word(byte[] data, int offset)
    {
        return (uint)(At(data, offset) << 24 | At(data, offset + 1) << 16 | At(data, offset + 2) << 8 | At(data, offset + 3));
    }
}
