/*
 * Holds the program's shared static state and helpers: calculation results, sample readings,
 * formula-correction flags and the handles of external measuring-instrument helper processes.
 * Sample getters read the entry at currentSampleIndex in samples_data_list, step back one entry
 * when that reading is empty, and use mainForm.sampleDicReadStrValue when nothing has been read at
 * all. On failure they return zero-filled tab-separated strings. The correction code first calls
 * iniAmendChooseWay to fill amendWayChooseItem, which then decides how
 * isCanPassOnAmendWayDTTwoMinOne compares two candidate points. Pass/fail checks, point
 * descriptions and total-DE lookups parse Lab values and walk nested point dictionaries by their
 * PointType.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ZalviBex.dataBean;
using ZalviBex.Util;
using System.Management;
using System.Windows.Forms;
using ZalviBex.Formula;
using Microsoft.VisualBasic;
using static ZalviBex.Formula.DataFormat;

namespace ZalviBex
{
    /// <summary>
    /// Every member is static, so each value here is one process-wide copy that any form reading or
    /// writing it shares.
    /// </summary>
    class PublicInfo
    {
        public static string dbmangeConnectStr = "data source=db.example;database=zalvibexmg;user id=app_user;password=<DB_PASSWORD>;pooling=false;charset=utf8";
        public static double pfzlL = 0;  //配方墨的总量存储变量
        public static double pfzlC = 0;  //配方的总量存储变量
        public static double xzzlL = 0;  //配方墨的总量存储变量
        public static double xzzlC = 0;  //配方的总量存储变量

        public static bool logExcel = false;    // logExcel


        public static bool isFromAutoSaveClick = false;  //是否自从buttonAutoSave 点击过来的

        public static String oldLoginSystemPwd = "";

        //排料设置python执行参数记录（最新结果 前一次结果 全部）
        public static int rdYPGP_TYPE_zuixin = 0;
        public static int rdYPGP_TYPE_last = 1;
        public static int rdYPGP_TYPE_all = 2;

        //计算结果变量
        public static double js_mocengyl_v = 0;
        public static double js_moyiliang_v = 0;
        public static double js_shidimj_v = 0;
        public static double js_yingcaisl_v = 0;
        public static double js_yujish_v = 0;
        public static double js_yutpl_v = 0;
        public static double js_price_v = 0;
        public static double js_totalmoney_v = 0;

        public static int viewSize_1366X768 = 1;
        public static int viewSize_1920X1080 = 2;
        /// <summary>
        /// Starts at the 1366x768 constant (1); code that switches layouts is expected to compare
        /// it with viewSize_1366X768 or viewSize_1920X1080 (2).
        /// </summary>
        public static int viewSize_Current = viewSize_1366X768;


        public static Dictionary<String, Dictionary<String, int>> MainformControlStyles = new Dictionary<string, Dictionary<string, int>>();

        /// <summary>
        /// Maps IDs handed out by getNOID to the objects registered under them; nothing in this
        /// class adds or removes entries.
        /// </summary>
        public static Dictionary<int, Object> list_NOID_BaseDataInfo = new Dictionary<int, Object>();
        public static int currentMaxNOID = 0;

        /// <summary>
        /// IDs are issued by pre-incrementing the shared counter, so with currentMaxNOID at 0 the
        /// first call returns 1, then 2, and so on; an ID is only handed out again if something
        /// resets currentMaxNOID.
        /// </summary>
        public static int getNOID()
        {
            currentMaxNOID++;
            return currentMaxNOID;
        }

        //完全计算
        public static bool wanQuanJiSuang = false;

        //配方完全计算转态
        public static int peiFangMoZHongLiangTMP = 4;  //基于设置数据库中的这个值  所以计算出来的这个值不能超过设置数据库中的值

        public static double lastXuQiuNianDu = 0;

        public static bool isExceptionInAmendment_BFBbigOne = false;

        public static double yupeiliang = 0;

        public static bool yupeiliang_isUseAdd = true;

        /// <summary>
        /// Format string for remission values, giving four decimals, for example 0.123456 becomes
        /// "0.1235".
        /// </summary>
        public static string remissionToStringF = "f4";

        public static bool isAmendmentSuccese = false;

        public static string currentReferenceLAB = "";
        public static string currentSampleLCH = "";

        public static List<Dictionary<String, Object>> listTmpOpenShouDongShuRuPeiFangRows = new List<Dictionary<String, Object>>();  //记录是否已经发先过不合格修正了

        //在线计算修正相关变量  20220120 start
        public static MainForm mainForm = null;
        public static float nextScretingPointsDET = 10;
        public static bool computingFormulaSeccu = false;       //计算修正失败后依旧跳出计算循环
        public static bool xiuzhengSeccu = false;       //跳出计算循环    油墨库和数据库用油墨计数多了以后用计数跳出
        public static bool isChooseCurrentDataBaseSubstrate = false;

        public static int minLYouMoID = 0;

        public static bool isAmendmentMaxDiff = false;

        public static bool isAmendmentFormula = false;

        public static List<Dictionary<String, Object>> formulat_list_HeGe = new List<Dictionary<String, Object>>();
        public static Dictionary<String, Object> CurrentShowFormulat = null;

        //在线计算修正相关变量 20220120 end
        //配方完全计算  20220123 start;
        public static int currentCompFormulaDataBaseID = 0;
        public static List<KeyValueBean> PeiFangCompInkOriginalList = new List<KeyValueBean>();
        public static List<int> PeiFangCompZMLIDList = new List<int>();
        //配方完全计算  20220123 end;

        //计算墨量和底材的Lab值
        public static ColorLABBean SubStractColorLABBeanFromDataBase = null;
        public static ColorLABBean SubStractColorLABBeanFromCurrent = null;


        #region 色相配料比例设置

        /// <summary>
        /// Cache filled by getPeiLiaoDicData; an empty map means "not loaded yet" and triggers a
        /// rebuild on the next call.
        /// </summary>
        public static Dictionary<string, int> peiliaoRealtionData = new Dictionary<string, int>();

        /// <summary>
        /// Builds the key-to-group lookup from 30 consecutive system-setting rows starting at
        /// PeiLiaoJiSet_Rule_start. Each row is tab-separated: field 0 is the integer group, field
        /// 1 is skipped, and fields 2 to 9 are eight keys that all map to that group. For example,
        /// a row "3\tx\tk1\t...\tk8" gives k1 to k8 the value 3. The cached map is returned as it
        /// is unless it is empty or reload is true.
        /// </summary>
        public static Dictionary<string, int> getPeiLiaoDicData(bool reload = false)
        {

            try
            {

                // A non-empty cache is reused as it is; reload forces the whole table to be
                // re-read from settings.
                if (peiliaoRealtionData.Count == 0 || reload)
                {
                    peiliaoRealtionData.Clear();
                    for (int i = 0; i < 30; i++)
                    {
                        // A row with fewer than ten tab-separated fields makes tms[j] throw, and a
                        // non-integer field 0 makes int.Parse throw; both end in the catch below.
                        string[] tms = ZalviBex.dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.PeiLiaoJiSet_Rule_start + i).Split('\t');
                        for (int j = 2; j < 10; j++)
                        {
                            // The indexer overwrites rather than throws, so a key listed in more
                            // than one row keeps the group of the last row that names it.
                            peiliaoRealtionData[tms[j]] = int.Parse(tms[0]);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure discards the partly built map, so callers get an empty dictionary
                // instead of half a table, and the next call tries a full reload again.
                peiliaoRealtionData.Clear();
            }
            return peiliaoRealtionData;
        }

        #endregion

        //样张数据
        public static int currentSampleIndex = 0;
        /// <summary>
        /// Each entry is one sample, keyed by the sample_data_key_* strings below; the
        /// SampleReadData value is itself a Dictionary&lt;String, Object&gt; whose Count tells
        /// whether a reading exists.
        /// </summary>
        public static List<Dictionary<String, Object>> samples_data_list = new List<Dictionary<String, Object>>();
        public static string sample_data_key_SampleReadData = "SampleReadData";
        public static string sample_data_key_SampleCompData = "SampleCompData";
        public static string sample_data_key_SampleCreateDate = "SampleCreateDate";
        public static string sample_data_key_SamplePoint = "SamplePoint";
        public static string sample_data_key_AmendmenPoint = "AmendmenPoint";
        public static string sample_data_key_ResultPoint = "ResultPoint";
        public static string sample_data_key_SamplePointBFB = "SamplePointBFB";
        public static string sample_data_key_AmendmentPointBFB = "AmendmentPointBFB";
        public static string sample_data_key_SamplePointJDC = "SamplePointJDC";
        public static string sample_data_key_AmendmentPointJDC = "AmendmentPointJDC";
        public static string sample_data_key_ResultPointJDC = "ResultPointJDC";
        public static string sample_data_key_CompByL0A1B2 = "CompByL0A1B2";
        public static string sample_data_key_CompSysValue = "CompSysValue";
        public static string sample_data_key_AginUseSysValue = "AginUseSysValue";

        public static bool isActiveedFirstTime = false;

        #region Apication Win Process for i1Pro 油墨颜色测量仪器

        public static bool is_need_to_yasuo_database = false;

        public static int amendmentRunStatues_0start1UseSample2UseDatabase = 0;

        public static System.Diagnostics.Process spectroEyeProcess = null;

        public static System.Diagnostics.Process exactProcess = null;

        public static System.Diagnostics.Process toolCribProcess = null;

        public static System.Diagnostics.Process i1ProProcess = null;

        public static bool isActiveListenIOneExactMouse = false;

        public static bool isHappenedMouseClikedEvenForI1Exa = false;

        public static bool i1ProFileIsReading = false;

        /// <summary>
        /// 是否启动exact进程
        /// </summary>
        /// <returns></returns>
        public static Boolean initExactProcess()
        {


            // Kills every running process with the fixed helper name, then any process this class
            // started earlier, then starts a new one from the path stored in system settings with
            // a hidden window. Returns true only if all of that succeeds. If Start throws,
            // exactProcess is left holding the new, unstarted Process object and false is
            // returned.
            try
            {
                //把先前游览的exact程序关闭
                Process[] ps = Process.GetProcessesByName("DataCatcher");
                foreach (Process p in ps)
                {
                    // A failure to kill one of these processes throws out of the loop, so the
                    // method returns false without starting the new process.
                    p.Kill();
                }
                //获取中设数据库中的exact进程路径
                if (exactProcess != null)
                {
                    if (!exactProcess.HasExited)
                    {
                        exactProcess.Kill();
                    }
                }
                exactProcess = new System.Diagnostics.Process();
                // The executable path comes from system settings; an empty or invalid path makes
                // Start throw, which gives false.
                exactProcess.StartInfo.FileName = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tbDataCatherPath);
                exactProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                //启动EXACT进程
                exactProcess.Start();

                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// 激活SpectroEye
        /// </summary>
        /// <returns></returns>
        public static Boolean initSpectroEyeProcess()
        {
            // Same sequence as initExactProcess, but for the helper named in the second settings
            // path: it kills processes by the fixed name, then the previous handle, then starts a
            // hidden process and stores its handle in spectroEyeProcess.
            try
            {
                //把先前游览的SpecttoEye程序关闭
                Process[] ps = Process.GetProcessesByName("KeyWizard");
                foreach (Process p in ps)
                {
                    p.Kill();
                }
                //获取中设数据库中的exact进程路径
                if (spectroEyeProcess != null)
                {
                    if (!spectroEyeProcess.HasExited)
                    {
                        spectroEyeProcess.Kill();
                    }
                }
                spectroEyeProcess = new System.Diagnostics.Process();
                spectroEyeProcess.StartInfo.FileName = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_tbKeyWizardPath);
                spectroEyeProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                //启动EXACT进程
                spectroEyeProcess.Start();

                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// Chooses which helper to start from the configured instrument. The Exact mode starts
        /// exactProcess, while SpectroEye and i1Pro modes both start spectroEyeProcess
        /// (i1ProProcess is not touched here). Any other mode returns false and starts nothing.
        /// </summary>
        public static bool initEyeOneOrExactOrSpectroEyeProcess()
        {

            bool rt = false;
            // getCurrentInstantments is called again for each comparison, so the mode is re-read
            // up to three times within one call.
            if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_XritExact)
            {
                rt = initExactProcess();
                //用初始化进程的时候初始化监听程序
                Util.GlobalMouseHandler globalMouseHandler = new Util.GlobalMouseHandler();
                // The mouse filter is registered whether or not the process started, and each call
                // adds another GlobalMouseHandler; none is removed in this class.
                Application.AddMessageFilter(globalMouseHandler);
            }
            else if (getData.getCurrentInstantments() == getData.ReadMode_Instruments_SpectroEye || getData.getCurrentInstantments() == getData.ReadMode_Instruments_Xriti1Pro)
            {
                rt = initSpectroEyeProcess();
                //用初始化进程的时候初始化监听程序
                Util.GlobalMouseHandler globalMouseHandler = new Util.GlobalMouseHandler();
                Application.AddMessageFilter(globalMouseHandler);
            }



            return rt;
        }
        #endregion

        //保持仪器的活跃，暂时停用
        public static void keepInstrumentActive()
        {
        }

        /// <summary>
        /// Kills each of the four helper processes that is still running. The HandleCount and
        /// HasExited checks skip handles whose process has already ended.
        /// </summary>
        public static void killOutYiQiSftwProcess()
        {
            // One try covers all four kills, so an exception on one handle (for example an
            // unstarted Process, whose HandleCount throws) skips the ones after it, and the
            // exception is swallowed.
            try
            {
                if (exactProcess != null && exactProcess.HandleCount > 0)
                {
                    if (!exactProcess.HasExited)
                    {
                        exactProcess.Kill();
                    }
                }
                if (i1ProProcess != null && i1ProProcess.HandleCount > 0)
                {
                    if (!i1ProProcess.HasExited)
                    {
                        i1ProProcess.Kill();
                    }
                }
                if (spectroEyeProcess != null && spectroEyeProcess.HandleCount > 0)
                {
                    if (!spectroEyeProcess.HasExited)
                    {
                        spectroEyeProcess.Kill();
                    }
                }
                if (toolCribProcess != null && toolCribProcess.HandleCount > 0)
                {
                    if (!toolCribProcess.HasExited)
                    {
                        toolCribProcess.Kill();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        //20200109 1006 实现点的复制的方法

        public static Dictionary<string, Object> getCopyDictionary_String_Object(Dictionary<string, Object> ColorPoints)
        {
            // Shallow copy: keys and value references are copied into a new dictionary, so nested
            // objects stay shared with the source. A null argument gives an empty dictionary.
            Dictionary<string, Object> targetDic = new Dictionary<string, Object>();
            if (ColorPoints != null)
            {
                foreach (var item in ColorPoints)
                {
                    targetDic.Add(item.Key, item.Value);
                }
            }
            return targetDic;
        }

        /// <summary>
        /// Int值 双精度数据拷贝
        /// </summary>
        /// <param name="ColorPoints"></param>
        /// <returns></returns>
        public static Dictionary<int, Double> getCopyDictionary_Int_Double(Dictionary<int, Double> ColorPoints)
        {
            // Copies entries one by one into a new dictionary; null input yields an empty result,
            // and double values are copied as values.
            Dictionary<int, Double> targetDic = new Dictionary<int, Double>();
            if (ColorPoints != null)
            {
                foreach (var item in ColorPoints)
                {
                    targetDic.Add(item.Key, item.Value);
                }
            }
            return targetDic;
        }

        /// <summary>
        /// string值 双精度数据拷贝
        /// </summary>
        /// <param name="ColorPoints"></param>
        /// <returns></returns>
        public static Dictionary<string, Double> getCopyDictionary_String_Double(Dictionary<string, Double> ColorPoints)
        {
            // Same one-level copy as the int-keyed version; null input gives an empty dictionary.
            Dictionary<string, Double> targetDic = new Dictionary<string, Double>();
            if (ColorPoints != null)
            {
                foreach (var item in ColorPoints)
                {
                    targetDic.Add(item.Key, item.Value);
                }
            }
            return targetDic;
        }

        public static List<Dictionary<string, Object>> getCopyListDictionnary_String_Object(List<Dictionary<string, Object>> cpList)
        {
            // Unlike the single-dictionary copies, a null list or a null element throws here. Each
            // inner dictionary is re-created, but its values are shared references.
            List<Dictionary<string, Object>> dicList = new List<Dictionary<string, Object>>();
            Dictionary<string, Object> tmpDic = null;
            for (int i = 0; i < cpList.Count; i++)
            {
                tmpDic = new Dictionary<string, Object>();
                foreach (var item in cpList[i])
                {
                    tmpDic.Add(item.Key, item.Value);
                }
                dicList.Add(tmpDic);
            }
            return dicList;
        }

        public static List<Dictionary<string, Double>> getCopyListDictionnary_String_Double(List<Dictionary<string, Double>> cpList)
        {
            // Copies each dictionary in the list and rounds every value to five decimals on the
            // way.
            List<Dictionary<string, Double>> dicList = new List<Dictionary<string, Double>>();
            Dictionary<string, Double> tmpDic = null;
            for (int i = 0; i < cpList.Count; i++)
            {
                tmpDic = new Dictionary<string, Double>();
                foreach (var item in cpList[i])
                {
                    // Rounding goes through text: 0.1234567 formats as "0.12346" and parses back
                    // as 0.12346. ToString and Parse both use the current culture, so the decimal
                    // separator matches.
                    tmpDic.Add(item.Key, double.Parse(item.Value.ToString("f5")));
                }
                dicList.Add(tmpDic);
            }
            return dicList;
        }

        /// <summary>
        /// 获取墨库的类别名称
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static String getInkDataTypeNameByRemark3(int type)
        {
            // Types 0 and 1 take their labels from LangugeText, types 2 and 3 have fixed labels,
            // and any other value returns an empty string.
            String rt = "";
            if (type == 0)
            {
                rt = LangugeText.InkOriginal_Text;
            }
            else if (type == 1)
            {
                rt = LangugeText.InkOriginal_Text_1;
            }
            else if (type == 2)
            {
                rt = "梯度生成数据";
            }
            else if (type == 3)
            {
                rt = "墨膜量生成数据";
            }

            return rt;
        }


        /// <summary>
        /// 从样张列表中获取当前可用的样张索引
        /// 如果当前索引读取数据为空，则表明发生了读取错误，此时获取索引-1的值，并以此进一步判断状态
        /// </summary>
        /// <returns></returns>
        public static int readSampleIndex()
        {
            // When the current slot's read data is empty, the previous index is used, on the
            // assumption that the latest read failed. Only one step back is taken and that slot is
            // not checked, and at index 0 an empty slot still returns 0. An empty list, a missing
            // key or a non-dictionary value throws here.
            int tmp = currentSampleIndex;
            if ((samples_data_list[currentSampleIndex][sample_data_key_SampleReadData] as Dictionary<String, Object>).Count == 0)
            {
                if (currentSampleIndex > 0)
                {
                    tmp = currentSampleIndex - 1;
                }
            }
            return tmp;
        }

        /// <summary>
        /// 如果用户没有读取样张然后他就可以用直接解析dictionary中的Value，在这里进行逻辑验证，这样用户读取了样张我们就可以把点放入下层循环读取
        /// </summary>
        /// <returns></returns>
        public static bool isCanToReadSampleDicReadStrValue()
        {
            // True means the caller should use mainForm.sampleDicReadStrValue instead of the list:
            // either no samples exist, or the slot picked by readSampleIndex holds no reading. For
            // example, with one sample at index 0 whose read data is empty, readSampleIndex
            // returns 0, the Count is 0 and the result is true.
            if (samples_data_list.Count == 0)
            {
                return true;
            }
            else
            {
                if ((samples_data_list[readSampleIndex()][sample_data_key_SampleReadData] as Dictionary<String, Object>).Count == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Unlike readSampleIndex, this looks only at currentSampleIndex with no step back; any
        /// exception, such as an empty list or missing key, counts as not read.
        /// </summary>
        public static bool checkCurrentSampleIsReadToSampleData()
        {
            try
            {
                if ((samples_data_list[currentSampleIndex][sample_data_key_SampleReadData] as Dictionary<String, Object>).Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }



        /// <summary>
        /// 优化代码，引入外部依赖，避免主窗口依赖影响直观
        /// </summary>
        /// <returns></returns>
        public static String getSamepleDataList_SampleCreateDate()
        {
            try
            {
                // A missing key or a value that is not a string ends in the catch and gives ""; a
                // stored null is returned as null.
                return (String)samples_data_list[readSampleIndex()][sample_data_key_SampleCreateDate];
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /// <summary>
        /// 优化代码，引入外部依赖，避免主窗口依赖影响直观
        /// </summary>
        /// <returns></returns>
        public static String getSamepleDataList_SampleRemission()
        {
            try
            {
                // Both paths return the stored object's ToString, so the result is whatever text
                // form the reading was saved in.
                if (isCanToReadSampleDicReadStrValue())
                {
                    // A null mainForm or a missing "SampleRemission" key throws here and falls
                    // through to the computed empty remission string.
                    return PublicInfo.mainForm.sampleDicReadStrValue["SampleRemission"].ToString();
                }

                return (samples_data_list[readSampleIndex()][sample_data_key_SampleReadData] as Dictionary<String, Object>)["SampleRemission"].ToString();
            }
            catch (Exception ex)
            {
                //如果有没报错的情况加入空值，不是使用（ getEmptyRemissionStr31()，因为要获取下拉列表的设置 )
                return parseRemissionDicToStr(getEmptyRemissionDictionary());
            }
        }

        /// <summary>
        /// 优化代码，引入外部依赖，避免主窗口依赖影响直观
        /// </summary>
        /// <returns></returns>
        public static String getSamepleDataList_SampleLab()
        {
            try
            {
                if (isCanToReadSampleDicReadStrValue())
                {
                    // If mainForm is null or lacks "SampleLab", the catch returns a zero L, a and
                    // b triple.
                    return PublicInfo.mainForm.sampleDicReadStrValue["SampleLab"].ToString();
                }
                // The "0\t0\t0" fallback has the same three-field layout, so callers that split on
                // tabs can parse it like a real reading.
                return (samples_data_list[readSampleIndex()][sample_data_key_SampleReadData] as Dictionary<String, Object>)["SampleLab"].ToString();
            }
            catch (Exception ex)
            {
                //如果有没报错的情况加入空值
                return "0\t0\t0";
            }
        }

        /// <summary>
        /// 优化代码，引入外部依赖，避免主窗口依赖影响直观
        /// </summary>
        /// <returns></returns>
        public static String getSamepleDataList_SampleLChab()
        {
            try
            {
                if (isCanToReadSampleDicReadStrValue())
                {
                    // Falls back like the Lab getter; the value read here is stored as text under
                    // "SampleLChab".
                    return PublicInfo.mainForm.sampleDicReadStrValue["SampleLChab"].ToString();
                }
                return (samples_data_list[readSampleIndex()][sample_data_key_SampleReadData] as Dictionary<String, Object>)["SampleLChab"].ToString();
            }
            catch (Exception ex)
            {
                //如果有没报错的情况加入空值
                return "0\t0\t0";
            }
        }

        /// <summary>
        /// AN-指数相同的修正量不一样
        /// 2020-12-25 
        /// </summary>
        public static float amend_ZhuMoLiang_value = 0;

        /// <summary>
        /// Reset to 0 by iniAmendChooseWay each time the correction choices are re-initialised.
        /// </summary>
        public static int amend_FSLInp_value = 0;

        /// <summary>
        /// 优化代码，引入外部依赖，避免主窗口依赖影响直观
        /// </summary>
        /// <returns></returns>
        public static String getSamepleDataList_SampleCMYK()
        {
            try
            {
                if (isCanToReadSampleDicReadStrValue())
                {
                    // The fallback for CMYK has four zero fields, one per channel, unlike the
                    // three-field Lab and LCh fallbacks.
                    return PublicInfo.mainForm.sampleDicReadStrValue["SampleCMYK"].ToString();
                }
                return (samples_data_list[readSampleIndex()][sample_data_key_SampleReadData] as Dictionary<String, Object>)["SampleCMYK"].ToString();
            }
            catch (Exception ex)
            {
                //如果有没报错的情况加入空值
                return "0\t0\t0\t0";
            }
        }

        //修正选择方式

        public static int YongJiuShiYong_0unNow_1No_2Yes = 0;    //记录本次运算在等级50以下是否使用二分法计算0是未知状态，1是允许复用二分法结果，2是拒绝复用二分法结果

        /// <summary>
        /// The amend_choose_* values 1 to 8 are only keys into amendWayChooseItem; their numbers
        /// carry no other meaning in this class.
        /// </summary>
        public static int amend_choose_L = 1;

        public static int amend_choose_A = 2;

        public static int amend_choose_B = 3;

        public static int amend_choose_DTCLg0 = 4;

        public static int amend_choose_H = 5;

        public static int amend_choose_FSL47 = 6;

        public static int amend_choose_FSLInp = 7;

        public static int amend_choose_ZhuMoLiang = 8;

        /// <summary>
        /// Must be filled by iniAmendChooseWay before isCanPassOnAmendWayDTTwoMinOne runs, because
        /// that method indexes the L, A, B, FSL47 and FSLInp keys directly and would throw
        /// KeyNotFoundException on a missing key.
        /// </summary>
        public static Dictionary<int, bool> amendWayChooseItem = new Dictionary<int, bool>();

        public static int RunCompFormulaQuJianAddTimes = 0;

        public static int currentRunCompuFormulaDataBaseID = 0;

        public static bool isFirstInYouHua = true;

        public static string ORG_SET_ORDER_STR = "";

        public static Dictionary<String, Object> onlyforOldInkToRunFormulaParam = null;

        public static bool referenceHasRemission = true;

        public static bool formulaIsUseFromMinDTEOnNoFormualList = false;

        public static double UseMinDTEOnNoFormulaListDTE = 10;

        public static bool isFromShouDongXiuZheng = false;

        public static amendmentMySelf amendMyself = null;

        public static bool isStartToCheckRead_For5306264 = false;

        public static string tmp530readstr = "";

        public static List<int> SP6264Data_listC1 = new List<int>();

        public static Dictionary<int, List<int>> SP6264Data_listC1_C2 = new Dictionary<int, List<int>>();

        public static Dictionary<string, List<int>> SP6264Data_listC1C2_C3 = new Dictionary<string, List<int>>();

        public static Dictionary<string, List<int>> SP6264Data_listC1C2C3_C4 = new Dictionary<string, List<int>>();

        public static Dictionary<string, float> SP6264Data_listC1C2C3C4_num = new Dictionary<string, float>();

        /// <summary>
        /// Tab-separated string of zeros used as a blank remission curve.
        /// </summary>
        public static string emptyRemissionStr31 = "0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0\t0";

        public static bool inkstoreIsOpening = false;

        public static int inkstoreOpeningChooedDataBaseID = 0;

        /// <summary>
        /// 检查是否已经判定过色差，避免二次判定
        /// </summary>
        /// <returns></returns>
        public static bool checkPointIsHeGeOnlyForMainForm(String sampleLab = "", String reference_str = "")
        {
            // Decides whether a sample Lab is within tolerance of the reference. The reference
            // defaults to InitData.referenceLABCH_Base, or comes from reference_str as five
            // tab-separated fields (L, a, b, C, h). The sample defaults to the current sample's
            // Lab text. Any missing key or unparsable number returns false.
            try
            {
                double refL, refA, refB, refC, refH;

                refL = InitData.referenceLABCH_Base["L"];
                refA = InitData.referenceLABCH_Base["A"];
                refB = InitData.referenceLABCH_Base["B"];
                refC = InitData.referenceLABCH_Base["C"];
                refH = InitData.referenceLABCH_Base["H"];


                //这里指哦的是成功和吧标准值放置下来
                if (!reference_str.Equals(""))
                {
                    String[] referenceLab = reference_str.Split('\t');
                    refL = double.Parse(referenceLab[0]);
                    refA = double.Parse(referenceLab[1]);
                    refB = double.Parse(referenceLab[2]);
                    refC = double.Parse(referenceLab[3]);
                    refH = double.Parse(referenceLab[4]);

                }


                //如果sampleLab是空，则会返回表格中的测量数据
                String sampleLabTmp = sampleLab;
                // An empty sampleLab means "use the current measurement", which may itself be the
                // "0\t0\t0" fallback when no reading exists.
                if (sampleLabTmp.Equals(""))
                {
                    sampleLabTmp = getSamepleDataList_SampleLab();
                }

                String[] samples = sampleLabTmp.Split('\t');


                double sampleL = double.Parse(samples[0]);
                double sampleA = double.Parse(samples[1]);
                double sampleB = double.Parse(samples[2]);

                // C and h are derived from a and b and rounded to two decimals through text before
                // the differences are taken.
                double sampleC = double.Parse(GongShi.GetCValueByAB(sampleA, sampleB).ToString("f2"));
                double sampleH = double.Parse(GongShi.GetHValueByAB(sampleA, sampleB).ToString("f2"));

                double DiffL = Math.Abs(sampleL - refL);
                double DiffA = Math.Abs(sampleA - refA);
                double DiffB = Math.Abs(sampleB - refB);
                // Unlike the other differences, this one keeps its sign, so a sample less
                // chromatic than the reference gives a negative value. For example, reference C 50
                // and sample C 48 give -2, which passes the mode-3 check only if its threshold is
                // below -2.
                double DiffC = sampleC - refC;
                double DiffH = Math.Abs(sampleH - refH);
                // The total difference comes from GongShi using the two Lab triples only; the C
                // and h values above do not feed into it.
                double DiffE = GongShi.compJDCWithTwoPointUseSetComp(refL, refA, refB, sampleL, sampleA, sampleB);

                bool isheGe = false;
                // Mode 2 is checked first, so if both radio settings read "1", mode 2 wins. In
                // that mode, |dL|, |da| and |db| must each be at or below their own threshold.
                if (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_radio_HeGe_2).Equals("1"))
                {
                    if (DiffL <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe2_DTL_MIN)))
                    {
                        if (DiffA <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe2_DTa_MIN)))
                        {
                            if (DiffB <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe2_DTb_MIN)))
                            {
                                isheGe = true;
                            }
                        }
                    }
                }
                else if (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_radio_HeGe_3).Equals("1"))
                {
                    // Mode 3 needs all three conditions: signed dC above its threshold, dE at or
                    // below its limit, and |dh| at or below its limit.
                    if (DiffC > double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe3_DTC_MAX)))   //领导说用有正负数的值 
                    {
                        if (DiffE <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe3_DTE_MIN)))
                        {
                            if (DiffH <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfoFormulaSet_tb_HeGe3_DTH_MIN)))
                            {
                                isheGe = true;
                            }
                        }
                    }
                }
                else
                {
                    // With neither mode selected, only dE is tested; for example, a limit of 2.0
                    // and a dE of 1.5 give true.
                    if (DiffE <= double.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_HeGeFangWei)))
                    {
                        isheGe = true;
                    }
                }

                return isheGe;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true unconditionally; no instrument property is consulted.
        /// </summary>
        public static Boolean currentYiQiHasMidu()
        {
            return true;
    }

    /// <summary>
    /// Clears the choice map, sets all eight options to false, then turns on L, A and B and resets
    /// amend_FSLInp_value. With all three on, none of the specific branches in
    /// isCanPassOnAmendWayDTTwoMinOne match, so candidates are compared by their JDC value.
    /// </summary>
    public static void iniAmendChooseWay()
    {
        amendWayChooseItem.Clear();
        amendWayChooseItem[amend_choose_L] = false;
        amendWayChooseItem[amend_choose_A] = false;
        amendWayChooseItem[amend_choose_B] = false;
        amendWayChooseItem[amend_choose_DTCLg0] = false;
        amendWayChooseItem[amend_choose_H] = false;
        amendWayChooseItem[amend_choose_FSL47] = false;
        amendWayChooseItem[amend_choose_FSLInp] = false;
        amendWayChooseItem[amend_choose_ZhuMoLiang] = false;

        amend_FSLInp_value = 0;


        amendWayChooseItem[amend_choose_L] = true;
        amendWayChooseItem[amend_choose_A] = true;
        amendWayChooseItem[amend_choose_B] = true;
    }

    /// <summary>
    /// Re-boxes each double into an object dictionary, matching the parameter type of
    /// isCanPassOnAmendWayDTTwoMinOne; a null point throws.
    /// </summary>
    public static Dictionary<String, Object> formatToCheckIsCanPassOnAmendWayDT(Dictionary<String, Double> point)
    {
        Dictionary<String, Object> tmp = new Dictionary<string, Object>();
        foreach (var item in point)
        {
            tmp[item.Key] = item.Value;
        }
        return tmp;
    }

    /// <summary>
    /// 点2比点1的运算结果更小，则通过。
    /// 
    /// </summary>
    /// <param name="point1"></param>
    /// <param name="point2"></param>
    /// <returns></returns>
    public static bool isCanPassOnAmendWayDTTwoMinOne(Dictionary<String, Object> point1, Dictionary<String, Object> point2)
    {
        // Returns true only when point2 is strictly better than point1 under the enabled criteria;
        // ties return false. Each L/A/B difference is measured as an absolute distance from the
        // base reference. For example, with only L and A on, a reference of L 50, a 10, a point1
        // of L 52, a 11 (sum 3) and a point2 of L 51, a 12 (sum 3) give false.
        bool rt = false;
        //这里可能会有L\A\B，还有L+A,L+B，A+B；
        double refL = InitData.referenceLABCH_Base["L"];
        double refA = InitData.referenceLABCH_Base["A"];
        double refB = InitData.referenceLABCH_Base["B"];

        //计算差值
        double p2DiffL = Math.Abs(double.Parse(point2["L"].ToString()) - refL);
        double p2DiffA = Math.Abs(double.Parse(point2["A"].ToString()) - refA);
        double p2DiffB = Math.Abs(double.Parse(point2["B"].ToString()) - refB);

        double p1DiffL = Math.Abs(double.Parse(point1["L"].ToString()) - refL);
        double p1DiffA = Math.Abs(double.Parse(point1["A"].ToString()) - refA);
        double p1DiffB = Math.Abs(double.Parse(point1["B"].ToString()) - refB);

        // PiPeiLv is parsed from both points before any branch is chosen, so it must exist even
        // when the comparison ends up using L, A, B or JDC.
        double p1PiPeiLv = double.Parse(point1["PiPeiLv"].ToString());
        double p2PiPeiLv = double.Parse(point2["PiPeiLv"].ToString());

        // The six L/A/B combinations are checked before the FSL options, so an FSL choice only
        // takes effect when L, A and B are all on or all off.
        if (amendWayChooseItem[amend_choose_L] == true &&
            amendWayChooseItem[amend_choose_A] == true &&
            amendWayChooseItem[amend_choose_B] == false)
        {
            //看下这个比已有的结果用的指标值更小
            if (((p2DiffL + p2DiffA) < (p1DiffL + p1DiffA)))
            {
                rt = true;
            }
        }
        else if (amendWayChooseItem[amend_choose_L] == true &&
            amendWayChooseItem[amend_choose_A] == false &&
            amendWayChooseItem[amend_choose_B] == true)
        {
            if (((p2DiffL + p2DiffB) < (p1DiffL + p1DiffB)))
            {
                rt = true;
            }
        }
        else if (amendWayChooseItem[amend_choose_L] == false &&
            amendWayChooseItem[amend_choose_A] == true &&
            amendWayChooseItem[amend_choose_B] == true)
        {
            if (((p2DiffA + p2DiffB) < (p1DiffA + p1DiffB)))
            {
                rt = true;
            }
        }
        else if (amendWayChooseItem[amend_choose_L] == true &&
            amendWayChooseItem[amend_choose_A] == false &&
            amendWayChooseItem[amend_choose_B] == false)
        {
            if (((p2DiffL) < (p1DiffL)))
            {
                rt = true;
            }
        }
        else if (amendWayChooseItem[amend_choose_L] == false &&
            amendWayChooseItem[amend_choose_A] == true &&
            amendWayChooseItem[amend_choose_B] == false)
        {
            if (((p2DiffA) < (p1DiffA)))
            {
                rt = true;
            }
        }
        else if (amendWayChooseItem[amend_choose_L] == false &&
            amendWayChooseItem[amend_choose_A] == false &&
            amendWayChooseItem[amend_choose_B] == true)
        {
            if (((p2DiffB) < (p1DiffB)))
            {
                rt = true;
            }
        }
        else if (amendWayChooseItem[amend_choose_FSL47] == true ||
            amendWayChooseItem[amend_choose_FSLInp] == true)
        {
            // For the FSL choices a higher PiPeiLv value is better, the reverse of the
            // difference-based branches.
            if ((p2PiPeiLv > p1PiPeiLv))
            {
                rt = true;
            }
        }
        else
        {
            // The fallback also covers the default state left by iniAmendChooseWay, where L, A and
            // B are all true.
            if (double.Parse(point2["JDC"].ToString()) < double.Parse(point1["JDC"].ToString()))
            {
                rt = true;
            }
        }

        return rt;
    }

    /// <summary>
    /// 递归计算出当前点的总DE值
    /// 
    /// 拥有两种情况，1：当前点是油墨库点，2：当前点为运算结果点
    /// </summary>
    /// <param name="p_JieXiPoint"></param>
    /// <returns></returns>
    public static Double pointTotalDTE_DiGui(Dictionary<String, Object> p_JieXiPoint)
    {
        // An ink-library point returns its own JDC. A two-point result follows only its otherData
        // sample point and adds nothing itself, so a chain of results resolves to the JDC of the
        // ink point at the bottom. Any other PointType gives 0, and any missing key or cast
        // failure is swallowed, leaving 0.
        Double df = 0;

        try
        {
            Dictionary<String, Object> tmp_remarkStrObj = (Dictionary<String, Object>)p_JieXiPoint["RemarkStrObj"];

            if (int.Parse(tmp_remarkStrObj["PointType"].ToString()) == TypeStatus.PointType_InkNewPoint)
            {
                df += double.Parse(p_JieXiPoint["JDC"].ToString());
            }
            else if (int.Parse(tmp_remarkStrObj["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp)
            {
                Dictionary<String, Object> p_point1 = (Dictionary<String, Object>)((Dictionary<String, Object>)(p_JieXiPoint["otherData"]))[PublicInfo.sample_data_key_SamplePoint];
                // The shallow copy passed into the recursion does not change the result; the
                // recursion stops only when it reaches a point that is not a two-point result.
                df += pointTotalDTE_DiGui(getCopyDictionary_String_Object(p_point1));
            }
        }
        catch (Exception ex)
        {
        }

        return df;
    }

    /// <summary>
    /// 获取本机可访问CPU序列号
    /// </summary>
    /// <returns></returns>
    public static string getCPUSerialNumber()
    {
        // Queries WMI Win32_Processor and takes ProcessorId from the first instance only; with no
        // instances the result is an empty string. There is no try here, so WMI errors or a null
        // ProcessorId reach the caller.
        string cpuInfo = String.Empty;
        ManagementClass mc = new ManagementClass("Win32_Processor");
        ManagementObjectCollection moc = mc.GetInstances();

        foreach (ManagementObject mo in moc)
        {
            cpuInfo = mo["ProcessorId"].ToString();
            break;
        }
        mc.Dispose();
        moc.Dispose();
        return cpuInfo;
    }

    /**
     * 针对于不同类型的点生成描述字符串
     */
    public static List<String> getStrByPoint(Dictionary<String, Object> point)
    {
        // Returns description lines with source points first: for derived points, the lines of
        // each source point come first, then a line linking their NOIDs to this point, and this
        // point's own line is always last. An unknown PointType still adds one empty line. Missing
        // keys or unknown ink IDs throw, since nothing is caught.
        List<String> list = new List<String>();
        Dictionary<String, Object> tmpRemark = (Dictionary<String, Object>)point["RemarkStrObj"];
        String temStr = "";
        // Each value is parsed from its text form and reformatted to two decimals, so the stored
        // values may be numbers or numeric strings.
        temStr += " L=" + double.Parse(point["L"].ToString()).ToString("f2");
        temStr += " A=" + double.Parse(point["A"].ToString()).ToString("f2");
        temStr += " B=" + double.Parse(point["B"].ToString()).ToString("f2");
        temStr += " C=" + double.Parse(point["C"].ToString()).ToString("f2");
        temStr += " H=" + double.Parse(point["H"].ToString()).ToString("f2");
        temStr += " JDC=" + double.Parse(point["JDC"].ToString()).ToString("f2");

        List<Dictionary<String, Double>> list_NameIDNum = (List<Dictionary<String, Double>>)(point["ListNameIDNum"]);
        for (int i = 0; i < list_NameIDNum.Count; i++)
        {
            int NameID = int.Parse(list_NameIDNum[i]["NameID"].ToString());
            // Shares are fractions: Num is rounded to four decimals, multiplied by 100 and shown
            // with two, so 0.25 becomes "0.2500", then 25 and "25.00%". An unknown NameID throws
            // from the InitData lookup.
            temStr += "   " + InitData.InkOriginal_ID_KeyValueBean[NameID].getValueByKey("Name").ToString() + " " + (double.Parse(list_NameIDNum[i]["Num"].ToString("f4")) * 100).ToString("f2") + "%";
        }


        String str0 = "";

        if (int.Parse(tmpRemark["PointType"].ToString()) == TypeStatus.PointType_InkNewPoint)
        {
            str0 += "【" + tmpRemark["NOID"] + "】 油墨库点 " + temStr;
        }
        else if (int.Parse(tmpRemark["PointType"].ToString()) == TypeStatus.PointType_PeiFangXiuZheng)
        {
            str0 += "【" + tmpRemark["NOID"] + "】 配方修正点 " + temStr;
        }
        else if (int.Parse(tmpRemark["PointType"].ToString()) == TypeStatus.PointType_InkRunDiCaiPoint)
        {
            // An ink point rebuilt against a substrate describes its basePoint first (which may
            // recurse further), then the derivation line carrying this point's sourceMsg.
            Dictionary<String, Object> getBasePoint = (Dictionary<String, Object>)tmpRemark["basePoint"];
            List<String> strList = getStrByPoint(getBasePoint);

            for (int j = 0; j < strList.Count; j++)
            {
                list.Add(strList[j]);
            }
            list.Add("【" + (((Dictionary<String, Object>)(getBasePoint["RemarkStrObj"]))["NOID"]) + "】 油墨库点经过底材运算得到 【" + tmpRemark["NOID"] + "】 " + point["sourceMsg"]);
            str0 += "【" + tmpRemark["NOID"] + "】 油墨库新点 " + temStr;
        }
        else if (int.Parse(tmpRemark["PointType"].ToString()) == TypeStatus.PointType_TwoPointComp)
        {
            // Here the two sources come from RemarkStrObj PointOne and PointTwo, whereas
            // pointTotalDTE_DiGui follows otherData's sample point instead.
            Dictionary<String, Object> point1 = (Dictionary<String, Object>)tmpRemark["PointOne"];
            Dictionary<String, Object> point2 = (Dictionary<String, Object>)tmpRemark["PointTwo"];

            List<String> strList1 = getStrByPoint(point1);
            List<String> strList2 = getStrByPoint(point2);

            for (int j = 0; j < strList1.Count; j++)
            {
                list.Add(strList1[j]);
            }

            for (int j = 0; j < strList2.Count; j++)
            {
                list.Add(strList2[j]);
            }


            list.Add("【" + (((Dictionary<String, Object>)(point1["RemarkStrObj"]))["NOID"]) + "】 + 【" + (((Dictionary<String, Object>)(point2["RemarkStrObj"]))["NOID"]) + "】 = 【" + tmpRemark["NOID"] + "】 " + point["sourceMsg"]);
            // Only this branch ends its line with a newline, which adds a visual break after
            // result points in the output.
            str0 += "【" + tmpRemark["NOID"] + "】 运算结果点 " + temStr + "\n";
        }

        list.Add(str0);

        return list;
    }
}
}
