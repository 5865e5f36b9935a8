/*
 * Finds the serial port the device answers on by probing ports at 250000 baud with a fixed
 * seven-byte frame. ScanPorts keeps passing over the port names until TryPort confirms a reply.
 * TryPort then sets the version to Console or Camera from the reply's sixth byte, closes its probe
 * port and passes the name to the owning SerialLink's Connect. ComPortConfirm, shared by both
 * methods, is what ends the scan.
 */
using System;
using System.IO.Ports;
using System.Threading;

internal sealed class DevicePortScanner
{
    SerialLink parent;
    SerialPort SPro;
    bool ComPortConfirm;
    public DevicePortScanner(SerialLink _link)
    {
        parent = _link;
    }

    public void ScanPorts()
    {
        string[] ports;
        // Without an answering port this never returns, and the port names are read again on each
        // pass.
        while (ComPortConfirm != true)
        {
            ports = SerialPort.GetPortNames();
            // Names are tried from last to first, and none is tried after one has answered.
            for (int index = (ports.Length - 1); index >= 0; index--)
            {
                if (ComPortConfirm != true)
                {
                    TryPort(ports[index]);
                }
            }
        }
    }
    public void TryPort(string _port)
    {
        byte[] sendData = new byte[7];
        byte[] receiveData = new byte[100];
        int replyHeaderPos;
        try
        {
            Thread.Sleep(500);

            SPro = new SerialPort();
            SPro.PortName = _port;
            SPro.BaudRate = 250000;
            SPro.DataBits = 8;
            SPro.StopBits = StopBits.One;
            SPro.Parity = Parity.None;
            SPro.WriteTimeout = 20;
            SPro.ReadTimeout = 20;
            SPro.Open();

            sendData[0] = 0xBB;
            sendData[1] = 0x44;
            sendData[2] = 0xC4;
            sendData[3] = 0x00;
            sendData[4] = 0x00;
            sendData[5] = 0xFA;
            sendData[6] = 0x06;

            SPro.Write(sendData, 0, sendData.Length);

            Thread.Sleep(20);

            SPro.Read(receiveData, 0, SPro.BytesToRead);

            // Only the first 0xBB in the buffer is checked. A header too near the buffer end makes
            // the index reads throw, which counts as a failed try.
            replyHeaderPos = Array.IndexOf(receiveData, (byte)0xBB);

            if (replyHeaderPos != -1)
            {
                if (receiveData[replyHeaderPos + 1] == 0x44 &&
                    receiveData[replyHeaderPos + 2] == 0xC4 &&
                    receiveData[replyHeaderPos + 3] == 0x00 &&
                    receiveData[replyHeaderPos + 4] == 0x00 &&
                    (receiveData[replyHeaderPos + 5] == 0x40 || receiveData[replyHeaderPos + 5] == 0x3F))

                {
                    if (receiveData[replyHeaderPos + 5] == 0x40)
                    {
                        ConfigState.SetVersion(ConfigState.ConfigVersion.Console);
                    }
                    else if (receiveData[replyHeaderPos + 5] == 0x3F)
                    {
                        ConfigState.SetVersion(ConfigState.ConfigVersion.Camera);
                    }

                    SPro.Close();
                    parent.Connect(_port);
                    ComPortConfirm = true;
                    return;
                }
            }
        }
        catch { /* Do nothing! */}
        SPro.Dispose();
        // Every mismatch or exception ends here, so the scan goes on.
        ComPortConfirm = false;
        return;
    }
}
