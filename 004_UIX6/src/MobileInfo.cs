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
        return ip[0].ToString();
    }
}
