/*
 * Builds and checks a registration code stored in the current user's registry under
 * SOFTWARE\ZALVIBEXPEISEDA. A machine key is made from the processor IDs that WMI reports,
 * transformed character by character. That key is summed and scaled into the base number that
 * every code starts with. A code is three numbers joined by "89312": the base, an allowed-minutes
 * value and a used-minutes value, each offset from the base so getUseInfo can recover and
 * cross-check them. updateCodeByUseMinues rewrites the stored code after use, and isYongJiuShiYong
 * caches its answer in PublicInfo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;

namespace ZalviBex.Util
{
    class CheckCode
    {

        private int formatTotalKeyNum(string str="")
        {
            // Empty input means the machine key is used.
            if(str.Equals(""))
            {
                str=iniCreateZalviBexKey();
            }
            int num = 0;
            for (int i = 0; i < str.Length; i++)
            {
                // Since i*2-i equals i, each character adds its code times 6, minus its index.
                // "AB" gives 65*6-0 + 66*6-1 = 785, then 785*88+99 = 69179. This is int
                // arithmetic, which wraps on very long input in the default unchecked context.
                num = num + (str[i] * 6 - (i * 2 - i));
            }
            num = num * 88 + 99;
            return num;
        }
        //可用时间格式化
        private int productCanUserMinues( int num,int minuesNum,int useedNum)
        {
            // The allowed value is base + 23658 + minutes + used*3. getCanUserMinues subtracts the
            // same terms, so for the same base and used count the two methods undo each other.
            num = num + 23658+minuesNum+useedNum*3;
            return num;
        }
        private int getCanUserMinues(int baseNum,int num, int useedNum)
        {
            num = num -baseNum- 23658 - useedNum*3;
            return num;
        }
        //已经使用时间格式化
        private int productUseedMinues(int num,int minuesNum)
        {
            // The used value is base + 65862 + minutes, and getUseedMinues undoes it.
            num = num + 65862 + minuesNum;
            return num;
        }
        private int getUseedMinues(int baseNum, int num)
        {
            num = num - baseNum - 65862;
            return num;
        }

        public string productRegisterCode(string str = "",int minueCount=0)
        {
            string code = "";
            int num = formatTotalKeyNum(str);

            // Both values are seeded with a used count of 8.
            int num1 = productCanUserMinues(num, minueCount, 8);
            int num2 = productUseedMinues(num, 8);//先来初始化8次 已经使用时间
            // A minute count of 0 switches to base*6+88 and base*4+21. This is the same pair
            // getUseInfo builds for the permanent-use code.
            if (minueCount == 0)
            {
                num1 = num * 6 + 88;
                num2 = num * 4 + 21;
            }
            code = num + "89312" + num1 + "89312" + num2;
            return code;

        }

        public bool isYongJiuShiYong()
        {
            // The PublicInfo field caches the answer: 0 means not yet checked, 1 means not
            // permanent and 2 means permanent. Only the first call reads the registry.
            if (PublicInfo.YongJiuShiYong_0unNow_1No_2Yes == 0)
            {
                Dictionary<string, int> tempDic = getUseInfo();
                if (tempDic["isYongJiu"] == 1)
                {
                    PublicInfo.YongJiuShiYong_0unNow_1No_2Yes = 2;
                    return true;
                }
                else
                {
                    PublicInfo.YongJiuShiYong_0unNow_1No_2Yes = 1;
                    return false;
                }
            }
            else if (PublicInfo.YongJiuShiYong_0unNow_1No_2Yes == 1)
            {
                return false;

            }
            else
            {
                return true;
            }
        }
        //使用过一次软件 对其使用时间进行变更
        public bool updateCodeByUseMinues(int currentUseedMinues)
        {
          
            string code = "";
            Dictionary<string, int> tempDic = getUseInfo();
            if (tempDic["isYongJiu"] == 1)
            {
                return true;
            }
            int num = formatTotalKeyNum();

            // Adds the minutes just used to the stored count. setRegisterKey is called with
            // isFromUpdateTime true, so it writes the new code without the registration checks.
            int num1 = productCanUserMinues(num, tempDic["totalMinues"],tempDic["useMinues"]+ currentUseedMinues);
            int num2 = productUseedMinues(num, tempDic["useMinues"] + currentUseedMinues);

            code = num + "89312" + num1 + "89312" + num2;
            bool bj=setRegisterKey(code,true);
            
            return bj;

        }
        //取验证注册码
        /*查看的提示 
         * isUnRegister;//未注册
         * isUnUse;  //已经试用完试用时间了
         * isYongJiu;  //永久使用
         */
        public Dictionary<string, int> getUseInfo(string checkRegisterKey="",bool isFromEnterRegister=false)
        {
            // These values are returned as they are unless a branch below changes them.
            Dictionary<string, int> tipDic = new Dictionary<string, int>();
            tipDic["isUnRegister"] = 0;
            tipDic["isUnUse"] = 0;
            tipDic["isYongJiu"] = 1;
            tipDic["totalMinues"] = 100  ;
            tipDic["lessMinues"] = 100;
            tipDic["useMinues"] = 0;

            string realRegKey = checkRegisterKey;
            if(checkRegisterKey.Equals(""))
            {
                realRegKey= getRegisterKey();
            }
           
            string tempRStr = iniCreateZalviBexKey();
            int num = formatTotalKeyNum();
            int forYMinueNum = num * 6 + 88;
            int forYUseedMinueNum = num * 4 + 21;
            string useForYStr = num + "89312" + forYMinueNum + "89312" + forYUseedMinueNum;//永久使用的
            // getRegisterKey seeds the registry with the raw machine key, so a stored value equal
            // to that key means no code was ever entered.
            if (realRegKey.Equals(tempRStr))
            {
                tipDic["isUnRegister"] = 1;
            }
            else
            {
                bool isBreak=false;
                // When a newly entered code is checked, isBreak is set if the registry already
                // holds something other than the raw machine key. That skips the timed-code
                // parsing below.
                if (isFromEnterRegister)
                {
                    string tempRStrR = getRegisterKey();
                    if (tempRStrR.Equals(tempRStr))
                    {
                        isBreak = false;
                    }
                    else
                    {
                        isBreak = true;
                    }
                }

                if (useForYStr.Equals(realRegKey))
                {
                    tipDic["isYongJiu"] = 1;
                    tipDic["isUnUse"] = 0;
                }
                else
                {
                    if (!isBreak)
                    {
                        // Replacing the separator with C and splitting gives the three numbers:
                        // "69179" + "89312" + "X" + "89312" + "Y" yields ["69179", "X", "Y"]. Any
                        // other part count leaves the defaults in place.
                        realRegKey = realRegKey.Replace("89312", "C");
                        string[] splitarr = realRegKey.Split('C');
                        if (splitarr.Length == 3)
                        {
                            if (splitarr[0].Equals(num.ToString()))
                            {
                                // Used minutes are decoded first because the allowed-minutes
                                // decoding subtracts used*3. Re-encoding must reproduce the stored
                                // middle number for the code to be accepted. int.Parse throws on a
                                // part that is not numeric, and nothing here catches it.
                                int useedMk = getUseedMinues(num, int.Parse(splitarr[2]));

                                int canUseMk = getCanUserMinues(num, int.Parse(splitarr[1]), useedMk);
                                int newCheckNum = productCanUserMinues(num, canUseMk, useedMk);
                                if (canUseMk > 0 && newCheckNum == int.Parse(splitarr[1]))
                                {
                                    //设置时间了
                                    if (useedMk > 0)
                                    {
                                        // The time fields are filled in only when the allowed
                                        // minutes exceed the used minutes.
                                        if (canUseMk > useedMk)
                                        {
                                            tipDic["isUnUse"] = 0;
                                            tipDic["totalMinues"] = canUseMk;
                                            tipDic["lessMinues"] = canUseMk - useedMk;
                                            tipDic["useMinues"] = useedMk;
                                        }
                                        else
                                        {
                                            
                                        }
                                    }
                                }
                                else
                                {
                                   
                                }
                            }
                        }
                    }
                }
            }

            return tipDic;
        }
        public string getRegisterKey()
        {
            string RegEditStr = "ZALVIBEXPEISEDA";
            bool isHaved = false;

            RegistryKey rkCU = Registry.CurrentUser;
            string rkSoftwareName = "SOFTWARE";
            isHaved = false;

            string[] RegNames = rkCU.GetSubKeyNames();

            foreach (string reg in RegNames)
            {
                if (reg == rkSoftwareName)
                {
                    isHaved = true;
                    break;
                }
            }
            // Creates SOFTWARE and then the ZALVIBEXPEISEDA key if either is missing. A newly
            // created key is seeded with the raw machine key, so the first call returns that key.
            if (!isHaved)
            {
                rkCU.CreateSubKey(rkSoftwareName);
            }

            RegistryKey rkSoftware = rkCU.OpenSubKey(rkSoftwareName, true);
            isHaved = false;
            RegNames = rkSoftware.GetSubKeyNames();
            foreach (string reg in RegNames)
            {
                if (reg == RegEditStr)
                {
                    isHaved = true;
                    break;
                }
            }
            RegistryKey rkRegEdit = null;
            if (!isHaved)
            {
                rkSoftware.CreateSubKey(RegEditStr);
                rkRegEdit = rkSoftware.OpenSubKey(RegEditStr, true);
                string tempName = iniCreateZalviBexKey();
                rkRegEdit.SetValue(RegEditStr, tempName);
            }

            rkRegEdit = rkSoftware.OpenSubKey(RegEditStr, true);
            // The value name is the same as the key name.
            string haved = rkRegEdit.GetValue(RegEditStr).ToString();

            return haved;
        }
        public bool setRegisterKey(string str,bool isFromUpdateTime = false)
        {
            bool isSetSuccess = false;
            bool isFromEnterkey = false;
            // An entered code is checked with isFromEnterRegister true. It is stored only when it
            // is neither the unregistered key nor marked as used up. A time update is written
            // without these checks.
            if (!isFromUpdateTime)
            {
                isFromEnterkey = true;
            }
            Dictionary<string, int> tipDic = getUseInfo(str, isFromEnterkey);
            if(isFromUpdateTime||(tipDic["isUnRegister"] == 0 && tipDic["isUnUse"] == 0))
            {
                string rkSoftwareName = "SOFTWARE";
                string RegEditStr = "ZALVIBEXPEISEDA";

                RegistryKey rkCU = Registry.CurrentUser;
                RegistryKey rkSoftware = rkCU.OpenSubKey(rkSoftwareName, true);
                RegistryKey rkRegEdit = rkSoftware.OpenSubKey(RegEditStr, true);
                rkRegEdit.SetValue(RegEditStr, str);
                rkRegEdit.Close();
                isSetSuccess = true;
            }
            else
            {
                
            }
            return isSetSuccess;
           
        }
        private string getCPUNo()
        {
            string cpunostr = "";
            ManagementClass st = new ManagementClass("Win32_Processor");
            ManagementObjectCollection stCollection = st.GetInstances();

            foreach (ManagementObject mo in stCollection)
            {
                // Concatenates the ProcessorId of every processor that WMI reports, in enumeration
                // order.
                cpunostr += mo.Properties["ProcessorId"].Value.ToString();
            }
            return cpunostr;
        }
        private string setPwdString(string str)
        {

            string afterStr = "";
            for (int i = 0; i < str.Length; i++)
            {
                // Each character is appended as the decimal text of (code+66)*3 - 4*i. '0' (48)
                // gives "342" at index 0 and "338" at index 1.
                afterStr = afterStr + ((str[i] + 66) * 3 - (i * 5 - i));
            }
            return afterStr;
        }

        public string iniCreateZalviBexKey()
        {
            // The same machine always gives the same key, and formatTotalKeyNum turns that key
            // into the base number.
            string tempCPUNo = getCPUNo();
            tempCPUNo = setPwdString(tempCPUNo);
            return tempCPUNo;
        }
    }
}
