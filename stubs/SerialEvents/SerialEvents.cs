// Stand-in start for this machine: Mono's SerialPort never raises DataReceived (its internal
// OnDataReceived has no caller), and SerialLink relies on that event for every reply. This start
// raises it as .NET does on Windows, then runs the program's own entry point unchanged.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

public static class SerialEvents
{
    [STAThread]
    public static void Main()
    {
        Start();
        typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
    }

    /// <summary>
    /// Starts a background thread that raises DataReceived on ConfigState.Link.port whenever
    /// bytes are waiting.
    /// </summary>
    public static void Start()
    {
        MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        object[] args = { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null) };
        Thread pump = new Thread(() =>
        {
            while (true)
            {
                SerialPort port = ConfigState.Link == null ? null : ConfigState.Link.port;
                try
                {
                    if (port != null && port.IsOpen && port.BytesToRead > 0)
                    {
                        raise.Invoke(port, args);
                        continue;
                    }
                }
                catch (Exception error)
                {
                    Console.Error.WriteLine(error);
                }
                Thread.Sleep(5);
            }
        });
        pump.IsBackground = true;
        pump.Start();
    }
}
