using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using ZalviBex.Util;
using ZalviBex.Formula;
using System.Threading;

namespace ZalviBex.dataBean
{
    /// <summary>
    /// All state is kept in static fields, and every member except chooosePointFrom8QuJianByPoint
    /// is static. InkOriginal_ID_KeyValueBean maps the IDs of base ink_store rows (Ink1 to Ink4 all
    /// 0) plus the solvent pseudo-entry under rongyeFormulaInkId. YouMoKuAll holds points with two
    /// or more components and YouMoKuAll_JiMo single-component points. The A, B and C area lists
    /// are rebuilt from YouMoKuAll by PeiFangPenABCQuJian, and referenceLABCH_Base is replaced only
    /// through intiReferenceBase. DIC_YouMoKuAll_From8QuJianGuoLvHou is the only field keyed by
    /// thread.
    /// </summary>
    class InitData
    {
        public static List<KeyValueBean> dZMLdata = new List<KeyValueBean>();

        /// <summary>
        /// 配方使用的母墨、溶液基础数据集合
        /// </summary>
        public static Dictionary<int, KeyValueBean> InkOriginal_ID_KeyValueBean = new Dictionary<int, KeyValueBean>();

        /// <summary>
        /// 配方使用的墨码数据
        /// </summary>
        public static Dictionary<int, List<Dictionary<string, object>>> InkStore_zmlID_List = new Dictionary<int, List<Dictionary<string, object>>>();
        /// <summary>
        /// 基材下墨码数据原始类型
        /// </summary>
        public static Dictionary<int, List<Dictionary<string, object>>> InkStore_zmlID_List_Substrated = new Dictionary<int, List<Dictionary<string, object>>>();  

        /// <summary>
        /// 数据库数据
        /// </summary>
        public static Dictionary<int, KeyValueBean> DataBase_ID_KeyValueBean = new Dictionary<int, KeyValueBean>();

        /// <summary>
        /// 溶液的伪ID
        /// </summary>
        public static int rongyeFormulaInkId = 999999999;
        /// <summary>
        /// 母墨临时id
        /// </summary>
        public static int temp_InkOriginalID = 0;

        /// <summary>
        /// 系统配置信息
        /// </summary>
        public static Dictionary<int, string> systemSetData = new Dictionary<int, string>();

        /// <summary>
        /// 这里是全部的有模库。是从全部溶液及墨码中遍历获取。
        /// </summary>
        public static DataTable dataTableAll_YouMoKu = new DataTable();

        /// <summary>
        /// 基于溶液的全部有摩库配方。
        /// </summary>
        public static List<Dictionary<string, object>> YouMoKuAll = new List<Dictionary<string, object>>();

        /// <summary>
        /// 基于溶液的基墨有摩库配方。
        /// </summary>
        public static List<Dictionary<string, object>> YouMoKuAll_JiMo = new List<Dictionary<string, object>>();

        /// <summary>
        /// 参照基础数据LAB的CH对象。
        /// </summary>
        public static Dictionary<string, double> referenceLABCH_Base = DataFormat.getEmptyLABCH();

        /// <summary>
        /// 没有减过基材的基础参照反射率
        /// </summary>
        public static Dictionary<int, double> reference_remission_Base = DataFormat.getEmptyRemissionDictionary();

        /// <summary>
        /// A区，符合度符合的参照
        /// </summary>
        public static List<Dictionary<string, object>> A_Area_ListP = new List<Dictionary<string, object>>();

        /// <summary>
        /// B区，符合度符合的参照
        /// </summary>
        public static List<Dictionary<string, object>> B_Area_ListP = new List<Dictionary<string, object>>();

        /// <summary>
        /// C区，符合度符合的参照
        /// </summary>
        public static List<Dictionary<string, object>> C_Area_ListP = new List<Dictionary<string, object>>();

        /// <summary>
        /// 按线程存储的8区间过滤后的点
        /// </summary>
        private static Dictionary<int, List<Dictionary<string, object>>> DIC_YouMoKuAll_From8QuJianGuoLvHou = new Dictionary<int, List<Dictionary<string, object>>>();

        #region 初始化全部数据
        /// <summary>
        /// 初始化全部静态数据
        /// </summary>
        public static void initAllStaticData()
        {
            /**
             * 0726 检查数据库是否需要升级。
             */
            checkDataBaseUpgrade();

            // 初始化母墨数据
            initInkOriginal();

            // The upgrade check runs before this call, so values it writes into key_value, such as
            // the transparency and add/less settings, are already in the table when systemSetData
            // is loaded here.
            initSystemSetData();

            // The ink points every computation starts from (InkStore_zmlID_List).
            iniInkStoreData();
        }

        /// <summary>
        /// 0726 检查数据库是否需要升级。
        /// </summary>
        public static void checkDataBaseUpgrade()
        {
            // Each schema statement runs in its own try block with an empty catch, so a table that
            // already exists or a column change the database refuses does not stop startup;
            // SQLManage.closeDB is called after each statement before the next connection is
            // taken.
            string sql;
            MySqlCommand cmd;
            try
            {
                // 添加一个配方nid数据表。
                sql = "create table niandu_tidu1 (ID autoincrement(1,1) primary key,Inkid Int,Ink Decimal(10,1),Rongye Decimal(10,1),Niandu Decimal(10,1),Remark1 varchar(100),Remark2 varchar(100),Remark3 varchar(100),Remark4 varchar(100),Remark5 varchar(100))";
                cmd = new MySqlCommand(sql, SQLManage.getConnection());
                cmd.ExecuteNonQuery();
                SQLManage.closeDB();
            }
            catch (Exception ee)
            {

            }


            // 将key_value的KeyValue改为mome，添加初始值。
            string keyValueSql = "alter table key_value alter column KeyValue Memo default 0";
            try
            {
                MySqlCommand keyValueCmd = new MySqlCommand(keyValueSql, SQLManage.getConnection());
                keyValueCmd.ExecuteNonQuery();
            }
            catch (Exception ee)
            {

            }

            SQLManage.closeDB();


            // 将ink_store的Remark4改为mome
            string remark4Sql = "alter table ink_store alter column Remark4 Memo";
            MySqlCommand remark4Cmd = new MySqlCommand(remark4Sql, SQLManage.getConnection());
            try
            {
                remark4Cmd.ExecuteNonQuery();
            }
            catch (Exception ee)
            {

            }

            SQLManage.closeDB();
            // 将ink_store的Remark5改为mome
            string remark5Sql = "alter table ink_store alter column Remark5 Memo";
            MySqlCommand remark5Cmd = new MySqlCommand(remark5Sql, SQLManage.getConnection());
            try
            {
                remark5Cmd.ExecuteNonQuery();
            }
            catch (Exception ee)
            {

            }

            SQLManage.closeDB();


            // The value steps below run only when the key_value row under CheckDataBaseUpgrade
            // holds exactly "0". If several rows match, the last one read wins; if none match,
            // isCheckedThisTime stays empty and nothing below changes.
            string queryUpgradeFlagSql = "select * from key_value where KeyNum=" + SystemSetDataProperty.CheckDataBaseUpgrade;

            // 分析22=0的数据进入判断。
            MySqlCommand queryUpgradeFlagCmd = new MySqlCommand(queryUpgradeFlagSql, SQLManage.getConnection());
            MySqlDataReader queryUpgradeFlagCmdDr = queryUpgradeFlagCmd.ExecuteReader();
            string isCheckedThisTime = "";
            while (queryUpgradeFlagCmdDr.Read())
            {
                isCheckedThisTime = queryUpgradeFlagCmdDr["KeyValue"].ToString();
            }

            // 分析第一次处理，判断要做的事情 -- 关联到22=1
            bool isNeedToUpdate = false;
            string updateUpgradeFlagValue = "";
            // Steps 1 to 5 have no try block, so an exception there leaves the method before the
            // flag is written; the flag then stays "0" and all steps run again at the next start.
            if (isCheckedThisTime.Equals("0"))
            {
                // 1 把透光率改为30.
                string alterInk27 = "update key_value set KeyValue = '30' where keyNum=" + SystemSetDataProperty.SystemData2_textBoxTouGuangLv;
                MySqlCommand alterInk27Cmd = new MySqlCommand(alterInk27, SQLManage.getConnection());
                alterInk27Cmd.ExecuteNonQuery();
                SQLManage.closeDB();
                // 2 配方设置的增减系数设置为100
                string colorMatchYesOrNo = "update key_value set KeyValue = '100' where keyNum=" + SystemSetDataProperty.SystemData2_textBoxZmLAddLessXS;
                MySqlCommand colorMatchYesOrNoCmd = new MySqlCommand(colorMatchYesOrNo, SQLManage.getConnection());
                colorMatchYesOrNoCmd.ExecuteNonQuery();
                SQLManage.closeDB();

                // 3 数据库的墨数设置为4。
                string dataBaseListSql = "update dataBaseList set InkCount=4";
                MySqlCommand dataBaseListCmd = new MySqlCommand(dataBaseListSql, SQLManage.getConnection());
                dataBaseListCmd.ExecuteNonQuery();
                SQLManage.closeDB();
                // 4 把ink_store修改为 OrderNum浮点数据
                string inkSql4 = "alter table ink_store alter column OrderNum Single default 0";
                MySqlCommand inkCmd4 = new MySqlCommand(inkSql4, SQLManage.getConnection());
                inkCmd4.ExecuteNonQuery();
                SQLManage.closeDB();

                // 5 系统设置的4格是否符合滴加1格。
                string fourHegeTo1Gezhifang = "update key_value set KeyValue = '1' where keyNum=" + SystemSetDataProperty.SystemInfoFormulaSet_radio_HeGe_1;
                MySqlCommand fourHegeTo1GezhifangCmd = new MySqlCommand(fourHegeTo1Gezhifang, SQLManage.getConnection());
                fourHegeTo1GezhifangCmd.ExecuteNonQuery();
                SQLManage.closeDB();


                // 6 添加颜色库表
                try
                {
                    sql = "create table caitong (ID autoincrement(1,1) primary key,Code varchar(100),Remission Image)";
                    cmd = new MySqlCommand(sql, SQLManage.getConnection());
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ee)
                {

                }
                SQLManage.closeDB();
                // 7 清除旧的颜色库数据
                string delSql = "delete from caitong";
                MySqlCommand delCmd = new MySqlCommand(delSql, SQLManage.getConnection());
                delCmd.ExecuteNonQuery();
                SQLManage.closeDB();
                // 8 写入新的颜色库数据
                BaseCaiTong bcb = new BaseCaiTong();
                // The caitong table is emptied just before this refill, so rows from an earlier
                // fill are not kept beside the new ones.
                bcb.runInitCaitong();


                isNeedToUpdate = true;
                updateUpgradeFlagValue = "1";

            }

            if (isNeedToUpdate)
            {
                // Writing "1" makes every later start skip the upgrade block.
                // is_need_to_yasuo_database is raised only on this path, that is, only in a run
                // where the upgrade steps completed.
                string upDateSql = "update key_value set KeyValue = '" + updateUpgradeFlagValue + "' where keyNum=" + SystemSetDataProperty.CheckDataBaseUpgrade;
                MySqlCommand upDateSqlCmd = new MySqlCommand(upDateSql, SQLManage.getConnection());
                upDateSqlCmd.ExecuteNonQuery();
                PublicInfo.is_need_to_yasuo_database = true;
            }

            SQLManage.closeDB();
        }
        #endregion

        #region 远程升级数据代码
        /// <summary>
        /// 获取到默认的数据墨码数据对象。
        /// </summary>
        /// <returns></returns>
        public static DataTable getRemoteData(bool bClearOld)
        {
            // Returns the remote ink_data rows whose by_library is 58. With bClearOld every local
            // ink_store row is deleted and dataTable stays empty, so the remote rows come back
            // with their ink references unchanged. Otherwise every local row gets Remark1 to
            // Remark5 reset to '0' and PageNum to '1', the local base rows are read, and replaceTB
            // rewrites the remote ink references to local IDs.
            DataTable dataTable = new DataTable();
            if (bClearOld)
            {
                string sql1 = "delete from ink_store";

                MySqlCommand cmd1 = new MySqlCommand(sql1, SQLManage.getConnection());
                cmd1.ExecuteNonQuery();
            }
            else
            {
                //清除Remark1 母墨库ID，、 Remark2 父墨库ID、Remark3 是否启用 , Remark4 是否继续参配  -  PageNum记录墨码在哪一页
                string sql11 = "update ink_store set Remark1='0',Remark2='0',Remark3='0',Remark4='0',Remark5='0',PageNum='1'";

                MySqlCommand cmd11 = new MySqlCommand(sql11, SQLManage.getConnection());
                cmd11.ExecuteNonQuery();
                SQLManage.closeDB();
                // Only local base rows (Ink1 = 0) are read, because replaceTB matches remote
                // references to local inks by the names of base inks.
                string sql1d = "select * from ink_store where Ink1=0";
                MySqlDataAdapter myda1 = new MySqlDataAdapter(sql1d, SQLManage.getConnection());
                myda1.Fill(dataTable);

                
            }

            SQLManage.closeDB();
            string sql3 = "select * from ink_data where by_library=58";
            // 先从远程查。
            DataTable dtRemote = SQLManage.getDataTable(SqlType.MySql, sql3);
            // The remap runs only when at least one local base row exists; with none there is no
            // name to match against, so the remote IDs are returned as read.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                dtRemote = replaceTB(dataTable, dtRemote);
            }
            return dtRemote;
        }
        /// <summary>
        /// 解决数据库数据更新到本地的时候的方法。
        /// </summary>
        public static int setRemoteDataSubstrate()
        {
            int iRet = 0;
        
            // The hard-coded spectrum goes through the same cleanup as interface data: every
            // "0.0|0.0|" and "0|0|" sequence is removed, separators become tabs, and
            // parse36NumStrTo31NumStr reduces the 36-value string to 31 values before it is parsed
            // into a remission dictionary.
            string spectrum = "0.0|0.0|0.5888|0.752|0.8768|0.9222|0.9213|0.9062|0.8918|0.882|0.8763|0.8711|0.8677|0.8623|0.8574|0.8515|0.8466|0.8411|0.8353|0.8336|0.8325|0.835|0.8359|0.8405|0.8494|0.8595|0.8674|0.8787|0.8837|0.8899|0.896|0.9013|0.9056|0.0|0.0|0.0";
            spectrum = spectrum.Replace("0.0|0.0|", "");
            spectrum = spectrum.Replace("0|0|", "");
            string spectrumstr = spectrum;
            spectrum = spectrum.Replace("|", "\t");
            spectrum = spectrum.Replace("\\|", "\t"); // 如果从接口拿到的数据有点问题，则替换
            // 将36位的数据转换为31位的数据。
            spectrum = DataFormat.parse36NumStrTo31NumStr(spectrum);
            // 解析36位数据到形成反射率的字典
            Dictionary<int, double> spectrumDictionary = new Dictionary<int, double>();
            // 将数据转换为反射率对象。
            spectrumDictionary = DataFormat.parseInstrumentsRemissionStrToDictionary(spectrum);

            // 这里只就是将光谱数据对象存储到数据库中。
            string sql1 = string.Concat("update substrate set Remission=@Remission");
            // The UPDATE has no WHERE clause, so every substrate row receives the same remission
            // blob. When the parsed remission is empty the command is never executed and the table
            // is left as it was. iRet is never changed, so the method returns 0 in every case.
            MySqlCommand cmd = new MySqlCommand(sql1, SQLManage.getConnection());

            // 写入到数据库中对象模式。
            if (!DataFormat.checkIsEmptyRemissionDic(spectrumDictionary))
            {
                cmd.Parameters.Add("@Remission", MySqlDbType.VarBinary, 0).Value = DataFormat.parseRemissionToByteArray(spectrumDictionary);
                cmd.ExecuteNonQuery();
            }     

            SQLManage.closeDB();

            return iRet;
        }

        /// <summary>
        /// 解决数据库数据更新到本地的时候的方法。
        /// </summary>
        public static int setRemoteDataCaiTong(string code,string spectrum, string spectrumstr)
        {
            // Unlike setRemoteDataSubstrate, the caller's spectrum gets no separator or
            // zero-sequence cleanup here; it goes straight into the 36-to-31 conversion and is
            // then parsed into a remission dictionary.
            int iRet = 0;                        

             spectrum = DataFormat.parse36NumStrTo31NumStr(spectrum);
            // 解析36位数据到形成反射率的字典
            Dictionary<int, double> spectrumDictionary = new Dictionary<int, double>();
            // 将数据转换为反射率对象。
            spectrumDictionary = DataFormat.parseInstrumentsRemissionStrToDictionary(spectrum);
                

             string sql1 = "insert into caitong(Code,Remission,RemissionStr) values(@Code,@Remission,@RemissionStr)";

            MySqlCommand cmd = new MySqlCommand(sql1, SQLManage.getConnection());

            // 写入到数据库中对象模式。
            if (!DataFormat.checkIsEmptyRemissionDic(spectrumDictionary))
            {
                // A spectrum that parses to an empty remission inserts no row at all, so the code
                // and raw string are dropped together. spectrumstr is stored unchanged in
                // RemissionStr next to the binary form, and the return value is always 0.
                cmd.Parameters.Add("@Code", MySqlDbType.VarChar, 0).Value = code.Trim();
                cmd.Parameters.Add("@Remission", MySqlDbType.VarBinary, 0).Value = DataFormat.parseRemissionToByteArray(spectrumDictionary);
                cmd.Parameters.Add("@RemissionStr", MySqlDbType.VarChar, 0).Value = spectrumstr;
                cmd.ExecuteNonQuery();
            }


            SQLManage.closeDB();

            return iRet;
        }

        /// <summary>
        /// 获取到默认的颜色库数据对象。
        /// </summary>
        /// <returns></returns>
        public static DataTable getRemoteDataCaiTong(bool bClearOld)
        {
            // With bClearOld the local caitong table is emptied before the remote pantone rows are
            // fetched. The rows are only returned here; nothing in this method writes them into
            // caitong.
            if (bClearOld)
            {
                string sql1 = "delete from caitong";

                MySqlCommand cmd1 = new MySqlCommand(sql1, SQLManage.getConnection());
                cmd1.ExecuteNonQuery();
            }

            SQLManage.closeDB();
            string sql3 = "select * from pantone";
            // 先从远程查。
            DataTable dtRemote = SQLManage.getDataTable(SqlType.MySql, sql3);
            
            return dtRemote;
        }

        /// <summary>
        /// 获取到默认的基材数据对象。
        /// </summary>
        /// <returns></returns>
        public static DataTable getRemoteDataSubstrate(bool bClearOld)
        {
            // With bClearOld the local substrate rows are deleted before the select runs. The
            // select goes through SQLManage.getDataTable with SqlType.MySql, which the existing
            // comment describes as the remote query, and its rows are returned without any change.
            if (bClearOld)
            {
                string sql1 = "delete from substrate";

                MySqlCommand cmd1 = new MySqlCommand(sql1, SQLManage.getConnection());
                cmd1.ExecuteNonQuery();
            }

            SQLManage.closeDB();
            string sql3 = "select * from substrate";
            // 先从远程查。
            DataTable dtRemote = SQLManage.getDataTable(SqlType.MySql, sql3);

            return dtRemote;
        }
        #endregion

        #region 解决数据库数据更新到本地的方法
        /// <summary>
        /// 解决数据库数据更新到本地的方法
        /// </summary>
        /// <param name="tb1"></param>
        /// <param name="tb2"></param>
        /// <returns></returns>
        public static DataTable replaceTB(DataTable tb1, DataTable tb2)
        {
            // rowlist0 holds the remote base rows (Ink1 = 0), whose id and name columns translate
            // references. Rows with Ink1 of 0 or empty are left alone. For the others, each of
            // Ink1 to Ink4 is mapped through replaceTBink and written back only when a local match
            // exists. Example: a remote Ink2 of "7", whose remote row 7 is named "Red", with a
            // local base row "Red" of ID 12, becomes "12"; with no local "Red" the "7" stays. tb2
            // is changed in place and also returned.
            DataRow[] rowlist0 = tb2.Select("Ink1=0");
            for (int i = 0; i < tb2.Rows.Count; i++)
            {
                string sink1 = string.Concat(tb2.Rows[i]["Ink1"]);
                if (sink1 == "0" || sink1 == "")
                {
                }
                else
                {
                    string sink2 = string.Concat(tb2.Rows[i]["Ink2"]);
                    string sink3 = string.Concat(tb2.Rows[i]["Ink3"]);
                    string sink4 = string.Concat(tb2.Rows[i]["Ink4"]);
                    sink1 = replaceTBink(tb1, rowlist0, sink1);

                    if (sink1 != "")
                    {
                        tb2.Rows[i]["Ink1"] = sink1;
                    }

                    sink2 = replaceTBink(tb1, rowlist0, sink2);
                    if (sink2 != "")
                    {
                        tb2.Rows[i]["Ink2"] = sink2;
                    }

                    sink3 = replaceTBink(tb1, rowlist0, sink3);
                    if (sink3 != "")
                    {
                        tb2.Rows[i]["Ink3"] = sink3;
                    }

                    sink4 = replaceTBink(tb1, rowlist0, sink4);
                    if (sink4 != "")
                    {
                        tb2.Rows[i]["Ink4"] = sink4;
                    }
                }
            }
            return tb2;
        }

        /// <summary>
        /// 解决数据库数据更新到本地的方法
        /// </summary>
        /// <param name="tb1"></param>
        /// <param name="rowlist0"></param>
        /// <param name="sink1"></param>
        /// <returns></returns>
        private static string replaceTBink(DataTable tb1, DataRow[] rowlist0, string sink1)
        {
            // Finds the remote base row whose id equals sink1, then returns the ID of the first
            // tb1 row with the same name. The outer loop stops at the first id match even when no
            // name matches. An empty result means no mapping, and replaceTB then keeps the old
            // value.
            string sReturn = "";
            if (sink1 == "")
            {
                return sReturn;
            }
            for (int i = 0; i < rowlist0.Length; i++)
            {
                string sid = string.Concat(rowlist0[i]["id"]);
                string sname = string.Concat(rowlist0[i]["name"]);
                if (sid == sink1)
                {
                    for (int j = 0; j < tb1.Rows.Count; j++)
                    {
                        string sid1 = string.Concat(tb1.Rows[j]["ID"]);
                        string sname1 = string.Concat(tb1.Rows[j]["Name"]);
                        if (sname1 == sname)
                        {
                            sReturn = sid1;
                            break;
                        }
                    }
                    break;
                }
            }
            return sReturn;
        }
        #endregion

        #region 初始化后台数据。

        /// <summary>
        /// 获取到默认溶液ID数据
        /// </summary>
        /// <param name="p_dataBaseID"></param>
        /// <returns></returns>
        public static int getDefaultDiluteId(int p_dataBaseID)
        {
            // -100 means "not found". The first query looks for a base row of the default-dilute
            // type in the given database; if several match, the last one read wins. Only when none
            // exists does the second query try the plain dilute type, so -100 is still returned
            // when neither type is present.
            int defaultDiluteId = -100;
            string sql = "select ID from ink_store where Ink1=0 and Ink2=0 and Ink3=0 and Ink4=0 and InkType="
                        + getData.InkOriginal_InkType_DefaultDilute.ToString() + " and InkID=" + p_dataBaseID;
            MySqlCommand dataBaseListCmd = new MySqlCommand(sql, SQLManage.getConnection());
            MySqlDataReader dataBaseListCmdDr = dataBaseListCmd.ExecuteReader();
            while (dataBaseListCmdDr.Read())
            {
                defaultDiluteId = int.Parse(dataBaseListCmdDr["ID"].ToString());
            }
            SQLManage.closeDB();
            if (defaultDiluteId == -100)
            {
                sql = "select ID from ink_store where Ink1=0 and Ink2=0 and Ink3=0 and Ink4=0 and InkType="
                        + getData.InkOriginal_InkType_Dilute.ToString() + " and InkID=" + p_dataBaseID;
                dataBaseListCmd = new MySqlCommand(sql, SQLManage.getConnection());
                dataBaseListCmdDr = dataBaseListCmd.ExecuteReader();
                while (dataBaseListCmdDr.Read())
                {
                    defaultDiluteId = int.Parse(dataBaseListCmdDr["ID"].ToString());
                }
                SQLManage.closeDB();
            }
            return defaultDiluteId;
        }
        /// <summary>
        /// 获取到默认黑墨ID数据
        /// </summary>
        /// <param name="p_dataBaseID"></param>
        /// <returns></returns>
        public static int getDefaultBlackId(int p_dataBaseID)
        {
            // Same lookup without a fallback: the last matching base row of the black type wins,
            // and -100 comes back when there is none.
            int defaultBlackId = -100;
            string sql = "select ID from ink_store where Ink1=0 and Ink2=0 and Ink3=0 and Ink4=0 and InkType="
                        + getData.InkOriginal_InkType_IsBlack.ToString() + " and InkID=" + p_dataBaseID;
            MySqlCommand dataBaseListCmd = new MySqlCommand(sql, SQLManage.getConnection());
            MySqlDataReader dataBaseListCmdDr = dataBaseListCmd.ExecuteReader();
            while (dataBaseListCmdDr.Read())
            {
                defaultBlackId = int.Parse(dataBaseListCmdDr["ID"].ToString());
            }
            SQLManage.closeDB();
            return defaultBlackId;
        }


   

        /// <summary>
        /// 初始化母墨数据
        /// </summary>
        public static void initInkOriginal()
        {
            // 初始化数据
            InkOriginal_ID_KeyValueBean.Clear();
              // Both caches are emptied before reloading, so an exception in a query below leaves
              // them empty rather than stale. InkStore_zmlID_List is filled again later by
              // iniInkStoreData.
              InkStore_zmlID_List.Clear();


            // 读取粘度梯度数据
            string sql2 = "select * from niandu_tidu1 order by Niandu";

            // The gradient rows are read once, ordered by Niandu, and then filtered per ink in
            // memory with DataTable.Select, instead of running one query per ink.
            DataTable dtTidu = SQLManage.getDataTable(SqlType.SqlServer, sql2);


            // Only base rows, whose four component columns are all 0, become ink originals;
            // mixture rows are not loaded here.
            string sql = "select * from ink_store where Ink1=0 and Ink2=0 and Ink3=0 and Ink4=0";
            MySqlCommand dataBaseListCmd = new MySqlCommand(sql, SQLManage.getConnection());
            MySqlDataReader dataBaseListCmdDr = dataBaseListCmd.ExecuteReader();

            while (dataBaseListCmdDr.Read())
            {

                // Each base row is copied column by column into a KeyValueBean whose display text
                // is the ink name. The remission columns are kept as raw values and are not parsed
                // at this point.
                KeyValueBean dictionary = new KeyValueBean();
                dictionary.add("ID", dataBaseListCmdDr["ID"]);
                dictionary.add("Name", dataBaseListCmdDr["Name"]);
                dictionary.add("Price", dataBaseListCmdDr["Price"]);
                dictionary.add("InkID", dataBaseListCmdDr["InkID"]);
                dictionary.add("InkType", dataBaseListCmdDr["InkType"]);
                dictionary.add("TransparentNum1", dataBaseListCmdDr["TransparentNum1"]);
                dictionary.add("TransparentNum2", dataBaseListCmdDr["TransparentNum2"]);
                dictionary.add("TransparentNum3", dataBaseListCmdDr["TransparentNum3"]);
                dictionary.add("TransparentNum4", dataBaseListCmdDr["TransparentNum4"]);
                dictionary.add("Remission1", dataBaseListCmdDr["Remission1"]);
                dictionary.add("Remission2", dataBaseListCmdDr["Remission2"]);
                dictionary.add("Remission3", dataBaseListCmdDr["Remission3"]);
                dictionary.add("Remission4", dataBaseListCmdDr["Remission4"]);
                dictionary.add("Remark1", dataBaseListCmdDr["Remark1"]);
                dictionary.add("Remark2", dataBaseListCmdDr["Remark2"]);
                dictionary.add("Remark3", dataBaseListCmdDr["Remark3"]);
                dictionary.add("Remark4", dataBaseListCmdDr["Remark4"]);
                dictionary.add("Remark5", dataBaseListCmdDr["Remark5"]);


                Dictionary<int, double> inkDic = new Dictionary<int, double>();


                Dictionary<int, double> rongyeDic = new Dictionary<int, double>();

                Dictionary<int, double> nianduDic = new Dictionary<int, double>();

                DataRow[] drs = dtTidu.Select("Inkid=" + dataBaseListCmdDr["ID"].ToString());


                // Gradient entries for this ink get keys 1, 2, 3 … in the order Select returns
                // them. Example: two rows give inkDic, RongyeDic and NianduDic keys 1 and 2. An
                // ink without gradient rows still gets the three dictionaries, left empty.
                int columnIndex = 1;
                if (drs != null && drs.Length > 0)
                {
                    foreach (DataRow dr in drs)
                    {

                        inkDic[columnIndex] = double.Parse(dr["Ink"].ToString());


                        rongyeDic[columnIndex] = double.Parse(dr["Rongye"].ToString());


                        nianduDic[columnIndex] = double.Parse(dr["Niandu"].ToString());


                        columnIndex++;

                    }
                }

                dictionary.add("inkDic", inkDic);
                dictionary.add("RongyeDic", rongyeDic);
                dictionary.add("NianduDic", nianduDic);


                dictionary.SetToString(dataBaseListCmdDr["Name"].ToString());

                // 初始化数据dictionary
                InkOriginal_ID_KeyValueBean[int.Parse(dataBaseListCmdDr["ID"].ToString())] = dictionary;

            }
            // 添加仿真溶液数据。
            KeyValueBean dictionaryRY = new KeyValueBean();
            // The solvent pseudo-entry is added after the loop under rongyeFormulaInkId, so it
            // replaces any real row that has that ID. It has zero price and transparency, null
            // remissions, empty gradients and the common ink type.
            dictionaryRY.add("ID", rongyeFormulaInkId);
            dictionaryRY.add("Name", "溶液");
            dictionaryRY.add("Price", 0);
            dictionaryRY.add("InkID", rongyeFormulaInkId);
            dictionaryRY.add("InkType", getData.InkOriginal_InkType_Common);
            dictionaryRY.add("TransparentNum1", 0);
            dictionaryRY.add("TransparentNum2", 0);
            dictionaryRY.add("TransparentNum3", 0);
            dictionaryRY.add("TransparentNum4", 0);
            dictionaryRY.add("Remission1", null);
            dictionaryRY.add("Remission2", null);
            dictionaryRY.add("Remission3", null);
            dictionaryRY.add("Remission4", null);
            dictionaryRY.add("Remark1", "");
            dictionaryRY.add("Remark2", "");
            dictionaryRY.add("Remark3", "");
            dictionaryRY.add("Remark4", "");
            dictionaryRY.add("Remark5", "");

            Dictionary<int, double> inkDicRY = new Dictionary<int, double>();
            Dictionary<int, double> rongyeDicRY = new Dictionary<int, double>();

            Dictionary<int, double> nianduDicRY = new Dictionary<int, double>();


            dictionaryRY.add("inkDic", inkDicRY);
            dictionaryRY.add("RongyeDic", rongyeDicRY);
            dictionaryRY.add("NianduDic", nianduDicRY);


            dictionaryRY.SetToString("溶液");


            InkOriginal_ID_KeyValueBean[rongyeFormulaInkId] = dictionaryRY;
            SQLManage.closeDB();

            // 初始化数据库数据
            DataBase_ID_KeyValueBean.Clear();
            // DataBase_ID_KeyValueBean is rebuilt from dataBaseList and keyed by its ID. The ZML1
            // to ZML4 values read here are what the point builders copy into each point's zml.
            string sql3 = "select * from dataBaseList";
            MySqlCommand dataBaseListCmd1 = new MySqlCommand(sql3, SQLManage.getConnection());
            MySqlDataReader dataBaseListCmdDr1 = dataBaseListCmd1.ExecuteReader();
            while (dataBaseListCmdDr1.Read())
            {

                KeyValueBean dictionary = new KeyValueBean();
                dictionary.add("ID", dataBaseListCmdDr1["ID"]);
                dictionary.add("Name", dataBaseListCmdDr1["Name"]);
                dictionary.add("RefillingCapacityUnitID", dataBaseListCmdDr1["RefillingCapacityUnitID"]);
                dictionary.add("ZML1", dataBaseListCmdDr1["ZML1"]);
                dictionary.add("ZML2", dataBaseListCmdDr1["ZML2"]);
                dictionary.add("ZML3", dataBaseListCmdDr1["ZML3"]);
                dictionary.add("ZML4", dataBaseListCmdDr1["ZML4"]);
                dictionary.add("SubstrateID", dataBaseListCmdDr1["SubstrateID"]);
                dictionary.add("InstrumentsID", dataBaseListCmdDr1["InstrumentsID"]);
                dictionary.add("InkCount", dataBaseListCmdDr1["InkCount"]);
                dictionary.add("DefaultZMLID", dataBaseListCmdDr1["DefaultZMLID"]);
                dictionary.add("Remark1", dataBaseListCmdDr1["Remark1"]);
                dictionary.add("Remark2", dataBaseListCmdDr1["Remark2"]);
                dictionary.add("Remark3", dataBaseListCmdDr1["Remark3"]);
                dictionary.SetToString(dataBaseListCmdDr1["Name"].ToString());
                // If dataBaseList holds the same ID twice, the row read last replaces the earlier
                // one.
                DataBase_ID_KeyValueBean[int.Parse(dataBaseListCmdDr1["ID"].ToString())] = dictionary;
            }
            SQLManage.closeDB();
        }

        /// <summary>
        /// 获取到临时数据
        /// </summary>
        /// <returns></returns>
        public static int getTemp_InkOriginalID()
        {
            // Each call moves the counter down by one before returning it, so the first call gives
            // -1 and the next -2. The value is never reset within a run.
            temp_InkOriginalID--;
            return temp_InkOriginalID;
        }

        /// <summary>
        /// 添加临时母墨数据
        /// </summary>
        /// <param name="keyValueBean"></param>
        public static void add_temp_InkOriginalData(KeyValueBean keyValueBean)
        {
            // The bean's "ID" value, parsed as int, is the key, so an existing entry with the same
            // ID, temporary or not, is replaced.
            InkOriginal_ID_KeyValueBean[int.Parse(keyValueBean.getValueByKey("ID").ToString())] = keyValueBean;
        }

        /// <summary>
        /// 初始化墨码数据
        /// </summary>
        public static void iniInkStoreData()
        {
            // The "where 1" condition matches every ink_store row. The whole table goes to
            // SelroLin_util.reSetBaseData, whose result replaces InkStore_zmlID_List.
            string sql = "select * from ink_store where 1";
            DataTable dt0 = new DataTable();
            MySqlDataAdapter myda0 = new MySqlDataAdapter(sql, SQLManage.getConnection());
            myda0.Fill(dt0);
            SQLManage.closeDB();
            InkStore_zmlID_List = SelroLin_util.reSetBaseData(dt0);

            // 将当前最大值保存到系统设置数据表中。 
            Dictionary<int, string> keyValueDic = new Dictionary<int, string>();
            // PublicInfo.currentMaxNOID is saved to key_value under tmpCurMaxNoId.
            keyValueDic[SystemSetDataProperty.tmpCurMaxNoId] = PublicInfo.currentMaxNOID + "";
            bool saveV = SystemSetDataProperty.saveData(keyValueDic);
        }

        #endregion

        #region 初始化系统参数数据。

        /// <summary>
        /// Loads every key_value row into systemSetData as a KeyNum-to-KeyValue string, and a
        /// repeated KeyNum keeps the last row read. The map is cleared first, so keys removed from
        /// the table also disappear from memory. PublicInfo.yupeiliang is then parsed from the
        /// SystemInfo_YuPeiLiang setting, and double.Parse throws a FormatException if that string
        /// is not a number.
        /// </summary>
        public static void initSystemSetData()
        {
            // 初始化数据
            systemSetData.Clear();

            string sql = "select * from key_value";
            MySqlCommand dataBaseListCmd = new MySqlCommand(sql, SQLManage.getConnection());
            MySqlDataReader dataBaseListCmdDr = dataBaseListCmd.ExecuteReader();
            while (dataBaseListCmdDr.Read())
            {
                systemSetData[int.Parse(dataBaseListCmdDr["KeyNum"].ToString())] = dataBaseListCmdDr["KeyValue"].ToString();
            }
            SQLManage.closeDB();

            PublicInfo.yupeiliang = double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_YuPeiLiang));
        }




        /// <summary>
        /// Stores the two dictionaries themselves, not copies, so later changes by the caller are
        /// seen by every reader of referenceLABCH_Base and reference_remission_Base. The point
        /// builders read L, A, B and C from referenceLABCH_Base for JDC and for the chroma filter,
        /// so this has to run before them.
        /// </summary>
        public static void intiReferenceBase(Dictionary<string, double> p_referencesLABCH_Base, Dictionary<int, double> p_remissionDic_Base)
        {
            referenceLABCH_Base = p_referencesLABCH_Base;
            reference_remission_Base = p_remissionDic_Base;
        }
        #endregion

        #region 有摩库点生成

       /// <summary>
       /// Refills dataTableAll_YouMoKu with the ink_store rows of the current formula database that
       /// can be made from the selected ink originals. Only the rows are cleared, so the columns
       /// from the first fill remain and later fills append into that schema. Example: selected IDs
       /// 3 and 5 give inkIdStr1 "(3,5)" and inkIdStr2 "(0,3,5)". A row then qualifies if it is ink
       /// 3 or 5 itself, or if Ink1 is 3 or 5 and each of Ink2 to Ink4 is 3, 5 or 0.
       /// </summary>
       public static void initReadChooseYouMoKu()
        {
            if (dataTableAll_YouMoKu == null)
            {
                dataTableAll_YouMoKu = new DataTable();
            }

            dataTableAll_YouMoKu.Rows.Clear();

            // 获得ID参
            string inkIdStr = "";
            // IDs come from PublicInfo.PeiFangCompInkOriginalList in list order; a duplicate ID
            // just appears twice in the IN list.
            for (int i = 0; i < PublicInfo.PeiFangCompInkOriginalList.Count; i++)
            {
                int id = int.Parse(PublicInfo.PeiFangCompInkOriginalList[i].getValueByKey("ID").ToString());
                if (inkIdStr.Equals(""))
                {
                    inkIdStr = id+"";
                }
                else
                {
                    inkIdStr += "," + id;
                }
            }
            string inkIdStr1 = "";
            string inkIdStr2 = "";
            if (!inkIdStr.Equals(""))
            {
                inkIdStr1 = "(" + inkIdStr + ")";
                inkIdStr2 = "(0," + inkIdStr + ")";
            }
            else
            {
                // With no ink original selected, every list becomes "(-1)". This keeps the SQL
                // valid, but Ink2 to Ink4 then no longer accept 0.
                inkIdStr = "(-1)";
                inkIdStr2 = "(-1)";
                inkIdStr1 = "(-1)";
            }

            // 获取所有配方
            string yuReferSql = " and (Remark3='0' or Remark3='2' or Remark3='3') " ;

            // 如果ID只选中了1ID，则去掉黑色
            if (PublicInfo.PeiFangCompZMLIDList.Count == 1)
            {
                yuReferSql = " and (Remark3='0' or Remark3='2') ";
            }

            // The IDs are integers from int.Parse and are joined into the SQL text directly,
            // together with currentCompFormulaDataBaseID, which limits the result to one formula
            // database.
            string inkSql = " select * from ink_store where (ID in " + inkIdStr1 + "  or ( Ink1 in " + inkIdStr1 + "  and Ink2 in " + inkIdStr2 + "  and Ink3 in " + inkIdStr2 + "  and Ink4 in " + inkIdStr2 + ") ) " + yuReferSql + " and  InkID=" + PublicInfo.currentCompFormulaDataBaseID;

            MySqlDataAdapter inkCmd = new MySqlDataAdapter(inkSql, SQLManage.getConnection());
            inkCmd.Fill(dataTableAll_YouMoKu);
            SQLManage.closeDB();

        }
            /// <summary>
            /// Builds one point from a single row and one zml slot with the same steps as the loop
            /// in queryYoumoKuPointsForFormula, but returns null where that loop skips. It returns
            /// null on an empty remission, on more components than peiFangMoZHongLiangTMP, or, with
            /// needCheckC and amend_choose_DTCLg0 both on, on a corrected chroma at or below
            /// referenceLABCH_Base["C"]. It does not reject Remark3 '3' at slot 4, adds no ID,
            /// InkID, InkType or TransparentNum, and keeps the JDC from
            /// compJDCWithReferenceFroComp. A row rejected for too many components has still taken
            /// a NOID, and one rejected for chroma also leaves its list_NOID_BaseDataInfo entry.
            /// </summary>
            public static Dictionary<string,object> inputToPointer(DataRow dataRow, int zmlID,bool needCheckC = false)
            {
                ZalviBex.dataBean.KeyValueBean dataBaseBean;
                dataBaseBean = getData.getDataBaseByID(PublicInfo.currentCompFormulaDataBaseID);

            // 光学组合。
            IlluminantObserverTECHKON x = new IlluminantObserverTECHKON();

                // The same blob is parsed twice into separate dictionaries. remissionStrPlus is
                // corrected for the substrate below, while remissionStr stays raw for the second
                // Lab computation.
                Dictionary<int, double> remissionStrPlus = DataFormat.parseByteArrayToRemission(dataRow["Remission" + zmlID]);

                Dictionary<int, double> remissionStr = DataFormat.parseByteArrayToRemission(dataRow["Remission" + zmlID]);

            if (DataFormat.checkIsEmptyRemissionDic(remissionStrPlus))
            {
                return null;
            }

              //  获取唯一ID
              int nid = PublicInfo.getNOID();
                Dictionary<string, object> inkInfoDicCopy = new Dictionary<string, object>();

                List<Dictionary<String, double>> listCopy = new List<Dictionary<string, double>>();
                    
                double tmpTransparentNum = 0;
                double tmpTotalPrice = 0;

                Dictionary<string, double> dicCopy = new Dictionary<string, double>();

            // A base row is its own single component with Num 1 and takes its transparency from
            // its own TransparentNum column. A mixture takes Num1/100 and weights each ink
            // original's TransparentNum/100 by that fraction. Example: Num1 = 40 with an ink
            // original of TransparentNum 50 gives Num 0.4 and adds 0.5 × 0.4 = 0.2 to
            // tmpTransparentNum.
            if (double.Parse(dataRow["Ink1"].ToString()) == 0)// 如果是基础溶液的话，则是 1格.
            {
                dicCopy.Add("NameID", double.Parse(dataRow["ID"].ToString()));
                dicCopy.Add("Num", 1);

                tmpTransparentNum += double.Parse(dataRow["TransparentNum" + zmlID].ToString()) / 100;
            }
            else
            {
                dicCopy.Add("NameID", double.Parse(dataRow["Ink1"].ToString()));
                dicCopy.Add("Num", double.Parse(dataRow["Num1"].ToString()) / 100);
                tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy["NameID"]].getValueByKey("TransparentNum" + zmlID).ToString()) / 100 * dicCopy["Num"];
            }
            listCopy.Add(dicCopy);

            // Price is each ink original's price times its fraction, summed over the components;
            // for a base row the fraction is 1. Example: prices 10 and 30 at fractions 0.4 and 0.6
            // give 4 + 18 = 22.
            tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy["NameID"]) * dicCopy["Num"];
            if (!(double.Parse(dataRow["Ink2"].ToString()) == 0))
                {
                    Dictionary<string, double> dicCopy1 = new Dictionary<string, double>();
                    dicCopy1.Add("NameID", double.Parse(dataRow["Ink2"].ToString()));
                    dicCopy1.Add("Num", double.Parse(dataRow["Num2"].ToString()) / 100);
                    listCopy.Add(dicCopy1);

                    tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy1["NameID"]) * dicCopy1["Num"];

                    tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy1["NameID"]].getValueByKey("TransparentNum" + zmlID).ToString()) / 100 * dicCopy1["Num"];
                }

                if (!(double.Parse(dataRow["Ink3"].ToString()) == 0))
                {
                    Dictionary<string, double> dicCopy1 = new Dictionary<string, double>();
                    dicCopy1.Add("NameID", double.Parse(dataRow["Ink3"].ToString()));
                    dicCopy1.Add("Num", double.Parse(dataRow["Num3"].ToString()) / 100);
                    listCopy.Add(dicCopy1);

                    tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy1["NameID"]) * dicCopy1["Num"];

                    tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy1["NameID"]].getValueByKey("TransparentNum" + zmlID).ToString()) / 100 * dicCopy1["Num"];

                }

                if (!(double.Parse(dataRow["Ink4"].ToString()) == 0))
                {
                    Dictionary<string, double> dicCopy1 = new Dictionary<string, double>();
                    dicCopy1.Add("NameID", double.Parse(dataRow["Ink4"].ToString()));
                    dicCopy1.Add("Num", double.Parse(dataRow["Num4"].ToString()) / 100);
                    listCopy.Add(dicCopy1);

                    tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy1["NameID"]) * dicCopy1["Num"];

                    tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy1["NameID"]].getValueByKey("TransparentNum" + zmlID).ToString()) / 100 * dicCopy1["Num"];
                }

                if (listCopy.Count > PublicInfo.peiFangMoZHongLiangTMP)
                {
                    return null;
                }
                   Dictionary<string, object> dicCopy11 = new Dictionary<string, object>();
                // list_NOID_BaseDataInfo keeps the remission as it was before the substrate
                // correction below, keyed by the NOID that the point also carries in RemarkStrObj.
                dicCopy11["Remission"] = PublicInfo.getCopyDictionary_Int_Double(remissionStrPlus);
                dicCopy11["Remark3"] = dataRow["Remark3"].ToString();
                PublicInfo.list_NOID_BaseDataInfo[nid] = (PublicInfo.getCopyDictionary_String_Object(dicCopy11)); // copy对象 仅仅包含base数据， 反射率数据，公式组分，点类型。
                // Each wavelength from REMISSION_START to REMISSION_END is reduced by the
                // substrate difference times tmpTransparentNum, rounded to four decimals, and
                // clamped to 0..1. Example: 0.5000 with substrates 0.90 and 0.80 and transparency
                // 0.2 becomes 0.5 − 0.1 × 0.2 = 0.4800.
                int iStart = ColorLABBean.REMISSION_START;
                while (iStart <= ColorLABBean.REMISSION_END)
                {
                remissionStrPlus[iStart] -= (PublicInfo.SubStractColorLABBeanFromDataBase.GetRemission()[iStart] - PublicInfo.SubStractColorLABBeanFromCurrent.GetRemission()[iStart]) * tmpTransparentNum; // 减去基材差值乘以透光率

                remissionStrPlus[iStart] = double.Parse(remissionStrPlus[iStart].ToString("f4"));
                    if (remissionStrPlus[iStart] < 0)
                    {
                    remissionStrPlus[iStart] = 0;
                    }
                    if (remissionStrPlus[iStart] > 1)
                    {
                    remissionStrPlus[iStart] = 1;
                    }

                    iStart += ColorLABBean.REMISSION_STEP;
                }
                // This first Lab set, computed from the corrected remission, fills L, A, B, C, H
                // and a first JDC. L is clamped to 0..100.
                ColorLABBean ingPlus = x.computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remissionStrPlus);

               

                Dictionary<string, object> tmpParam = new Dictionary<string, object>();

                tmpParam["NOID"] = nid;           //  NOID
                tmpParam["PointType"] = ZalviBex.Util.TypeStatus.PointType_InkNewPoint;  //  PointType配方新点
                tmpParam["Remark3"] = dataRow["Remark3"].ToString();
                inkInfoDicCopy.Add("RemarkStrObj", tmpParam);

                inkInfoDicCopy.Add("L", ingPlus.GetL());
                if (double.Parse(inkInfoDicCopy["L"].ToString()) < 0)
                {
                    inkInfoDicCopy["L"] = 0;
                }
                else if (double.Parse(inkInfoDicCopy["L"].ToString()) > 100)
                {
                    inkInfoDicCopy["L"] = 100;
                }

                inkInfoDicCopy.Add("A", ingPlus.GetA());
                inkInfoDicCopy.Add("B", ingPlus.GetB());
                inkInfoDicCopy.Add("C", ingPlus.GetC());
                inkInfoDicCopy.Add("H", ingPlus.GetH());
                inkInfoDicCopy.Add("zml", double.Parse(dataBaseBean.getValueByKey("ZML" + zmlID).ToString()));
                // 黑色的zml特别处理
                if (dataRow["Remark3"].ToString().Equals("3"))
                {
                    // For Remark3 '3' rows, zml is the mean of the chosen slot and the next one;
                    // for example, ZML1 = 2 and ZML2 = 4 give 3 for slot 1. Slot 4 has no next
                    // slot and keeps ZML4.
                    if (zmlID == 1)
                    {
                        inkInfoDicCopy["zml"] = (double.Parse(dataBaseBean.getValueByKey("ZML1").ToString()) + double.Parse(dataBaseBean.getValueByKey("ZML2").ToString())) / 2;
                    }
                    else if (zmlID == 2)
                    {
                        inkInfoDicCopy["zml"] = (double.Parse(dataBaseBean.getValueByKey("ZML2").ToString()) + double.Parse(dataBaseBean.getValueByKey("ZML3").ToString())) / 2;
                    }
                    else if (zmlID == 3)
                    {
                        inkInfoDicCopy["zml"] = (double.Parse(dataBaseBean.getValueByKey("ZML3").ToString()) + double.Parse(dataBaseBean.getValueByKey("ZML4").ToString())) / 2;
                    }
                }
                double ttJDC = GongShi.compJDCWithReferenceFroComp(double.Parse(inkInfoDicCopy["L"].ToString()), ingPlus.GetA(), ingPlus.GetB());

                inkInfoDicCopy.Add("JDC", ttJDC.ToString("f2"));



            ColorLABBean ing;

            double ttPiPeiLv;
                ing = x.computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remissionStr);
                // The second Lab set overwrites L, A and B with the raw remission's Lab minus the
                // substrate Lab difference times tmpTransparentNum. C, H and JDC are then
                // recomputed from these values. The point therefore keeps Lab-side corrected
                // colour values, while its stored Remission is the spectrum-side corrected one.
                inkInfoDicCopy["L"] = ing.GetL() - (PublicInfo.SubStractColorLABBeanFromDataBase.GetL() - PublicInfo.SubStractColorLABBeanFromCurrent.GetL()) * tmpTransparentNum;
                if (double.Parse(inkInfoDicCopy["L"].ToString()) < 0)
                {
                    inkInfoDicCopy["L"] = 0;
                }
                else if (double.Parse(inkInfoDicCopy["L"].ToString()) > 100)
                {
                    inkInfoDicCopy["L"] = 100;
                }

                inkInfoDicCopy["A"] = ing.GetA() - (PublicInfo.SubStractColorLABBeanFromDataBase.GetA() - PublicInfo.SubStractColorLABBeanFromCurrent.GetA()) * tmpTransparentNum;
                inkInfoDicCopy["B"] = ing.GetB() - (PublicInfo.SubStractColorLABBeanFromDataBase.GetB() - PublicInfo.SubStractColorLABBeanFromCurrent.GetB()) * tmpTransparentNum;
                inkInfoDicCopy["C"] = GongShi.GetCValueByAB(double.Parse(inkInfoDicCopy["A"].ToString()), double.Parse(inkInfoDicCopy["B"].ToString()));

                // The chroma test runs only when the caller asks for it and the option is set. A
                // chroma exactly equal to the reference also rejects the point.
                if (needCheckC && PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_DTCLg0])
                {
                double moRenZhiC = referenceLABCH_Base["C"];
                    if (double.Parse(inkInfoDicCopy["C"].ToString()) <= moRenZhiC)
                {
                 
                    return null;
                    }
                }

                inkInfoDicCopy["H"] = GongShi.GetHValueByAB(double.Parse(inkInfoDicCopy["A"].ToString()), double.Parse(inkInfoDicCopy["B"].ToString()));
                ttJDC = GongShi.compJDCWithReferenceFroComp(double.Parse(inkInfoDicCopy["L"].ToString()), double.Parse(inkInfoDicCopy["A"].ToString()), double.Parse(inkInfoDicCopy["B"].ToString()));
                inkInfoDicCopy["JDC"] = ttJDC.ToString("f2");
               
                inkInfoDicCopy.Add("ListNameIDNum", listCopy);
                inkInfoDicCopy.Add("Price", tmpTotalPrice);
                inkInfoDicCopy.Add("Remission", remissionStrPlus);

                // PiPeiLv is computed from the substrate-corrected remission, the same dictionary
                // that is stored under "Remission".
                ttPiPeiLv = GongShi.compSampleRemissionPiPeiLv(remissionStrPlus);



                inkInfoDicCopy.Add("PiPeiLv", ttPiPeiLv);


                return inkInfoDicCopy;
            }
            /// <summary>
            /// Builds the formula-run candidates from the rows selected by initReadChooseYouMoKu,
            /// one point per row and selected zml slot. It publishes them in YouMoKuAll (two or
            /// more components) and YouMoKuAll_JiMo (one component) and then rebuilds the A, B and
            /// C areas. Multi-component points within the HeGeFangWei setting are also copied into
            /// ComputingScreeningPoints.list_youmoku_alreadyCanOut while
            /// onlyforOldInkToRunFormulaParam is null. When PublicInfo.wanQuanJiSuang is set,
            /// queryYoumoKuPointsForWangQuanOrAmendment then replaces both lists and the areas
            /// again.
            /// </summary>
            public static void queryYoumoKuPointsForFormula()
            {
                // 全程进度条开始
                PublicInfo.mainForm.loadingProgressSetVisible(true);
                // The bar maximum is 100. Two steps are added here, eight after the rows are read,
                // and the rest by the ticks in the row loop.
                PublicInfo.mainForm.loadingProgressSetMaxiMuM(100);
                int mmm = 10;
                PublicInfo.mainForm.loadingProgressDoWork(2);

              

                // 从有摩库中拣选墨码数据
                initReadChooseYouMoKu();

                PublicInfo.mainForm.loadingProgressDoWork(8);


                // 参考区域1个参考点-------------
                double referenceL = referenceLABCH_Base["L"];
                double referenceA = referenceLABCH_Base["A"];
                double referenceB = referenceLABCH_Base["B"];
                double referenceC = referenceLABCH_Base["C"];
                double referenceH = referenceLABCH_Base["H"];

                // 这里作为色差计的，一定不是使用当前的R
                string sReferData = PublicInfo.currentReferenceLAB;
                string[] references = sReferData.Split(new[] { "&" }, StringSplitOptions.None);
                Dictionary<string, double> standardLAB = new Dictionary<string, double>();
                standardLAB.Add("L", Convert.ToDouble(references[0]));
                standardLAB.Add("A", Convert.ToDouble(references[1]));
                standardLAB.Add("B", Convert.ToDouble(references[2]));


                DataTable dtInk = dataTableAll_YouMoKu;

                List<Dictionary<string, object>> rsPoints = new List<Dictionary<string, object>>();
                List<Dictionary<string, object>> rsPointsFromJiMo = new List<Dictionary<string, object>>();


                 
                KeyValueBean dataBaseBean;
                dataBaseBean = getData.getDataBaseByID(PublicInfo.currentCompFormulaDataBaseID);


                // 光学组合对象
                IlluminantObserverTECHKON x = new IlluminantObserverTECHKON();

                // 进度条的第一次拆分

                mmm = 20;
                int currentIndex = 0;
                int everyCounter = 0;
                // With more rows than mmm, a tick is added every rows/mmm rows; 200 rows give one
                // at every 10th row. With mmm rows or fewer, everyCounter = mmm/rows is added on
                // every row; 5 rows give 4 each and 20 rows give 1 each. With no rows both stay 0.
                if (dtInk.Rows.Count > mmm)
                {
                    if (mmm > 0)
                    {
                        currentIndex = dtInk.Rows.Count / mmm;
                    }
                }
                else
                {
                    if (dtInk.Rows.Count > 0)
                    {
                        everyCounter = mmm / dtInk.Rows.Count;
                    }
                }
                

                // A second tick fires every particalLength rows counted from row 0, with a minimum
                // of 1. For example, 200 rows give one tick every 20 rows, and 5 rows give one
                // tick per row.
                int sisaijindu = 10;
                int particalLength = dtInk.Rows.Count / sisaijindu;
                if (particalLength <= 0)
                {
                    particalLength = 1;
                }
                for (int i = 0; i < dtInk.Rows.Count; i++)  // dAll
                {
                    if (i % particalLength == 0)
                    {
                        PublicInfo.mainForm.loadingProgressDoWork(1); // 刷新屏幕，主要是这个，这时间最长
                    }

                    if (currentIndex > 0)
                    {
                        if ((i + 1) % currentIndex == 0)
                        {
                            PublicInfo.mainForm.loadingProgressDoWork(1);
                        }
                    }
                    else
                    {
                        PublicInfo.mainForm.loadingProgressDoWork(everyCounter);
                    }
                    
                    

                    // 遍历所有的子项处理
                    for (int r = 0; r < PublicInfo.PeiFangCompZMLIDList.Count; r++)
                    {
                        // count is a zml slot number from PeiFangCompZMLIDList. It chooses the
                        // Remission and TransparentNum columns of the row and the ZML value of the
                        // database, for example Remission2 and ZML2 for slot 2.
                        int count = PublicInfo.PeiFangCompZMLIDList[r];
                        // Remark3 '3' rows produce no point for slot 4; for slots 1 to 3 their zml
                        // is averaged with the next slot further down.
                        if (dtInk.Rows[i]["Remark3"].ToString().Equals("3") && count == 4)
                        {
                            continue;
                        }

                        Dictionary<int, double> remissionStrPlus = DataFormat.parseByteArrayToRemission(dtInk.Rows[i]["Remission" + count]);

                        Dictionary<int, double> remissionStr = DataFormat.parseByteArrayToRemission(dtInk.Rows[i]["Remission" + count]);

                        // A row with no remission for this slot yields no point for it, and no
                        // NOID is taken.
                        if (DataFormat.checkIsEmptyRemissionDic(remissionStrPlus))
                        {
                            continue;
                        }

                        // Each row and slot pair that passes the empty check takes a fresh NOID,
                        // which is also the key of its list_NOID_BaseDataInfo entry.
                        int nid = PublicInfo.getNOID();
                        Dictionary<string, object> inkInfoDicCopy = new Dictionary<string, object>();

                        List<Dictionary<String, double>> listCopy = new List<Dictionary<string, double>>();

                        double tmpTransparentNum = 0;
                        double tmpTotalPrice = 0;
                        Dictionary<string, double> dicCopy = new Dictionary<string, double>();

                        if (double.Parse(dtInk.Rows[i]["Ink1"].ToString()) == 0)// 如果是基础溶液的话，则是 1格.
                        {
                            dicCopy.Add("NameID", double.Parse(dtInk.Rows[i]["ID"].ToString()));
                            dicCopy.Add("Num", 1);

                            tmpTransparentNum += double.Parse(dtInk.Rows[i]["TransparentNum" + count].ToString()) / 100;
                        }
                        else
                        {
                            dicCopy.Add("NameID", double.Parse(dtInk.Rows[i]["Ink1"].ToString()));
                            dicCopy.Add("Num", double.Parse(dtInk.Rows[i]["Num1"].ToString()) / 100);
                            tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy["NameID"]].getValueByKey("TransparentNum" + count).ToString()) / 100*dicCopy["Num"];
                        }
                        listCopy.Add(dicCopy);

                        tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy["NameID"]) * dicCopy["Num"];
                        if (!(double.Parse(dtInk.Rows[i]["Ink2"].ToString()) == 0))
                        {
                            Dictionary<string, double> dicCopy1 = new Dictionary<string, double>();
                            dicCopy1.Add("NameID", double.Parse(dtInk.Rows[i]["Ink2"].ToString()));
                            dicCopy1.Add("Num", double.Parse(dtInk.Rows[i]["Num2"].ToString()) / 100);
                            listCopy.Add(dicCopy1);

                            tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy1["NameID"]) * dicCopy1["Num"];

                            tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy1["NameID"]].getValueByKey("TransparentNum" + count).ToString()) / 100*dicCopy1["Num"];
                        }

                        if (!(double.Parse(dtInk.Rows[i]["Ink3"].ToString()) == 0))
                        {
                            Dictionary<string, double> dicCopy1 = new Dictionary<string, double>();
                            dicCopy1.Add("NameID", double.Parse(dtInk.Rows[i]["Ink3"].ToString()));
                            dicCopy1.Add("Num", double.Parse(dtInk.Rows[i]["Num3"].ToString()) / 100);
                            listCopy.Add(dicCopy1);

                            tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy1["NameID"]) * dicCopy1["Num"];

                            tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy1["NameID"]].getValueByKey("TransparentNum" + count).ToString()) / 100 * dicCopy1["Num"];

                        }

                        if (!(double.Parse(dtInk.Rows[i]["Ink4"].ToString()) == 0))
                        {
                            Dictionary<string, double> dicCopy1 = new Dictionary<string, double>();
                            dicCopy1.Add("NameID", double.Parse(dtInk.Rows[i]["Ink4"].ToString()));
                            dicCopy1.Add("Num", double.Parse(dtInk.Rows[i]["Num4"].ToString()) / 100);
                            listCopy.Add(dicCopy1);

                            tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy1["NameID"]) * dicCopy1["Num"];

                            tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy1["NameID"]].getValueByKey("TransparentNum" + count).ToString()) / 100 * dicCopy1["Num"];
                        }

                        // This skip happens after a NOID was taken, so the NOIDs of kept points
                        // are not contiguous.
                        if (listCopy.Count > PublicInfo.peiFangMoZHongLiangTMP)
                        {
                            continue;
                        }

                        

                        Dictionary<string, object> dicCopy11 = new Dictionary<string, object>();
                        dicCopy11["Remission"] = PublicInfo.getCopyDictionary_Int_Double(remissionStrPlus);
                        dicCopy11["Remark3"] = dtInk.Rows[i]["Remark3"].ToString();
                        PublicInfo.list_NOID_BaseDataInfo[nid] = (PublicInfo.getCopyDictionary_String_Object(dicCopy11)); // copy对象 仅仅包含base数据， 反射率数据，公式组分，点类型。


                        // This is the same per-wavelength correction as in inputToPointer. A
                        // negative result is clamped to 0; for example, 0.02 − (0.9 − 0.5) × 0.1 =
                        // −0.02 becomes 0.
                        int iStart = ColorLABBean.REMISSION_START;
                        while (iStart <= ColorLABBean.REMISSION_END)
                        {


                            remissionStrPlus[iStart] -= (PublicInfo.SubStractColorLABBeanFromDataBase.GetRemission()[iStart] - PublicInfo.SubStractColorLABBeanFromCurrent.GetRemission()[iStart]) * tmpTransparentNum; // 减去基材差值乘以透光率

                            remissionStrPlus[iStart] = double.Parse(remissionStrPlus[iStart].ToString("f4"));
                            if (remissionStrPlus[iStart] < 0)
                            {
                                remissionStrPlus[iStart] = 0;
                            }
                            if (remissionStrPlus[iStart] > 1)
                            {
                                remissionStrPlus[iStart] = 1;
                            }

                            iStart += ColorLABBean.REMISSION_STEP;
                        }


                        // 解析到配方的L a b
                        ColorLABBean ingPlus = x.computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remissionStrPlus);



                        // 创建一个数据点
                        Dictionary<string, object> tmpParam = new Dictionary<string, object>();

                        tmpParam["NOID"] = nid;           //  NOID
                        tmpParam["PointType"] = ZalviBex.Util.TypeStatus.PointType_InkNewPoint;  //  PointType配方新点
                        tmpParam["Remark3"] = dtInk.Rows[i]["Remark3"].ToString();
                        inkInfoDicCopy.Add("RemarkStrObj", tmpParam);


                        inkInfoDicCopy.Add("L", ingPlus.GetL());
                        if (double.Parse(inkInfoDicCopy["L"].ToString()) < 0)
                        {
                            inkInfoDicCopy["L"] = 0;
                        }
                        else if (double.Parse(inkInfoDicCopy["L"].ToString()) > 100)
                        {
                            inkInfoDicCopy["L"] = 100;
                        }

                        inkInfoDicCopy.Add("A", ingPlus.GetA());
                        inkInfoDicCopy.Add("B", ingPlus.GetB());
                        inkInfoDicCopy.Add("C", ingPlus.GetC());
                        inkInfoDicCopy.Add("H", ingPlus.GetH());
                        // For rows other than Remark3 '3', zml is the database's ZML value for
                        // this slot, for example ZML2 for slot 2.
                        inkInfoDicCopy.Add("zml", double.Parse(dataBaseBean.getValueByKey("ZML" + count).ToString()));
                        // 黑色的zml特别处理

                        if (dtInk.Rows[i]["Remark3"].ToString().Equals("3"))
                        {
                            if (count == 1)
                            {
                                inkInfoDicCopy["zml"] = (double.Parse(dataBaseBean.getValueByKey("ZML1").ToString())+ double.Parse(dataBaseBean.getValueByKey("ZML2").ToString())) / 2;
                            }
                            else if (count==2)
                            {
                                inkInfoDicCopy["zml"] = (double.Parse(dataBaseBean.getValueByKey("ZML2").ToString()) + double.Parse(dataBaseBean.getValueByKey("ZML3").ToString())) / 2;
                            }
                            else if (count==3)
                            {
                                inkInfoDicCopy["zml"] = (double.Parse(dataBaseBean.getValueByKey("ZML3").ToString()) + double.Parse(dataBaseBean.getValueByKey("ZML4").ToString())) / 2;
                            }
                        }

                        double ttJDC = GongShi.compJDCWithReferenceFroComp(double.Parse(inkInfoDicCopy["L"].ToString()), ingPlus.GetA(), ingPlus.GetB());

                        inkInfoDicCopy.Add("JDC", ttJDC.ToString("f2"));


                  

                        ColorLABBean ing = x.computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remissionStr);


                        inkInfoDicCopy["L"] = ing.GetL() - (PublicInfo.SubStractColorLABBeanFromDataBase.GetL() - PublicInfo.SubStractColorLABBeanFromCurrent.GetL()) * tmpTransparentNum;
                        if (double.Parse(inkInfoDicCopy["L"].ToString()) < 0)
                        {
                            inkInfoDicCopy["L"] = 0;
                        }
                        else if (double.Parse(inkInfoDicCopy["L"].ToString()) > 100)
                        {
                            inkInfoDicCopy["L"] = 100;
                        }

                        inkInfoDicCopy["A"] = ing.GetA() - (PublicInfo.SubStractColorLABBeanFromDataBase.GetA() - PublicInfo.SubStractColorLABBeanFromCurrent.GetA()) * tmpTransparentNum;
                        inkInfoDicCopy["B"] = ing.GetB() - (PublicInfo.SubStractColorLABBeanFromDataBase.GetB() - PublicInfo.SubStractColorLABBeanFromCurrent.GetB()) * tmpTransparentNum;
                        inkInfoDicCopy["C"] = GongShi.GetCValueByAB(double.Parse(inkInfoDicCopy["A"].ToString()), double.Parse(inkInfoDicCopy["B"].ToString()));


                        inkInfoDicCopy["H"] = GongShi.GetHValueByAB(double.Parse(inkInfoDicCopy["A"].ToString()), double.Parse(inkInfoDicCopy["B"].ToString())); 


                        // In this builder JDC comes from compJDCWithReferenceFroComp, which takes
                        // only the point's Lab. For multi-component points InitPointDteByStandard
                        // later replaces it with the distance to currentReferenceLAB.
                        ttJDC = GongShi.compJDCWithReferenceFroComp(double.Parse(inkInfoDicCopy["L"].ToString()), double.Parse(inkInfoDicCopy["A"].ToString()), double.Parse(inkInfoDicCopy["B"].ToString()));


                        inkInfoDicCopy["JDC"] = ttJDC.ToString("f2");

                        inkInfoDicCopy.Add("ListNameIDNum", listCopy);
                        // This is the fraction-scale transparency, for example 0.2. For
                        // multi-component points, init_InkDataTransparent below replaces it with a
                        // component-weighted value on the percentage scale.
                        inkInfoDicCopy.Add("TransparentNum", tmpTransparentNum);

                        inkInfoDicCopy.Add("Price", tmpTotalPrice);
                        inkInfoDicCopy.Add("Remission", remissionStrPlus);

                        double ttPiPeiLv = GongShi.compSampleRemissionPiPeiLv(remissionStrPlus);
                        

                        inkInfoDicCopy.Add("PiPeiLv", ttPiPeiLv);
                        // ID, InkID and InkType are stored as text, and GetInfoByPointsID,
                        // init_InkDataTransparent and init_InkDataPrice compare IDs as text.
                        inkInfoDicCopy.Add("ID", dtInk.Rows[i]["ID"] + "");
                        inkInfoDicCopy.Add("InkID", dtInk.Rows[i]["InkID"] + "");
                        inkInfoDicCopy.Add("InkType", dtInk.Rows[i]["InkType"].ToString());

                        // Each point lands in exactly one of the two lists, decided by its
                        // component count. Once assigned to YouMoKuAll_JiMo, the single-component
                        // points, with their ID and Name, become the lookup table for
                        // init_InkDataTransparent, init_InkDataPrice and GetInfoByPointsID.
                        if (listCopy.Count == 1)
                        {
                            inkInfoDicCopy.Add("Name", dtInk.Rows[i]["Name"] + "");
                            rsPointsFromJiMo.Add(inkInfoDicCopy);
                        }

                        // The JDC compared with the HeGeFangWei setting here is still the
                        // compJDCWithReferenceFroComp value; InitPointDteByStandard replaces it
                        // only afterwards.
                        if (listCopy.Count > 1)
                        {
                         
                            // 增加一个可以运行点的集合
                            if (PublicInfo.onlyforOldInkToRunFormulaParam == null && ttJDC <= Double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei)+""))
                            {
                                // The copy gets an otherData block of placeholders: one
                                // empty-point object with zeroed values is shared by the sample,
                                // amendment and result keys, both percentages are -1, and the JDC
                                // and system values are 0.
                                Dictionary<string, object> yuanziPointsUse = PublicInfo.getCopyDictionary_String_Object(inkInfoDicCopy);
                                Dictionary<string, object> jiemiandeMsgData = new Dictionary<string, object>();

                                Dictionary<string, object> tmpResultPointObj = new Dictionary<string, object>();
                                tmpResultPointObj["L"] = 0;
                                tmpResultPointObj["A"] = 0;
                                tmpResultPointObj["B"] = 0;
                                tmpResultPointObj["C"] = 0;
                                tmpResultPointObj["H"] = 0;
                                tmpResultPointObj["JDC"] = 0;
                                tmpResultPointObj["PiPeiLv"] = 0;
                                tmpResultPointObj["Price"] = 0;
                                tmpResultPointObj["zml"] = 0;
                                tmpResultPointObj["Remission"] = DataFormat.getEmptyRemissionDictionary();


                                Dictionary<string, object> tmpParam1 = new Dictionary<string, object>();
                                tmpParam1["NOID"] = PublicInfo.getNOID();           //  NOID
                                tmpParam1["PointType"] = ZalviBex.Util.TypeStatus.PonitType_emptyNullPoint;  //  PointType空点
                                tmpParam1["Remark3"] = "-100";

                                tmpResultPointObj.Add("RemarkStrObj", PublicInfo.getCopyDictionary_String_Object(tmpParam1));



                                List<Dictionary<string, double>> ListNameIDNum = new List<Dictionary<string, double>>();
                                tmpResultPointObj.Add("ListNameIDNum", ListNameIDNum);



                                jiemiandeMsgData.Add(PublicInfo.sample_data_key_SamplePoint, tmpResultPointObj);
                                jiemiandeMsgData.Add(PublicInfo.sample_data_key_AmendmenPoint, tmpResultPointObj);
                                jiemiandeMsgData.Add(PublicInfo.sample_data_key_ResultPoint, tmpResultPointObj);


                                jiemiandeMsgData.Add(PublicInfo.sample_data_key_SamplePointBFB, -1);
                                jiemiandeMsgData.Add(PublicInfo.sample_data_key_AmendmentPointBFB, -1);
                                jiemiandeMsgData.Add(PublicInfo.sample_data_key_SamplePointJDC, 0);
                                jiemiandeMsgData.Add(PublicInfo.sample_data_key_AmendmentPointJDC, 0);
                                jiemiandeMsgData.Add(PublicInfo.sample_data_key_ResultPointJDC, 0);

                                jiemiandeMsgData.Add(PublicInfo.sample_data_key_CompSysValue, 0);
                                jiemiandeMsgData.Add(PublicInfo.sample_data_key_AginUseSysValue, 0);

                                jiemiandeMsgData.Add(PublicInfo.sample_data_key_CompByL0A1B2, 0);

                                yuanziPointsUse.Add("otherData", jiemiandeMsgData);
                                ComputingScreeningPoints.list_youmoku_alreadyCanOut.Add(yuanziPointsUse);
                            }

                            // 当前点初始化透光率
                            // 返回当前点，将当前点添加到集合
                            inkInfoDicCopy = init_InkDataTransparent(inkInfoDicCopy);
                            // init_InkDataTransparent runs inside the loop, so it reads the
                            // YouMoKuAll_JiMo from before this call, because the new
                            // single-component list is assigned only after the loop.
                            // PeiFangPenABCQuJian recomputes TransparentNum once the new list is
                            // in place. InitPointDteByStandard then stores JDC as a double rather
                            // than the "f2" string.
                            inkInfoDicCopy = InitPointDteByStandard(standardLAB, inkInfoDicCopy);


                            rsPoints.Add(inkInfoDicCopy);
                        }
                    }
                }




                // Both static fields get new list objects, so references to the old lists held
                // elsewhere keep the old contents.
                YouMoKuAll = rsPoints;
                YouMoKuAll_JiMo = rsPointsFromJiMo;
                // 初始化 A B C三个分区
                PeiFangPenABCQuJian();

                // This call reloads the rows on its own and replaces YouMoKuAll, YouMoKuAll_JiMo
                // and the three areas built just above.
                if (PublicInfo.wanQuanJiSuang)
                {
                 // 检查选点时会刷新YouMoKuAll这个全局对象。 同理分区也是如此。
                    queryYoumoKuPointsForWangQuanOrAmendment();
                }



            }

        /// <summary>
        /// 将墨码组分拼接为 名称=数量 的字符串。
        /// </summary>
        /// <param name="p_ListNameIDNum"></param>
        /// <returns></returns>
        public static string getNameNumStr(List<Dictionary<string, double>> p_ListNameIDNum)
        {
            // Joins the components as Name=Num separated by single spaces, where Num is the stored
            // fraction, for example "Red=0.4 White=0.6". Every NameID must be a key of
            // InkOriginal_ID_KeyValueBean, or the indexer throws KeyNotFoundException. An empty
            // list gives "".
            string nameNumStr = "";
            for (int i = 0; i < p_ListNameIDNum.Count; i++)
            {
                Dictionary<string, double> nameIDNum = p_ListNameIDNum[i];
                if (!nameNumStr.Equals(""))
                {
                    nameNumStr += " ";
                }
                nameNumStr = nameNumStr + InkOriginal_ID_KeyValueBean[(int)nameIDNum["NameID"]].getValueByKey("Name").ToString() + "=" + nameIDNum["Num"];
            }
            return nameNumStr;
        }

        /// <summary>
        /// 将反射率拼接为以|分隔的字符串。
        /// </summary>
        /// <param name="p_remission"></param>
        /// <returns></returns>
        public static string getSpectrumStr(Dictionary<int, double> p_remission)
        {
            // Joins only the values, in the dictionary's enumeration order, with "|"; for example,
            // 0.1, 0.2 and 0.3 give "0.1|0.2|0.3". Each number is formatted with the current
            // culture.
            string spectrumStr = "";
            foreach (double remissionValue in p_remission.Values)
            {
                if (spectrumStr == "")
                {
                    spectrumStr = spectrumStr + remissionValue;
                }
                else
                {
                    spectrumStr = spectrumStr + "|" + remissionValue;
                }
            }
            return spectrumStr;
        }

        /// <summary>
        /// 补偿返回点模式。
        /// </summary>
        public static void queryYoumoKuPointsForWangQuanOrAmendment(bool isFromAmendment = false)
        {
        // 参考区域1个参考点-------------
        double referenceL = referenceLABCH_Base["L"];
        // Rebuilds YouMoKuAll from all ink_store rows of the current formula database that pass
        // the Remark3 filter, whether or not their inks are selected. When isFromAmendment is
        // true, a point is kept only if every component is in PeiFangCompInkOriginalList. JDC is
        // measured against referenceLABCH_Base with compJDCWithTwoPoint, and only points with two
        // or more components are kept. rsPointsFromJiMo is never filled, so YouMoKuAll_JiMo
        // becomes an empty list.
        double referenceA = referenceLABCH_Base["A"];
          double referenceB = referenceLABCH_Base["B"];
        double referenceC = referenceLABCH_Base["C"];

            // 将原来的墨码全部取出。
            string inkStoreCondition = " (Remark3='0' or Remark3='2' or Remark3='3') and ";
            // 如果ID只选中了1ID，则去掉黑色

            if (PublicInfo.PeiFangCompZMLIDList.Count == 1)
            {
                inkStoreCondition = " (Remark3='0' or Remark3='2') and ";
            }

            // Unlike initReadChooseYouMoKu, this query has no ink ID filter; the chosen ink
            // originals matter only in the isFromAmendment check further down.
            string inkSql = " select * from ink_store where " + inkStoreCondition + " InkID=" + PublicInfo.currentCompFormulaDataBaseID;
            DataTable dTable = new DataTable();
            MySqlDataAdapter inkCmd = new MySqlDataAdapter(inkSql, SQLManage.getConnection());
            inkCmd.Fill(dTable);
            SQLManage.closeDB();

            // 解析的点。
            List<Dictionary<string, object>> rsPoints = new List<Dictionary<string, object>>();
            
            List<Dictionary<string, object>> rsPointsFromJiMo = new List<Dictionary<string, object>>();
            // 初始化系统基础数据
            KeyValueBean dataBaseBean;
            dataBaseBean = getData.getDataBaseByID(PublicInfo.currentCompFormulaDataBaseID);




            // 光学组合
            IlluminantObserverTECHKON x = new IlluminantObserverTECHKON();

            // 遍历所有有模库数据点
            for (int r1 = 0; r1 < dTable.Rows.Count; r1++)
            {

                string inkOriginal_ID1_1 = dTable.Rows[r1]["Ink1"] + "";
                string inkOriginal_Num1_1 = dTable.Rows[r1]["Num1"] + "";
                double fl = 0;
                try
                {
                    fl = Double.Parse(inkOriginal_Num1_1);
                }
                catch { }

                // Rows are skipped when Ink1 is 0 or blank, or when Num1 is not strictly between 0
                // and 100; an unparsable Num1 counts as 0. Base rows therefore never become points
                // here. Example: Num1 = 100 is skipped, while 99.5 is kept.
                if ((inkOriginal_ID1_1 == "0" || inkOriginal_ID1_1.Trim() == "" || fl <= 0 || fl >= 100))
                {
                    continue;
                }

                // 遍历所有的子项处理
                for (int r2 = 0; r2 < PublicInfo.PeiFangCompZMLIDList.Count; r2++)
                {

                    int count = PublicInfo.PeiFangCompZMLIDList[r2];
                    // 黑色的第四格跳过。

                    if (dTable.Rows[r1]["Remark3"].ToString().Equals("3") && count == 4)
                    {
                        continue;
                    }

                    Dictionary<int, double> remissionStrPlus = DataFormat.parseByteArrayToRemission(dTable.Rows[r1]["Remission" + count]);

                    Dictionary<int, double> remissionStr = DataFormat.parseByteArrayToRemission(dTable.Rows[r1]["Remission" + count]);

                    if (DataFormat.checkIsEmptyRemissionDic(remissionStrPlus))
                    {
                        continue;
                    }

                    // 获取唯一ID
                    int nid = PublicInfo.getNOID();
                    Dictionary<string, object> inkInfoDicCopy = new Dictionary<string, object>();

                    List<Dictionary<String, double>> listCopy = new List<Dictionary<string, double>>();



                    double tmpTransparentNum = 0;
                    double tmpTotalPrice = 0;



                    Dictionary<string, double> dicCopy = new Dictionary<string, double>();
                    if (double.Parse(dTable.Rows[r1]["Ink1"].ToString()) == 0)  // 如果是基础溶液的话，则是 1格.
                    {
                        dicCopy.Add("NameID", double.Parse(dTable.Rows[r1]["ID"].ToString()));
                        dicCopy.Add("Num", 1);

                        tmpTransparentNum += double.Parse(dTable.Rows[r1]["TransparentNum" + count].ToString()) / 100;
                    }
                    else
                    {
                        dicCopy.Add("NameID", double.Parse(dTable.Rows[r1]["Ink1"].ToString()));
                        dicCopy.Add("Num", double.Parse(dTable.Rows[r1]["Num1"].ToString()) / 100);
                        tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy["NameID"]].getValueByKey("TransparentNum" + count).ToString()) / 100 * dicCopy["Num"];
                    }

                    listCopy.Add(dicCopy);

                    tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy["NameID"])*dicCopy["Num"];
                    if (!(double.Parse(dTable.Rows[r1]["Ink2"].ToString()) == 0))
                    {
                        Dictionary<string, double> dicCopy1 = new Dictionary<string, double>();
                        dicCopy1.Add("NameID", double.Parse(dTable.Rows[r1]["Ink2"].ToString()));
                        dicCopy1.Add("Num", double.Parse(dTable.Rows[r1]["Num2"].ToString()) / 100);
                        listCopy.Add(dicCopy1);

                        tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy1["NameID"]) *dicCopy1["Num"];

                        tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy1["NameID"]].getValueByKey("TransparentNum" + count).ToString()) / 100 * dicCopy1["Num"];
                    }

                    if (!(double.Parse(dTable.Rows[r1]["Ink3"].ToString()) == 0))
                    {
                        Dictionary<string, double> dicCopy1 = new Dictionary<string, double>();
                        dicCopy1.Add("NameID", double.Parse(dTable.Rows[r1]["Ink3"].ToString()));
                        dicCopy1.Add("Num", double.Parse(dTable.Rows[r1]["Num3"].ToString()) / 100);
                        listCopy.Add(dicCopy1);

                        tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy1["NameID"]) * dicCopy1["Num"];

                        tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy1["NameID"]].getValueByKey("TransparentNum" + count).ToString()) / 100 * dicCopy1["Num"];
                    }

                    if (!(double.Parse(dTable.Rows[r1]["Ink4"].ToString()) == 0))
                    {
                        Dictionary<string, double> dicCopy1 = new Dictionary<string, double>();
                        dicCopy1.Add("NameID", double.Parse(dTable.Rows[r1]["Ink4"].ToString()));
                        dicCopy1.Add("Num", double.Parse(dTable.Rows[r1]["Num4"].ToString()) / 100);
                        listCopy.Add(dicCopy1);

                        tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy1["NameID"]) * dicCopy1["Num"];

                        tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy1["NameID"]].getValueByKey("TransparentNum" + count).ToString()) / 100 * dicCopy1["Num"];
                    }

                    if (listCopy.Count > PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        continue;
                    }


                    
                    // 如果是补偿调色，查看单墨的情况
                    if(isFromAmendment)
                    {
                        // Each component's NameID must equal the ID of some selected ink original,
                        // and one miss drops the point. Example: with 3 and 5 selected, a point
                        // made of 3 and 7 is skipped.
                        bool haveAllInkOriginalFlag = true;
                        // 当前单墨不是母墨
                        for (int i = 0; i < listCopy.Count; i++)
                        {
                            bool haveInkOriginalFlag = false;
                            for (int j = 0; j < PublicInfo.PeiFangCompInkOriginalList.Count; j++)
                            {
                                int iRemoteId = int.Parse(PublicInfo.PeiFangCompInkOriginalList[j].getValueByKey("ID").ToString());
                                if ((int)listCopy[i]["NameID"]==iRemoteId)
                                {
                                    haveInkOriginalFlag = true;
                                    break;
                                }
                            }
                            if(!haveInkOriginalFlag)
                            {
                                // 只要带有一个单墨不属于母墨。
                                haveAllInkOriginalFlag = false;
                                break;
                            }
                        }
                        // 所有不属于母墨的全部跳过不计算。
                        if(!haveAllInkOriginalFlag)
                        {
                            continue;
                        }
                    }
                    


                    Dictionary<string, object> dicCopy11 = new Dictionary<string, object>();
                    dicCopy11["Remission"] = PublicInfo.getCopyDictionary_Int_Double(remissionStrPlus);
                    dicCopy11["Remark3"] = dTable.Rows[r1]["Remark3"].ToString();
                    PublicInfo.list_NOID_BaseDataInfo[nid] = (PublicInfo.getCopyDictionary_String_Object(dicCopy11)); // copy对象 仅仅包含base数据， 反射率数据，公式组分，点类型。

                    int iStart = ColorLABBean.REMISSION_START;
                    while (iStart <= ColorLABBean.REMISSION_END)
                    {
                    
                        remissionStrPlus[iStart] -= (PublicInfo.SubStractColorLABBeanFromDataBase.GetRemission()[iStart] - PublicInfo.SubStractColorLABBeanFromCurrent.GetRemission()[iStart]) * tmpTransparentNum; // 减去基材差值乘以透光率

                        remissionStrPlus[iStart] = double.Parse(remissionStrPlus[iStart].ToString("f4"));
                        if (remissionStrPlus[iStart] < 0)
                        {
                            remissionStrPlus[iStart] = 0;
                        }
                        if (remissionStrPlus[iStart] > 1)
                        {
                            remissionStrPlus[iStart] = 1;
                        }

                        iStart += ColorLABBean.REMISSION_STEP;
                    }
                    // 解析到配方的L a b
                    ColorLABBean ingPlus = x.computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remissionStrPlus);

                   

                    // 创建一个数据点
                    Dictionary<string, object> tmpParam = new Dictionary<string, object>();
                    tmpParam["NOID"] = nid;           //  NOID
                    tmpParam["PointType"] = ZalviBex.Util.TypeStatus.PointType_InkNewPoint;  //  PointType配方新点
                    tmpParam["Remark3"] = dTable.Rows[r1]["Remark3"].ToString();
                    inkInfoDicCopy.Add("RemarkStrObj", PublicInfo.getCopyDictionary_String_Object(tmpParam));

                    inkInfoDicCopy.Add("L", ingPlus.GetL());
                    if (double.Parse(inkInfoDicCopy["L"].ToString()) < 0)
                    {
                        inkInfoDicCopy["L"] = 0;
                    }
                    else if (double.Parse(inkInfoDicCopy["L"].ToString()) > 100)
                    {
                        inkInfoDicCopy["L"] = 100;
                    }

                    inkInfoDicCopy.Add("A", ingPlus.GetA());
                    inkInfoDicCopy.Add("B", ingPlus.GetB());
                    inkInfoDicCopy.Add("C", ingPlus.GetC());
                    inkInfoDicCopy.Add("H", ingPlus.GetH());
                    inkInfoDicCopy.Add("zml", double.Parse(dataBaseBean.getValueByKey("ZML" + count).ToString()));
                    // 黑色的zml特别处理
                    if (dTable.Rows[r1]["Remark3"].ToString().Equals("3"))
                    {
                        if (count == 1)
                        {
                            inkInfoDicCopy["zml"] = (double.Parse(dataBaseBean.getValueByKey("ZML1").ToString())+ double.Parse(dataBaseBean.getValueByKey("ZML2").ToString())) / 2;
                        }
                        else if (count == 2)
                        {
                            inkInfoDicCopy["zml"] = (double.Parse(dataBaseBean.getValueByKey("ZML2").ToString()) + double.Parse(dataBaseBean.getValueByKey("ZML3").ToString()) ) / 2;
                        }
                        else if (count == 3)
                        {
                            inkInfoDicCopy["zml"] = (double.Parse(dataBaseBean.getValueByKey("ZML3").ToString()) + double.Parse(dataBaseBean.getValueByKey("ZML4").ToString())) / 2;
                        }
                    }


                    // The first JDC here is measured from referenceLABCH_Base with
                    // compJDCWithTwoPoint, unlike the formula loop, which uses
                    // compJDCWithReferenceFroComp.
                    double ttJDC = GongShi.compJDCWithTwoPoint(referenceL, referenceA, referenceB, double.Parse(inkInfoDicCopy["L"].ToString()), ingPlus.GetA(), ingPlus.GetB());

                    inkInfoDicCopy.Add("JDC", ttJDC.ToString("f2"));



                    ColorLABBean ing = x.computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remissionStr);
                     
                    
                    inkInfoDicCopy["L"] = ing.GetL() - (PublicInfo.SubStractColorLABBeanFromDataBase.GetL() - PublicInfo.SubStractColorLABBeanFromCurrent.GetL()) * tmpTransparentNum;
                    if (double.Parse(inkInfoDicCopy["L"].ToString()) < 0)
                    {
                        inkInfoDicCopy["L"] = 0;
                    }
                    else if (double.Parse(inkInfoDicCopy["L"].ToString()) > 100)
                    {
                        inkInfoDicCopy["L"] = 100;
                    }

                    inkInfoDicCopy["A"] = ing.GetA() - (PublicInfo.SubStractColorLABBeanFromDataBase.GetA() - PublicInfo.SubStractColorLABBeanFromCurrent.GetA()) * tmpTransparentNum;
                    inkInfoDicCopy["B"] = ing.GetB() - (PublicInfo.SubStractColorLABBeanFromDataBase.GetB() - PublicInfo.SubStractColorLABBeanFromCurrent.GetB()) * tmpTransparentNum;
                    inkInfoDicCopy["C"] = GongShi.GetCValueByAB(double.Parse(inkInfoDicCopy["A"].ToString()), double.Parse(inkInfoDicCopy["B"].ToString()));


                    // This chroma filter has no caller flag. Whenever amend_choose_DTCLg0 is on, a
                    // point whose corrected chroma is at or below the reference C is dropped.
                    if (PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_DTCLg0])
                    {
                        if (double.Parse(inkInfoDicCopy["C"].ToString()) <= referenceC)
                        {
                            continue;
                        }
                    }


                    inkInfoDicCopy["H"] = GongShi.GetHValueByAB(double.Parse(inkInfoDicCopy["A"].ToString()), double.Parse(inkInfoDicCopy["B"].ToString()));


                    ttJDC = GongShi.compJDCWithTwoPoint(referenceL, referenceA, referenceB, double.Parse(inkInfoDicCopy["L"].ToString()), double.Parse(inkInfoDicCopy["A"].ToString()), double.Parse(inkInfoDicCopy["B"].ToString()));


                    inkInfoDicCopy["JDC"] = ttJDC.ToString("f2");
                    inkInfoDicCopy.Add("ListNameIDNum", listCopy);

                    inkInfoDicCopy.Add("Price", tmpTotalPrice);
                    inkInfoDicCopy.Add("Remission", PublicInfo.getCopyDictionary_Int_Double(remissionStrPlus));

                    double ttPiPeiLv = GongShi.compSampleRemissionPiPeiLv(PublicInfo.getCopyDictionary_Int_Double(remissionStrPlus));
  
                    inkInfoDicCopy.Add("PiPeiLv", ttPiPeiLv);

                    // Single-component points are neither kept nor given an InkType.
                    if (listCopy.Count > 1)
                    {
                        inkInfoDicCopy.Add("InkType", dTable.Rows[r1]["InkType"].ToString());

                        rsPoints.Add(inkInfoDicCopy);
                    }




                }


            }

            YouMoKuAll = rsPoints;
            YouMoKuAll_JiMo = rsPointsFromJiMo;

            // 初始化 A B C三个分区
            PeiFangPenABCQuJian();
        }



        /// <summary>
        /// 初始化三个小区，A，B，C
        /// </summary>
        public static void PeiFangPenABCQuJian()
        {
           
                // Sorts each point of YouMoKuAll by its JDC: below the A threshold into A, else
                // below the B threshold into B, else into C. Example: with thresholds 1 and 3, JDC
                // 0.8 goes to A, 2.5 to B and 3.0 to C. The areas hold the same dictionary objects
                // as YouMoKuAll. Each point's TransparentNum is refreshed from YouMoKuAll_JiMo on
                // the way, so that list must already be current.
                A_Area_ListP.Clear();
                B_Area_ListP.Clear();
                C_Area_ListP.Clear();
            // 全部数据按色差分区

            List<Dictionary<string, object>> tmpList1 = YouMoKuAll;
                for (int i = 0; i < tmpList1.Count; i++)
                {
                    string tmpColorDiffStr = tmpList1[i]["JDC"] + "";
                    tmpList1[i] = init_InkDataTransparent(tmpList1[i]);
                    string aColor = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_A_AreaMinDTE);
                    string bColor = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_B_AreaMinDTE);



                    if (float.Parse(tmpColorDiffStr) < float.Parse(aColor))
                    {
                        A_Area_ListP.Add(tmpList1[i]);

                    }
                    else if (float.Parse(tmpColorDiffStr) < float.Parse(bColor))
                    {

                        B_Area_ListP.Add(tmpList1[i]);
                    }
                    else
                    {

                        C_Area_ListP.Add(tmpList1[i]);
                    }
                }
        }

        /// <summary>
        /// Builds points from the measured samples in PublicInfo.samples_data_list instead of from
        /// ink_store. Composition comes from each sample's component data, and Lab and remission
        /// come from its read data, with no substrate correction. JDC is taken against
        /// currentReferenceLAB. Every point goes into YouMoKuAll, and single-component ones also go
        /// into YouMoKuAll_JiMo, after which the areas are rebuilt.
        /// </summary>
        public static void computYangPingDianFormRunAmendment()
        {
            
            // 参考区域1个参考点-------------
            string referenceCH = PublicInfo.currentReferenceLAB;
            // referenceL, A and B are parsed as float from the same string that standardLAB parses
            // as double. Both JDC calls therefore measure against the same reference, and the
            // InitPointDteByStandard result replaces the first.
            string[] arr = referenceCH.Split('&');
            float referenceL = float.Parse(arr[0]);
            float referenceA = float.Parse(arr[1]);
            float referenceB = float.Parse(arr[2]);

            // 这里作为色差计的，一定不是使用当前的R
            string sReferData = PublicInfo.currentReferenceLAB;
            string[] references = sReferData.Split(new[] { "&" }, StringSplitOptions.None);
            Dictionary<string, double> standardLAB = new Dictionary<string, double>();
            standardLAB.Add("L", Convert.ToDouble(references[0]));
            standardLAB.Add("A", Convert.ToDouble(references[1]));
            standardLAB.Add("B", Convert.ToDouble(references[2]));

            List<Dictionary<string, object>> rsPoints = new List<Dictionary<string, object>>();
            List<Dictionary<string, object>> rsPointsFromJiMo = new List<Dictionary<string, object>>();



            for (int i = 0; i < PublicInfo.samples_data_list.Count; i++)  // dAll
            {

                // 报错就继续，不能造成软件停止。
                try
                {                
                     
                    List<Dictionary<string, object>> dicList = PublicInfo.getCopyListDictionnary_String_Object((List<Dictionary<string, object>>)PublicInfo.samples_data_list[i][PublicInfo.sample_data_key_SampleCompData]);
                    // A sample with an empty component list is skipped, and the loop continues
                    // with the next one.
                    if (dicList.Count==0)
                    {
                        continue;
                    }
                    Dictionary<string, object> inkInfoDicCopy = new Dictionary<string, object>();

                    List<Dictionary<String, double>> listCopy = new List<Dictionary<string, double>>();

                    int zmlTmpFloat = 0;
                    double totalPrice = 0;

                    for (int j = 0; j < dicList.Count; j++)
                    {
                        int jj = j + 1;
                        if (jj>4)
                        {
                            jj = 4;
                        }
                        // zml is the component ZML rounded half up, for example 2.6 + 0.5 = 3.1
                        // truncating to 3 and 2.4 + 0.5 truncating to 2. Only the last component's
                        // value survives the loop. HL is a percentage turned into a fraction, so
                        // 40 becomes 0.4.
                        float zmlFloat = float.Parse(dicList[j]["ZML"].ToString())+0.5f;
                        zmlTmpFloat = (int)zmlFloat;
                        // 添加

                            Dictionary<string, double> dicCopy = new Dictionary<string, double>();
                            dicCopy.Add("NameID", float.Parse(dicList[j]["NameID"].ToString()));
                        dicCopy.Add("Num", float.Parse(dicList[j]["HL"].ToString()) / 100);
                            listCopy.Add(dicCopy);
                        totalPrice += getData.getInkOriginalPriceByID((int)dicCopy["NameID"]) * dicCopy["Num"];
                    }

                    // SampleLab holds tab-separated L, A and B values; C and H are derived from A
                    // and B rather than read.
                    string sampleLabStr = ((Dictionary<string, object>)PublicInfo.samples_data_list[i][PublicInfo.sample_data_key_SampleReadData])["SampleLab"].ToString();
                    string[] readStrSplit = sampleLabStr.Split('\t');

                    float L = float.Parse(readStrSplit[0]);
                    float A = float.Parse(readStrSplit[1]); 
                    float B = float.Parse(readStrSplit[2]);

                    double C = GongShi.GetCValueByAB(A, B);
                    double H = GongShi.GetHValueByAB(A, B);

                    string remissionStr = ((Dictionary<string, object>)PublicInfo.samples_data_list[i][PublicInfo.sample_data_key_SampleReadData])["SampleRemission"].ToString();

                    Dictionary<int, double> remissionObj = DataFormat.parseInstrumentsRemissionStrToDictionary(remissionStr);



                    Dictionary<string, object> tmpParam = new Dictionary<string, object>();

                    int nid = PublicInfo.getNOID();

                    Dictionary<string, object> dicCopy11 = new Dictionary<string, object>();
                    dicCopy11["Remission"] = PublicInfo.getCopyDictionary_Int_Double(remissionObj);
                    // Remark3 "1001100" marks these sample-derived points in both
                    // list_NOID_BaseDataInfo and RemarkStrObj, where ink_store points carry the
                    // row's Remark3.
                    dicCopy11["Remark3"] = "1001100";
                    PublicInfo.list_NOID_BaseDataInfo[nid] = (PublicInfo.getCopyDictionary_String_Object(dicCopy11));

                    tmpParam["NOID"] = nid;           //  NOID
                    tmpParam["PointType"] = ZalviBex.Util.TypeStatus.PointType_InkNewPoint;  //  PointType配方新点
                    tmpParam["Remark3"] = "1001100";
                    inkInfoDicCopy.Add("RemarkStrObj", PublicInfo.getCopyDictionary_String_Object(tmpParam));

                    inkInfoDicCopy.Add("L", L);
                    inkInfoDicCopy.Add("A", A);
                    inkInfoDicCopy.Add("B", B);
                    inkInfoDicCopy.Add("C", C);
                    inkInfoDicCopy.Add("H", H);
                    inkInfoDicCopy.Add("zml", zmlTmpFloat);
                    // 计算色差
                    double ttJDC = GongShi.compJDCWithTwoPoint(referenceL, referenceA, referenceB, L, A, B);

                    inkInfoDicCopy.Add("JDC", ttJDC.ToString("f2"));

                 inkInfoDicCopy.Add("ListNameIDNum", listCopy);

                    inkInfoDicCopy.Add("Price", totalPrice);
                    inkInfoDicCopy.Add("Remission", PublicInfo.getCopyDictionary_Int_Double(remissionObj));


                    double ttPiPeiLv = GongShi.compSampleRemissionPiPeiLv(PublicInfo.getCopyDictionary_Int_Double(remissionObj));
                    inkInfoDicCopy.Add("PiPeiLv", ttPiPeiLv);

                    // These points get TransparentNum only from init_InkDataTransparent, since no
                    // per-row transparency is computed for samples. That call reads the
                    // YouMoKuAll_JiMo from before this method.
                    inkInfoDicCopy = init_InkDataTransparent(inkInfoDicCopy);
                    inkInfoDicCopy = InitPointDteByStandard(standardLAB, inkInfoDicCopy);



                        // Unlike the ink_store builders, single-component sample points go into
                        // YouMoKuAll as well as into YouMoKuAll_JiMo.
                        rsPoints.Add(inkInfoDicCopy);

                        if (listCopy.Count == 1)
                        {
                            rsPointsFromJiMo.Add(inkInfoDicCopy);

                        }

                    

                }
                catch (Exception ee)
                {
                    
                }
            }


            YouMoKuAll = rsPoints;  
            YouMoKuAll_JiMo = rsPointsFromJiMo;

            // 初始化 A B C三个分区
            PeiFangPenABCQuJian();
        }

        /// <summary>
        /// 初始化从8个区间选点的数据中选点拿到所有数据
        /// </summary>
        public void chooosePointFrom8QuJianByPoint(Dictionary<string, object> p_point,bool isFormula)
            {
            // Instance method: it needs an InitData object, but writes only the static per-thread
            // dictionary. It fills the calling thread's list with candidates from
            // ComputingScreeningPoints.list_AreanPointsIsAmendmentToRun that
            // checkTwoPointisCanTuCompuRun accepts for p_point. In formula mode, a candidate with
            // a lower JDC than p_point is dropped. Otherwise, a multi-component candidate with JDC
            // at or below the dianJiXiuZhengMinDTE setting is dropped. The list is reset on every
            // call, so results of an earlier call on the same thread are lost.
            try
            {
                DIC_YouMoKuAll_From8QuJianGuoLvHou[Thread.CurrentThread.ManagedThreadId] = new List<Dictionary<string, object>>();
            }
            catch (Exception ee)
            {
                DIC_YouMoKuAll_From8QuJianGuoLvHou[Thread.CurrentThread.ManagedThreadId] = new List<Dictionary<string, object>>();
            }

            List<Dictionary<string, object>> YouMoKuAll8QuJianGuoLv = ComputingScreeningPoints.list_AreanPointsIsAmendmentToRun;
            GongShi gs = new GongShi();
            for (int i = 0; i < YouMoKuAll8QuJianGuoLv.Count; i++)
            {
                // 获取临界点
                bool flagIscanToRun = gs.checkTwoPointisCanTuCompuRun(p_point, YouMoKuAll8QuJianGuoLv[i]);
                if (!flagIscanToRun)
                {
                    continue;
                }

                // Example: with p_point at JDC 2.0, a candidate at 1.5 is dropped and candidates
                // at 2.0 or 2.5 are kept.
                if (isFormula && double.Parse(YouMoKuAll8QuJianGuoLv[i]["JDC"].ToString()) < double.Parse(p_point["JDC"].ToString()))
                {
                    continue;
                }

                // Example: with the setting at 1.0, a two-ink candidate at JDC 0.8 is dropped,
                // while a single-ink candidate at 0.8 or a two-ink candidate at 1.2 is kept.
                if (!isFormula && Double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_dianJiXiuZhengMinDTE)) >= double.Parse(YouMoKuAll8QuJianGuoLv[i]["JDC"].ToString()) && ((List<Dictionary<string, double>>)YouMoKuAll8QuJianGuoLv[i]["ListNameIDNum"]).Count > 1)
                {
                    continue;
                }

                try
                {
                    // Accepted candidates are added by reference and in source list order.
                    DIC_YouMoKuAll_From8QuJianGuoLvHou[Thread.CurrentThread.ManagedThreadId].Add(YouMoKuAll8QuJianGuoLv[i]);
                }
                catch (Exception ee)
                {
                    DIC_YouMoKuAll_From8QuJianGuoLvHou[Thread.CurrentThread.ManagedThreadId] = new List<Dictionary<string, object>>();
                    DIC_YouMoKuAll_From8QuJianGuoLvHou[Thread.CurrentThread.ManagedThreadId].Add(YouMoKuAll8QuJianGuoLv[i]);
                }
            }
        }

        /// <summary>
        /// 获取到静态批量8区数据返回点。
        /// </summary>
        /// <returns></returns>
        public static List<Dictionary<string, object>> get_YouMoKuAll_From8QuJianGuoLvHou()
        {
            // Valid only on a thread that has called chooosePointFrom8QuJianByPoint; otherwise the
            // dictionary indexer throws KeyNotFoundException. The stored list itself is returned.
            return DIC_YouMoKuAll_From8QuJianGuoLvHou[Thread.CurrentThread.ManagedThreadId];
        }

        /// <summary>
        /// 以标准点为坐标，初始化当前点的DTE色差值。
        /// </summary>
        /// <param name="standardNBC"></param>
        /// <param name="inkDataNewS1"></param>
        public static Dictionary<string, object> InitPointDteByStandard(Dictionary<string, double>standardNBC,Dictionary<string, object> inkDataNewS1)
        {
            // Recomputes JDC of the point against standardNBC with compJDCWithTwoPoint. L, A and B
            // pass through their string form before conversion. The result is stored as a double
            // in place of any earlier JDC, and the same dictionary is returned.
            double[] olLab = new double[3];
            olLab[0] = standardNBC["L"];
            olLab[1] = standardNBC["A"];
            olLab[2] = standardNBC["B"];
            // 解析到误差点为新的样本点L a b
            string[] readLab = new string[3];
            readLab[0] = inkDataNewS1["L"] + "";
            readLab[1] = inkDataNewS1["A"] + "";
            readLab[2] = inkDataNewS1["B"] + "";
            double DLabJDC = GongShi.compJDCWithTwoPoint(olLab[0], olLab[1], olLab[2], Convert.ToDouble(readLab[0]), Convert.ToDouble(readLab[1]), Convert.ToDouble(readLab[2]));
            if (inkDataNewS1.ContainsKey("JDC"))
            {
                inkDataNewS1.Remove("JDC");
            }
            inkDataNewS1.Add("JDC", DLabJDC);
            return inkDataNewS1;
        }

        /// <summary>
        /// 更新Point对象的透光率为其组成对象
        /// </summary>
        /// <param name="inkDataA"></param>
        /// <returns></returns>
        public static Dictionary<string, object> init_InkDataTransparent(Dictionary<string, object> inkDataA)
        {
            // Sets TransparentNum to the sum of each component fraction times that component's
            // transparency. The transparency is looked up by ID in YouMoKuAll_JiMo, where the
            // first match wins and a missing match gives 0; a value of 1 or less counts as a
            // fraction and is scaled to a percentage. Example: fractions 0.4 and 0.6 whose
            // single-ink points hold 0.5 and 20 give 0.4 × 50 + 0.6 × 20 = 32. The point is
            // changed in place and returned; null input returns null.
            Dictionary<string, object> inkInfoDicCopy = new Dictionary<string, object>();

            if (inkDataA == null)
            {
                return null;
            }
            double totalPrice = 0;

            if (!(inkDataA["ListNameIDNum"] == null))
            {
                List<Dictionary<string, double>> listCopy = (List<Dictionary<string, double>>)inkDataA["ListNameIDNum"];


                if (!(listCopy == null))
                {
                    List<Dictionary<string, object>> YouMoKuAll_JiMo_tmp = new List<Dictionary<string, object>>();
                    // The search runs over a list of the entries of YouMoKuAll_JiMo taken once per
                    // call.
                    YouMoKuAll_JiMo_tmp.AddRange(YouMoKuAll_JiMo);
                    for (int i = 0; i < listCopy.Count; i++)
                    {
                        Dictionary<string, double> j = listCopy[i];
                        string nameID = j["NameID"] + "";
                        string num = j["Num"] + "";
                        String tmpTransparentNum1 = "0";
                        for (int jiMoKu = 0; jiMoKu < YouMoKuAll_JiMo_tmp.Count; jiMoKu++)
                        {
                            Dictionary<string, object> jimoData = YouMoKuAll_JiMo_tmp[jiMoKu];
                            String id = "";

                            if (jimoData.ContainsKey("ID"))
                            {
                                id = jimoData["ID"] + "";
                            }

                            if (nameID == id)
                            {
                                if (jimoData.ContainsKey("TransparentNum"))
                                {
                                    tmpTransparentNum1 = jimoData["TransparentNum"] + "";
                                    if (tmpTransparentNum1.Equals("1") || tmpTransparentNum1.Equals("1.0") || Convert.ToDouble(tmpTransparentNum1) <= 1.0)
                                    {
                                        tmpTransparentNum1 = (Convert.ToDouble(tmpTransparentNum1) * 100) + "";
                                    }

                                }
                                break;
                            }
                        }


                        totalPrice += Convert.ToDouble(num) * Convert.ToDouble(tmpTransparentNum1);
                    }
                }
            }


            // 整合当前点的前处理。
            if (totalPrice < 1.0)
            {
                // A total under 1 is read as a fraction and turned into a percentage, so 0.5
                // becomes 50 while 0 stays 0.
                totalPrice *= 100;
            }
            if (inkDataA.ContainsKey("TransparentNum"))
            {
                inkDataA["TransparentNum"] = totalPrice;
            }
            else
            {
                inkDataA.Add("TransparentNum", totalPrice);
            }

            inkInfoDicCopy = inkDataA;
            return inkInfoDicCopy;
        }

        /// <summary>
        /// 更新Point对象的价格为其组成对象
        /// </summary>
        /// <param name="inkDataA"></param>
        /// <returns></returns>
        public static Dictionary<string, object> init_InkDataPrice(Dictionary<string, object> inkDataA)
        {
            // Recomputes Price as the sum of component fraction × the Price of the first point
            // with a matching ID, searching YouMoKuAll_JiMo first and then YouMoKuAll. A component
            // without a match adds 0. Example: 0.4 × 10 + 0.6 × 30 = 22. Every point in both lists
            // must have an "ID" key, because it is read without ContainsKey.
            Dictionary<string, object> inkInfoDicCopy = new Dictionary<string, object>();

            if (inkDataA == null)
            {
                return null;
            }
            double totalPrice = 0;

            if (!(inkDataA["ListNameIDNum"] == null))
            {
                List<Dictionary<string, double>> listCopy = (List<Dictionary<string, double>>)inkDataA["ListNameIDNum"];


                if (!(listCopy == null))
                {
                    List<Dictionary<string, object>> YouMoKuAll_JiMo_tmp = new List<Dictionary<string, object>>();
                    YouMoKuAll_JiMo_tmp.AddRange(YouMoKuAll_JiMo);
                    YouMoKuAll_JiMo_tmp.AddRange(YouMoKuAll);
                    for (int i = 0; i < listCopy.Count; i++)
                    {
                        Dictionary<string, double> j = listCopy[i];
                        string nameID = j["NameID"] + "";
                        string num = j["Num"] + "";
                        String tmpTransparentNum1 = "0";
                        for (int jiMoKu = 0; jiMoKu < YouMoKuAll_JiMo_tmp.Count; jiMoKu++)
                        {
                            Dictionary<string, object> jimoData = YouMoKuAll_JiMo_tmp[jiMoKu];
                            String id = jimoData["ID"] + "";

                            if (nameID == id)
                            {
                                if (jimoData.ContainsKey("Price"))
                                {
                                    tmpTransparentNum1 = jimoData["Price"] + "";
                                }

                                break;
                            }
                        }


                        totalPrice += Convert.ToDouble(num) * Convert.ToDouble(tmpTransparentNum1);
                    }
                }
            }


            // 整合当前点的前处理。        
            if (inkDataA.ContainsKey("Price"))
            {
                inkDataA["Price"] = totalPrice;
            }
            else
            {
                inkDataA.Add("Price", totalPrice);

            }



            inkInfoDicCopy = inkDataA;
            return inkInfoDicCopy;
        }


        /// <summary>
        /// 增加或者重写key和value。
        /// </summary>
        /// <param name="inkDataA"></param>
        /// <param name="skey"></param>
        /// <param name="ovalue"></param>
        /// <returns></returns>
        public static Dictionary<string, object> AddOrSetPointKeyValue(Dictionary<string, object> inkDataA, string skey, object ovalue)
        {
            // Same effect as assigning through the indexer: the value is added or replaced on the
            // caller's dictionary itself, which is also returned.
            Dictionary<string, object> inkInfoDicCopy = inkDataA;
            if (inkInfoDicCopy.ContainsKey(skey))
            {
                inkInfoDicCopy[skey] = ovalue;
            }
            else
            {
                inkInfoDicCopy.Add(skey,ovalue);
            }

            return inkInfoDicCopy;
        }        

        /// <summary>
        /// 增加或者重写key和value。
        /// </summary>
        /// <param name="inkDataA"></param>
        /// <param name="skey"></param>
        /// <param name="ovalue"></param>
        /// <returns></returns>
        public static Dictionary<string, List<Dictionary<string, object>>> AddOrSetPointKeyValue(Dictionary<string, List<Dictionary<string, object>>> inkDataA, string skey, List<Dictionary<string, object>> ovalue)
        {
            // This overload does the same for a map of point lists; the stored list is the
            // caller's own object.
            Dictionary<string, List<Dictionary<string, object>>> inkInfoDicCopy = inkDataA;
            if (inkInfoDicCopy.ContainsKey(skey))
            {
                inkInfoDicCopy[skey] = ovalue;
            }
            else
            {
                inkInfoDicCopy.Add(skey, ovalue);
            }

            return inkInfoDicCopy;
        }    

        /// <summary>
        /// 初始化母墨拣选的数据
        /// </summary>
        /// <returns></returns>
        public static List<Dictionary<string, object>> InitYouMoKuAllJiMo()
        {
            // Reloads YouMoKuAll_JiMo from the base rows (Ink1 = 0) of the current formula
            // database when it is empty, or when its first point's InkID names another database.
            // Otherwise the list is left as is. The method always returns this new empty local
            // list; its effect is the refreshed static field.
            List<Dictionary<string, object>> YouMoKuAll = new List<Dictionary<string, object>>();

           

            bool isNeedInitData = false;
            // 1 查看YouMoKuAll_JiMo是否为空
            if (YouMoKuAll_JiMo==null || YouMoKuAll_JiMo.Count <=0)
            {
                isNeedInitData = true;
            }
                // 2 查看是否与配方的数据相匹配，如果不匹配，则重新初始化
            if (YouMoKuAll_JiMo.Count>0)
            {
                Dictionary<string, object> dic = YouMoKuAll_JiMo[0];
                if (dic!=null)
                {
                    String headerInkID = dic["InkID"] + "";
                    // The IDs are compared as text, so database 4 matches an InkID of "4".
                    if (PublicInfo.currentCompFormulaDataBaseID + "" != headerInkID)
                    {
                        isNeedInitData = true;
                    }
                }
                

            }
            if (isNeedInitData)
            {
                // 直接查询 当前有模库，并且值为母墨点的结果集 Ink1=0
                string inkSql = " select * from ink_store where Ink1=0 and InkID=" + PublicInfo.currentCompFormulaDataBaseID;

                MySqlDataAdapter inkCmd = new MySqlDataAdapter(inkSql, SQLManage.getConnection());
                DataTable dTable = new DataTable();
                inkCmd.Fill(dTable);


                SQLManage.closeDB();
                // With type 0, dataToPointList returns only the single-component points built from
                // these rows, one per selected zml slot.
                List<Dictionary<string, object>> rsPointsFromJiMo = dataToPointList(dTable,0);
                YouMoKuAll_JiMo = rsPointsFromJiMo;

            }



            return YouMoKuAll;
        }

        public static List<Dictionary<string, object>> GetTwoInkListByMogoDB(string strWhere, string[] inkList2)
        {
            List<Dictionary<string, object>> rlist = new List<Dictionary<string, object>>();     

            string[] limitParams = new string[inkList2.Length];
            for (int i = 0; i < inkList2.Length; i++)
            {
                limitParams[i] = "@ink" + i;
            }
            string limit = String.Join(",", limitParams);

            string inkSql = " select * from ink_store where Ink3=0 and Ink1 in(" + limit + ") and Ink2 in(" + limit + ") order by Ink1,Ink2,Num2,Num1";



            // 对象化配方库拣出的墨码库
            MySqlDataAdapter ink_store = new MySqlDataAdapter(inkSql, SQLManage.getConnection());
            for (int i = 0; i < inkList2.Length; i++)
            {
                // Each ID is bound as a parameter value rather than joined into the SQL text, and
                // the same placeholder list serves both IN clauses.
                ink_store.SelectCommand.Parameters.AddWithValue("@ink" + i, inkList2[i]);
            }

            DataTable dtTwo = new DataTable();
            ink_store.Fill(dtTwo);
            SQLManage.closeDB();
            List<Dictionary<string, object>> YouMoKuAll = dataToPointList(dtTwo, 1);

            


            // The loop copies the point references into a separate list; the dictionaries
            // themselves are shared with dataToPointList's result.
            for (int i = 0; i < YouMoKuAll.Count; i++)
            {
                Dictionary<string, object> inkDicCopy = YouMoKuAll[i];

                rlist.Add(inkDicCopy);
            }
            return rlist;
        }

        /// <summary>
        /// Blank entries in inkList4 are replaced by "0" in the caller's own array, so an empty
        /// slot matches component columns that are 0. Rows whose Ink1 to Ink3 all come from the
        /// list become points, and Ink4 is not filtered. Only points that use at least four
        /// distinct ink IDs are returned.
        /// </summary>
        public static List<Dictionary<string, object>> GetAllInkListByMogoDB(string strWhere,string [] inkList4)
        {
            List<Dictionary<string, object>> rlist = new List<Dictionary<string, object>>();

            if (inkList4 != null && inkList4.Length > 0)
            {
                for (int i = 0; i < inkList4.Length; i++)
                {
                    if (!(inkList4[i].Trim().Length > 0))
                    {
                        inkList4[i] = "0";
                    }
                }
            }

            string[] limitParams = new string[inkList4.Length];
            for (int i = 0; i < inkList4.Length; i++)
            {
                limitParams[i] = "@ink" + i;
            }
            String limit = String.Join(",", limitParams);
            
            // 对象化配方库拣出的墨码库
            string inkSql = " select * from ink_store where Ink1 in(" + limit + ") and Ink2 in(" + limit + ") and Ink3 in(" + limit + ") order by Ink1,Ink2,Ink3,Num3,Num2,Num1";

            MySqlDataAdapter ink_store = new MySqlDataAdapter(inkSql, SQLManage.getConnection());
            for (int i = 0; i < inkList4.Length; i++)
            {
                ink_store.SelectCommand.Parameters.AddWithValue("@ink" + i, inkList4[i]);
            }

            DataTable dtThree = new DataTable();
            ink_store.Fill(dtThree);
            SQLManage.closeDB();
            List<Dictionary<string, object>> YouMoKuAll = dataToPointList(dtThree, 1);


            for (int i = 0; i < YouMoKuAll.Count; i++)
            {
                
                Dictionary<string, object> inkDicCopy = YouMoKuAll[i];


                // 使用的母墨少于4个的跳过
                List<String> lrs = getTheDataBaseInkIDList(inkDicCopy);

                // Example: with inks 1, 2, 3 and 4 allowed, a 1+2+3+4 row is kept, while 1+2+3
                // with Ink4 = 0 has only three distinct inks and is dropped.
                if (lrs.Count<4)
                {
                    continue;
                }


                rlist.Add(inkDicCopy); 
            }
            return rlist;
        }

        /// <summary>
        /// 初始化有摩库set，只取三墨分段后剩余2墨的取值内容
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="inkList4"></param>
        /// <param name="tccInkData"></param>
        /// <param name="tchInkData"></param>
        /// <returns></returns>
        public static Dictionary<string, List<Dictionary<string, object>>> GetThreeInkListByMogoDB(string strWhere, string[] inkList4,Dictionary<string, object> tccInkData,Dictionary<string, object> tchInkData)
        {
            // Groups the points of rows with Ink4 = 0 whose Ink1 to Ink3 come from inkList4, keyed
            // by the third component's ID and Num. tccInkData and tchInkData each name one ink
            // through their first component. A point that uses both of those inks is dropped, and
            // so is a point that uses one of them with only two distinct inks.
            Dictionary<string, List<Dictionary<string, object>>> rlistSet = new Dictionary<string, List<Dictionary<string, object>>>();
            List<Dictionary<string, object>> rlist = new List<Dictionary<string, object>>();

            string[] limitParams = new string[inkList4.Length];
            for (int i = 0; i < inkList4.Length; i++)
            {
                limitParams[i] = "@ink" + i;
            }
            String limit = String.Join(",", limitParams);

            // 对象化配方库拣出的墨码库
            string inkSql = " select * from ink_store where Ink4=0 and Ink1 in(" + limit + ") and Ink2 in(" + limit + ") and Ink3 in(" + limit + ") order by Ink1,Ink2,Ink3,Num3,Num2,Num1";


   
            MySqlDataAdapter ink_store = new MySqlDataAdapter(inkSql, SQLManage.getConnection());
            for (int i = 0; i < inkList4.Length; i++)
            {
                ink_store.SelectCommand.Parameters.AddWithValue("@ink" + i, inkList4[i]);
            }

            DataTable dtThree = new DataTable();
            ink_store.Fill(dtThree);
            SQLManage.closeDB();


            List<Dictionary<string, object>> YouMoKuAll = dataToPointList(dtThree,1);


            #region 黑白钛分配测试,这里处理了一部分三墨的配方。

            for (int i = 0; i < YouMoKuAll.Count; i++)
            {
                Dictionary<string, object> inkDicCopy = YouMoKuAll[i];
 
                // These values are read from the point's flat keys when present, otherwise from
                // ListNameIDNum; a point with fewer than three components gets empty third fields.
                string sname1 = GetInkInfoByDataIndex(inkDicCopy, 1,"ID");
                string sname2 = GetInkInfoByDataIndex(inkDicCopy, 2,"ID");
                string sname3 = GetInkInfoByDataIndex(inkDicCopy, 3,"ID");
                string snum3 = GetInkInfoByDataIndex(inkDicCopy, 3, "Num");


                int inkUsedCounter = 0;

                // 先检查当前得到的黑白钛数据。
                string tmpInk = GetInkInfoByDataIndex(tccInkData, 1, "ID");
                string tmpInk1 = GetInkInfoByDataIndex(tchInkData, 1, "ID");



                // IDs are compared whole, so ink "1" does not match "12" or "21".
                if (sname1.Equals(tmpInk) || sname2.Equals(tmpInk) || sname3.Equals(tmpInk))
                {
                    inkUsedCounter++;
                }
                if (sname1.Equals(tmpInk1) || sname2.Equals(tmpInk1) || sname3.Equals(tmpInk1))
                {
                    inkUsedCounter++;
                 }

                // Example: with tcc ink 1 and tch ink 2, 1+2+4 is dropped, 1+4 with two distinct
                // inks is dropped, and 1+3+4 is kept.
                if (inkUsedCounter >= 2)
                {
                    continue;
                }
                List<String> lrs = getTheDataBaseInkIDList(inkDicCopy);

                if (inkUsedCounter==1 && lrs.Count == 2)
                {
                    continue;
                }

 
                // Example: a third component of ink 5 at fraction 0.3 gives the key "5-0.3", with
                // Num passed through ComputeCenterHelper.Round to 8 places. Points with the same
                // key share one list, in the row order of the query.
                string tmpKey = sname3 + "-" + snum3;
                
                // The first key reuses the rlist created at the top of the method; each new key
                // after that gets a fresh list.
                if (rlistSet.Count<=0)
                {            
                    rlistSet.Add(tmpKey, rlist);
                }
                else
                {
                    if (!rlistSet.ContainsKey(tmpKey))
                    {
                        rlist = new List<Dictionary<string, object>>();
                        rlistSet.Add(tmpKey, rlist);
                    }
                    else
                    {
                        rlist = rlistSet[tmpKey];
                    }
                }
                           
                

                rlist.Add(inkDicCopy);
               
                
            }
            #endregion
            


            return rlistSet;
        }

 


        /// <summary>
        /// 将数据集处理为基础点数据。
        /// </summary>
        /// <param name="tbData"></param>
        /// <param name="iType"></param>
        /// <returns></returns>
        public static List<Dictionary<string, object>> dataToPointList(DataTable tbData, int iType)
        {
            // 参考区域1个参考点-------------
            double referenceL = referenceLABCH_Base["L"];
            // Turns each row and selected zml slot into a point with the shared recipe, measuring
            // JDC against referenceLABCH_Base. A row and slot pair is skipped for Remark3 '3' at
            // slot 4, for an empty remission, for too many components, and for chroma at or below
            // the reference C when amend_choose_DTCLg0 is on. Every point gets ID, InkID and
            // InkType, and single-component points also get Name. iType 0 returns only the
            // single-component points; any other value returns all points.
            double referenceA = referenceLABCH_Base["A"];
            double referenceB = referenceLABCH_Base["B"];
            double referenceC = referenceLABCH_Base["C"];


            // 解析的点。
            List<Dictionary<string, object>> rsPoints = new List<Dictionary<string, object>>();

            List<Dictionary<string, object>> rsPointsFromJiMo = new List<Dictionary<string, object>>();



            // 初始化系统基础数据
            KeyValueBean dataBaseBean;
            dataBaseBean = getData.getDataBaseByID(PublicInfo.currentCompFormulaDataBaseID);

            // 光学组合
            IlluminantObserverTECHKON x = new IlluminantObserverTECHKON();

            // 遍历所有母墨库数据点
            for (int r1 = 0; r1 < tbData.Rows.Count; r1++)
            {
                // 遍历所有的子项处理
                for (int r2 = 0; r2 < PublicInfo.PeiFangCompZMLIDList.Count; r2++)
                {

                    int count = PublicInfo.PeiFangCompZMLIDList[r2];
                    // 黑色的第四格跳过。

                    if (tbData.Rows[r1]["Remark3"].ToString().Equals("3") && count ==4)
                    {
                        continue;
                    }

                    Dictionary<int, double> remissionStrPlus = DataFormat.parseByteArrayToRemission(tbData.Rows[r1]["Remission" + count]);

                    Dictionary<int, double> remissionStr = DataFormat.parseByteArrayToRemission(tbData.Rows[r1]["Remission" + count]);

                    if (DataFormat.checkIsEmptyRemissionDic(remissionStrPlus))
                    {
                        continue;
                    }

                    // 获取唯一ID
                    int nid = PublicInfo.getNOID();
                    Dictionary<string, object> inkInfoDicCopy = new Dictionary<string, object>();

                    List<Dictionary<String, double>> listCopy = new List<Dictionary<string, double>>();



                    double tmpTransparentNum = 0;
                    double tmpTotalPrice = 0;


                    Dictionary<string, double> dicCopy = new Dictionary<string, double>();
                    if (double.Parse(tbData.Rows[r1]["Ink1"].ToString()) == 0)// 如果是基础溶液的话，则是 1格.
                    {
                        dicCopy.Add("NameID", double.Parse(tbData.Rows[r1]["ID"].ToString()));
                        dicCopy.Add("Num", 1);

                        tmpTransparentNum += double.Parse(tbData.Rows[r1]["TransparentNum" + count].ToString()) / 100;
                    }
                    else
                    {
                        dicCopy.Add("NameID", double.Parse(tbData.Rows[r1]["Ink1"].ToString()));
                        dicCopy.Add("Num", double.Parse(tbData.Rows[r1]["Num1"].ToString()) / 100);
                        tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy["NameID"]].getValueByKey("TransparentNum" + count).ToString()) / 100 * dicCopy["Num"];
                    }
                    listCopy.Add(dicCopy);

                    tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy["NameID"]) * dicCopy["Num"];
                    if (!(double.Parse(tbData.Rows[r1]["Ink2"].ToString()) == 0))
                    {
                        Dictionary<string, double> dicCopy1 = new Dictionary<string, double>();
                        dicCopy1.Add("NameID", double.Parse(tbData.Rows[r1]["Ink2"].ToString()));
                        dicCopy1.Add("Num", double.Parse(tbData.Rows[r1]["Num2"].ToString()) / 100);
                        listCopy.Add(dicCopy1);

                        tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy1["NameID"]) * dicCopy1["Num"];

                        tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy1["NameID"]].getValueByKey("TransparentNum" + count).ToString()) / 100 * dicCopy1["Num"];
                    }

                    if (!(double.Parse(tbData.Rows[r1]["Ink3"].ToString()) == 0))
                    {
                        Dictionary<string, double> dicCopy1 = new Dictionary<string, double>();
                        dicCopy1.Add("NameID", double.Parse(tbData.Rows[r1]["Ink3"].ToString()));
                        dicCopy1.Add("Num", double.Parse(tbData.Rows[r1]["Num3"].ToString()) / 100);
                        listCopy.Add(dicCopy1);

                        tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy1["NameID"]) * dicCopy1["Num"];

                        tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy1["NameID"]].getValueByKey("TransparentNum" + count).ToString()) / 100 * dicCopy1["Num"];

                    }

                    if (!(double.Parse(tbData.Rows[r1]["Ink4"].ToString()) == 0))
                    {
                        Dictionary<string, double> dicCopy1 = new Dictionary<string, double>();
                        dicCopy1.Add("NameID", double.Parse(tbData.Rows[r1]["Ink4"].ToString()));
                        dicCopy1.Add("Num", double.Parse(tbData.Rows[r1]["Num4"].ToString()) / 100);
                        listCopy.Add(dicCopy1);

                        tmpTotalPrice += getData.getInkOriginalPriceByID((int)dicCopy1["NameID"]) * dicCopy1["Num"];

                        tmpTransparentNum += double.Parse(InkOriginal_ID_KeyValueBean[(int)dicCopy1["NameID"]].getValueByKey("TransparentNum" + count).ToString()) / 100 * dicCopy1["Num"];
                    }

                    if (listCopy.Count > PublicInfo.peiFangMoZHongLiangTMP)
                    {
                        continue;
                    }
                    // 添加LIST Dictionary REM
                    Dictionary<string, object> dicCopy11 = new Dictionary<string, object>();
                    dicCopy11["Remission"] = PublicInfo.getCopyDictionary_Int_Double(remissionStrPlus);
                    dicCopy11["Remark3"] = tbData.Rows[r1]["Remark3"].ToString();
                    PublicInfo.list_NOID_BaseDataInfo[nid] = (PublicInfo.getCopyDictionary_String_Object(dicCopy11)); // copy对象 仅仅包含base数据， 反射率数据，公式组分，点类型。

                    int iStart = ColorLABBean.REMISSION_START;
                    while (iStart <= ColorLABBean.REMISSION_END)
                    {


                        remissionStrPlus[iStart] -= (PublicInfo.SubStractColorLABBeanFromDataBase.GetRemission()[iStart] - PublicInfo.SubStractColorLABBeanFromCurrent.GetRemission()[iStart]) * tmpTransparentNum; // 减去基材差值乘以透光率

                        remissionStrPlus[iStart] = double.Parse(remissionStrPlus[iStart].ToString("f4"));
                        if (remissionStrPlus[iStart] < 0)
                        {
                            remissionStrPlus[iStart] = 0;
                        }
                        if (remissionStrPlus[iStart] > 1)
                        {
                            remissionStrPlus[iStart] = 1;
                        }

                        iStart += ColorLABBean.REMISSION_STEP;
                    }
                    // 解析到配方的L a b
                    ColorLABBean ingPlus = x.computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remissionStrPlus);

                    // 创建一个数据点
                    Dictionary<string, object> tmpParam = new Dictionary<string, object>();

                    tmpParam["NOID"] = nid;           //  NOID
                    tmpParam["PointType"] = ZalviBex.Util.TypeStatus.PointType_InkNewPoint;  //  PointType配方新点
                    tmpParam["Remark3"] = tbData.Rows[r1]["Remark3"].ToString();
                    inkInfoDicCopy.Add("RemarkStrObj", PublicInfo.getCopyDictionary_String_Object(tmpParam));


                    inkInfoDicCopy.Add("L", ingPlus.GetL());
                    if (double.Parse(inkInfoDicCopy["L"].ToString()) < 0)
                    {
                        inkInfoDicCopy["L"] = 0;
                    }
                    else if (double.Parse(inkInfoDicCopy["L"].ToString()) > 100)
                    {
                        inkInfoDicCopy["L"] = 100;
                    }

                    inkInfoDicCopy.Add("A", ingPlus.GetA());
                    inkInfoDicCopy.Add("B", ingPlus.GetB());
                    inkInfoDicCopy.Add("C", ingPlus.GetC());
                    inkInfoDicCopy.Add("H", ingPlus.GetH());
                    inkInfoDicCopy.Add("zml", double.Parse(dataBaseBean.getValueByKey("ZML" + count).ToString()));
                    // 黑色的zml特别处理
                    if (tbData.Rows[r1]["Remark3"].ToString().Equals("3"))
                    {
                        if (count == 1)
                        {
                            inkInfoDicCopy["zml"] = (double.Parse(dataBaseBean.getValueByKey("ZML1").ToString())+ double.Parse(dataBaseBean.getValueByKey("ZML2").ToString())) / 2;
                        }
                        else if (count == 2)
                        {
                            inkInfoDicCopy["zml"] = (double.Parse(dataBaseBean.getValueByKey("ZML2").ToString()) + double.Parse(dataBaseBean.getValueByKey("ZML3").ToString())) / 2;
                        }
                        else if (count == 3)
                        {
                            inkInfoDicCopy["zml"] = (double.Parse(dataBaseBean.getValueByKey("ZML3").ToString()) + double.Parse(dataBaseBean.getValueByKey("ZML4").ToString())) / 2;
                        }
                    }

                    double ttJDC = GongShi.compJDCWithTwoPoint(referenceL, referenceA, referenceB, double.Parse(inkInfoDicCopy["L"].ToString()), ingPlus.GetA(), ingPlus.GetB());

                    inkInfoDicCopy.Add("JDC", ttJDC.ToString("f2"));

                            

                            ColorLABBean ing = x.computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remissionStr);
                            
                           
                            inkInfoDicCopy["L"] = ing.GetL() - (PublicInfo.SubStractColorLABBeanFromDataBase.GetL() - PublicInfo.SubStractColorLABBeanFromCurrent.GetL()) * tmpTransparentNum;
                            if (double.Parse(inkInfoDicCopy["L"].ToString()) < 0)
                            {
                                inkInfoDicCopy["L"] = 0;
                            }
                            else if (double.Parse(inkInfoDicCopy["L"].ToString()) > 100)
                            {
                                inkInfoDicCopy["L"] = 100;
                            }

                            inkInfoDicCopy["A"] = ing.GetA() - (PublicInfo.SubStractColorLABBeanFromDataBase.GetA() - PublicInfo.SubStractColorLABBeanFromCurrent.GetA()) * tmpTransparentNum;
                            inkInfoDicCopy["B"] = ing.GetB() - (PublicInfo.SubStractColorLABBeanFromDataBase.GetB() - PublicInfo.SubStractColorLABBeanFromCurrent.GetB()) * tmpTransparentNum;
                            inkInfoDicCopy["C"] = GongShi.GetCValueByAB(double.Parse(inkInfoDicCopy["A"].ToString()), double.Parse(inkInfoDicCopy["B"].ToString()));


                            // The option map is checked for null and emptiness before indexing, so
                            // the chroma filter stays off when no options are loaded.
                            if (PublicInfo.amendWayChooseItem !=null && PublicInfo.amendWayChooseItem.Count>0 && PublicInfo.amendWayChooseItem[PublicInfo.amend_choose_DTCLg0])
                            {
                                if (double.Parse(inkInfoDicCopy["C"].ToString()) <= referenceC)
                                {
                                    continue;
                                }
                            }


                            inkInfoDicCopy["H"] = GongShi.GetHValueByAB(double.Parse(inkInfoDicCopy["A"].ToString()), double.Parse(inkInfoDicCopy["B"].ToString()));
                          
                            ttJDC = GongShi.compJDCWithTwoPoint(referenceL, referenceA, referenceB, double.Parse(inkInfoDicCopy["L"].ToString()), double.Parse(inkInfoDicCopy["A"].ToString()), double.Parse(inkInfoDicCopy["B"].ToString()));


                            inkInfoDicCopy["JDC"] = ttJDC.ToString("f2");
                           
                            inkInfoDicCopy.Add("ListNameIDNum", listCopy);
                            inkInfoDicCopy.Add("TransparentNum", tmpTransparentNum);

                            inkInfoDicCopy.Add("Price", tmpTotalPrice);
                            inkInfoDicCopy.Add("Remission", PublicInfo.getCopyDictionary_Int_Double(remissionStrPlus));

                            double ttPiPeiLv = GongShi.compSampleRemissionPiPeiLv(PublicInfo.getCopyDictionary_Int_Double(remissionStrPlus));
                            
                            inkInfoDicCopy.Add("PiPeiLv", ttPiPeiLv);

                    inkInfoDicCopy.Add("ID", tbData.Rows[r1]["ID"].ToString());
                    inkInfoDicCopy.Add("InkID", tbData.Rows[r1]["InkID"].ToString());
                    inkInfoDicCopy.Add("InkType", tbData.Rows[r1]["InkType"].ToString());


                    // The point is added to rsPoints before Name is set. Both lists hold this one
                    // object, so the Name also shows up in rsPoints.
                    rsPoints.Add(inkInfoDicCopy);
                    if (listCopy.Count == 1)
                    {
                        inkInfoDicCopy.Add("Name", tbData.Rows[r1]["Name"].ToString());

                        rsPointsFromJiMo.Add(inkInfoDicCopy);

                    }

                }


            }
            // iType == 0 返回单墨点，否则返回全部点
            if (iType == 0)
            {

                // Points with two or more components are built for either iType, but with iType 0
                // only the single-component list is handed back.
                return rsPointsFromJiMo;
            }
            else
                return rsPoints;
           
        }



        /// <summary>
        /// 通过ID获取到基墨点信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Dictionary<string, object> GetInfoByPointsID(string id)
        {
            // Linear search of YouMoKuAll_JiMo for the first point whose ID text equals id,
            // returning null when none matches. A base ink has one point per selected zml slot,
            // all with the same ID, so the first in list order is returned.
            Dictionary<string, object> jimoInfo = null;

            for (int jiMoKu = 0; jiMoKu < YouMoKuAll_JiMo.Count; jiMoKu++)
            {
                Dictionary<string, object> jimoData = YouMoKuAll_JiMo[jiMoKu];

                String selID = jimoData["ID"] + "";
                if (selID == id)
                {
                    return jimoData;
                }

            }
            return jimoInfo;
        }



        /// <summary>
        /// 获取到点中使用的母墨库ID
        /// </summary>
        /// <param name="inkDataA"></param>
        /// <returns></returns>
        public static List<string> getTheDataBaseInkIDList(Dictionary<string, object> inkDataA)
        {
            // Returns the distinct component NameIDs as text in first-seen order; for example,
            // components 3, 5 and 3 give ["3","5"]. A null ListNameIDNum gives an empty list.
            List<string> IdList = new List<string>();



            if (!(inkDataA["ListNameIDNum"] == null))
            {
                List<Dictionary<string, double>> listCopy = (List<Dictionary<string, double>>)inkDataA["ListNameIDNum"];


                if (!(listCopy == null))
                {


                    for (int i = 0; i < listCopy.Count; i++)
                    {
                        Dictionary<string, double> j = listCopy[i];
                        string nameID = j["NameID"] + "";
                        string num = j["Num"] + "";

                        if (!IdList.Contains(nameID))
                        {
                            IdList.Add(nameID);
                        }



                    }
                }
            }



            return IdList;
        }

        /// <summary>
        /// 获取到点中使用的母墨库ID 重载
        /// </summary>
        /// <param name="inkDataA"></param>
        /// <param name="inkDataB"></param>
        /// <returns></returns>
        public static List<string> getTheDataBaseInkIDList(Dictionary<string, object> inkDataA, Dictionary<string, object> inkDataB)
        {
            // Returns the union of both points' NameIDs, A's first and then B's new ones; for
            // example, A = 3,5 and B = 5,7 give ["3","5","7"].
            List<string> IdList = new List<string>();

            if (!(inkDataA["ListNameIDNum"] == null))
            {
                List<Dictionary<string, double>> listCopy = (List<Dictionary<string, double>>)inkDataA["ListNameIDNum"];


                if (!(listCopy == null))
                {


                    for (int i = 0; i < listCopy.Count; i++)
                    {
                        Dictionary<string, double> j = listCopy[i];
                        string nameID = j["NameID"] + "";
                        string num = j["Num"] + "";

                        if (!IdList.Contains(nameID))
                        {
                            IdList.Add(nameID);
                        }



                    }
                }
            }

            if (!(inkDataB["ListNameIDNum"] == null))
            {
                List<Dictionary<string, double>> listCopy = (List<Dictionary<string, double>>)inkDataB["ListNameIDNum"];


                if (!(listCopy == null))
                {


                    for (int i = 0; i < listCopy.Count; i++)
                    {
                        Dictionary<string, double> j = listCopy[i];
                        string nameID = j["NameID"] + "";
                        string num = j["Num"] + "";

                        if (!IdList.Contains(nameID))
                        {
                            IdList.Add(nameID);
                        }



                    }
                }
            }

            return IdList;
        }

        /// <summary>
        /// 获取到点中使用的母墨库ID 重载
        /// </summary>
        /// <param name="inkDataA"></param>
        /// <param name="inkDataB"></param>
        /// <param name="inkDataC"></param>
        /// <returns></returns>
        public static List<string> getTheDataBaseInkIDList(Dictionary<string, object> inkDataA, Dictionary<string, object> inkDataB, Dictionary<string, object> inkDataC)
        {
            // Returns the three-point union in the same order; for example, 3,5 and 5 and 7,3 give
            // ["3","5","7"].
            List<string> IdList = new List<string>();

            if (!(inkDataA["ListNameIDNum"] == null))
            {
                List<Dictionary<string, double>> listCopy = (List<Dictionary<string, double>>)inkDataA["ListNameIDNum"];


                if (!(listCopy == null))
                {


                    for (int i = 0; i < listCopy.Count; i++)
                    {
                        Dictionary<string, double> j = listCopy[i];
                        string nameID = j["NameID"] + "";
                        string num = j["Num"] + "";

                        if (!IdList.Contains(nameID))
                        {
                            IdList.Add(nameID);
                        }



                    }
                }
            }
            if (!(inkDataB["ListNameIDNum"] == null))
            {
                List<Dictionary<string, double>> listCopy = (List<Dictionary<string, double>>)inkDataB["ListNameIDNum"];


                if (!(listCopy == null))
                {


                    for (int i = 0; i < listCopy.Count; i++)
                    {
                        Dictionary<string, double> j = listCopy[i];
                        string nameID = j["NameID"] + "";
                        string num = j["Num"] + "";

                        if (!IdList.Contains(nameID))
                        {
                            IdList.Add(nameID);
                        }



                    }
                }
            }
            if (!(inkDataC["ListNameIDNum"] == null))
            {
                List<Dictionary<string, double>> listCopy = (List<Dictionary<string, double>>)inkDataC["ListNameIDNum"];


                if (!(listCopy == null))
                {


                    for (int i = 0; i < listCopy.Count; i++)
                    {
                        Dictionary<string, double> j = listCopy[i];
                        string nameID = j["NameID"] + "";
                        string num = j["Num"] + "";

                        if (!IdList.Contains(nameID))
                        {
                            IdList.Add(nameID);
                        }



                    }
                }
            }

            return IdList;
        }



        /// <summary>
        /// 获取到点的墨码相关信息
        /// sIDorNum = "ID": 只获取IDIndex 的ID信息
        /// sIDorNum = "Num": 只获取IDIndex 的Num信息
        /// sIDorNum = "Name": 只获取IDIndex 的名称信息
        /// </summary>
        /// <param name="inkDataA"></param>
        /// <param name="indexNum"></param>
        /// <param name="sIDorNum"></param>
        /// <returns></returns>
        public static string GetInkInfoByDataIndex(Dictionary<string, object> inkDataA, int indexNum, string sIDorNum)
        {
            // indexNum is 1-based. A flat key such as "ID1" or "Num3" on the point wins when
            // present; otherwise the value comes from component indexNum − 1 of ListNameIDNum. Num
            // is rounded by ComputeCenterHelper.Round to 8 places, and Name is that of the
            // single-ink point found by GetInfoByPointsID. Example: with components 3 and 5, (2,
            // "ID") gives "5" and (3, "ID") gives "".
            string sreturn = string.Empty;
            if (inkDataA==null)
            {
                return sreturn;
            }
            
            if (inkDataA.ContainsKey(sIDorNum+indexNum))
            {
                string tmpStr = inkDataA[sIDorNum + indexNum] + "";

                return tmpStr;
            }
            
            // The negated test lets the list branch run only when ListNameIDNum is present and
            // non-null. A null list, an index past the end, or an sIDorNum other than ID, Num or
            // Name all end with an empty string.
            if (!(inkDataA != null && inkDataA["ListNameIDNum"] == null))
            {
                List<Dictionary<string, double>> listCopy = (List<Dictionary<string, double>>)inkDataA["ListNameIDNum"];


                if (!(listCopy == null))
                {
                    ComputeCenterHelper cc = new ComputeCenterHelper();

                    for (int i = 0; i < listCopy.Count; i++)
                    {
                        if (i != indexNum - 1)
                        {
                            continue;
                        }
                        Dictionary<string, double> j = listCopy[i];
                        string nameID = j["NameID"] + "";
                        string num = j["Num"] + "";

                        if (sIDorNum == "ID")
                        {
                            sreturn = nameID;
                            break;
                        }
                        else if (sIDorNum == "Num")
                        {
                            num = cc.Round(num, 8) + "";
                            sreturn = num;
                            break;
                        }else if (sIDorNum == "Name")
                        {
                            Dictionary<string, object> jimoInfo = GetInfoByPointsID(nameID + "");

                            sreturn = jimoInfo["Name"] + "";
                            break;
                        }
                    }
                }
            }

            
            return sreturn;
            
        }

        #endregion
    }
}
