/*
 * Builds a machine code by joining the physical addresses of the network interfaces with hyphens.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace KeywordsHunter.Common
{
    public class ClientSafe
    {
        /// <summary>
        /// 取得本机机器码：各网卡物理地址排序后连接，每次运行都相同
        /// </summary>
        public string GetCurrentHardInfo()
        {
            // Empty or all-zero addresses, such as a loopback interface's, are dropped. Sorting
            // makes the result independent of the order the adapters are listed in: 0800270000FF
            // and 001A2B3C4D5E give 001A2B3C4D5E-0800270000FF.
            string[] Addresses = NetworkInterface.GetAllNetworkInterfaces()
                .Select(n => n.GetPhysicalAddress().ToString())
                .Where(a => a.Trim('0') != "")
                .Distinct()
                .OrderBy(a => a)
                .ToArray();
            return string.Join("-", Addresses);
        }
    }
}
