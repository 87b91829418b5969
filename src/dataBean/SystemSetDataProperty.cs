/*
 * Names the numeric keys of the system settings and writes changed settings back. Keys are grouped
 * by area, but their numbers do not follow the groups: 22 sits in the startup group, 101 and 102
 * in the dispensing group, and the block from 200 holds the machine rules. All keys shown are
 * distinct. saveData upserts each pair into key_value and mirrors it into InitData.systemSetData,
 * closing the connection whether or not it succeeds.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using ZalviBex.Util;

namespace ZalviBex.dataBean
{
    /// <summary>
    /// Keys (key_value.KeyNum) of the system settings, read with getData.getSystemSetDataByKeyNum.
    /// The numbers are stored in key_value (db/zalvibex.sql seeds one row per key) and in the
    /// management table setting_yinzi, so they must not change once data exists.
    /// </summary>
    class SystemSetDataProperty
    {
        // 启动
        public const int SystemInfo_YuPeiLiang = 1;
        public const int MainForm_Language = 2;
        /// <summary>"0" runs the one-time block of InitData.checkDataBaseUpgrade, anything else skips it.</summary>
        public const int CheckDataBaseUpgrade = 22;

        // 仪器、测量
        public const int SystemInfo_comboBoxInstrumentsID = 3;
        public const int SystemInfo_comboBoxInstrumentsIDDBuse = 4;
        public const int SystemInfo_PingJunCiShu = 5;
        public const int SystemInfo_IlluminantDefault = 6;
        public const int SystemInfo_ObserverDefault = 7;
        /// <summary>
        /// Illuminants 1 to 4 take keys 8 to 11 and observers 1 to 4 take 12 to 15, so each
        /// observer key is its illuminant key plus 4.
        /// </summary>
        public const int SystemInfo_TongSeYiPuIlluminant1 = 8;
        public const int SystemInfo_TongSeYiPuIlluminant2 = 9;
        public const int SystemInfo_TongSeYiPuIlluminant3 = 10;
        public const int SystemInfo_TongSeYiPuIlluminant4 = 11;
        public const int SystemInfo_TongSeYiPuObserver1 = 12;
        public const int SystemInfo_TongSeYiPuObserver2 = 13;
        public const int SystemInfo_TongSeYiPuObserver3 = 14;
        public const int SystemInfo_TongSeYiPuObserver4 = 15;
        public const int comboBox_PolarizationFilter = 16;
        public const int comboBox_WhiteReference = 17;
        public const int comboBox_DensityFilter = 18;
        public const int Set_testModel = 19;
        public const int SystemInfo_IsUseInclude = 20;
        public const int SystemInfo_PortName = 21;
        /// <summary>
        /// The key is 23 rather than 22, because 22 is already CheckDataBaseUpgrade.
        /// </summary>
        public const int SystemInfo_PortSpeed = 23;
        public const int SystemData2_tbDataCatherPath = 24;
        public const int SystemData2_tbKeyWizardPath = 25;
        public const int inkSet_CurrentIlluminant = 26;
        public const int inkSet_CurrentObserver = 27;

        // 登录、密码
        public const int SystemData2_textBoxLoginName = 28;
        /// <summary>
        /// frmLogin compares the typed password with this value and parses key 30 with int.Parse,
        /// so the tries count must be integer text.
        /// </summary>
        public const int SystemData2_textBoxOneEnterPWD = 29;
        public const int SystemData2_textBoxOneEnterTimes = 30;
        /// <summary>
        /// The administrator password and its tries count (32) work the same way once the operation
        /// tries are used up.
        /// </summary>
        public const int SystemData2_textBoxTwoEnterPWD = 31;
        public const int SystemData2_textBoxTwoEnterTimes = 32;
        public const int ManagePWD_pwd = 33;

        // 主界面、打印、配料机
        public const int MainForm_tbPeiFangMaoZhong = 34;
        public const int MainForm_isUseAmendmentTip = 35;
        public const int MainForm_PiZhongChuangKou = 36;
        public const int mianForm_xiuzhengFangshiToolStripMenuItem = 37;
        public const int SystemInfo_checkBoxIsDefaultUseZuiJia = 38;
        public const int SystemData2_checkBoxUseDefaultAllZML = 39;
        public const int NianDuXuQiu = 40;
        public const int SystemInfo_CompanyName = 41;
        public const int Set_ckbIsPrintFormula = 42;
        public const int txbPrW = 43;
        public const int txbPrH = 44;
        public const int rdYPGP_TYPE = 45;
        public const int SystemInfo2_ViewComputeStep = 46;
        /// <summary>
        /// The dispensing group jumps from 47 to 101, leaving 48 to 100 to the groups below.
        /// </summary>
        public const int PeiLiaoJiSet_isUse = 47;
        /// <summary>Serial port and baud rate of the dispensing machine (frmSignalSetting).</summary>
        public const int PeiLiaoJiSet_PortName = 101;
        public const int PeiLiaoJiSet_PortSpeed = 102;
        /// <summary>First of 30 consecutive keys (+0 … +29), one per dispensing-machine rule.</summary>
        public const int PeiLiaoJiSet_Rule_start = 200;

        // 配方计算
        public const int SystemInfo_PeiFangPaiLi = 48;
        /// <summary>
        /// Formula settings fill 48 to 79 without gaps.
        /// </summary>
        public const int SystemInfo_FormulaChooseID = 49;
        public const int SystemInfo_SeCaiGongSiID = 50;
        public const int SystemInfo_HeGeFangWei = 51;
        public const int SystemInfoFormulaSet_radio_HeGe_1 = 52;
        public const int SystemInfoFormulaSet_radio_HeGe_2 = 53;
        public const int SystemInfoFormulaSet_radio_HeGe_3 = 54;
        public const int SystemInfoFormulaSet_tb_HeGe2_DTL_MIN = 55;
        public const int SystemInfoFormulaSet_tb_HeGe2_DTa_MIN = 56;
        public const int SystemInfoFormulaSet_tb_HeGe2_DTb_MIN = 57;
        public const int SystemInfoFormulaSet_tb_HeGe3_DTC_MAX = 58;
        public const int SystemInfoFormulaSet_tb_HeGe3_DTE_MIN = 59;
        public const int SystemInfoFormulaSet_tb_HeGe3_DTH_MIN = 60;
        public const int SystemInfo_PeiFangShuLiang = 61;
        public const int SystemInfo_PeiFangMoZhongLiang = 62;
        public const int SystemInfo_PeiFangLieBiao = 63;
        public const int SystemInfo_DiCaiYunSuang = 64;
        public const int SystemInfo_IsUseDefaultDataBase = 65;
        public const int SystemData2_whileRunOverMinJDC = 66;
        public const int SystemData2_dianJiXiuZhengMinDTE = 67;
        public const int SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu = 68;
        public const int SystemData2_textBoxPiPeiLvJiSuanZongShu = 69;
        public const int SystemData2_textBoxPeiFangYouHuaND = 70;
        public const int SystemData2_A_AreaMinDTE = 71;
        public const int SystemData2_B_AreaMinDTE = 72;
        public const int SystemData2_checkBoxRunAreaABC = 73;
        public const int SystemData2_YuLiangLAB = 74;
        public const int SystemData2_textBoxTouGuangLv = 75;
        public const int SystemData2_textBoxZmLAddLessXS = 76;
        public const int SystemInfoFormulaSet_cBUsePeiFangYangPingDianXiuZheng = 77;
        public const int SystemInfoFormulaSet_checkBoxBuGuoLvXiangTongMZL = 78;
        public const int tmpCurMaxNoId = 79;

        // 修正
        public const int SystemInfo_ZhangSeShunHao = 80;
        /// <summary>
        /// Correction settings take 80 to 89.
        /// </summary>
        public const int SystemInfoBase_checkBoxUseDefaultSunHao = 81;
        public const int SystemData2_amendmentTotalUseSys = 82;
        public const int SystemData2_amendmentTipDTEMax = 83;
        public const int amendAddLessChangeNum = 84;
        public const int txbAddLessMaxNum = 85;
        public const int txbAmendTPL = 86;
        public const int chbIsUseMiduComp = 87;
        public const int tbmiduLmin = 88;
        public const int tbmiduABmax = 89;

        // 因子表
        public const int YZ_PEIFANG_AE = 90;
        /// <summary>
        /// Factor-table keys run 90 to 100, the highest before the dispensing port at 101.
        /// </summary>
        public const int YZ_PEIFANG_B1 = 91;
        public const int YZ_PEIFANG_B2 = 92;
        public const int YZ_PEIFANG_E1 = 93;
        public const int YZ_PEIFANG_E2 = 94;
        public const int YZ_PEIFANG_T1 = 95;
        public const int YZ_PEIFANG_T2 = 96;
        public const int YZ_RESULT_TC = 97;
        public const int YZ_RESULT_TCH = 98;
        public const int YZ_RESULT2_TC = 99;
        public const int YZ_RESULT2_TCH = 100;

        /// <summary>
        /// 保存系统参数：writes each pair to key_value (a missing row is added) and to
        /// InitData.systemSetData, so that callers read the new value back at once.
        /// Returns false if a write fails; pairs written before the failure stay written.
        /// </summary>
        public static bool saveData(Dictionary<int, string> p_data)
        {
            // Each pair is its own statement, not one transaction, and the first exception stops
            // the loop.
            try
            {
                foreach (KeyValuePair<int, string> kv in p_data)
                {
                    // MySQL's on duplicate key update makes the insert update KeyValue when the
                    // KeyNum already hits a primary or unique key, so one statement both adds and
                    // overwrites.
                    MySqlCommand cmd = new MySqlCommand("insert into key_value(KeyNum,KeyValue) values(@KeyNum,@KeyValue) on duplicate key update KeyValue=@KeyValue", SQLManage.getConnection());
                    cmd.Parameters.AddWithValue("@KeyNum", kv.Key);
                    // A null value is stored as an empty string, here and in the cache below.
                    cmd.Parameters.AddWithValue("@KeyValue", kv.Value ?? "");
                    cmd.ExecuteNonQuery();
                    // The cache is set only after the database write returns, so a failed pair
                    // changes neither.
                    InitData.systemSetData[kv.Key] = kv.Value ?? "";
                }
                // An empty dictionary writes nothing and still returns true.
                return true;
            }
            catch (Exception)
            {
                // Any exception, from the connection or from any pair, ends in false with no
                // message.
                return false;
            }
            finally
            {
                // This runs after both outcomes, so closeDB is called on success and on failure
                // alike.
                SQLManage.closeDB();
            }
        }
    }
}
