/*
 * Two independent static helpers: one builds a machine string from processor IDs read through WMI,
 * and the other hashes a string with MD5 into lowercase hex.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;


namespace ZalviBex
{
    class SerialKeyTools
    {
        public static string getSerial()
        {
            string serial = "";
            ManagementClass managementClass = new ManagementClass("Win32_Processor");
            ManagementObjectCollection managementObject = managementClass.GetInstances();
            foreach (ManagementObject management in managementObject)
            {
                // The IDs of all processors are joined with no separator; with no instances the
                // result stays empty.
                serial += management.Properties["ProcessorId"].Value;
            }
           
            return serial;
        }



        public static string md5(string s)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] data = Encoding.UTF8.GetBytes(s);
            data = md5.ComputeHash(data);
            md5.Clear();
            string md5Str = "";
            for (int i = 0; i < data.Length; i++)
            {
                // Each byte becomes two lowercase hex digits; for example, 10 gives "a", which is
                // padded to "0a", so 16 hash bytes make 32 characters.
                md5Str = md5Str + Convert.ToString(data[i], 16).PadLeft(2, '0');
            }
            md5Str = md5Str.PadLeft(32, '0');
            return md5Str;
        }

    }
}
