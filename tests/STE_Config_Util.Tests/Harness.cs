using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Shared state is static, so each test starts from a fresh ConfigState and ends the link it made.
/// </summary>
public abstract class Harness : IDisposable
{
    protected Harness()
    {
        Reset();
    }

    public void Dispose()
    {
        SerialLink link = ConfigState.Link;
        if (link != null && link.workerThread != null)
        {
            // The link's worker thread is stopped before its port is closed. Both happen before
            // Reset drops ConfigState.Link, because after that nothing can reach them.
            link.workerThread.Abort();
        }
        if (link != null && link.port != null)
        {
            link.port.Close();
        }
        Reset();
    }

    private static void Reset()
    {
        // Watcher is cleared first so that SetStage and SetVersion below don't call back into a
        // form left over from the last test.
        ConfigState.Watcher = null;
        ConfigState.Link = null;
        ConfigState.Controller = null;
        ConfigState.Data = new ConfigData();
        ConfigState.TeamButtons = new uint[10];
        ConfigState.Records = new List<byte[]>();
        ConfigState.RecordIndex = 0;
        ConfigState.ConfigBlock = null;
        ConfigState.ResetFlags();
        ConfigState.SetStage(ConfigState.ConfigStage.Idle);
        ConfigState.SetOption(ConfigState.ConfigOption.None);
        ConfigState.SetVersion(ConfigState.ConfigVersion.Usb);
        ConfigState.SetFirmwareVersion(0);
        // SerialLink's private static status is outside ResetFlags, so it is zeroed by reflection.
        typeof(SerialLink).GetField("status", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 0);
    }

    /// <summary>
    /// A controller without its link or scan, for rules that send nothing.
    /// </summary>
    protected static DeviceController IdleController()
    {
        // GetUninitializedObject runs no constructor, so every field keeps its default value. Only
        // methods that touch neither the link nor the scanner can be called on it.
        return (DeviceController)FormatterServices.GetUninitializedObject(typeof(DeviceController));
    }

    protected static T Get<T>(object owner, string field)
    {
        // Only fields declared on the runtime type are found. A wrong name makes GetField return
        // null, and the call then throws NullReferenceException.
        return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    protected static object Call(object owner, string method, params object[] args)
    {
        // Any exception from the invoked method comes back wrapped in TargetInvocationException.
        return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
    }

    /// <summary>
    /// Runs the calling thread's message loop until the condition holds or the time is up.
    /// </summary>
    protected static bool Pump(Func<bool> until, int seconds)
    {
        Stopwatch watch = Stopwatch.StartNew();
        // The condition is checked before the clock, so a condition that already holds returns
        // true at once. DoEvents runs the calls other threads queued for forms on this thread.
        while (!until())
        {
            if (watch.Elapsed.TotalSeconds > seconds)
            {
                return false;
            }
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return true;
    }

    /// <summary>
    /// Feeds one frame to the link's parser, as DataReceived would.
    /// </summary>
    protected static void Feed(SerialLink link, params byte[] bytes)
    {
        foreach (byte data in bytes)
        {
            // Each byte goes to ParseByte on the calling thread, with no port involved.
            link.ParseByte(data);
        }
    }

    public static string RepoFile(string path)
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, path)))
        {
            // The base directory ends in a slash, which TrimEnd removes so that GetDirectoryName
            // moves up one level. If the path is never found, the search reaches the root, where
            // GetDirectoryName gives null and Path.Combine throws.
            dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        }
        return Path.Combine(dir, path);
    }
}

/// <summary>
/// Closes every message box as it opens (Cancel where it asks) and keeps their texts.
/// </summary>
public sealed class MessageBoxCloser : IDisposable
{
    public readonly List<string> Texts = new List<string>();
    private readonly Thread thread;
    private volatile bool running = true;

    public MessageBoxCloser()
    {
        thread = new Thread(() =>
        {
            while (running)
            {
                // ToList takes a snapshot, because forms may open or close on the UI thread during
                // the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList().Where(f => f.GetType().Name == "MessageBoxForm"))
                {
                    string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                    lock (Texts)
                    {
                        // A box can stay open across several 50 ms passes until its Close runs, so
                        // each text is kept once.
                        if (!Texts.Contains(text)) Texts.Add(text);
                    }
                    // Close is queued to the box's own thread through BeginInvoke, rather than
                    // called from this one.
                    box.BeginInvoke(new Action(box.Close));
                }
                Thread.Sleep(50);
            }
        });
        thread.IsBackground = true;
        thread.Start();
    }

    public void Dispose()
    {
        running = false;
        thread.Join();
    }
}

/// <summary>
/// The stand-in unit (stubs/unit/unit.py) on its own /dev/ttyUSB link, with its log.
/// </summary>
public sealed class StandInUnit : IDisposable
{
    /// <summary>
    /// Static, so the single SerialEvents pump thread is started once for the whole run and shared
    /// by every StandInUnit.
    /// </summary>
    private static bool pumping;
    private readonly Process process;
    private readonly List<string> log = new List<string>();
    public readonly string Link;

    public StandInUnit(string arguments, string python = null)
    {
        if (!pumping)
        {
            SerialEvents.Start();
            pumping = true;
        }
        string ready = Path.GetTempFileName();
        string unit = Harness.RepoFile("stubs/unit/unit.py");
        // With python text given, the code runs through -c with the script path and ready file as
        // its arguments. The code must then shift sys.argv itself, because argv[0] is -c. The -u
        // flag keeps output unbuffered, so log lines arrive as they are printed.
        ProcessStartInfo start = new ProcessStartInfo("python3", python == null ? "-u " + unit + " --ready " + ready + " " + arguments : "-u -c \"" + python + "\" " + unit + " --ready " + ready)
        {
            UseShellExecute = false,
            RedirectStandardOutput = true
        };
        // Lets python code passed with -c import the script as the module unit.
        start.EnvironmentVariables["PYTHONPATH"] = Path.GetDirectoryName(unit);
        process = Process.Start(start);
        process.OutputDataReceived += (sender, e) => { lock (log) if (e.Data != null) log.Add(e.Data); };
        process.BeginOutputReadLine();
        Stopwatch watch = Stopwatch.StartNew();
        // Waits at most 10 seconds. If the unit never writes the file, Link is read as empty text.
        while (new FileInfo(ready).Length == 0 && watch.Elapsed.TotalSeconds < 10)
        {
            Thread.Sleep(50);
        }
        Link = File.ReadAllText(ready);
        File.Delete(ready);
    }

    public string[] Log
    {
        get { lock (log) return log.ToArray(); }
    }

    /// <summary>
    /// The commands of the frames the unit got, in order, as two hex digits each.
    /// </summary>
    public string[] Got
    {
        // In "got  BB 44 C4 00 2A F6 ...", characters 20 and 21 are F6, the byte after the three
        // header bytes and the two length bytes.
        get { return Log.Where(l => l.StartsWith("got ")).Select(l => l.Substring(20, 2)).ToArray(); }
    }

    public void Dispose()
    {
        // kill sends SIGTERM, and the wait afterwards lets the process finish exiting.
        Process.Start("kill", process.Id.ToString()).WaitForExit();
        process.WaitForExit();
    }
}
