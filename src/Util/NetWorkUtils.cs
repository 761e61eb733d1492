/*
 * Looks up the addresses of this machine's own host name and returns the IPv4 ones as text, in
 * resolver order.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace MI610ThirdEdition.Util
{
    class NetWorkUtils
    {
        /// <summary>
        /// This machine's IPv4 addresses.
        /// </summary>
        public static List<string> GetLocalIP()
        {
            List<string> list = new List<string>();
            foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                // InterNetwork is IPv4; IPv6 addresses are dropped.
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    list.Add(address.ToString());
                }
            }
            return list;
        }
    }
}
