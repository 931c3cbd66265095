/*
 * Returns the first IPv4 address of this host that is not loopback, falling back to the first
 * resolved address of any family; an empty list throws.
 */
using System.Net;
using System.Net.Sockets;

public class MobileInfo
{
    /// <summary>
    /// 获取当前使用的IP
    /// </summary>
    public static string GetMobileCurrentIPv4()
    {
        IPAddress[] ip = Dns.GetHostAddresses(Dns.GetHostName());
        foreach (IPAddress address in ip)
        {
            if (address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(address))
            {
                return address.ToString();
            }
        }
        return ip[0].ToString();
    }
}
