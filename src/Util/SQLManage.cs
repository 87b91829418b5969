/*
 * Hands out MySQL connections in two ways. getConnection and getConnection2 each cache one static
 * connection and make a new one only when it is missing or not open. getDataTable, doCommand and
 * doCommandList instead build a fresh connection through getSqlManager, open it, run the SQL and
 * dispose it. closeDB and closeDB2 close the cached connections but keep the references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
using ZalviBex.dataBean;

namespace ZalviBex.Util {
    class SQLManage {
        static string strsql_con = "";

        private static MySqlConnection getSqlManager(SqlType connectType) {
            MySqlConnection connect = null;
            switch (connectType) {
                case SqlType.SqlServer:
                    strsql_con = "Database=nb_db;Data Source=203.0.113.10;User Id=root;Password=YOUR_PASSWORD;pooling=false;CharSet=utf8;port=63306";
                    break;
                case SqlType.MySql:
                    strsql_con = "Database=nb_db;Data Source=203.0.113.10;User Id=root;Password=YOUR_PASSWORD;pooling=false;CharSet=utf8;port=63306";
                    break;
            }
            String strsql_con2 = @"data source=127.0.0.1;database=zalvibex;user id=root;password=YOUR_PASSWORD;pooling=false;charset=utf8";
            connect = new MySqlConnection(strsql_con2);
            return connect;
        }
        private static MySqlConnection sqlCnt = null;

        /// <summary>
        /// 存储墨线的数据库
        /// </summary>
        public static string SQL_DataBase_Org = "select ID from ink_store where Ink1=0 and Ink2=0 and Ink3=0 and Ink4=0 and Remark3='0' and InkID=" + PublicInfo.currentCompFormulaDataBaseID;
        public static MySqlConnection getConnection() {
            String strsql_con23 = @"data source=203.0.113.10;database=nb_db;user id=root;password=YOUR_PASSWORD;pooling=false;charset=utf8";
            strsql_con23 = @"data source=127.0.0.1;database=zalvibex;user id=root;password=YOUR_PASSWORD;pooling=false;charset=utf8";
            // A connection that closeDB closed, or that broke or was never made, is replaced by a
            // new one rather than reopened; if Open throws, the unopened object stays cached and
            // the next call tries again.
            if (sqlCnt == null || sqlCnt.State != System.Data.ConnectionState.Open) {
                sqlCnt = new MySqlConnection(strsql_con23);
                sqlCnt.Open();
            }
            return sqlCnt;
        }
        public static void closeDB() {
            if (sqlCnt != null) {
                sqlCnt.Close();
            }
        }
        private static MySqlConnection sqlCnt2 = null;
        public static MySqlConnection getConnection2() {
            String strsql_con23 = @"server=203.0.113.10;database=nb_db;Character Set=utf8;Uid=root;password=YOUR_PASSWORD;";
            strsql_con23 = @"data source=127.0.0.1;database=nb_db;user id=root;password=YOUR_PASSWORD;pooling=false;charset=utf8";
            // PublicInfo.dbmangeConnectStr is used only when a new connection is made, so changing
            // it has no effect until the cached connection is no longer open.
            strsql_con23 = PublicInfo.dbmangeConnectStr;
            if (sqlCnt2 == null || sqlCnt2.State != System.Data.ConnectionState.Open) {
                sqlCnt2 = new MySqlConnection(strsql_con23);
                sqlCnt2.Open();
            }
            return sqlCnt2;
        }
        public static void closeDB2() {
            if (sqlCnt2 != null) {
                sqlCnt2.Close();
            }
        }
        public static DataTable getDataTable(SqlType connectType, String sql) {
            DataTable dataTable = null;
            DataSet dataSet = new DataSet();
            MySqlConnection connect = getSqlManager(connectType);
            MySqlCommand myCmd = new MySqlCommand(sql, connect);
            MySqlDataAdapter mySDA = new MySqlDataAdapter();
            connect.Open();
            mySDA.SelectCommand = myCmd;
            // Only the first result table is returned; further result sets from a multi-statement
            // query are dropped.
            mySDA.Fill(dataSet);
            dataTable = dataSet.Tables[0];
            connect.Dispose();
            myCmd.Dispose();
            return dataTable;
        }
        public static int doCommand(SqlType connectType, String sql) {
            int returnint = 0;
            MySqlConnection connect = getSqlManager(connectType);
            MySqlCommand mySqlCommand = new MySqlCommand(sql, connect);
            connect.Open();
            returnint = mySqlCommand.ExecuteNonQuery();
            connect.Dispose();
            mySqlCommand.Dispose();
            return returnint;
        }
        public static int doCommandList(SqlType connectType, List<string> sqlList) {
            int returnint = 0;
            MySqlConnection connect = getSqlManager(connectType);
            connect.Open();
            // Runs the statements in list order on one connection with no transaction, so a
            // throwing statement leaves earlier ones applied; the result is the affected-row count
            // of the last statement only, and 0 for an empty list.
            for (int i = 0; i < sqlList.Count; i++) {
                String sql = sqlList[i];
                MySqlCommand mySqlCommand = new MySqlCommand(sql, connect);
                returnint = mySqlCommand.ExecuteNonQuery();
                mySqlCommand.Dispose();
            }
            connect.Dispose();
            return returnint;
        }
    }
}
