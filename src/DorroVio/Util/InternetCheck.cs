/*
 * Checks whether the network is reachable in two ways: it asks the WinINet library for the
 * machine's connected state, or it sends one ICMP echo to a host or address and reports whether it
 * answered in time. Both methods are static and share no state.
 */
using System;
using System.Text;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace DorroVio.Util
{
    public class InternetCheck
    {
        /// <summary>
        /// This is a P/Invoke binding, and callers use only its boolean return value.
        /// </summary>
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(int Description, int ReservedValue);

        public static bool IsConnectInternet()
        {
            int Description = 0;
            return InternetGetConnectedState(Description, 0);
        }

        /// <summary>
        /// 通过Ping命令：判断是否可以联通目标网络
        /// </summary>
        /// <param name="strIpOrDName">输入参数,表示IP地址或DNS</param>
        /// <returns>如果能ping通指定IP地址或者DNS，返回true；否则返回false</returns>
        public static bool PingIpOrDomainName(string strIpOrDName)
        {
            // Any exception from Ping.Send, such as a host name that does not resolve, becomes
            // false, so callers cannot tell a lookup failure from a missing reply.
            try
            {
                Ping objPingSender = new Ping();
                PingOptions objPinOptions = new PingOptions();
                objPinOptions.DontFragment = true;
                string data = "";
                byte[] buffer = Encoding.UTF8.GetBytes(data);
                // The timeout is in milliseconds, so a host that replies after 120 ms counts as
                // unreachable.
                int intTimeout = 120;
                PingReply objPinReply = objPingSender.Send(strIpOrDName, intTimeout, buffer, objPinOptions);
                string strInfo = objPinReply.Status.ToString();
                if (strInfo == "Success")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
