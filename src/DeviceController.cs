using System;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Drives the unit through its stages. Each RunStateMachine call sends at most one command or
/// record, and the next call picks the following step from the ConfigState flags.
/// </summary>
public sealed class DeviceController
{
    private SerialLink link;

    /// <summary>
    /// Registers itself and its serial link in ConfigState, where other parts of the program reach
    /// them.
    /// </summary>
    public DeviceController()
    {
        ConfigState.Controller = this;
        link = new SerialLink();
        ConfigState.Link = link;
    }

    /// <summary>
    /// With VersionRead, TeamButtonsRead and ConfigRead cleared, the next Full pass starts again
    /// from SendVersionRequest.
    /// </summary>
    public void ResetState()
    {
        ConfigState.SetOption(ConfigState.ConfigOption.None);
        ConfigState.Initialized = false;
        ConfigState.VersionRead = false;
        ConfigState.ConfigRead = false;
        ConfigState.TeamButtonsRead = false;
    }

    public void StopDevice()
    {
        ConfigState.Watcher.StopWorker();
        ConfigState.Watcher.Disconnect();
    }

    public void ChangeState(ConfigState.ConfigStage stage)
    {
        // Since && binds tighter than ||, the machine runs when moving from Connecting to Idle, or
        // whenever the current stage is Writing, whatever the requested stage.
        if (stage != ConfigState.GetStage())
        {
            if (stage == ConfigState.ConfigStage.Idle && ConfigState.GetStage() == ConfigState.ConfigStage.Connecting
                || ConfigState.GetStage() == ConfigState.ConfigStage.Writing)
            {
                // Runs on the current stage, not the requested one. This method never stores the
                // new stage itself.
                RunStateMachine();
            }
            ConfigState.Watcher.NotifyStageChanged();
        }
    }

    public void RunStateMachine()
    {
        switch (ConfigState.GetStage())
        {
            case ConfigState.ConfigStage.Connecting:
                switch (ConfigState.GetOption())
                {
                    case ConfigState.ConfigOption.None:
                        SendStop();
                        return;
                    case ConfigState.ConfigOption.Restart:
                        SendStart();
                        Pause(1000);
                        SendStop();
                        return;
                    // Each flag is set outside this method. Until it is, the same command is sent
                    // again on every pass, which keeps the order version, team buttons, config.
                    case ConfigState.ConfigOption.Full:
                        if (!ConfigState.VersionRead)
                        {
                            SendVersionRequest();
                            return;
                        }
                        if (!ConfigState.TeamButtonsRead)
                        {
                            SendTeamButtonsRequest();
                            return;
                        }
                        if (!ConfigState.ConfigRead)
                        {
                            SendConfigRequest();
                            return;
                        }
                        // Once all three flags are set, a configured unit goes to Done and any
                        // other unit goes to Ready.
                        if (ConfigState.Data.IsConfigured)
                        {
                            ConfigState.SetStage(ConfigState.ConfigStage.Done);
                            return;
                        }
                        ConfigState.SetStage(ConfigState.ConfigStage.Ready);
                        return;
                    default:
                        return;
                }

            case ConfigState.ConfigStage.Writing:
                // Unless restarting, each pass sends the begin sequence and returns until
                // RecordsSent is set, so no record goes out before that.
                if (ConfigState.GetOption() != ConfigState.ConfigOption.Restart && !ConfigState.RecordsSent)
                {
                    SendBegin();
                    Pause(1000);
                    SendStop();
                    return;
                }
                // One record goes out per pass. RecordIndex moves on only after the packet is sent
                // and progress is reported.
                if (ConfigState.RecordIndex < ConfigState.Records.Count)
                {
                    byte[] record = ConfigState.Records[ConfigState.RecordIndex];
                    link.SendPacket(0x04, ref record);
                    ConfigState.Watcher.RefreshProgress();
                    ConfigState.RecordIndex++;
                    return;
                }
                // After the last record, RecordsSent stays true, so later passes of this write skip
                // the begin sequence.
                ConfigState.RecordsSent = true;
                if (!ConfigState.DataEnded)
                {
                    SendEndData();
                    return;
                }
                if (ConfigState.GetOption() == ConfigState.ConfigOption.Restart)
                {
                    SendStart();
                    Pause(1000);
                    SendStop();
                    return;
                }
                // Same version, team buttons, config order as the Full option in Connecting.
                if (!ConfigState.VersionRead)
                {
                    SendVersionRequest();
                    return;
                }
                if (!ConfigState.TeamButtonsRead)
                {
                    SendTeamButtonsRequest();
                    return;
                }
                if (!ConfigState.ConfigRead)
                {
                    SendConfigRequest();
                    return;
                }
                ConfigState.Watcher.RefreshProgress();
                ConfigState.SetStage(ConfigState.ConfigStage.Done);
                MessageBox.Show("書き込みが完了しました", "インフォメーション", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;

            case ConfigState.ConfigStage.Waiting:
                // SendWait repeats on every pass until Enabled is set elsewhere. Enabled is then
                // cleared so the next wait starts over.
                if (!ConfigState.WaitDone)
                {
                    SendWait();
                    return;
                }
                ConfigState.WaitDone = false;
                ConfigState.SetStage(ConfigState.ConfigStage.Done);
                ConfigState.Watcher.RefreshConfigPanel();
                return;

            default:
                return;
        }
    }

    /// <summary>
    /// Packs bytes big-endian into TeamButtons, e.g. 12 34 56 78 becomes 0x12345678. Bits are ORed
    /// into the existing values, so the masks must start at zero. Bytes past the last whole word are
    /// dropped, e.g. length 10 fills two words.
    /// </summary>
    public void PackWords(byte[] data, int length)
    {
        for (int word = 0; word < length / 4; word++)
        {
            for (int index = 0; index < 4; index++)
            {
                ConfigState.TeamButtons[word] |= (uint)data[word * 4 + index] << (3 - index) * 8;
            }
        }
    }

    public void SendStop()
    {
        link.SendCommand(0xFC);
    }

    public void SendVersionRequest()
    {
        link.SendCommand(0xFE);
    }

    public void SendAck()
    {
        link.SendCommand(0xFD);
    }

    public void SendConfigRequest()
    {
        link.SendCommand(0xFF);
    }

    public void SendTeamButtonsRequest()
    {
        link.SendCommand(0xF7);
    }

    public void SendPing()
    {
        link.SendCommand(0xFA);
    }

    public void SendStart()
    {
        link.SendCommand(0xF8);
    }

    public void SendBegin()
    {
        link.SendCommand(0xF9);
    }

    public void SendCancel()
    {
        link.SendCommand(0xF4);
    }

    public void SendSkip()
    {
        link.SendCommand(0xFB);
    }

    public void SendEndData()
    {
        link.SendCommand(0xF3);
    }

    public void SendWait()
    {
        link.SendCommand(0xF5);
    }

    /// <summary>
    /// Passed by ref, so SendPacket may replace the shared array itself.
    /// </summary>
    public void SendConfigBlock()
    {
        link.SendPacket(0xF6, ref ConfigState.ConfigBlock);
    }

    /// <summary>
    /// Blocks the calling thread for the whole time.
    /// </summary>
    public void Pause(int milliseconds)
    {
        Thread.Sleep(milliseconds);
    }
}
