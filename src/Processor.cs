/*
 * Holds the static connection, which Main sets and tests may clear to null.
 */
using UnityEngine.Networking;

public class Processor
{
    public static NetworkConnection conn;
}
