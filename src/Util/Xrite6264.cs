/*
 * Sends a fixed command sequence to the instrument through the main form's writeData. As a serial
 * DataReceived handler, it gathers the reply bytes as space-separated two-digit hex text in a
 * static buffer until the terminator sequence arrives. The finished reply is split into two
 * records, each turned into tab-separated numbers and stored in the static include_rstr and
 * exclude_rstr fields. Then the main form's isFindInsData flag is set so other code can read them.
 * The buffer outlives each event, so a reply that arrives over several reads is joined into one.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

namespace ZalviBex.Util
{
     class Xrite6264
    {
        /// <summary>
        /// Collects hex text across DataReceived calls and is cleared once the terminator sequence
        /// is seen.
        /// </summary>
        public static string read6264String = "";

        public static string include_rstr = "";
        public static string exclude_rstr = "";

        public  Xrite6264()
        {

        }

   
        //读取数据   
        public void instrumentToReadData()
        {
            PublicInfo.mainForm.writeData("15");
            // Each command is followed by a 100 ms pause before the next is written.
            Thread.Sleep(100);
            PublicInfo.mainForm.writeData("18");
            Thread.Sleep(100);

            PublicInfo.mainForm.writeData("01 AA 01 67 CF");
            Thread.Sleep(100);
            PublicInfo.mainForm.writeData("01 AA 04 31 33 78 64 C4");
        }

        public void setJiaoDuGuanYuan(string jiaodu, string guangyuang)
        {
        }

        //数据接收
        public void dataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort serialPort = sender as SerialPort;
            byte[] bytes = new byte[serialPort.BytesToRead];
            serialPort.Read(bytes, 0, bytes.Length);

            string str = "";
            for (int i = 0; i < bytes.Count(); i++)
            {
                if (!str.Equals(""))
                {
                    str = str + " ";
                }
                // The "X" format drops the leading zero for values under 16, so a "0" is added:
                // byte 10 gives "A", then "0A".
                string tmp = bytes[i].ToString("X");
                str = str + (tmp.Length >= 2 ? tmp : "0" + tmp);
            }

            read6264String = read6264String + " " + str;
            if (read6264String.IndexOf("3E 0D 0A") != -1)
            {
                string finalStr = read6264String;
                read6264String = "";

                // Removing "80" and then collapsing doubled spaces twice leaves single spaces
                // between tokens.
                finalStr = finalStr.Replace("80", "");
                finalStr = finalStr.Replace("  ", " ");
                finalStr = finalStr.Replace("  ", " ");
                string[] strs = finalStr.Split(new string[] { "0D" }, StringSplitOptions.RemoveEmptyEntries);
                // The first record is the text before the first "0D" token.
                string str1 = strs[0];
                string[] str1s = str1.Split(new string[] { "2C" }, StringSplitOptions.RemoveEmptyEntries);

                string include_str = "";
                for (int i = 0; i < str1s.Length; i++)
                {
                    // Removing the " 2E" tokens leaves only digit tokens.
                    string str1i = str1s[i].Trim().Replace(" 2E", "");
                    string[] str1is = str1i.Split(' ');

                    int val = 0;
                    for (int j = str1is.Length - 1; j >= 0; j--)
                    {
                        int cha = 1;
                        for (int k = 0; k < str1is.Length - 1 - j; k++)
                        {
                            cha = cha * 10;
                        }
                        // Each hex pair is parsed as a decimal number, so subtracting 30 gives a
                        // digit, and cha is ten to the power of its distance from the end. For
                        // example, "31 32 35" gives 100+20+5 = 125, and dividing by 10000 gives
                        // 0.0125.
                        val = val + (int.Parse(str1is[j]) - 30) * cha;
                    }

                    double vals = val / 10000f;
                    if (!include_str.Equals(""))
                    {
                        include_str = include_str + "\t";
                    }
                    include_str = include_str + vals;
                }

                // The second record is the text after the first "0D 0A 0D 0A" group, up to its
                // next "0D".
                string str2 = finalStr.Split(new string[] { "0D 0A 0D 0A" }, StringSplitOptions.RemoveEmptyEntries)[1];
                string str2s = str2.Split(new string[] { "0D" }, StringSplitOptions.RemoveEmptyEntries)[0];

                string[] str2ss = str2s.Split(new string[] { "2C" }, StringSplitOptions.RemoveEmptyEntries);
                string ex_str = "";
                for (int i = 0; i < str2ss.Length; i++)
                {
                    string str2i = str2ss[i].Trim().Replace(" 2E", "");

                    string[] str2is = str2i.Split(' ');
                    int val = 0;

                    for (int j = str2is.Length - 1; j >= 0; j--)
                    {
                        int cha = 1;
                        for (int k = 0; k < str2is.Length - 1 - j; k++)
                        {
                            cha = cha * 10;
                        }

                        val = val + (int.Parse(str2is[j]) - 30) * cha;
                    }

                    double vals = val / 10000f;
                    if (!ex_str.Equals(""))
                    {
                        ex_str = ex_str + "\t";
                    }
                    ex_str = ex_str + vals;
                }

                include_rstr = include_str;
                exclude_rstr = ex_str;

                // Tells the main form that both result strings are ready.
                PublicInfo.mainForm.isFindInsData = true;
            }
        }
    }
}
