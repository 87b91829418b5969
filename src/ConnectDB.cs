/*
 * Keeps one shared OLE DB connection to an Access file, opened on demand by ConDB and reused until
 * closeDB closes it or reInitData discards it; the next ConDB then builds a fresh connection from
 * the current DataSourcePath. CompactMDB works on a separate MySQL connection from SQLManage and
 * runs OPTIMIZE TABLE over every table that SHOW TABLES lists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using ZalviBex.Util;

namespace ZalviBex 
{
    class ConnectDB
    {
        /// <summary>
        /// ConDB appends "Data Source=" and DataSourcePath to this prefix, giving
        /// "Provider=Microsoft.Jet.OleDb.4.0;Data Source=zalvibex.mdb" with the default path.
        /// </summary>
        public static string MircrosoftOLEDBstr = "Provider=Microsoft.Jet.OleDb.4.0;";  //打开数据库为 2000或xp的access需要

        public static string DataSourcePath = "zalvibex.mdb";
        /// <summary>
        /// Shared by all callers. It is null until the first ConDB call and again after reInitData.
        /// </summary>
        public static OleDbConnection NouBangCon;

        /// <summary>
        /// 连接数据库函数
        /// </summary>
        /// <returns></returns>
        public static OleDbConnection ConDB()
        {
            try
            {
             
                // The connection string is fixed when the object is created, so a changed
                // DataSourcePath only takes effect after reInitData has set this field to null.
                if (NouBangCon == null)
                {
                    string tempStr = MircrosoftOLEDBstr;
                    tempStr = tempStr + "Data Source=" + DataSourcePath;
                    NouBangCon = new OleDbConnection(tempStr);
                }
                if (NouBangCon.State == System.Data.ConnectionState.Closed)
                {
                    NouBangCon.Open();
                }
                return NouBangCon;
                
            }
            catch (Exception ex)
            {
                // On any failure the user sees a message and the caller gets null, so callers must
                // check the result before using it.
                MessageBox.Show(LangugeText.otherForm_str3+ ex.Message);
                return null;
            }


        }
        //关闭数据库
        public static void closeDB()
        {
           

            try
            {
                // Only an open connection is closed. The object stays in the field, so a later
                // ConDB reopens the same instance.
                if (NouBangCon != null && NouBangCon.State == ConnectionState.Open)
                {
                    NouBangCon.Close();
                    
                    Marshal.ReleaseComObject(NouBangCon);
                }
            }
            catch (Exception ex)
            {

            }
        }

        //重置数据库
        public static void reInitData()
        {
            try
            {
                if (NouBangCon != null)
                {
                    NouBangCon.Dispose();
                }
                // Clearing the field makes the next ConDB build a new connection that uses the
                // current path.
                NouBangCon = null;
            }
            catch(Exception e)
            {
                MessageBox.Show(LangugeText.otherForm_str4+e.Message);
            }
        }
        //压缩数据库: OPTIMIZE TABLE over the program's tables on MariaDB
        public static bool CompactMDB()
        {
            bool isSuccess = false;
            try
            {
                List<string> tables = new List<string>();
                using (MySqlDataReader reader = new MySqlCommand("show tables", SQLManage.getConnection()).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Backticks quote each name, so the joined statement accepts table names
                        // that contain special characters.
                        tables.Add("`" + reader.GetString(0) + "`");
                    }
                }
                new MySqlCommand("optimize table " + string.Join(",", tables), SQLManage.getConnection()).ExecuteNonQuery();
                isSuccess = true;
            }
            catch (Exception)
            {
            }
            // The MySQL connection is closed whether or not the optimize succeeded. A failure
            // shows up only as a false return.
            SQLManage.closeDB();
            return isSuccess;
        }
        public static int useConDBCount = 0;

    }
   
}
