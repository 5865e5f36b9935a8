using System.Collections.Generic;

/// <summary>
/// State shared by the form, the device controller and the serial link. The stage and the
/// version call back into the registered Watcher when they change.
/// </summary>
public static class ConfigState
{
    public enum ConfigStage { Idle, Disconnected, Connected, Connecting, Ready, Configuring, ConfigDialog, Saved, Writing, Waiting, Done }

    public enum ConfigOption { None, Full, Restart }

    public enum ConfigVersion { Usb, Serial, Debug, Console, Camera, V2, V3 }

    public static DeviceController Controller;
    public static SerialLink Link;
    public static MainForm Watcher;

    public static ConfigData Data = new ConfigData();

    /// <summary>
    /// The buttons each team offers, one mask a team, filled by PackWords from the unit's 40-byte
    /// 'F' reply.
    /// </summary>
    public static uint[] TeamButtons = new uint[10];

    /// <summary>
    /// The HEX file's records, sent one a pass from RecordIndex on.
    /// </summary>
    public static List<byte[]> Records = new List<byte[]>();
    public static int RecordIndex;

    /// <summary>
    /// A field, since SendConfigBlock passes it by ref.
    /// </summary>
    public static byte[] ConfigBlock;

    public static bool Initialized;
    public static bool VersionRead;
    public static bool ConfigRead;
    public static bool TeamButtonsRead;
    public static bool RecordsSent;
    public static bool DataEnded;
    public static bool WaitDone;

    private static ConfigStage stage;
    private static ConfigOption option;
    private static ConfigVersion version;
    private static double firmwareVersion;

    public static ConfigStage GetStage()
    {
        return stage;
    }

    public static void SetStage(ConfigStage value)
    {
        stage = value;
        if (Watcher != null)
        {
            Watcher.NotifyStageChanged();
        }
    }

    public static ConfigOption GetOption()
    {
        return option;
    }

    public static void SetOption(ConfigOption value)
    {
        option = value;
    }

    public static ConfigVersion GetVersion()
    {
        return version;
    }

    public static void SetVersion(ConfigVersion value)
    {
        version = value;
        if (Watcher != null)
        {
            Watcher.UpdateStatusLabel();
            Watcher.SwitchView();
        }
    }

    /// <summary>
    /// The unit's version from its 'C' reply, e.g. 3.05.
    /// </summary>
    public static double GetFirmwareVersion()
    {
        return firmwareVersion;
    }

    public static void SetFirmwareVersion(double value)
    {
        firmwareVersion = value;
    }

    /// <summary>
    /// Clears the flags the state machine waits on, so a new connection or a new write starts
    /// from its first step.
    /// </summary>
    public static void ResetFlags()
    {
        VersionRead = false;
        ConfigRead = false;
        TeamButtonsRead = false;
        RecordsSent = false;
        DataEnded = false;
        WaitDone = false;
    }
}
