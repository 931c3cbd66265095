using System.Net.NetworkInformation;
using UnityEngine;
using UnityEngine.Experimental.Rendering;

/// <summary>
/// Device facts for Lua: name, OS, connection kind and MAC address.
/// </summary>
public class SystemInfoUtil : SingletonBase
{
    protected static SystemInfoUtil _instance;

    public static SystemInfoUtil instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new SystemInfoUtil();
            }
            return _instance;
        }
    }

    public override void ClearInstance()
    {
        _instance = null;
    }

    public string deviceName
    {
        get { return SystemInfo.deviceName; }
    }

    public string operatingSystem
    {
        get { return SystemInfo.operatingSystem; }
    }

    /// <summary>
    /// "wifi", "mobile" or "none".
    /// </summary>
    public string networkType
    {
        get
        {
            switch (Application.internetReachability)
            {
                case NetworkReachability.ReachableViaLocalAreaNetwork:
                    return "wifi";
                case NetworkReachability.ReachableViaCarrierDataNetwork:
                    return "mobile";
                default:
                    return "none";
            }
        }
    }

    protected string _macAddress;

    /// <summary>
    /// Hex address of the first network card that is up and not loopback, "" when there is none.
    /// </summary>
    public string macAddress
    {
        get
        {
            if (_macAddress == null)
            {
                _macAddress = "";
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == OperationalStatus.Up && ni.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        _macAddress = ni.GetPhysicalAddress().ToString();
                        break;
                    }
                }
            }
            return _macAddress;
        }
    }

    /// <summary>
    /// The format the device supports for this usage that is closest to the one asked for.
    /// </summary>
    public GraphicsFormat GetCompatibleFormat(GraphicsFormat format, FormatUsage usage)
    {
        return SystemInfo.GetCompatibleFormat(format, usage);
    }
}
