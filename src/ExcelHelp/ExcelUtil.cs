using ZalviBex.dataBean;
using System.Collections.Generic;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.Util;
using ZalviBex.Util;

/// <summary>
/// excel操作方法文件。
/// </summary>
namespace ZalviBex.ExcelHelp
{
    /// <summary>
    /// 用于对EXCEL表格中数据进行操作
    /// </summary>
    internal class ExcelUtil
    {
        /// <summary>
        /// "替代"的参数
        /// key:参数标明
        /// value:值
        /// </summary>
        internal static Dictionary<string, int> replaceParameters;
        /// <summary>
        /// "替代"的样式
        /// key:样式标明
        /// value:值
        /// </summary>
        internal static Dictionary<string, int> replaceStyles;
    }
}
