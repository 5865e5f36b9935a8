/*
 * Runs a serial link to the unit, using frames of the form BB 44 C4, a two-byte big-endian size, a
 * command byte, the payload and a checksum. The constructor starts a DevicePortScanner on a worker
 * thread, and Connect opens the chosen port at 250000 baud, 8N1. Incoming bytes go one at a time
 * through ParseByte's state machine. When a frame checks out, its command updates ConfigState
 * flags or data and then usually calls Controller.RunStateMachine. Outgoing frames come from
 * SendCommand and SendPacket, and pendingCommands is a FIFO queue drained by SendPending and
 * DequeueAndSend. A failed write starts the port scan over.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

public sealed class SerialLink
{
    /// <summary>
    /// Public so other code can close the port, abort the thread or check the connection, as
    /// MainForm does.
    /// </summary>
    public SerialPort port;
    public Thread workerThread;
    public bool isConnected;

    StringBuilder m_RecievedText = new StringBuilder();

    /// <summary>
    /// The parser state is static, so it is shared by every SerialLink instance and carries on
    /// across calls to ParseByte.
    /// </summary>
    static Byte[] payload;
    static int status;

    static int payloadIndex;
    static int command;
    static int size;
    static byte sum;
    /// <summary>
    /// Queue of frames to send. The head is sent, and it stays at the head until DequeueAndSend
    /// removes it.
    /// </summary>
    public List<FrameMessage> pendingCommands = new List<FrameMessage>();

    public SerialLink()
    {
        // Creating a link starts scanning ports at once.
        StartWorker();
    }

    /// <summary>
    /// Takes one received byte. States 0 to 2 match the header BB 44 C4. A wrong byte in state 1 or
    /// 2 returns to state 0, and that byte is not itself tested as a new BB. States 3 and 4 read
    /// the size, state 5 reads the command, and state 6 gathers the payload and then the checksum.
    /// </summary>
    public void ParseByte(byte data)
    {
        switch (status)
        {
            case 0:
                if (data == 0xbb)
                {
                    status = 1;
                    command = 0;
                    size = 0;
                    sum = 0;
                    payloadIndex = 0;
                }
                break;
            case 1:
                if (data == 0x44)
                {
                    status = 2;
                }
                else
                {
                    status = 0;
                }

                break;
            case 2:
                if (data == 0xC4)
                {
                    status = 3;
                }
                else
                {
                    status = 0;
                }

                break;
            case 3:
                // High byte first. For example, size bytes 0x01 then 0x02 give 256 + 2 = 258.
                size = (data * 256);
                status = 4;
                break;
            case 4:
                size += data;
                // When size is 0, payload keeps the previous frame's buffer, and the byte after
                // the command is taken as the checksum.
                if (size > 0)
                {
                    payload = new Byte[size];
                }
                status = 5;
                break;
            case 5:
                // The command byte counts toward the checksum.
                command = data;
                sum += data;
                status = 6;
                break;

            case 6:
                if (payloadIndex < size)
                {
                    sum += data;
                    payload[payloadIndex] = data;
                    payloadIndex++;
                }
                else if (payloadIndex == size)
                {
                    // The frame is accepted when the command, the payload and the checksum add to
                    // zero mod 256. For example, command 0x43 with no payload needs checksum 0xBD,
                    // since 0x43 + 0xBD = 0x100.
                    if ((byte)(sum + data) == 0)
                    {
                        // Commands not listed here are dropped. The parser still resets below.
                        switch ((char)command)
                        {
                            case '@':
                                System.Console.WriteLine(@"
通信異常が発生しました。電源を再起動してください。");
                                break;
                            case '?':
                                System.Console.WriteLine(@"
通信異常が発生しました。電源を再起動してください。");
                                break;

                            case 'B':
                                ConfigState.SetOption(ConfigState.ConfigOption.Restart);
                                ConfigState.Controller.RunStateMachine();
                                break;
                            case 'A':
                                ConfigState.SetOption(ConfigState.ConfigOption.Full);
                                ConfigState.Controller.RunStateMachine();
                                break;
                            case 'C':
                                ConfigState.VersionRead = true;
                                double whole = payload[0];
                                double fraction = payload[1];
                                // Byte 0 is the whole part and byte 1 the fraction. Two-digit
                                // fractions are read as hundredths and larger ones as thousandths,
                                // so [2, 5] gives 2.05 and [1, 123] gives 1.123.
                                ConfigState.SetFirmwareVersion(whole + fraction / (fraction >= 100 ? 1000 : 100));
                                ConfigState.Controller.RunStateMachine();
                                break;
                            case 'E':
                                ConfigState.ConfigRead = true;
                                ConfigState.Data.ReadBlock(payload);
                                ConfigState.Controller.RunStateMachine();
                                break;
                            case 'F':
                                ConfigState.TeamButtonsRead = true;
                                // Passes the size as well, because after a zero-size frame the
                                // payload array can be longer than this frame's data.
                                ConfigState.Controller.PackWords(payload, size);
                                ConfigState.Controller.RunStateMachine();
                                break;
                            case 'I':
                                ConfigState.Controller.RunStateMachine();
                                break;
                            case 'J':
                                ConfigState.WaitDone = true;
                                ConfigState.Controller.RunStateMachine();
                                break;
                            case 'K':
                                ConfigState.Controller.RunStateMachine();
                                break;
                            case '\u00fc':
                                System.Console.WriteLine(StringResolver.GetString(2022393738));
                                break;
                            case 'N':
                                ConfigState.DataEnded = true;
                                ConfigState.Controller.RunStateMachine();
                                break;
                            case 'O':
                                System.Console.WriteLine(StringResolver.GetString(2022393774));
                                break;

                        }
                    }
                    // The reset runs after the checksum byte whether or not it matched, so a bad
                    // frame is simply discarded.
                    status = 0;
                    command = 0;
                    size = 0;
                    payloadIndex = 0;
                    sum = 0;
                }
                break;

        }
    }



    /// <summary>
    /// Aborts any running worker and disposes any port. It then resets the state to Usb and
    /// Disconnected and starts a fresh scan of all ports on a new thread.
    /// </summary>
    public void StartWorker()
    {
        if (workerThread != null)
        {
            workerThread.Abort();
        }

        if (port != null)
        {
            port.Dispose();
        }
        isConnected = false;
        ConfigState.SetVersion(ConfigState.ConfigVersion.Usb);
        ConfigState.SetStage(ConfigState.ConfigStage.Disconnected);
        DevicePortScanner scanner = new DevicePortScanner(this);
        workerThread = new Thread(new ThreadStart(scanner.ScanPorts));
        workerThread.Start();
    }

    /// <summary>
    /// Same as StartWorker, except that it tries only the named port and leaves ConfigState's
    /// version and stage as they are.
    /// </summary>
    public void StartWorkerOnPort(string portName)
    {
        if (workerThread != null)
        {
            workerThread.Abort();
        }

        if (port != null)
        {
            port.Dispose();
        }
        isConnected = false;
        DevicePortScanner owner = new DevicePortScanner(this);
        workerThread = new Thread(() => owner.TryPort(portName));
        workerThread.Start();
    }

    public void Connect(string portName)
    {
        try
        {
            port = new SerialPort(portName)
            {
                BaudRate = 250000,
                DataBits = 8,
                StopBits = StopBits.One,
                Parity = Parity.None
            };
            // If Open throws, the catch below disposes the port and clears the field, so port is
            // never left as an unopened object.
            port.Open();

            isConnected = true;
            // The handler is attached only after Open succeeds. SerialPort raises DataReceived on
            // a secondary thread, so ParseByte and the state machine run off the UI thread.
            port.DataReceived += SerialPort_DataReceived;
            ConfigState.ResetFlags();
            ConfigState.SetStage(ConfigState.ConfigStage.Connected);
            // Reads the unit: the first pass sends Stop, and its replies carry the rest.
            ConfigState.SetStage(ConfigState.ConfigStage.Connecting);
            ConfigState.Controller.RunStateMachine();
        }
        catch
        {
            if (port != null)
            {
                port.Dispose();
                port = null;
            }

            isConnected = false;
        }
    }

    private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {
        // Reads only the bytes counted on entry. Bytes that arrive later are handled by the next
        // event.
        int count = port.BytesToRead;
        for (int i = 0; i < count; i++)
        {
            ParseByte((byte)port.ReadByte());
        }
    }

    /// <summary>
    /// 送信処理
    /// </summary>
    /// <param name="CommandType"></param>
    public void SendCommand(byte CommandType)
    {
        // While not connected, the command is dropped silently.
        if (!isConnected)
        {
            return;
        }

        byte[] header = { 0xbb, 0x44, 0xc4 };
        byte[] write_data = null;
        int sum = 0;

        // A bare command frame is 7 bytes: three header bytes, a size of 0 in two bytes, the
        // command and the checksum. For 'C' the frame is BB 44 C4 00 00 43 BD.
        write_data = new Byte[7];
        write_data[3] = 0;

        write_data[4] = 0;

        write_data[5] = CommandType;

        sum += CommandType;

        // The two's-complement negation of the sum, so receiver-side summing of the command and
        // checksum gives 0 mod 256.
        write_data[write_data.Length - 1] = (byte)(~sum + 1);
        Buffer.BlockCopy(header, 0, write_data, 0, header.Length);
        try
        {
            port.Write(write_data, 0, write_data.Length);
        }
        catch
        {
            // Any write failure is taken as a lost device, so the link is torn down and the scan
            // restarts.
            StartWorker();
        }
    }
    public void SendPacket(byte CommandType, ref Byte[] dat)
    {
        if (!isConnected)
        {
            return;
        }

        byte[] header = { 0xbb, 0x44, 0xc4 };
        byte[] write_data = null;
        int count, sum = 0;
        int idx = 0;

        // The frame is the payload plus 7 bytes. The size field holds only the low 16 bits of
        // dat.Length.
        write_data = new Byte[dat.Length + 7];
        write_data[3] = (byte)((dat.Length) >> 8);
        write_data[4] = (byte)((dat.Length));
        write_data[5] = CommandType;
        sum += CommandType;
        for (count = 6; count < write_data.Length - 1; count++)
        {
            write_data[count] = dat[idx];
            sum += dat[idx++];
        }

        write_data[write_data.Length - 1] = (byte)(~sum + 1);

        Buffer.BlockCopy(header, 0, write_data, 0, header.Length);
        try
        {
            port.Write(write_data, 0, write_data.Length);
        }
        catch
        {
            StartWorker();
        }
    }

    /// <summary>
    /// Removes the head of the queue and then sends the new head, if there is one. With [A, B], the
    /// first call sends B and the second sends nothing.
    /// </summary>
    public void DequeueAndSend()
    {
        if (pendingCommands.Count > 0)
        {
            //first in / first out
            pendingCommands.RemoveAt(0);
        }

        if (pendingCommands.Count > 0)
        {
            SendPacket(pendingCommands.ElementAt(0).Command, ref pendingCommands.ElementAt(0).Payload);
        }
    }

    /// <summary>
    /// Sends the head without removing it, so it starts the queue. DequeueAndSend then moves it
    /// along.
    /// </summary>
    public void SendPending()
    {
        if (pendingCommands.Count > 0)
        {
            SendPacket(pendingCommands.ElementAt(0).Command, ref pendingCommands.ElementAt(0).Payload);
        }
    }

}
