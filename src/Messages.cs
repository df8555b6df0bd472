/*
 * Defines the network messages. Each one carries a constant MsgId from 1000 to 1006, which is
 * passed as the msgType when it is sent. The stub connection serializes the public fields as JSON.
 */
using UnityEngine.Networking;

public class allFunctions : MessageBase
{
    public const short MsgId = 1000;
    public int aid;
    public int type;

    /// <summary>
    /// The member order gives the codes sent in the type field: filo_request_private is 0,
    /// filo_request_public is 1 and ally_request is 2.
    /// </summary>
    public enum Types
    {
        filo_request_private,
        filo_request_public,
        ally_request
    }
}

public class wareHouseFull2 : MessageBase
{
    public const short MsgId = 1001;
    public int coord;
    public int tip;
}

public class completeQuee : MessageBase
{
    public const short MsgId = 1002;
    public int coord;
    public int type;
}

/// <summary>
/// This message has no fields, so it serializes as {}.
/// </summary>
public class getAllManage : MessageBase
{
    public const short MsgId = 1003;
}

public class all_kick : MessageBase
{
    public const short MsgId = 1004;
    public long uid;
}

public class tahliye : MessageBase
{
    public const short MsgId = 1005;
    public int coord;
    public int second;
    public bool dia;
}

public class getTrade : MessageBase
{
    public const short MsgId = 1006;
    public int coord;
}
