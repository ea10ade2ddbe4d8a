using System.Net.NetworkInformation;

namespace PellaLio.ThaoTacDB
{
    /// <summary>
    /// Reads this machine's network address for the licence install code.
    /// </summary>
    public static class Mymacaddress
    {
        /// <summary>
        /// The physical address of the first network interface that has one, "" when none has.
        /// </summary>
        public static string GetMacAddress()
        {
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                string mac = nic.GetPhysicalAddress().ToString();
                if (mac != "" && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                {
                    return mac;
                }
            }
            return "";
        }
    }
}
