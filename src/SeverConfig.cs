/*
 * Holds a serializable server entry with a name, an address, a port and a message version string.
 */
using UnityEngine;

[System.Serializable]
public struct SeverConfig
{
    public string SeverName;
    public string SeverIp;
    public int SeverPort;
    public string SeverMsgVer;
}
