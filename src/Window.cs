using UnityEngine.Networking;

public class Window
{
    /// <summary>
    /// Returns true only while Processor.conn is null, and msg is not read.
    /// </summary>
    public static bool sendControl(MessageBase msg)
    {
        return Processor.conn == null;
    }
}
