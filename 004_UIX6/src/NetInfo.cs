/*
 * Resolves a host through DNS and returns its first listed address.
 */
using System.Net;
using System.Net.Sockets;

public class NetInfo
{
    public static string GetIPAddress(string url)
    {
        IPHostEntry hostEntry = Dns.GetHostEntry(url);
        return hostEntry.AddressList[0].ToString();
    }
}
