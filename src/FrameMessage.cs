/// <summary>
/// Holds a command byte, a payload and a length kept apart from the payload's own length.
/// </summary>
public sealed class FrameMessage
{
    public int Length;
    public byte Command;
    public byte[] Payload;

    public FrameMessage()
    {
    }

    public FrameMessage(byte command, byte[] payload, int length)
    {
        Command = command;
        Payload = payload;
        Length = length;
    }
}
