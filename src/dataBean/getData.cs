/*
 * Static lookup helpers that turn stored settings, fixed code tables and MySQL rows into
 * KeyValueBean objects, ColorLABBean colour values and display strings for the rest of the
 * program. Most database readers follow one sequence: build a SELECT, run it on
 * SQLManage.getConnection(), copy each row into a KeyValueBean, then call SQLManage.closeDB()
 * before returning. Several queries are limited to the instrument ID stored under
 * SystemInfo_comboBoxInstrumentsIDDBuse. Every LAB conversion here uses the shared static
 * illuminant and observer, so calling the setters changes the result of every later conversion. A
 * few lookups read the in-memory InitData.InkOriginal_ID_KeyValueBean table instead of the
 * database.
 */
using MySql.Data.MySqlClient;
using ZalviBex.Formula;
using ZalviBex.Util;
using System;
using System.Collections.Generic;
namespace ZalviBex.dataBean
{
    /// <summary>
    /// Holds only static members. Its public static int fields act as code tables but are not
    /// readonly, so assigning to one changes every comparison below that uses it.
    /// </summary>
    class getData
    {
        //Language
        public static int Language_SampleCN = 0;
        /// <summary>
        /// These language IDs are compared against the parsed MainForm_Language setting in
        /// getCurrentLanguage and the Language_check_* helpers.
        /// </summary>
        public static int Language_TraditionalCN = 1;
        public static int Language_English = 2;

        /// <summary>
        /// 照明(取得資料庫時,同時以及計算L*A*B*值)
        /// </summary>
        public static string illuminant = IlluminantObserverTECHKON.ILLUMINANTD50;
        /// <summary>
        /// 觀測者(取得資料庫時,同時以及計算L*A*B*值)
        /// </summary>
        public static string observer = IlluminantObserverTECHKON.OBSERVER2;

        /// <summary>
        /// pk模式下，基材L * A * B存档
        /// </summary>
        public static float substrate_L = 0.0f;
        public static float substrate_A = 0.0f;
        public static float substrate_B = 0.0f;

        /// <summary>
        /// 数据库db取得資料庫列表狀態(0=普通數據庫,1=默認數據庫)
        /// </summary>
        public static int DataBaseList_Status_NoDefault = 0;
        /// <summary>
        /// Status values matched against dataBaseList.Status; getDefaultDataBaseID filters on the
        /// Default value and getDataBaseListStatusNameByStatusID shows it as a check mark.
        /// </summary>
        public static int DataBaseList_Status_Default = 1;

        /// <summary>
        /// inkOriginal取得原墨的類型(0=普通原墨,1=沖淡墨,2=默認沖淡墨,5,6,7,8,9)
        /// </summary>
        public static int InkOriginal_InkType_Common = 0;
        /// <summary>
        /// Codes stored in ink_store.InkType. getInkOriginalTypeName maps them to text and
        /// checkIsChongDangMo counts both Dilute (1) and DefaultDilute (2) as diluting ink; codes 3
        /// and 4 have no constant and get the unknown label.
        /// </summary>
        public static int InkOriginal_InkType_Dilute = 1;
        public static int InkOriginal_InkType_DefaultDilute = 2;
        public static int InkOriginal_InkType_IsBlack = 5;
        public static int InkOriginal_InkType_IsRed = 6;
        public static int InkOriginal_InkType_IsYellow = 7;
        public static int InkOriginal_InkType_IsBlue = 8;
        public static int InkOriginal_InkType_IsGreen = 9;



        /////SystemSetDat表
        //當前的頁顯DTE計算方法編號 1=△LAB 2=△E*CMC(2:1)l 3=△E*94 4=△E*2000

        public static int DTEFormla_DTELAB = 1;
        /// <summary>
        /// Compared with the SystemInfo_SeCaiGongSiID setting in getDTECompName. Code 5, the CMC
        /// 1.4:1 variant, is not in the list in the comment above but is handled the same way.
        /// </summary>
        public static int DTEFormla_DTECMC2B1 = 2;
        public static int DTEFormla_DTE94 = 3;
        public static int DTEFormla_DTE2000 = 4;
        public static int DTEFormla_DTECMC1D4B1 = 5;
        //量測讀取模式(0=手動輸入,其餘為儀器)
        public static int ReadMode_UserInput = 0;
        /// <summary>
        /// Instrument codes start at 1 because 0 is manual input; getInstrumentsList and
        /// getInstrumentsByID cover only codes 1 to 7, never ReadMode_UserInput.
        /// </summary>
        public static int ReadMode_Instruments_TECHKON = 1;
        public static int ReadMode_Instruments_SpectroEye = 2;
        public static int ReadMode_Instruments_Xrite530 = 3;
        public static int ReadMode_Instruments_Xrite6264 = 4;
        public static int ReadMode_Instruments_XritExact = 5;
        public static int ReadMode_Instruments_Xriti1Pro = 6;
        public static int ReadMode_Instruments_CI6X = 7;



        /// <summary>
        /// 取得語言列表
        /// </summary>
        public static List<KeyValueBean> getLanguageList()
        {
            // Builds the three entries in ID order 0, 1, 2. The two Chinese names come from
            // LangugeText while English is a literal, and each entry's SetToString text is the
            // same as its Name.
            List<KeyValueBean> list = new List<KeyValueBean>();

            KeyValueBean kvb = new KeyValueBean();
            kvb.add("ID", Language_SampleCN);
            kvb.add("Name", LangugeText.SystemInfoBase_SampleCN);
            kvb.SetToString( LangugeText.SystemInfoBase_SampleCN);
            list.Add(kvb);

            kvb = new KeyValueBean();
            kvb.add("ID", Language_TraditionalCN);
            kvb.add("Name", LangugeText.SystemInfoBase_TraditionalCN);
            kvb.SetToString( LangugeText.SystemInfoBase_TraditionalCN);
            list.Add(kvb);

            kvb = new KeyValueBean();
            kvb.add("ID", Language_English);
            kvb.add("Name", "English");
            kvb.SetToString("English");
            list.Add(kvb);

            return list;


        }

        /// <summary>
        /// 根據語言ID 獲取對象
        /// </summary>
        public static KeyValueBean getLanguageByID(int p_id)
        {
            // Any ID other than 0 or 1, including negative or unknown values, falls through to the
            // English entry, so this never returns null.
            if (p_id == Language_SampleCN)
            {
                KeyValueBean kvb = new KeyValueBean();
                kvb.add("ID", Language_SampleCN);
                kvb.add("Name", LangugeText.SystemInfoBase_SampleCN);
                kvb.SetToString( LangugeText.SystemInfoBase_SampleCN);
                return kvb;
            }
            else if (p_id == Language_TraditionalCN)
            {
                KeyValueBean kvb = new KeyValueBean();
                kvb.add("ID", Language_TraditionalCN);
                kvb.add("Name", LangugeText.SystemInfoBase_TraditionalCN);
                kvb.SetToString( LangugeText.SystemInfoBase_TraditionalCN);
                return kvb;
            }
            else 
            {
                KeyValueBean kvb = new KeyValueBean();
                kvb.add("ID", Language_English);
                kvb.add("Name", "English");
                kvb.SetToString("English");
                return kvb; 
            }

        }

        /// <summary>
        /// 获取当前语言ID
        /// </summary>
        public static int getCurrentLanguage()
        {
            // Reads the language setting as text and parses it, so a non-numeric stored value
            // makes int.Parse throw rather than fall back to a default language.
            return int.Parse(getSystemSetDataByKeyNum(SystemSetDataProperty.MainForm_Language));
        }


        /// <summary>
        /// Each of the three checks re-reads the setting, so they reflect the stored value at the
        /// moment of the call, not a cached one.
        /// </summary>
        public static bool Language_check_isSampleCN()
        {
            if (getCurrentLanguage() == Language_SampleCN)
            {
                return true;
            }
            return false;
        }

        public static bool Language_check_isTraditionalCN()
        {
            if (getCurrentLanguage() == Language_TraditionalCN)
            {
                return true;
            }
            return false;
        }

        public static bool Language_check_isEnglish()
        {
            if (getCurrentLanguage() == Language_English)
            {
                return true;
            }
            return false;
        }




        /// <summary>
        /// 设置照明
        /// </summary>
        public static void setCurrentIlluminant(string p_illuminant)
        {
            // Replaces the shared illuminant used by every later LAB computation in this class;
            // the string is stored as given, with no check.
            illuminant = p_illuminant;
        }

        /// <summary>
        /// 设置Observer
        /// </summary>
        public static void setCurrentObserver(string p_observer)
        {
            // Same pattern for the observer; the two values are independent and can be set in
            // either order before a conversion.
            observer = p_observer;
        }


        /// <summary>
        /// 获取照明
        /// </summary>
        public static string getCurrentIlluminant()
        {
            return illuminant;
        }

        /// <summary>
        /// 获取Observer
        /// </summary>
        public static string getCurrentObserver()
        {
            return observer;
        }

        /// <summary>
        /// 获取照明/Observer
        /// </summary>
        public static string getCurrentIlluminantObservser()
        {
            // Joins the two current values with " / " between them, e.g. illuminant X and observer
            // Y give "X / Y".
            return getCurrentIlluminant() + " / " + getCurrentObserver();
        }



        /// <summary>
        /// 依據取得資料庫列表狀態ID 獲取數據庫列表狀態名稱
        /// </summary>
        public static string getDataBaseListStatusNameByStatusID(int p_statusID)
        {
            // Status 1 gives a check mark; status 0 and any other value give an empty string, so
            // unknown statuses display like non-default rows.
            string returnStr = "";
            if (p_statusID == DataBaseList_Status_Default)
            {
                returnStr = "√";
            }
            else if (p_statusID == DataBaseList_Status_NoDefault)
            {
                returnStr = "";
            }
            return returnStr;
        }




        /// <summary>
        /// 获取數據庫列表的Dictionary
        /// </summary>
        public static Dictionary<int, KeyValueBean> getDataBaseListDictionary()
        {
            Dictionary<int, KeyValueBean> returnMap = new Dictionary<int, KeyValueBean>();


            // The inner joins drop any dataBaseList row whose unit or substrate row is missing.
            // The instrument filter parses the DBuse setting while building the string, so a
            // non-numeric setting throws before the query runs.
            string commandText = "select dataBaseList.*,refillingCapacityUnit.Name as RefillingCapacityUnitName,substrate.ID as SubstrateID,substrate.Name as SubstrateName "
                           + "from (dataBaseList inner join refillingCapacityUnit on refillingCapacityUnit.ID = dataBaseList.RefillingCapacityUnitID) "
                           + "inner join substrate on substrate.ID = dataBaseList.SubstrateID "
                           + "where dataBaseList.InstrumentsID =" + int.Parse(getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_comboBoxInstrumentsIDDBuse))
                           + " order by dataBaseList.ID";

            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
            while (mySqlDataReader.Read())
            {

                KeyValueBean kvb = new KeyValueBean();
                // Reader values go in as raw objects, so ID and ZML fields keep their column
                // types; code that reads them back calls ToString before parsing.
                kvb.add("ID", mySqlDataReader["ID"]);
                kvb.add("Name", mySqlDataReader["Name"]);
                kvb.add("RefillingCapacityUnitID", mySqlDataReader["RefillingCapacityUnitID"]);
                kvb.add("SubstrateID", mySqlDataReader["SubstrateID"]);
                kvb.add("ZML1", mySqlDataReader["ZML1"]);
                kvb.add("ZML2", mySqlDataReader["ZML2"]);
                kvb.add("ZML3", mySqlDataReader["ZML3"]);
                kvb.add("ZML4", mySqlDataReader["ZML4"]);
                kvb.add("DefaultZMLID", mySqlDataReader["DefaultZMLID"]);
                kvb.add("Remark1", mySqlDataReader["Remark1"]);
                kvb.add("InkCount", mySqlDataReader["InkCount"]);
                // Display text is the name with the substrate name in brackets, e.g. name "A" on
                // substrate "Paper" shows as "A(Paper)".
                kvb.SetToString(mySqlDataReader["Name"].ToString() + "(" + mySqlDataReader["SubstrateName"].ToString() + ")");
                // Rows arrive in ascending ID order and are keyed by ID; the indexer assignment
                // means a repeated ID would keep the last row instead of throwing.
                returnMap[int.Parse(mySqlDataReader["ID"].ToString())] = kvb;
            }
            SQLManage.closeDB();

            return returnMap;
        }


        /// <summary>
        /// 获取數據庫列表的Dictionary(數據庫名稱不帶基材名稱)
        /// </summary>
        public static Dictionary<int, KeyValueBean> getDataBaseListDictionary_NotSubstrateName()
        {
            Dictionary<int, KeyValueBean> returnMap = new Dictionary<int, KeyValueBean>();


            string commandText = "select dataBaseList.*,refillingCapacityUnit.Name as RefillingCapacityUnitName,substrate.ID as SubstrateID,substrate.Name as SubstrateName "
                           + "from (dataBaseList inner join refillingCapacityUnit on refillingCapacityUnit.ID = dataBaseList.RefillingCapacityUnitID) "
                           + "inner join substrate on substrate.ID = dataBaseList.SubstrateID "
                            + "where dataBaseList.InstrumentsID =" + int.Parse(getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_comboBoxInstrumentsIDDBuse))
                           + " order by dataBaseList.ID";

            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
            while (mySqlDataReader.Read())
            {

                KeyValueBean kvb = new KeyValueBean();
                kvb.add("ID", mySqlDataReader["ID"]);
                kvb.add("Name", mySqlDataReader["Name"]);
                kvb.add("RefillingCapacityUnitID", mySqlDataReader["RefillingCapacityUnitID"]);
                kvb.add("SubstrateID", mySqlDataReader["SubstrateID"]);
                kvb.add("ZML1", mySqlDataReader["ZML1"]);
                kvb.add("ZML2", mySqlDataReader["ZML2"]);
                kvb.add("ZML3", mySqlDataReader["ZML3"]);
                kvb.add("ZML4", mySqlDataReader["ZML4"]);
                kvb.add("DefaultZMLID", mySqlDataReader["DefaultZMLID"]);
                kvb.add("Remark1", mySqlDataReader["Remark1"]);
                kvb.add("InkCount", mySqlDataReader["InkCount"]);
                // Same query and fields as getDataBaseListDictionary; only the display text
                // differs, being the bare Name without the substrate suffix.
                kvb.SetToString(mySqlDataReader["Name"].ToString());
                returnMap[int.Parse(mySqlDataReader["ID"].ToString())] = kvb;
            }
            SQLManage.closeDB();

            return returnMap;
        }




        /// <summary>
        /// 根據數據庫ID 獲取對象
        /// </summary>
        public static KeyValueBean getDataBaseByID(int p_dataBaseID)
        {

            KeyValueBean kvb = null;

            // Looked up by ID alone, with no instrument filter, unlike the list methods.
            string commandText = "select dataBaseList.*,refillingCapacityUnit.Name as RefillingCapacityUnitName,substrate.ID as SubstrateID,substrate.Name as SubstrateName "
                           + "from (dataBaseList inner join refillingCapacityUnit on refillingCapacityUnit.ID = dataBaseList.RefillingCapacityUnitID) "
                           + "inner join substrate on substrate.ID = dataBaseList.SubstrateID where dataBaseList.ID=" + p_dataBaseID;

            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();

            // If several rows matched, the last one read wins.
            while (mySqlDataReader.Read())
            {
                kvb = new KeyValueBean();
                kvb.add("ID", mySqlDataReader["ID"]);
                kvb.add("Name", mySqlDataReader["Name"]);
                kvb.add("RefillingCapacityUnitID", mySqlDataReader["RefillingCapacityUnitID"]);
                kvb.add("SubstrateID", mySqlDataReader["SubstrateID"]);
                kvb.add("ZML1", mySqlDataReader["ZML1"]);
                kvb.add("ZML2", mySqlDataReader["ZML2"]);
                kvb.add("ZML3", mySqlDataReader["ZML3"]);
                kvb.add("ZML4", mySqlDataReader["ZML4"]);
                kvb.add("Remark1", mySqlDataReader["Remark1"]);
                kvb.add("DefaultZMLID", mySqlDataReader["DefaultZMLID"]);
                kvb.add("InkCount", mySqlDataReader["InkCount"]);
                kvb.SetToString(mySqlDataReader["Name"].ToString() + "(" + mySqlDataReader["SubstrateName"].ToString() + ")");
            }
            SQLManage.closeDB();

            // No matching row (unknown ID or a missing join partner) leaves kvb null, so a
            // placeholder with ID 0, empty name, all four ZML values 0 and DefaultZMLID 1 is
            // returned. Callers never get null, and getZMLListByDataBaseKeyValueBean yields an
            // empty list for this placeholder because no ZML is above 0.
            if (kvb == null)
            {
                kvb = new KeyValueBean();
                kvb.add("ID", 0);
                kvb.add("Name", "");
                kvb.add("RefillingCapacityUnitID", "0");
                kvb.add("SubstrateID", "0");
                kvb.add("ZML1", 0);
                kvb.add("ZML2", 0);
                kvb.add("ZML3", 0);
                kvb.add("ZML4", 0);
                kvb.add("Remark1", 0);
                kvb.add("DefaultZMLID", 1);
                kvb.add("InkCount", 0);
                kvb.SetToString("");
            }
            return kvb;
        }



        /// <summary>
        /// 根據數据库ID 判斷 spex是否打开
        /// </summary>
        public static bool cretaeDataBaseIsUseSPEX(int databaseID)
        {
            bool returnBool = false;
            // Only when the current instrument code is 4 is the database's Remark1 examined; for
            // every other instrument the result is false without any database access. Remark1 is
            // compared as text, so "0" gives true and anything else gives false.
            if (getCurrentInstantments() == ReadMode_Instruments_Xrite6264)
            {
                returnBool = getDataBaseByID(databaseID).getValueByKey("Remark1").Equals("0");
            }
            return returnBool;
        }
        


        /// <summary>
        /// 通過數據庫對象獲取数据庫余量List
        /// </summary>
        public static List<KeyValueBean> getZMLListByDataBaseKeyValueBean(KeyValueBean p_dataBaseKVB)
        {
            // A null bean gives an empty list rather than an exception.
            List<KeyValueBean> list = new List<KeyValueBean>();
            if (p_dataBaseKVB != null)
            {
                // Walks slots ZML1 to ZML4 and keeps only positive ones, with the slot number as
                // ID and the stored value as Name. Example: ZML values 1, 2, 0, 0 give two entries
                // with IDs 1 and 2. A non-numeric ZML value throws from double.Parse.
                for (int i = 1; i <= 4; i++)
                {
                    if (double.Parse(p_dataBaseKVB.getValueByKey("ZML" + i).ToString()) > 0)
                    {
                        KeyValueBean kvb = new KeyValueBean();
                        kvb.add("ID", i);
                        kvb.add("Name", p_dataBaseKVB.getValueByKey("ZML" + i));
                        kvb.SetToString(p_dataBaseKVB.getValueByKey("ZML" + i).ToString());
                        list.Add(kvb);
                    }
                }
            }

            return list;
        }



        /// <summary>
        /// 获取原墨的类型名称
        /// </summary>
        public static string getInkOriginalTypeName(int p_InkType)
        {
            // Starts from the unknown-type label, so codes without a constant, such as 3 or 4,
            // return it.
            string returnStr = LangugeText.InkOriginal_WeiZhi;
            if (p_InkType == InkOriginal_InkType_Common)
            {
                returnStr = LangugeText.InkOriginal_Common;
            }
            else if (p_InkType == InkOriginal_InkType_Dilute)
            {
                returnStr = LangugeText.InkOriginal_Dilute;
            }
            else if (p_InkType == InkOriginal_InkType_DefaultDilute)
            {
                returnStr = LangugeText.InkOriginal_DefaultDilute;
            }
            else if (p_InkType == InkOriginal_InkType_IsBlack)
            {
                returnStr = LangugeText.InkOriginal_IsBlack;
            }
            else if (p_InkType == InkOriginal_InkType_IsRed)
            {
                returnStr = LangugeText.InkOriginal_IsRed;
            }
            else if (p_InkType == InkOriginal_InkType_IsYellow)
            {
                returnStr = LangugeText.InkOriginal_IsYellow;
            }
            else if (p_InkType == InkOriginal_InkType_IsBlue)
            {
                returnStr = LangugeText.InkOriginal_IsBlue;
            }
            else if (p_InkType == InkOriginal_InkType_IsGreen)
            {
                returnStr = LangugeText.InkOriginal_IsGreen;
            }
            return returnStr;
        }


        /// <summary>
        /// 根据orgid取得CMYK密度(在ink_store 里面取得)
        /// </summary>
        public static string getJiMoMiduStr(int orgid, int zmlId)
        {
            // Reads the ink_store row with this ID; with no row mc stays an empty string, and with
            // several the last row's result is kept.
            string commandText = "select * from ink_store where ID=" + orgid;
            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
            string mc = "";
            while (mySqlDataReader.Read())
            {
                // Remark4 is concatenated with "" so a DBNull value becomes an empty string before
                // it goes to GongShi.getMiduStrByRemark4 together with zmlId.
                mc = GongShi.getMiduStrByRemark4(mySqlDataReader["Remark4"] + "", zmlId);

                // An empty result triggers a fallback that computes the value from the measured
                // spectrum instead. zmlId selects the column, e.g. 2 reads Remission2; a zmlId
                // with no matching column makes the reader's indexer throw.
                if (mc.Equals(""))
                {
                    ColorLABBean chkonColorLABBean = new IlluminantObserverTECHKON().computingLAB(getCurrentIlluminant(), getCurrentObserver(), DataFormat.parseByteArrayToRemission(mySqlDataReader["Remission" + zmlId]));
                    // The same remission bytes are parsed twice: once to get L, A and B as
                    // tab-joined text, and once to build the remission string; both go to
                    // GongShi.getCMYKStr with four tab-separated zeros as the last argument.
                    mc = GongShi.getCMYKStr(chkonColorLABBean.GetL() + "\t" + chkonColorLABBean.GetA() + "\t" + chkonColorLABBean.GetB(), DataFormat.parseRemissionDicToStr(DataFormat.parseByteArrayToRemission(mySqlDataReader["Remission" + zmlId])), "0\t0\t0\t0");
                }
            }
            SQLManage.closeDB();
            return mc;
        }


        /// <summary>
        /// 根据orgid取得色差(在ink_store 里面取得)
        /// </summary>
        public static ColorLABBean getJiMoColorBean(int orgid, int zmlId)
        {
            string commandText = "select * from ink_store where ID=" + orgid;
            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
            // Starts from DataFormat.getEmptyColorLABBean(), so an unknown orgid returns that
            // empty bean rather than null.
            ColorLABBean cb = DataFormat.getEmptyColorLABBean();
            while (mySqlDataReader.Read())
            {
                // Each matching row recomputes cb with the current illuminant and observer, so the
                // last row read wins.
                cb = new IlluminantObserverTECHKON().computingLAB(getCurrentIlluminant(), getCurrentObserver(), DataFormat.parseByteArrayToRemission(mySqlDataReader["Remission" + zmlId]));
            }
            SQLManage.closeDB();
            return cb;
        }


        /// <summary>
        /// 根据orgid取得墨种类型(在ink_store 里面取得)
        /// </summary>
        public static int getJiMoInkType(int orgid)
        {
            string commandText = "select InkType from ink_store where ID=" + orgid;
            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
            // -100 is returned when no ink_store row has this ID; it matches no
            // InkOriginal_InkType constant.
            int mc = -100;
            while (mySqlDataReader.Read())
            {
                mc = int.Parse(mySqlDataReader["InkType"].ToString());
            }
            SQLManage.closeDB();
            return mc;
        }



        /// <summary>
        /// 依據數據庫ID 獲取原墨列表
        /// </summary>
        public static List<KeyValueBean> getInkOriginalByDataBaseIDOnlyForInkStoreSet(int p_dataBaseID, bool isButOldInk = false)
        {
            List<KeyValueBean> list = new List<KeyValueBean>();

            // Only rows whose Ink1 to Ink4 are all 0 and whose InkID equals the database ID are
            // returned.
            string commandText = "select * from ink_store where Ink1=0 and Ink2=0 and Ink3=0 and Ink4=0 and InkID=" + p_dataBaseID;
            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();

            while (mySqlDataReader.Read())
            {
                // With isButOldInk true, rows whose Remark3 is the text "1" are skipped; any other
                // Remark3, including null, is kept. With the default false every matching row is
                // kept.
                if (isButOldInk == true && mySqlDataReader["Remark3"].ToString().Equals("1"))
                {
                    //不顯示慢乾油墨的感覺
                }
                else
                {
                    KeyValueBean kvb = new KeyValueBean();
                    kvb.add("ID", mySqlDataReader["ID"]);
                    kvb.add("Name", mySqlDataReader["Name"]);
                    kvb.add("Price", mySqlDataReader["Price"]);
                    kvb.add("InkID", mySqlDataReader["InkID"]);
                    kvb.add("InkType", mySqlDataReader["InkType"]);
                    kvb.add("TransparentNum1", mySqlDataReader["TransparentNum1"]);
                    kvb.add("TransparentNum2", mySqlDataReader["TransparentNum2"]);
                    kvb.add("TransparentNum3", mySqlDataReader["TransparentNum3"]);
                    kvb.add("TransparentNum4", mySqlDataReader["TransparentNum4"]);
                    // Remission columns are kept as raw column values; they are not converted to
                    // LAB here.
                    kvb.add("Remission1", mySqlDataReader["Remission1"]);
                    kvb.add("Remission2", mySqlDataReader["Remission2"]);
                    kvb.add("Remission3", mySqlDataReader["Remission3"]);
                    kvb.add("Remission4", mySqlDataReader["Remission4"]);
                    kvb.SetToString(mySqlDataReader["Name"].ToString());
                    list.Add(kvb);
                }
            }

            SQLManage.closeDB();
            return list;
        }


        /// <summary>
        /// 根据数据库ID，获取基材 L A B
        /// </summary>
        public static ColorLABBean getSubStractByDataBaseID(int p_DataBaseID)
        {
            //ID	Barcode	Name	Remission	CreateTime	UpdateTime1	Remark1	Remark2	Remark3

            string commandText = "select * from substrate where ID in (select SubstrateID from dataBaseList where ID=" + p_DataBaseID + ")";

            // The subquery finds the database's SubstrateID. An ID with no row leaves clb null, so
            // callers get null here rather than an empty bean as getJiMoColorBean gives.
            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
            ColorLABBean clb = null;

            while (mySqlDataReader.Read())
            {
                // The substrate's single Remission column is turned into LAB with the current
                // shared illuminant and observer, so the same substrate can give different L, A, B
                // after setCurrentIlluminant or setCurrentObserver.
                clb = new IlluminantObserverTECHKON().computingLAB(getCurrentIlluminant(), getCurrentObserver(), DataFormat.parseByteArrayToRemission(mySqlDataReader["Remission"]));
            }

            SQLManage.closeDB();
            return clb;
        }


        /// <summary>
        /// 根据数据库ID，获取基材 密度
        /// </summary>
        public static string getSubStractMiduStr(int p_DataBaseID)
        {
            //ID	Barcode	Name	Remission	CreateTime	UpdateTime1	Remark1	Remark2	Remark3

            string commandText = "select * from substrate where ID in (select SubstrateID from dataBaseList where ID=" + p_DataBaseID + ")";

            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
            string str = "";

            while (mySqlDataReader.Read())
            {
                // Remark1 of the substrate row supplies the text; a DBNull value becomes an empty
                // string through ToString.
                str = mySqlDataReader["Remark1"].ToString();
            }

            SQLManage.closeDB();

            // Empty (also when no row matched) or "0" becomes four tab-separated zeros; otherwise
            // each ';' becomes a tab, e.g. "0.1;0.2;0.3;1.5" becomes the same four numbers
            // separated by tabs.
            if (str.Equals("") || str.Equals("0"))
            {
                str = "0\t0\t0\t0";
            }
            else
            {
                str = str.Replace(';', '\t');
            }
            return str;
        }



        /// <summary>
        /// 依據數據庫ID 獲取默認沖淡墨原墨
        /// </summary>
        public static KeyValueBean getDefaultDeluteByDataBaseID(int p_dataBaseID, double p_SubstrateL, double p_SubstrateA, double p_SubstrateB,
                                                                                double p_ReferenceL, double p_ReferenceA, double p_ReferenceB)
        {
            //InkType 1=Dilute 2=Default Dilute


            int InkOriginal_InkType = InkOriginal_InkType_DefaultDilute;


            // Chooses which diluting ink to fetch: type 1 (Dilute) only when the substrate has a
            // smaller L than the reference and both its |a| and |b| are larger; otherwise type 2.
            // Example: substrate L 90, a -3, b 5 against reference L 95, a 1, b 2 gives type 1,
            // since 90 < 95, 3 > 1 and 5 > 2; a substrate L of 96 gives type 2 whatever a and b
            // are.
            if (p_SubstrateL < p_ReferenceL)
            {

                if (Math.Abs(p_SubstrateA) > Math.Abs(p_ReferenceA))
                {
                    if (Math.Abs(p_SubstrateB) > Math.Abs(p_ReferenceB))
                    {
                        InkOriginal_InkType = InkOriginal_InkType_Dilute;
                    }
                }
            }





            // Stays null if no ink row of the chosen type exists for this database; the method
            // then returns null and skips the shared ΔE value below.
            KeyValueBean returnKV = null;

            string commandText = "select * from ink_store where Ink1=0 and Ink2=0 and Ink3=0 and Ink4=0 and InkType= " + InkOriginal_InkType +
                            " and InkID =" + p_dataBaseID;

            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();

            // With several matches the last row read is the one returned.
            while (mySqlDataReader.Read())
            {
                returnKV = new KeyValueBean();
                returnKV.add("ID", mySqlDataReader["ID"]);
                returnKV.add("Name", mySqlDataReader["Name"]);
                returnKV.add("Price", mySqlDataReader["Price"]);
                returnKV.add("InkID", mySqlDataReader["InkID"]);
                returnKV.add("InkType", mySqlDataReader["InkType"]);
                returnKV.add("TransparentNum1", mySqlDataReader["TransparentNum1"]);
                returnKV.add("TransparentNum2", mySqlDataReader["TransparentNum2"]);
                returnKV.add("TransparentNum3", mySqlDataReader["TransparentNum3"]);
                returnKV.add("TransparentNum4", mySqlDataReader["TransparentNum4"]);
                returnKV.add("Remission1", mySqlDataReader["Remission1"]);
                returnKV.add("Remission2", mySqlDataReader["Remission2"]);
                returnKV.add("Remission3", mySqlDataReader["Remission3"]);
                returnKV.add("Remission4", mySqlDataReader["Remission4"]);
                returnKV.SetToString(mySqlDataReader["Name"].ToString());
            }

            SQLManage.closeDB();




            //给计算沖淡墨的ΔE做存檔
            if (InkOriginal_InkType == InkOriginal_InkType_Dilute && returnKV != null)
            {
                // Takes the first of Remission1 to Remission4 that
                // DataFormat.checkIsEmptyRemissionDic does not report as empty; if all four are
                // empty, the Remission4 result is used anyway.
                Dictionary<int, double> tempDic = DataFormat.parseByteArrayToRemission(returnKV.getValueByKey("Remission1"));
                if (DataFormat.checkIsEmptyRemissionDic(tempDic))
                {
                    tempDic = DataFormat.parseByteArrayToRemission(returnKV.getValueByKey("Remission2"));
                    if (DataFormat.checkIsEmptyRemissionDic(tempDic))
                    {
                        tempDic = DataFormat.parseByteArrayToRemission(returnKV.getValueByKey("Remission3"));
                        if (DataFormat.checkIsEmptyRemissionDic(tempDic))
                        {
                            tempDic = DataFormat.parseByteArrayToRemission(returnKV.getValueByKey("Remission4"));
                        }
                    }
                }
                // Stores that LAB value in the shared PublicInfo.SubStractColorLABBeanFromCurrent
                // as a side effect of this lookup; for a type 2 result or a missing row the field
                // keeps whatever value it had before.
                PublicInfo.SubStractColorLABBeanFromCurrent = new IlluminantObserverTECHKON().computingLAB(getCurrentIlluminant(), getCurrentObserver(), tempDic);
            }





            return returnKV;
        }






        /// <summary>
        /// 获取默认数据库ID
        /// </summary>
        public static int getDefaultDataBaseID()
        {
            // Filters on status 1 and the DBuse instrument setting. With no default row the result
            // is 0, and with several the last one read wins.
            string commandText = "select ID from dataBaseList where Status=" + DataBaseList_Status_Default +
                                " and InstrumentsID=" + int.Parse(getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_comboBoxInstrumentsIDDBuse));

            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();
            int returnInt = 0;
            while (mySqlDataReader.Read())
            {
                returnInt = int.Parse(mySqlDataReader["ID"].ToString());
            }

            SQLManage.closeDB();
            return returnInt;
        }


        /// <summary>
        /// 檢驗是否为沖淡墨
        /// </summary>
        public static bool checkIsChongDangMo(int p_nameID)
        {
            try
            {
                // Reads the cached ink table rather than the database; any failure in the lookup
                // or parse, such as an absent ID or a non-numeric InkType, is caught and reported
                // as false.
                int inkType = int.Parse(InitData.InkOriginal_ID_KeyValueBean[p_nameID].getValueByKey("InkType").ToString());

                // Both dilute codes count, e.g. InkType 2 gives true while 5 gives false.
                if (inkType == InkOriginal_InkType_Dilute || inkType == InkOriginal_InkType_DefaultDilute)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ee)
            {
                return false;
            }
        }



        /// <summary>
        /// 获取原墨的名稱(根据原墨ID)
        /// </summary>
        public static string getInkOriginalNameByID(int p_inkOriginalID)
        {
            try
            {
                // Any ID the lookup fails for gives an empty name through the catch.
                return InitData.InkOriginal_ID_KeyValueBean[p_inkOriginalID].getValueByKey("Name").ToString();
            }
            catch (Exception ee)
            {
                return "";
            }
        }

        /// <summary>
        /// 获取原墨的价格(根据原墨ID)
        /// </summary>
        public static double getInkOriginalPriceByID(int p_inkOriginalID)
        {
            // IDs of 0 or below short-circuit to a price of 0 without touching the table; a failed
            // lookup or parse also gives 0.
            if (p_inkOriginalID <= 0)
            {
                return 0.0;
            }
            try
            {
                return double.Parse(InitData.InkOriginal_ID_KeyValueBean[p_inkOriginalID].getValueByKey("Price").ToString());
            }
            catch (Exception ee)
            {
                return 0.0;
            }
        }


        /// <summary>
        /// 獲取原墨中LAB值
        /// </summary>
        public static ColorLABBean getInkOriginalLABCHByID(int p_inkOriginalID)
        {
            // The first entry of PublicInfo.PeiFangCompZMLIDList picks the remission key, e.g. a
            // first entry of 2 reads Remission2. There is no try/catch here, so a failure in
            // either lookup reaches the caller.
            return new IlluminantObserverTECHKON().computingLAB(getCurrentIlluminant(), getCurrentObserver(), DataFormat.parseByteArrayToRemission(InitData.InkOriginal_ID_KeyValueBean[p_inkOriginalID].getValueByKey("Remission" + PublicInfo.PeiFangCompZMLIDList[0])));
        }



        /// <summary>
        /// 获取配方余量(根据数据库ID)
        /// </summary>
        public static int getDataBaseInkCountByID(int p_dataBaseID)
        {
            // Runs the full database-list query on every call and indexes the result by ID; an ID
            // outside the current instrument's list makes the Dictionary indexer throw
            // KeyNotFoundException.
            return int.Parse(getDataBaseListDictionary()[p_dataBaseID].getValueByKey("InkCount").ToString());
        }



        /// <summary>
        /// 检验原墨是否全选
        /// </summary>
        public static bool checkIsInkOriginalOperation(Dictionary<string, int> p_chooseInks)
        {
            // Returns false only when both Ink1 and Ink2 are nonzero, e.g. Ink1=3 with Ink2=0
            // gives true. Ink3 and Ink4 are not checked, and a dictionary lacking either key
            // throws KeyNotFoundException.
            if (p_chooseInks["Ink1"] != 0 && p_chooseInks["Ink2"] != 0 )
            {
                return false;
            }
            return true;
        }



        /// <summary>
        /// 获取SETTING标
        /// </summary>
        public static string getSystemSetDataByKeyNum(int p_keyNum)
        {
            // Single access point to InitData.systemSetData for every setting read in this class;
            // values come back as strings and each caller parses them itself.
            return InitData.systemSetData[p_keyNum];
        }



        /// <summary>
        /// 获取DTE名称
        /// </summary>
        public static string getDTECompName()
        {



            // Falls back to the Chinese text for unknown when the setting matches no code. The
            // setting is re-read and re-parsed for each comparison, so a non-numeric value throws
            // at the first one.
            string returnStr = "未知";

            if (int.Parse(getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_SeCaiGongSiID)) == DTEFormla_DTELAB)
            {
                returnStr = "△ELAB";
            }
            else if (int.Parse(getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_SeCaiGongSiID)) == DTEFormla_DTECMC2B1)
            {
                returnStr = "△ECMC2:1";
            }
            else if (int.Parse(getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_SeCaiGongSiID)) == DTEFormla_DTECMC1D4B1)
            {
                returnStr = "△ECMC1.4:1";
            }
            else if (int.Parse(getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_SeCaiGongSiID)) == DTEFormla_DTE94)
            {
                returnStr = "△E94";
            }
            else if (int.Parse(getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_SeCaiGongSiID)) == DTEFormla_DTE2000)
            {
                returnStr = "△E2000";
            }

            return returnStr;
        }


        /// <summary>
        /// 仪器类别
        /// </summary>
        public static int getCurrentInstantments()
        {
            // Reads SystemInfo_comboBoxInstrumentsID, a different key from
            // SystemInfo_comboBoxInstrumentsIDDBuse that limits the database-list,
            // default-database and substrate queries, so the two settings can name different
            // instruments.
            return int.Parse(getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_comboBoxInstrumentsID));
        }


        /// <summary>
        /// 讀取模式(儀器的名稱)
        /// </summary>
        public static List<KeyValueBean> getInstrumentsList()
        {
            List<KeyValueBean> list = new List<KeyValueBean>();

            // Entries are added in code order 1 to 7, with Name and display text both taken from
            // LangugeText.
            KeyValueBean kvb = new KeyValueBean();
            kvb.add("ID", ReadMode_Instruments_TECHKON);
            kvb.add("Name", LangugeText.SystemInfoBase_TECHKON);
            kvb.SetToString( LangugeText.SystemInfoBase_TECHKON);
            list.Add(kvb);

            kvb = new KeyValueBean();
            kvb.add("ID", ReadMode_Instruments_SpectroEye);
            kvb.add("Name", LangugeText.SystemInfoBase_SpectroEye);
            kvb.SetToString(LangugeText.SystemInfoBase_SpectroEye);
            list.Add(kvb);

            kvb = new KeyValueBean();
            kvb.add("ID", ReadMode_Instruments_Xrite530);
            kvb.add("Name", LangugeText.SystemInfoBase_Xrite530);
            kvb.SetToString(LangugeText.SystemInfoBase_Xrite530);
            list.Add(kvb);


            kvb = new KeyValueBean();
            kvb.add("ID", ReadMode_Instruments_Xrite6264);
            kvb.add("Name", LangugeText.SystemInfoBase_XriteSP6264);
            kvb.SetToString( LangugeText.SystemInfoBase_XriteSP6264);
            list.Add(kvb);

            kvb = new KeyValueBean();
            kvb.add("ID", ReadMode_Instruments_XritExact);
            kvb.add("Name", LangugeText.SystemInfoBase_XriteExact);
            kvb.SetToString( LangugeText.SystemInfoBase_XriteExact);
            list.Add(kvb);

            kvb = new KeyValueBean();
            kvb.add("ID", ReadMode_Instruments_Xriti1Pro);
            kvb.add("Name", LangugeText.SystemInfoBase_Xritei1Pro);
            kvb.SetToString(LangugeText.SystemInfoBase_Xritei1Pro);
            list.Add(kvb);

            kvb = new KeyValueBean();
            kvb.add("ID", ReadMode_Instruments_CI6X);
            kvb.add("Name", LangugeText.SystemInfoBase_CI6X);
            kvb.SetToString(LangugeText.SystemInfoBase_CI6X);
            list.Add(kvb);

            return list;

        }


        /// <summary>
        /// 根据ID获取仪器的信息
        /// </summary>
        public static KeyValueBean getInstrumentsByID(int p_id)
        {
            // The bean is created before matching, so an unmatched ID such as 0 returns an empty
            // bean with no ID or Name rather than null.
            KeyValueBean kvb = new KeyValueBean();

            if (p_id == ReadMode_Instruments_TECHKON)
            {
                kvb.add("ID", ReadMode_Instruments_TECHKON);
                kvb.add("Name", LangugeText.SystemInfoBase_TECHKON);
                kvb.SetToString( LangugeText.SystemInfoBase_TECHKON);
            }
            else if (p_id == ReadMode_Instruments_SpectroEye)
            {
                kvb.add("ID", ReadMode_Instruments_SpectroEye);
                kvb.add("Name", LangugeText.SystemInfoBase_SpectroEye);
                kvb.SetToString( LangugeText.SystemInfoBase_SpectroEye);
            }
            else if (p_id == ReadMode_Instruments_Xrite530)
            {
                kvb.add("ID", ReadMode_Instruments_Xrite530);
                kvb.add("Name", LangugeText.SystemInfoBase_Xrite530);
                kvb.SetToString( LangugeText.SystemInfoBase_Xrite530);
            }


            else if (p_id == ReadMode_Instruments_Xrite6264)
            {
                kvb.add("ID", ReadMode_Instruments_Xrite6264);
                kvb.add("Name", LangugeText.SystemInfoBase_XriteSP6264);
                kvb.SetToString(LangugeText.SystemInfoBase_XriteSP6264);
            }
            else if (p_id == ReadMode_Instruments_XritExact)
            {
                kvb.add("ID", ReadMode_Instruments_XritExact);
                kvb.add("Name", LangugeText.SystemInfoBase_XriteExact);
                kvb.SetToString( LangugeText.SystemInfoBase_XriteExact);
            }
            else if (p_id == ReadMode_Instruments_Xriti1Pro)
            {
                kvb.add("ID", ReadMode_Instruments_Xriti1Pro);
                kvb.add("Name", LangugeText.SystemInfoBase_Xritei1Pro);
                kvb.SetToString(LangugeText.SystemInfoBase_Xritei1Pro);
            }
            else if (p_id == ReadMode_Instruments_CI6X)
            {
                kvb.add("ID", ReadMode_Instruments_CI6X);
                kvb.add("Name", LangugeText.SystemInfoBase_CI6X);
                kvb.SetToString(LangugeText.SystemInfoBase_CI6X);
            }
            return kvb;

        }



        /// <summary>
        /// 补墨单位列表
        /// </summary>
        public static List<KeyValueBean> getRefillingCapacityUnitList()
        {
            List<KeyValueBean> list = new List<KeyValueBean>();

            //  ID	Name	Color_r	Color_g	Color_b


            string commandText = "select * from refillingCapacityUnit";

            // Reads every unit row with no filter and no ORDER BY, so list order is whatever the
            // server returns.
            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();

            while (mySqlDataReader.Read())
            {
                KeyValueBean kvb = new KeyValueBean();
                kvb.add("ID", mySqlDataReader["ID"]);
                kvb.add("Name", mySqlDataReader["Name"]);
                kvb.SetToString(mySqlDataReader["Name"].ToString());
                list.Add(kvb);
            }

            SQLManage.closeDB();
            return list;



        }


        /// <summary>
        /// 根據ID獲取补墨单位
        /// </summary>
        public static KeyValueBean getRefillingCapacityUnitByID( int p_id)
        {
            // Stays null when no unit has this ID, unlike getDataBaseByID, which builds a
            // placeholder.
            KeyValueBean kvb = null;

            //  ID	Name	Color_r	Color_g	Color_b


            string commandText = "select * from refillingCapacityUnit where ID="+p_id;

            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();

            while (mySqlDataReader.Read())
            {
                kvb = new KeyValueBean();
                kvb.add("ID", mySqlDataReader["ID"]);
                kvb.add("Name", mySqlDataReader["Name"]);
                kvb.SetToString(mySqlDataReader["Name"].ToString());
            }

            SQLManage.closeDB();
            return kvb;



        }


        /// <summary>
        /// 基材列表
        /// </summary>
        public static List<KeyValueBean> getSubstrateList()
        {
            List<KeyValueBean> list = new List<KeyValueBean>();

            //ID	Barcode	Name	Remission	CreateTime	UpdateTime1	Remark1	Remark2	Remark3

            string commandText = "select * from substrate where InstrumentsID="+
                int.Parse(getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_comboBoxInstrumentsIDDBuse));

            // Substrates are limited to the DBuse instrument setting; Remission is kept as the raw
            // column value, not converted to LAB.
            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();

            while (mySqlDataReader.Read())
            {
                KeyValueBean kvb = new KeyValueBean();
                kvb.add("ID", mySqlDataReader["ID"]);
                kvb.add("Name", mySqlDataReader["Name"]);
                kvb.add("Remission", mySqlDataReader["Remission"]);
                kvb.SetToString(mySqlDataReader["Name"].ToString());
                list.Add(kvb);
            }

            SQLManage.closeDB();
            return list;



        }





        /// <summary>
        /// 根據ID獲取基材
        /// </summary>
        public static KeyValueBean getSubstrateByID( int   p_id)
        {
            // Looks up by ID with no instrument filter and returns null when absent.
            KeyValueBean kvb =null;

            //ID	Barcode	Name	Remission	CreateTime	UpdateTime1	Remark1	Remark2	Remark3

            string commandText = "select * from substrate where ID="+p_id;

            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection());
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();

            while (mySqlDataReader.Read())
            {
                kvb = new KeyValueBean();
                kvb.add("ID", mySqlDataReader["ID"]);
                kvb.add("Name", mySqlDataReader["Name"]);
                kvb.add("Remission", mySqlDataReader["Remission"]);
                kvb.SetToString(mySqlDataReader["Name"].ToString());
            }

            SQLManage.closeDB();
            return kvb;



        }









        /// <summary>
        /// 偏光过滤器List
        /// </summary>
        public static List<KeyValueBean> getListPolarizationFilter()
        {
            List<KeyValueBean> list = new List<KeyValueBean>();

            KeyValueBean kvb = new KeyValueBean();
            // IDs in this list are strings, not ints, and each display text is read back from the
            // Name just added through getValueByKey.
            kvb.add("ID", "AUTO");
            kvb.add("Name", LangugeText.PolarizationFilter_AUTO);
            kvb.SetToString(kvb.getValueByKey("Name").ToString());
            list.Add(kvb);

            kvb = new KeyValueBean();
            kvb.add("ID", "ON");
            kvb.add("Name", LangugeText.PolarizationFilter_ON);
            kvb.SetToString(kvb.getValueByKey("Name").ToString());
            list.Add(kvb);

            kvb = new KeyValueBean();
            kvb.add("ID", "OFF");
            kvb.add("Name", LangugeText.PolarizationFilter_OFF);
            kvb.SetToString(kvb.getValueByKey("Name").ToString());
            list.Add(kvb);

            return list;

        }




        /// <summary>
        /// 白基准List
        /// </summary>
        public static List<KeyValueBean> getListWhiteReference()
        {
            List<KeyValueBean> list = new List<KeyValueBean>();

            KeyValueBean kvb = new KeyValueBean();
            // Same string-ID pattern as getListPolarizationFilter, with AUTO first.
            kvb.add("ID", "AUTO");
            kvb.add("Name", LangugeText.WhiteReference_AUTO);
            kvb.SetToString(kvb.getValueByKey("Name").ToString());
            list.Add(kvb);

            kvb = new KeyValueBean();
            kvb.add("ID", "PAPER");
            kvb.add("Name", LangugeText.WhiteReference_PAPER);
            kvb.SetToString(kvb.getValueByKey("Name").ToString());
            list.Add(kvb);

            kvb = new KeyValueBean();
            kvb.add("ID", "ABS");
            kvb.add("Name", LangugeText.WhiteReference_ABSOLUTE);
            kvb.SetToString(kvb.getValueByKey("Name").ToString());
            list.Add(kvb);

            return list;

        }




        /// <summary>
        /// 根据ZML数字(如1倍余量，就传输1)获取余量的INDEX
        /// </summary>
        /// <param name="zmlnum"></param>
        public static int getZMLIndexByZMLNum(double zmlnum)
        {
            // Finds the ZML slot whose stored value is closest to zmlnum. re starts at 0, which is
            // returned when no slot comes within the starting distance of 100, or when the first
            // slot already fails to parse.
            int re = 0;
            double dd = 100;
            // getDataBaseByID never returns null, so an unknown
            // PublicInfo.currentCompFormulaDataBaseID yields the placeholder's four zero slots and
            // slot 1 for any zmlnum less than 100 away from 0.
            KeyValueBean kvb = getDataBaseByID(PublicInfo.currentCompFormulaDataBaseID);

            try
            {

                for (int i = 1; i <= 4; i++)
                {
                    // A fractional ZML such as "1.5" is read as is. A non-numeric value makes the
                    // catch below return whatever slot was best among the earlier ones.
                    double no = double.Parse(kvb.getValueByKey("ZML" + i).ToString());
                    double temp = Math.Abs(zmlnum - no);
                    // Strict less-than keeps the lower slot on ties. Example: ZML values 1, 2, 4,
                    // 8 with zmlnum 3 give distances 2, 1, 1, 5, so slot 2 is returned, not 3.
                    if (temp < dd)
                    {
                        dd = temp;
                        re = i;
                    }
                }
            }
            catch (Exception ee)
            {
            }


            return re;


        }



        /// <summary>
        /// 获取印字用的设定
        /// </summary>
        public static KeyValueBean getSetting_yinzi(int skey, string sStoreID)
        {
            KeyValueBean kvb = null;

            // skey is placed directly in the SQL text inside quotes, while the store and client
            // codes are bound as parameters; the join matches dataBaseList.StoreCode and
            // CientCode, spelled as in the query.
            string commandText = "select s.* from setting_yinzi s left join dataBaseList d on d.ID=s.StoreID where KeyNum='" + skey + "' and d.StoreCode=@storeCode and d.CientCode=@clientCode";

            // Uses the second connection from SQLManage.getConnection2 and releases it with
            // closeDB2, not the pair used by every other query in this class.
            MySqlCommand mySqlCommand = new MySqlCommand(commandText, SQLManage.getConnection2());
            mySqlCommand.Parameters.AddWithValue("@storeCode", sStoreID);
            // The client code is the current user name on PublicInfo.mainForm, so that form must
            // be assigned before this runs.
            mySqlCommand.Parameters.AddWithValue("@clientCode", PublicInfo.mainForm.currentUserName);
            MySqlDataReader mySqlDataReader = mySqlCommand.ExecuteReader();

            while (mySqlDataReader.Read())
            {

                // KeyNum is turned into a string by concatenation, and the display text joins it
                // with the store code, e.g. key 3 and store "S1" give "3-S1".
                string keyNum = mySqlDataReader["KeyNum"]+"";
                kvb = new KeyValueBean();
                kvb.add("ID", mySqlDataReader["ID"]);
                kvb.add("KeyNum", keyNum);
                kvb.add("KeyValue", mySqlDataReader["KeyValue"]);
                kvb.SetToString(keyNum + "-" + sStoreID);
            }

            SQLManage.closeDB2();
            // Null when no setting row matches; with several matches, the last row read is
            // returned.
            return kvb;



        }



    }





}
