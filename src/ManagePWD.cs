/*
 * Checks a typed password by encoding it and comparing the result with the stored system setting.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ZalviBex.dataBean;

namespace ZalviBex
{
    internal class ManagePWD
    {

        private static string sKey = "<PASSWORD_SALT>";

        // 将输入的字符密码串变为加密密码字符串 
        public static string Encrypt(string pToEncrypt)
        {

            // Adds the two string hash codes, wrapping on int overflow, and writes the sum as
            // decimal text; null input throws.
            return (pToEncrypt.GetHashCode() + sKey.GetHashCode()).ToString();



        }

        // 检查密码是否与管理员维护的密码一致 


        public static bool checkPWD(string checkPwd)
        {
           
            string pwd = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.ManagePWD_pwd);
            if (Encrypt(checkPwd).Equals(pwd))
            {
                return true;
            }
            else
            {
                return false;
            }

        }



    }
}
