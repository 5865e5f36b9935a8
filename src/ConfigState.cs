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
    /// One word a team, filled by PackWords from the unit's 40-byte 'F' reply.
    /// </summary>
    public static uint[] Counters = new uint[10];

    /// <summary>
    /// The HEX file's records, sent one a pass from Offset on.
    /// </summary>
    public static List<byte[]> Blobs = new List<byte[]>();
    public static int Offset;

    /// <summary>
    /// A field, since SendConfigBlock passes it by ref.
    /// </summary>
    public static byte[] SharedPayload;

    public static bool Initialized;
    public static bool Dirty;
    public static bool Locked;
    public static bool Suspended;
    public static bool Verified;
    public static bool Pending;
    public static bool Enabled;

    private static ConfigStage stage;
    private static ConfigOption option;
    private static ConfigVersion version;
    private static double ratio;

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
    public static double GetRatio()
    {
        return ratio;
    }

    public static void SetRatio(double value)
    {
        ratio = value;
    }

    /// <summary>
    /// Clears the flags the state machine waits on, so a new connection or a new write starts
    /// from its first step.
    /// </summary>
    public static void ResetFlags()
    {
        Dirty = false;
        Locked = false;
        Suspended = false;
        Verified = false;
        Pending = false;
        Enabled = false;
    }
}
