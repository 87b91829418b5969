/*
 * Holds the program's user-facing captions, prompts and error messages as public static string
 * fields, and rewrites all of them in place when the display language changes. reSetLanguage reads
 * a stored language number from the system settings and picks one of three private setters:
 * English, Traditional Chinese, or Simplified Chinese as the fallback for any other number. The
 * chosen setter overwrites the shared fields, and then the main form, if one exists, is asked to
 * reapply its captions, so the setter must finish before that refresh. Until the first reset,
 * every field holds its Simplified Chinese initializer. There is one slot per text and no
 * per-language table, so a value copied out earlier does not follow a later switch.
 */
using System;
using System.Linq;

namespace ZalviBex
{
    /// <summary>
    /// Static-only container with no instance state. Every member is reached through the class
    /// name, and the class keeps default accessibility, so the fields are visible only inside the
    /// same assembly. A language change keeps no history: switching languages only overwrites the
    /// current slots. A new text therefore needs four entries to behave like the others: a field
    /// initializer and one assignment in each of the three setters. A field that one setter leaves
    /// out keeps whatever the previously run setter wrote.
    /// </summary>
    class LangugeText
    {
        /// <summary>
        /// Writes the Simplified Chinese text into every field it names. It is also the else branch
        /// of reSetLanguage, so any stored language number that equals neither the English nor the
        /// Traditional Chinese value ends here. The assignments are independent and none reads
        /// another field, so their order has no effect. Leaving a field out has an effect, though:
        /// after an English session that field would stay in English. The method is private, and
        /// within the class only reSetLanguage calls it.
        /// </summary>
        private static void setPeiSeDaLanguageSampleCN()
        {
            // Product name used as the main title. The two Chinese setters write identical text
            // and the English setter writes a romanised form, so this is one of the few fields
            // whose Chinese value is the same in both scripts.
            mainForm_str0    = "配色达旗舰版";
            // Reference (标准) and sample (样品) headings. The runs of spaces inside the value spread
            // the two characters apart, and the leading spaces are part of the string. The field
            // initializers hold three leading spaces where this setter writes two, so in a
            // Simplified Chinese session the heading narrows by one character after the first
            // reset. str3 and str4 hold the same two words with no padding at all.
            mainForm_str1    = "  标  准";
            mainForm_str2    = "  样  品";
            mainForm_str3    = "标准";
            mainForm_str4    = "样品";
            // Messages for a failed connection to the measuring-device service. str5 says the
            // device service cannot be reached. str6 asks the user to make sure the service
            // executable named inside the string is installed or running. Both the device name and
            // the executable name are literal Latin text inside the Chinese sentence, and the
            // other setters keep them unchanged.
            mainForm_str5    = "不能连接到 TECHKON 设备服务!";
            mainForm_str6    = "确定服务 (TDService.exe) 己经安装或运行!";
            // str7 asks the user to close the ink-library window or the system-settings window
            // before reading instrument data. str8 asks for the instrument data to be read again.
            // Both end in the full-width exclamation mark (U+FF01) rather than ASCII "!". The
            // English setter keeps that full-width mark at the end of many of its sentences too.
            mainForm_str7    = "先关闭油墨库窗口或系统设置窗口再读取仪器数据！";
            mainForm_str8    = "重新读取仪器数据！";
            // Pass and fail verdict words (合格 is pass, 不合格 is fail). The same pair is repeated in
            // str36 to str39. Each field is its own slot, so changing the wording of one verdict
            // display means finding the right pair and editing it in all three setters and in the
            // initializers.
            mainForm_str9    = "合格";
            mainForm_str10    = "不合格";
            // Read-error messages for the three measured inputs: reference (str11), substrate
            // (str12) and sample (str13). They are followed by a generic incomplete-data message
            // (str14) and an undo failure (str15).
            mainForm_str11    = "读取标准数据出错！";
            mainForm_str12    = "读取底材数据出错！";
            mainForm_str13    = "读取样品数据出错！";
            mainForm_str14    = "数据不全！";
            mainForm_str15    = "撤消出错！";
            // Order-of-steps prompts. str16 asks for a correct formula weight first. str17 says
            // the substrate must be read first, and str17_1 says the same for the reference. The
            // _1 suffix is only part of the name: str17 and str17_1 are unrelated slots, and
            // nothing indexes them.
            mainForm_str16    = "先输入正确的配方重量！";
            mainForm_str17    = "先读取底材数据！";
            mainForm_str17_1 = "先读取标准数据！";
            // Formula-calculation failures. str18 says the print material is unsuitable, or that
            // the ink data was made with a strongly covering ink. str19 reports insufficient
            // saturation and suggests recalculating with a library that has more ink amount. str21
            // is the generic calculation error. In this setter str20, str22 and str22_1 all hold
            // the same "data insufficient, build standard-range data" sentence.
            mainForm_str18    = "印材不适合或使用覆盖性强的油墨制作油墨数据！";
            mainForm_str19    = "数据饱和度不足，建议使用增加墨量的库重新计算";
            mainForm_str20    = "数据不足，需建立标准域数据！";
            mainForm_str21    = "配方运算出错！";
            mainForm_str22   = "数据不足，需建立标准域数据！";
            mainForm_str22_1 = "数据不足，需建立标准域数据！";
            // Price and ink-film labels. 单价(/KG) is unit price per kilogram and 墨膜量 is ink-film
            // amount, with str24_1 as a padded column form. strFrmAdd and strFrmReduce are the
            // single characters for increase and decrease, written identically by both Chinese
            // setters.
            mainForm_str23    = "单价(/KG)：";
            mainForm_str24    = "墨膜量：";
            mainForm_str24_1    = "   墨膜量";
            mainForm_strFrmAdd = "增";
            mainForm_strFrmReduce = "减";
            // Correction (修正) prompts. A sample must be read before correcting (str25), the colour
            // gamut is too small to allow a correction (str26), and there is a generic correction
            // error (str27).
            mainForm_str25    = "先读取样品数据，再修正！";
            mainForm_str26    = "色域不足，不能修正！";
            mainForm_str27    = "修正出错！";
            // Texts around creating and saving a formula record: initial-data load error,
            // new-formula error, choose a customer, enter the spot-colour number, enter the
            // colour-guide number, enter valid formula information, saved, and save error. The
            // Chinese values of str29 carry one space at each end.
            mainForm_str28    = "加载初始化数据出错！";
            mainForm_str29    = " 新建配方出错！ ";
            mainForm_str30    = "选择客户！";
            mainForm_str31    = "输入专色号！";
            mainForm_str32    = "输入彩通号！";
            mainForm_str33    = "输入正确的配方信息！";
            mainForm_str34    = "保存成功！";
            mainForm_str35    = "数据保存出错！";
            // str36 and str37 repeat 合格, and str38 and str39 repeat 不合格. In English these become
            // the short OK and NG, while str9 and str10 become PASS and FAIL. The two pairs
            // therefore read alike in Chinese and differ only in English.
            mainForm_str36    = "合格";
            mainForm_str37    = "合格";
            mainForm_str38    = "不合格";
            mainForm_str39    = "不合格";
            // Print and cost-calculation labels: print error, solid area, print-material quantity,
            // estimated waste, ink-layer usage (str44, with str44Title as the group heading),
            // pre-mix quantity (str45), ink-film amount, unit price and amount. Most end in a
            // half-width colon. str49 puts "/KG" after a run of spaces, str53 ends in three
            // spaces, and str51 is the per-kilogram unit with a leading space.
            mainForm_str40    = "打印出错！";
            mainForm_str41    = "实地面积:";
            mainForm_str42    = "印材数量:";
            mainForm_str43    = "预计损耗:";
            mainForm_str44    = "墨层用量:";
            mainForm_str44Title = "油墨用量";
            mainForm_str45    = "预调配量:";
            mainForm_str46    = "墨膜量:";
            mainForm_str47    = "墨膜量:";
            mainForm_str48    = "单价:";
            mainForm_str49    = "单价:   /KG";
            mainForm_str50    = "金额:";
            mainForm_str51    = " /KG";
            mainForm_str52    = " ";
            mainForm_str53    = "金额:   ";
            // Key and backup messages. str55 and str72 ask for the encryption key to be inserted
            // before start-up. str56 and str57 report backup success or failure. str58 and str59
            // report restore success, followed by a restart, or failure, asking the user to check
            // that the chosen file is a database backup.
            mainForm_str55    = "启动本软件前，先插入加密匙！";
            mainForm_str56    = "数据备份成功！";
            mainForm_str57    = "数据备份失败！";
            mainForm_str58    = "数据恢复成功！重新启动软件....";
            mainForm_str59    = "数据恢复失败，检查该文件是否为备份的数据库类型文件！";
            // Confirmation for system-data initialisation, warning that it deletes ink-library
            // data, search data and the customer list. str61 is the dialog caption, and str62 and
            // str63 report the outcome, with a restart request on success.
            mainForm_str60    = "是否确认初始化系统数据,初始化数据将删除油墨库数据、搜索数据、客户名单？";
            mainForm_str61    = "系统提示";
            mainForm_str62    = "操作成功,重新启动本软件！";
            mainForm_str63    = "操作失败！";
            // Question asking whether the sample data from the formula process should go into the
            // ink library as base data. Its caption is str65 and the outcomes are str66 to str69.
            // str67 and str68 hold identical failure text, and str69 says a sample must be read
            // first.
            mainForm_str64    = "是否将配方过程中的样品数据存入油墨库作基本数据？";
            mainForm_str65    = "系统提示";
            mainForm_str66    = "样品储存成功！";
            mainForm_str67    = "样品储存失败,当前样品不适合储存！";
            mainForm_str68    = "样品储存失败,当前样品不适合储存！";
            mainForm_str69    = "样品储存失败,先读取样品数据！";
            // Confirmations after switching the LAB source of the main window: manual input
            // (str70), instrument read-in (str71), and read-in from one named instrument model
            // (str70_1). The numbering does not follow the order of the values: str70_1 belongs
            // with str71, not with str70.
            mainForm_str70    = "设置成功，主界面LAB为手动输入！";
            mainForm_str71    = "设置成功，主界面LAB为仪器读入！";
            mainForm_str70_1 = "设置成功，主界面LAB为SpectroEye仪器读入！";
            // Start-up key prompt and the system-error prefix. str73 ends in a full-width colon
            // (U+FF1A), and its Chinese text includes a bracketed restart note.
            mainForm_str72    = "先插入加密匙后再启动！";
            mainForm_str73    = "系统出错(重新启动)：";
            // File-menu captions: File, New formula, Formula search, Database backup, Database
            // restore, System data initialisation and Exit.
            mainForm_str74    = "文件";
            mainForm_str75    = "新配方";
            mainForm_str76    = "配方搜索";
            mainForm_str77    = "数据库备份";
            mainForm_str78    = "数据库恢复";
            mainForm_str79    = "系统数据初始化";
            mainForm_str80    = "退出";
            // Simulated-correction (模拟修正) menu entry and the four buttons of that window: add,
            // confirm, undo and default correction.
            mainForm_strMoNiPeiFang = "模拟修正";
            moniXiuZheng_Add = "添加";
            moniXiuZheng_OK = "确认";
            moniXiuZheng_Cancel = "撤消";
            moniXiuZheng_Amend = "默认修正";
            // Settings-menu captions: ink library, settings, system parameters (1), database,
            // switching the LAB source, manual LAB and instrument LAB entries, colour-guide number
            // setup, password change, and the two language entries for Simplified Chinese and
            // English.
            mainForm_str81    = "油墨库";
            mainForm_str82    = "设置";
            mainForm_str83    = "系统参数(1)";
            mainForm_str84    = "数据库";
            mainForm_str85    = "切换LAB读入";
            mainForm_str86    = "手动输入LAB";
            mainForm_str87    = "仪器读入LAB";
            mainForm_CaiTong = "彩通编号设置";
            mainForm_str88    = "密码修改";
            mainForm_str89    = "简体中文";
            mainForm_str90    = "英文";
            // View and help menus: view, system parameters, correction process, original formula,
            // search data, help, about, and software activation.
            mainForm_str91    = "查看";
            mainForm_str92    = "系统参数";
            mainForm_str93    = "修正过程";
            mainForm_str94    = "原配方";
            mainForm_str95    = "搜索数据";
            mainForm_str96    = "帮助";
            mainForm_str97    = "关于配色达";
            mainForm_str98    = "软件激活";
            // Toolbar captions. The spaces inside 新 配 方, 打 印 and 油 墨 库 widen short captions, and
            // the English setter writes these captions without them. mainform_JiuMoKu (old ink
            // library) spells its prefix with a lower-case f, so a case-sensitive search for
            // "mainForm_" misses it. str107_1 is the colour-comparison button.
            mainForm_str99    = "新 配 方";
            mainForm_str100    = "打 印";
            mainForm_str101    = "打印预览";
            mainForm_str102    = "油 墨 库";
            mainform_JiuMoKu = "旧 墨 库";
            mainForm_str103    = "配方搜索";
            mainForm_str104    = "配方储存";
            mainForm_str105    = "撤消";
            mainForm_str106    = "样品导入";
            mainForm_str107    = "批量计算";
            mainForm_str107_1    = "颜色对比";
            // Header labels for customer, colour code, number and name. The leading ASCII spaces
            // differ from label to label, so trimming or changing them alters how the labels sit
            // beside each other.
            mainForm_str108    = "  客    户";
            mainForm_str109    = "     色号";
            mainForm_str110    = "     编号";
            mainForm_str1Reamrk    = "     名称";
            // Store and print-material labels, then the search-panel captions for name, customer,
            // number and colour code.
            mainForm_labelStore = " 仓储";
            mainForm_YingCai = "    印材";
            mainForm_search_name = "名称";
            searchData_customer = "    客户";
            searchData_number = "编号";
            searchData_colorCode = "      色号";
            // Column headings of the measurement table: substrate, reference, sample, conclusion,
            // date and illuminant. The _1 variants repeat reference and sample without the inner
            // space.
            mainForm_str111    = " 底 材";
            mainForm_str112    = " 标 准";
            mainForm_str112_1 = "标准";
            mainForm_str113    = " 样 品";
            mainForm_str113_1 = "样品";
            mainForm_str114    = " 结 论";
            mainForm_str115    = " 日 期";
            mainForm_str116    = "  光  源  ";
            // Three separate Measure captions and a Detail caption. Each Measure text has its own
            // field, so one can be renamed without touching the others.
            mainForm_str117    = "测量";
            mainForm_str118    = "测量";
            mainForm_str119    = "测量";
            mainForm_strDetail ="详细";
            // Chart and table titles. They are the reference and sample prefixes ending in a
            // half-width colon, the colour-difference table, the CIE space coordinate chart, and
            // the colour-difference chart. str125 is spectral reflectance in percent, and str125_1
            // is the short "spectrum" label.
            mainForm_str120    = "标准:";
            mainForm_str121    = "样品:";
            mainForm_str122    = "色差表";
            mainForm_str123    = "CIE空间坐标图";
            mainForm_str124    = "色差图";
            mainForm_str125    = "光谱反射率 %";
            mainForm_str125_1 = "光谱";
            mainForm_str126    = "标准";
            mainForm_str127    = "样品";
            // Net-weight label and the formula and correction buttons. str129 and str130 end in
            // three ASCII dots, while str130_1 is the bare word.
            mainForm_str128    = "  净重";
            mainForm_str129    = "   配方...";
            mainForm_str130    = "   修正...";
            mainForm_str130_1 = "修正";
            // Density-table title and the labels of the ink-usage calculation: ink transfer, solid
            // area, print-material quantity, expected waste, ink-layer usage, mixing quantity, ink
            // unit price and ink amount. The number of leading spaces differs between these
            // labels.
            mainForm_str131    = " 密度表";
            mainForm_str132    = "  油 墨 转 移 量";
            mainForm_str133    = "     实 地 面 积";
            mainForm_str134    = "     印 材 数 量";
            mainForm_str135    = "     预 计 损 耗";
            mainForm_str136    = "     墨 层 用 量";
            mainForm_str137    = "        调 配 量";
            mainForm_str138    = "     油 墨 单 价";
            mainForm_str139    = "     油 墨 金 额";
            mainForm_str140    = "计\u3000\u3000算";
            mainForm_str140_1 = "备注";
            mainForm_str141    = "";
            mainForm_str142    = "/kg";
            mainForm_str143    = "仪器";
            // The otherForm_ fields hold texts for the secondary windows, beginning with the
            // search window. They say no related data was found, ask for valid L, A, B, C and H
            // values, and report a data-operation error and a re-initialisation error. The
            // numbering continues at str15.
            otherForm_str1    = "没有搜索到相关数据！";
            otherForm_str2    = "输入正确的 L A B C H数据！";
            otherForm_str3    = "数据操作错误！";
            otherForm_str4    = "重新初始化数据错误！";
            otherForm_str15    = "搜索数据";
            // Column headings for up to five inks in search results. The fifth heading is
            // otherForm_str0019, while str20 is the unit-price heading. The same naming shows up
            // again in str0070 beside str70 and in str506 beside str56.
            otherForm_str16    = "油墨1";
            otherForm_str17    = "油墨2";
            otherForm_str18    = "油墨3";
            otherForm_str19    = "油墨4";
            otherForm_str0019    = "油墨5";
            otherForm_str20    = "单价(/KG)";
            // Search and statistics captions: search all, search data, ink-data statistics and
            // interval (区间).
            otherForm_str21    = "搜索全部";
            otherForm_str21_1 = "搜索数据";
            otherForm_str22    = "油墨数据统计";
            otherForm_str22_t    = "区间";
            // Update success and failure messages and a dialog caption. Several fields (str25,
            // str28, str33, str61, str65 and more) each hold the same 系统提示 ("system prompt")
            // caption. They are separate slots, so rewording that caption means changing every one
            // of them.
            otherForm_str23    = "数据更新成功！";
            otherForm_str24    = "更新失败,输入正确的数据！";
            otherForm_str25    = "系统提示";
            // Customer-list window: the customer label, a database-connection failure, the list
            // title, select and confirm buttons, a delete confirmation, a prompt to enter the
            // customer name, and a prompt to save the customer before selecting it.
            otherForm_str26    = "客户";
            otherForm_str27    = "数据库连接失败";
            otherForm_str28    = "系统提示";
            otherForm_str29    = "客户名单";
            otherForm_str30    = "选择";
            otherForm_str31    = "确定";
            otherForm_str32    = "是否确认删除？";
            otherForm_str33    = "系统提示";
            otherForm_str34    = "选择";
            otherForm_str35    = "确定";
            otherForm_str36    = "输入客户名称！";
            otherForm_str37    = "先保存该客户信息再选定！";
            // Password dialog: title, field label, OK button, an empty-password prompt, and three
            // identical wrong-password messages in str42 to str44.
            otherForm_str38    = "输入密码";
            otherForm_str39    = "  密  码：";
            otherForm_str40    = "确定";
            otherForm_str41    = "输入密码！";
            otherForm_str42    = "密码错误！";
            otherForm_str43    = "密码错误！";
            otherForm_str44    = "密码错误！";
            // Formula-calculation process window. str46 puts an ideographic space between 查找
            // (find) and a Latin C. The next field reads "△E less than" and uses the full-width
            // letter Ｅ (U+FF25), so a source search for the ASCII form "△E" does not find it.
            otherForm_str45    = "配方运算过程";
            otherForm_str46    = "  查找\u3000C";
            otherForm_str47    = "      △Ｅ小于";
            otherForm_str48    = "查找";
            otherForm_str49    = "显示所有";
            otherForm_str50    = "清空列表";
            otherForm_str51    = "配方运算过程相关数据";
            otherForm_str52    = "备注";
            // Ratio column headings for inks 1 to 5. The fifth is otherForm_str506, and str188
            // holds the same "ink 5 ratio" text under another name.
            otherForm_str53    = "油墨1-比例";
            otherForm_str54    = "油墨2-比例";
            otherForm_str55    = "油墨3-比例";
            otherForm_str56    = "油墨4-比例";
            otherForm_str506    = "油墨5-比例";
            // The "more formulas" and "no data" captions, then the batch-calculation window:
            // title, formula weight in kilograms (padded with three ideographic spaces),
            // calculate, ink name, content percent and quantity.
            otherForm_str56_1 = "更多配方";
            otherForm_str57    = "没有数据！";
            otherForm_str58    = "批量计算";
            otherForm_str59    = "配方重量(KG)\u3000\u3000\u3000";
            otherForm_str60    = "计算";
            otherForm_str61    = "油墨名称";
            otherForm_str62    = "含量%";
            otherForm_str63    = "数量";
            // Original-formula window: title, refresh, ink name, content percent, quantity,
            // original-ink addition, unit price (padded in str70, bare in str0070), ink-film
            // amount and match rate in percent.
            otherForm_str64    = "原配方信息";
            otherForm_str65    = "刷新";
            otherForm_str66    = "油墨名称";
            otherForm_str67    = "含量%";
            otherForm_str68    = "数量";
            otherForm_str69    = "原墨追加量";
            otherForm_str70    = "      单价";
            otherForm_str0070    = "单价";
            otherForm_str71    = "   墨膜量";
            otherForm_str71_2    = "匹配率%";
            // Update failure and its caption, followed by the language-menu title and the
            // software-upgrade entry. In this setter those two sit among otherForm_ fields, while
            // the English setter writes them next to str73. That placement has no effect because
            // each line is a plain assignment.
            otherForm_str72    = "更新失败,输入正确的数据！";
            otherForm_str73    = "系统提示";
            mainForm_str73_t    = "语言";
            mainForm_ToolStripMenuItemupg = "软件升级";
            // Parameter-setup window: parameter-data error, title, processing-mode setup, save and
            // saved.
            otherForm_str74    = "参数数据出现错误！";
            otherForm_str75    = "参数设置";
            otherForm_str76    = "处理方式设置";
            otherForm_str77    = "保存";
            otherForm_str78    = "保存成功！";
            // Password-change window: title, the old, new and confirm labels padded with leading
            // spaces, and two radio buttons that choose between changing the login password and
            // changing the database password.
            otherForm_str79    = "密码修改";
            otherForm_str80    = "           原密码";
            otherForm_str81    = "           新密码";
            otherForm_str82    = "         确认密码";
            othf_radioButton1 = "修改登录密码";
            othf_radioButton2 = "修改数据库密码";
            // Confirm and Measure buttons, then the search window's labels for customer, colour
            // code and number. The initializers of str85 to str87 have one more leading space than
            // this setter writes.
            otherForm_str83    = "确认";
            otherForm_str83_2 = "测量";
            otherForm_str84    = "搜索";
            otherForm_str85    = "       客户";
            otherForm_str86    = "       色号";
            otherForm_str87    = "       编号";
            // Search-window buttons and grid headings: search, select, confirm selection, show
            // all, delete all, customer, colour code, number and last-update date. The initializer
            // of str94 is only 日期 (date), so that heading grows once a setter has run.
            otherForm_str88    = "搜索";
            otherForm_str88_1 = "搜索";
            otherForm_str88_2    = "选择";
            otherForm_str88_3    = "确认选择";
            otherForm_str89    = "显示所有";
            otherForm_str90    = "删除所有";
            otherForm_str91    = "客户";
            otherForm_str92    = "色号";
            otherForm_str93    = "编号";
            otherForm_str94    = "最后更新日期";
            // Open and delete actions with their error, confirmation and outcome messages. str102
            // confirms deleting all current data together with the customer list. str103_1 says a
            // search string may not be shorter than three characters.
            otherForm_str95    = "打开";
            otherForm_str96    = "删除";
            otherForm_str96_1 = "删除";
            otherForm_str97    = "打开数据出错！";
            otherForm_str98    = "是否确认删除？";
            otherForm_str98_1 = "是否确认删除？";
            otherForm_str99    = "系统提示";
            otherForm_str100    = "删除成功！";
            otherForm_str101    = "删除失败！";
            otherForm_str102    = "是否确认删除所有当前数据以及客户名单数据？";
            otherForm_str103    = "系统提示";
            otherForm_str103_1 = "搜索的字符不能少于三个字符！";
            otherForm_str104    = "删除成功！";
            otherForm_str105    = "删除失败！";
            // System-parameter labels: database, licensed company, pre-mix quantity, illuminant,
            // tolerance range, ink-film amount, formula order, colour-bar size, instrument,
            // substrate calculation and △E calculation range.
            otherForm_str106    = "数据库";
            otherForm_str107    = "          授权公司";
            otherForm_str108    = "             预配量";
            otherForm_str109    = "               光源";
            otherForm_str110    = "合格范围";
            otherForm_str111    = "   墨膜量";
            otherForm_str112    = "           配方排列";
            otherForm_str113    = "           色条尺寸";
            otherForm_str114    = "               仪器";
            otherForm_str115    = "           底材运算";
            otherForm_str116    = "        △E运算范围";
            // Substrate choices: coated board (铜版), book paper, grey board and two special types,
            // each padded with leading spaces.
            otherForm_str117    = "底材";
            otherForm_str118    = "           铜版";
            otherForm_str119    = "           书纸";
            otherForm_str120    = "           灰版";
            otherForm_str121    = "          特种1";
            otherForm_str122    = "          特种2";
            // Measure and Save, then the optimisation choices: precision (精度), cost (成本) and
            // absolute value. Next come a message that the △E range is wrong and must be set again
            // in system settings, and an update-success message. str125 to str128 and str130 to
            // str133 hold the same texts as two separate sets.
            otherForm_str123    = "测量";
            otherForm_str124    = "保存";
            otherForm_str125    = "精度";
            otherForm_str126    = "成本";
            otherForm_str127    = "您的“△E范围”有误，重新在系统设置栏目里，重新设置△E范围！";
            otherForm_str128    = "绝对值";
            otherForm_str129    = "更新成功！";
            otherForm_str130    = "精度";
            otherForm_str131    = "成本";
            otherForm_str132   = "您的“△E范围”有误，重新在系统设置栏目里，重新设置△E范围！";
            otherForm_str133    = "绝对值";
            // Ink-library window: operation error, title, add, delete and save buttons, and the
            // illuminant and ink-film labels. The same words repeat below for the two-, three- and
            // four-ink sections (str144 to str163), and each section has fields of its own. str148
            // is the colour word for green.
            otherForm_str134    = "操作有误！";
            otherForm_str135    = "油墨库";
            otherForm_str136    = "添加";
            otherForm_str137    = "删除";
            otherForm_str138    = "保存";
            otherForm_str139    = "光源";
            otherForm_str140    = "墨膜量";
            otherForm_str141    = "添加";
            otherForm_str142    = "删除";
            otherForm_str143    = "保存";
            otherForm_str144    = "油墨1";
            otherForm_str145    = "油墨2";
            otherForm_str146    = "光源";
            otherForm_str147    = "墨膜量";
            otherForm_str148    = "  绿";
            otherForm_str149    = "添加";
            otherForm_str150    = "油墨1";
            otherForm_str151    = "油墨2";
            otherForm_str152    = "油墨3";
            otherForm_str153    = "光源";
            otherForm_str154    = "墨膜量";
            otherForm_str155    = "添加";
            otherForm_str156    = "删除";
            otherForm_str157    = "保存";
            otherForm_str158    = "油墨1";
            otherForm_str159    = "油墨2";
            otherForm_str160    = "油墨3";
            otherForm_str161    = "油墨4";
            otherForm_str162    = "光源";
            otherForm_str163    = "墨膜量";
            // Instrument colour read error, Measure, insufficient ink data, and delete
            // confirmations. str169 warns that deleting an original ink also deletes all data
            // related to it. Then come a save error and the paging messages for last page, first
            // page and paging error.
            otherForm_str164    = "读取仪器颜色数据出错！";
            otherForm_str165    = "测量";
            otherForm_str166    = "油墨数据不足！";
            otherForm_str167    = "是否确认删除？";
            otherForm_str168    = "系统提示";
            otherForm_str169    = "删除该原墨时将同时删除与该原墨相关的其他所有数据,是否确认删除？";
            otherForm_str170    = "系统提示";
            otherForm_str171    = "保存出错！";
            otherForm_str172    = "已经是最后一页了！";
            otherForm_str173    = "已经是第一页了！";
            otherForm_str174    = "分页出错！";
            // Input error, a library-update success that suggests a restart, update failure and
            // caption, then the filler (填充料) settings: name, price per kilogram, window title,
            // choose filler and confirm.
            otherForm_str175    = "输入出错!";
            otherForm_str176    = "油墨库数据更新成功,建议重新启动软件！";
            otherForm_str177    = "更新失败！";
            otherForm_str178    = "系统提示";
            otherForm_str179    = "  名称";
            otherForm_str180    = "  价格 /Kg";
            otherForm_str180_1 = "填充料设置";
            otherForm_str181    = "选择填充料";
            otherForm_str182    = "确认";
            // Filler save outcome. The failure text says the chosen filler may have been deleted
            // and the window should be reopened. Then come a question whether to output the
            // closest formula when data is insufficient, a question whether to show the most
            // recent formula, and a prompt to set a filler before calculating.
            otherForm_str183    = "保存成功！";
            otherForm_str184    = "保存失败，您选择的填充料可能被删除，重新再打开！";
            otherForm_str185 = "数据不足，是否输出最接近的配方？";
            otherForm_str186    = "是否显示最近配方";
            otherForm_str187    = "先设置填充料，再配方！";
            otherForm_str188    = "油墨5-比例";
            otherForm_str189    = "标准数据";
            otherForm_str189_1    = "标准数据";
            otherForm_str190    = "计算△E*";
            otherForm_str191    = "油墨样品";
            otherForm_str193    = "配方列表";
            otherForm_str195    = "          配方列表";
            otherForm_str195_1    = "色差公式";
            // str196 is a sentence opening that states the default ink-film amount of the stored
            // sample, and it ends with a colon. str198 and str199 read "in total" and "records".
            // Their own leading and trailing spaces supply the gaps around any count placed
            // between them.
            otherForm_str196    = "系统将当前储存的样品墨膜量默认为:";
            otherForm_str197    = "";
            otherForm_str198    = "  总共";
            otherForm_str199    = "条记录";
            // Original-ink settings window: title, then labels for yellow, red, blue and green,
            // each ending in a full-width colon, then save and cancel. The field numbering runs
            // 201, 202, 203, 206, then 204 and 205.
            otherForm_str200    = "原墨设置";
            otherForm_str201    = "    黄：";
            otherForm_str202    = "    红：";
            otherForm_str203    = "    蓝：";
            otherForm_str206    = "    绿：";
            otherForm_str204    = "保存";
            otherForm_str205    = "取消";
            mainForm_str54    = "本软件版权归某某科技有限公司所有！";
            // Entry-order hint for five inks, C/M/Y/G/K, spelled out in brackets as
            // blue/red/yellow/green/black.
            otherForm_str209 = "输入顺序：C/M/Y/G/K  （蓝/红/黄/绿/黑）";
            // str210 repeats the gamut-too-small correction text of str26 under another name.
            // str211 is the function-settings caption, and str214 asks for a restart.
            otherForm_str210 = "色域不足，不能修正！";
            otherForm_str211 = "功能设置";
            otherForm_str214 = "重新启动软件！";
            otherForm_str215 = "手动修正";
            otherForm_str216 = "追加";
            // Manual-correction and append captions, ink brands 1 to 4, the formula ink-type
            // limit, and the formula count.
            otherForm_str217 = "油墨品牌";
            otherForm_str218 = "油墨品牌1";
            otherForm_str219 = "油墨品牌2";
            otherForm_str220 = "油墨品牌3";
            otherForm_str221 = "油墨品牌4";
            otherForm_str116_1 = "        配方墨种限制";
            otherForm_str222 = "     配方数量";
            // Summary of the measurement conditions: polarisation filter off and white reference
            // absolute, separated by three ideographic spaces. It is one fixed sentence and is not
            // built from the PolarizationFilter_ and WhiteReference_ codes further down.
            otherForm_str223 = "偏光滤镜：关闭\u3000\u3000\u3000白位参考值：绝对";
            // Data management, database, measurement averaging count, number of drawdown colour
            // bars, and the mass of a single colour bar. Each has a long run of leading spaces.
            otherForm_str224 = "数据管理";
            otherForm_str225 = "数据库";
            otherForm_str226 = "               测量平均次数";
            otherForm_str227 = "                 展色色条数量";
            otherForm_str227_1 = "                  色条单次质量";
           
            // Status texts for the current LAB source: manual input (str228) or instrument read-in
            // (str229). The spectrum-input status is held separately in mainForm_str228_2. str230
            // refuses a correction because of bad sample data, and str232 is a "note" caption.
            mainForm_str228 = "当前为手动输入！";
            mainForm_str229 = "当前为仪器读入！";
            otherForm_str230 = "样品数据有误，不能修正！";
            otherForm_str232 = "注意";

            // Forward and back buttons, then the settings sub-menu entries: basic settings,
            // formula requirements, ink-film unit and substrate library. The
            // PeiFangChooseCompFormula_ fields give the transparency-factor label and the preview
            // and process buttons.
            mianForm_Three1 = "前 进";
            mianForm_Three2 = "后 退";
            mianForm_ToolStripMenuItemSystemInfoBase2 = "基本设置";
            mianForm_ToolStripMenuItemSystenInfoFormulaSet = "配方要求";
            mianForm_ToolStripMenuItemRefilingCapacityUnit = "墨膜量单位";
            mianForm_ToolStripMenuItemSubstrate = "底材库";
            PeiFangChooseCompFormula_labelTruansparentName = "           透明系数";
            PeiFangChooseCompFormula_YuLang = "预览";
            PeiFangChooseCompFormula_GuoCheng = "过程";

            // Ink-name prompt, invalid-input message and the title of the formula-process view.
            PeiFangChooseCompFormula_Tip1 = "输入油墨名称！";
            PeiFangChooseCompFormula_Tip2 = "输入有误！";
            PeiFangViewStep_title = "配方过程";


            // Ink-choice dialog. Its database combo-box prompt entry is framed by double hyphens.
            // The dialog also has title, OK, cancel, select-all and a prompt to choose an ink.
            PeiFangChooseDataBaseZMLInk_comboBoxChooseDataBase = "--选择数据库--";
            PeiFangChooseDataBaseZMLInk_Txt = "选择油墨";
            PeiFangChooseDataBaseZMLInk_buttonOK = "确定";
            PeiFangChooseDataBaseZMLInk_buttonCancle = "取消";
            PeiFangChooseDataBaseZMLInk_ChooseAll = "全部";
            PeiFangChooseDataBaseZMLInk_Tip1 = "选择油墨！";


            // Substrate-choice dialog offering three sources: measure the substrate now, use the
            // substrate of the current ink series, or pick one from the database.
            PeiFangChooseSubstrate_Text="选择底材";
            PeiFangChooseSubstrate_radioButtonTest="测量底材";
            PeiFangChooseSubstrate_radioButtonCurrentDataBaseUse="当前油墨系列的底材";
            PeiFangChooseSubstrate_radioButtonFromChoose="从数据库选择底材";
            PeiFangChooseSubstrate_buttonOK="确定";
            PeiFangChooseSubstrate_buttonCancle="取消";



            // Substrate window: select column heading, confirm, title, add, delete, save,
            // empty-name prompt, name column, a prompt to save before selecting, and Measure.
            Substrate_chooseButton_HeaderText = "选择";
            Substrate_chooseButton = "确定";
            Substrate_Text = "底材";
            Substrate_addButton = "添加";
            Substrate_deleteButton = "删除";
            Substrate_saveButton = "保存";
            Substrate_emptySave = "输入名称！";
            Substrate_dataGridView_Name_HeaderText = "名称";
            Substrate_emptyChoose = "先保存信息再选定！";
            Substrate_measureButton = "测量";


            // Ink-film unit window. It uses the same set of captions as the substrate window, in
            // separate fields and without a Measure button.
            RefillingCapacityUnit_chooseButton_HeaderText = "选择";
            RefillingCapacityUnit_chooseButton = "确定";
            RefillingCapacityUnit_Text = "墨膜量单位";
            RefillingCapacityUnit_addButton = "添加";
            RefillingCapacityUnit_deleteButton = "删除";
            RefillingCapacityUnit_saveButton = "保存";
            RefillingCapacityUnit_emptySave = "输入名称！";
            RefillingCapacityUnit_dataGridView_Name_HeaderText = "名称";
            RefillingCapacityUnit_emptyChoose = "先保存信息再选定！";



            // Formula-requirements window: calculation-mode group, the spectrum option, cost, △E
            // optimisation, ink count, match rate, the △E sort and formula optimisation.
            SystemInfoFormulaSet_groupBox1="运算方式";
            SystemInfoFormulaSet_radioButton_FormulaRemission31="光谱";
            SystemInfoFormulaSet_Text="配方要求";
            SystemInfoFormulaSet_ChengBean="成本";
            SystemInfoFormulaSet_JinDu="△E优化";
            SystemInfoFormulaSet_MoZHongLiang="墨种量";
            SystemInfoFormulaSet_PiPeiLv="匹配率";
            SystemInfoFormulaSet_orderByJDCForShow="△E";
            SystemInfoFormulaSet_PeiFangYouHua="配方优化";



            // Basic-settings labels: default ink library, metamerism checks 1 to 4, instrument
            // (with ideographic spaces inside 仪器), and serial port.
            SystemInfoBase_label4 = " 默认油墨库";
            SystemInfoBase_label5 = "   同色异谱1";
            SystemInfoBase_label8 = "   同色异谱2";
            SystemInfoBase_label18 = "   同色异谱3";
            SystemInfoBase_label19 = "   同色异谱4";
            SystemInfoBase_label34 = "  仪\u3000\u3000器";
            SystemInfoBase_label34_1 = "仪器";
            SystemInfoBase_label34_2 = "仪器";
            SystemInfoBase_labeCom = "  串\u3000\u3000口";
            // Seven instrument-model labels. All three setters write the same Latin text here, so
            // these stay the same when the language changes.
            SystemInfoBase_TECHKON = "TECHKON";
            SystemInfoBase_SpectroEye = "SpectroEye";
            SystemInfoBase_Xrite530 = "530";
            SystemInfoBase_XriteSP6264 = "SP6X";
            SystemInfoBase_XriteExact = "Exact";
            SystemInfoBase_Xritei1Pro = "i1";
            SystemInfoBase_CI6X = "CI6X";
            // Language selector label and the two Chinese language names. The English setter
            // writes these same Chinese names, so each choice appears in its own script in every
            // language.
            SystemInfoBase_label2 = "语\u3000\u3000言";
            SystemInfoBase_SampleCN = "简体中文";
            SystemInfoBase_TraditionalCN = "繁体中文";
            SystemInfoBase_Save = "保存";



            // Manual-amendment window: choose ink, content percent, and add. The three prompts
            // cover an invalid content value, a missing ink or content, and an ink that is already
            // in the list.
            amendmentMySelf_label2 = "  选择油墨";
            amendmentMySelf_label3 = "    含量%";
            amendmentMySelf_buttonAdd = "添加";
            amendmentMySelf_Tip1 = "输入正确的含量%";
            amendmentMySelf_Tip2 = "选择油墨以及输入正确的含量%";
            amendmentMySelf_Tip3 = "该油墨已存在,选择添加其他油墨！";



            // Database-settings window: ink brand, substrate, ink-film amount in two padded forms,
            // ink-film unit, ink count, save and cancel. It also holds the grid headings for brand
            // and ink-film amounts 1 to 4.
            SystemInfoDataBase_Txt = "数据库";
            SystemInfoDataBase_label36 = " 油墨品牌";
            SystemInfoDataBase_label33 = " 底    材";
            SystemInfoDataBase_label32 = "                 墨膜量";
            SystemInfoDataBase_label322 = "墨 膜 量";
            SystemInfoDataBase_label29 = "          墨膜量单位";
            SystemInfoDataBase_label31 = "                    墨 种 量";
            SystemInfoDataBase_bt_add_DataBaseList = "保存";
            SystemInfoDataBase_btCancel = "取消";
            SystemInfoDataBase_DGName = "油墨品牌";
            SystemInfoDataBase_DGZML1 = "墨膜量1";
            SystemInfoDataBase_DGZML2 = "墨膜量2";
            SystemInfoDataBase_DGZML3 = "墨膜量3";
            SystemInfoDataBase_DGZML4 = "墨膜量4";
            // Viscosity labels. labelndce ends in a cup-type name and labelNumber is the
            // cup-number suffix. The viscosity-calculation checkbox follows, then grid headings,
            // prompts, and the refresh, modify-selected, delete-selected and set-default buttons.
            // Tip3 warns that a deleted database cannot be restored.
            SystemInfoDataBase_labelndce = "       粘度：蔡恩";
            SystemInfoDataBase_labelNumber = "号杯  ";
            SystemInfoDataBase_checkBoxNdjs = "粘度计算     ";
            SystemInfoDataBase_DGRefillingCapacityUnit = "墨膜量单位";
            SystemInfoDataBase_DGSubstrateName = "底材";
            SystemInfoDataBase_DGInkCount = "墨种量";
            SystemInfoDataBase_DGStatus = "默认";
            SystemInfoDataBase_Tip1 = "输入油墨品牌名称！";
            SystemInfoDataBase_Tip2 = "输入有误！";
            SystemInfoDataBase_Tip3 = "是否确认删除当前选中的数据库，删除后将不可以恢复！";
            SystemInfoDataBase_button1 = "刷新列表";
            SystemInfoDataBase_btUpdateDataBaseList = "修改选中";
            SystemInfoDataBase_button7 = "删除选中";
            SystemInfoDataBase_button8 = "默认选中";
            // Prompt asking the user to read in sample data.
            mainForm_tipReadSampleData = "读入样品数据!";





            // Ink-library (油墨库) window: select heading, three separate confirm captions, the title
            // and the old-library title, add, delete, save, auto-save after measuring, prompts,
            // name column and Measure.
            InkOriginal_chooseButton_HeaderText="选择";
            InkOriginal_chooseButton="确定";
            InkOriginal_chooseButton_1="确定";
            InkOriginal_chooseButton_2="确定";
            InkOriginal_Text="油墨库";
            InkOriginal_Text_1="旧墨库";
            InkOriginal_addButton="添加";
            InkOriginal_deleteButton="删除";
            InkOriginal_saveButton="保存";
            InkOriginal_autoSaveButton="测量自动保存";
            InkOriginal_emptySave="输入名称！";
            InkOriginal_dataGridView_Name_HeaderText="名称";
            InkOriginal_emptyChoose="先保存信息再选定！";
            InkOriginal_measureButton="测量";
            // Viscosity captions for the ink window, the formula and the main form. They are
            // followed by the gradient table headings: ink percent, solvent percent and viscosity
            // in seconds (S).
            InkOriginal_nianduButton = "粘度";
            Peifang_nianduNum = " 需求粘度";
            MainForm_nianduInput = "粘度";
            InkOriginal_nianduTidu = "粘度梯度";
            NianduTiDu_Ink = "油墨%";
            NianduTiDu_Rongye = "溶液%";
            NianduTiDu_Niandu = "粘度S";
            // Ink-type switch caption listing three types separated by slashes (normal, filler,
            // default filler). It is followed by ink name, price, type, transparency percent,
            // transparency factor, and the toolbar labels for database, ink amount, illuminant,
            // angle and ink.
            InkOriginal_changeTypeButton="普通/填充料/默认填充料";
            InkOriginal_InkName="原墨名称";
            InkOriginal_Price="价格";
            InkOriginal_InkType="类型";
            InkOriginal_TML="透明率%";
            InkOriginal_TransparentNum="透明系数";
            InkOriginal_toolStripLabel2="数据库";
            InkOriginal_toolStripLabel3="墨量";
            amendmentForm_labelZML="墨量";
            InkOriginal_toolStripLabel4="光源";
            InkOriginal_toolStripLabel5="角度";
            InkOriginal_toolStripLabel6="油墨";
            InkOriginal_toolStripButtonChangeInkOriginal="  默认填充料  ";
            InkOriginal_Tip1="先保存数据!";
            InkOriginal_WeiZhi="未知";
            // Ink-type names (unknown, normal ink, filler, default filler) and the five
            // standard-ink names for black, red, yellow, blue and green.
            InkOriginal_Common="普通墨";
            InkOriginal_Dilute = "填充料";
            InkOriginal_DefaultDilute = "默认填充料";
            InkOriginal_IsBlack="标准黑墨";
            InkOriginal_IsRed="标准红";
            InkOriginal_IsYellow="标准黄";
            InkOriginal_IsBlue="标准蓝";
            InkOriginal_IsGreen="标准绿";
            // Buttons that take the selected ink as reference or as sample. The reference caption
            // is padded with five spaces on each side.
            InkOriginal_buttonChooseToReference="     选中作标准     ";
            InkOriginal_buttonChooseToSample="选中作样品";




            // Instrument-operation prompts: an input placeholder ending in three ASCII dots, a
            // re-read request after a bad reading, and a request to switch to instrument-reading
            // mode first.
            InstrumentsOperation_Tip1="输入...";
            InstrumentsOperation_Tip2="读取有误，重新读取！";
            InstrumentsOperation_Tip3="先切换为仪器读取模式！";


            // The input box uses the same re-read text as InstrumentsOperation_Tip2, in a field of
            // its own.
            InputBox_Tip1="读取有误，重新读取！";





            // Prompt to enter formula data before saving.
            MainForm_SaveTip1="先输入配方数据再存储！";




            // Password-change outcome messages under the PeiFangViewRemissionPicture_ names: enter
            // old password, enter new password, confirmation mismatch, changed, change failed, and
            // old password wrong.
            PeiFangViewRemissionPicture_Tip1="输入原密码！";
            PeiFangViewRemissionPicture_Tip2="输入新密码！";
            PeiFangViewRemissionPicture_Tip3="确认密码错误！";
            PeiFangViewRemissionPicture_Tip4="密码修改成功！";
            PeiFangViewRemissionPicture_Tip5="密码修改失败！";
            PeiFangViewRemissionPicture_Tip6="原密码错误！";


            // Measure caption in the substrate-choice dialog.
            PeiFangChooseSubstrate_Test = "测量";



            // Labels for the two △E ranges within which a formula is output.
            SystemInfoFormulaSet_label1 = "  △E出配方范围1";
            SystemInfoFormulaSet_label4 = "  △E出配方范围2";

            // Default ink-film index, a question before replacing the reference data, the default
            // drawdown waste, and the formula total-weight window with its confirm button and
            // input-error message.
            SystemInfoDataBase_labeDefaultZMLID = "       默认墨膜量序号";
            MainForm_TipReReadReferenceData = "是否更改标准数据?";
            SystemInfoBase_labelDeFaltSunHao = "               默认展色损耗";
            XiuZhengPeiFangShulIang_Txt = "配方总重";
            XiuZhengPeiFangShulIang_OK = "确认";
            XiuZhengPeiFangShulIang_Tip1 = "输入有误！";
            // Labels for polarisation filter, white reference, density filter and default
            // illuminant angle. AmendMentTipMsgTooMaxNum reads "adjustment range may not exceed"
            // and ends with no number or punctuation.
            SystemInfoBase_label10 = "          偏光滤镜";
            SystemInfoBase_label11 = "    白位参考值";
            SystemInfoBase_label12 = "     密度滤镜";
            SystemInfoBase_label3 = "          默认光源角度";
            AmendMentTipMsgTooMaxNum = "调整范围最大不能超过";

            // Short option codes for the polarisation filter and the white reference. The same six
            // codes are written by all three setters and match the initializers, so they do not
            // change with the language.
            PolarizationFilter_AUTO = "AUTO";
            PolarizationFilter_ON = "POL";
            PolarizationFilter_OFF = "noPOL";
            WhiteReference_AUTO = "AUTO";
            WhiteReference_PAPER = "PAPER";
            WhiteReference_ABSOLUTE = "ABS";
            // Manual formula entry: menu entry, the paste-spectrum menu entry, labels for
            // customer, colour code, number, database and inks 1 to 7, then cancel, save and
            // window title.
            ToolStripMenuItemShouDongShuRu = "手动输入配方";
            ToolStripMenuItemShouDongShuRuGuangPu = "粘贴光谱";
            ShouDongShuRuPeiFang_label4 = "         客户";
            ShouDongShuRuPeiFang_label5 = "         色号";
            ShouDongShuRuPeiFang_label6 = "         编号";
            ShouDongShuRuPeiFang_label15 = "       数据库";
            ShouDongShuRuPeiFang_label7 = "        油墨1";
            ShouDongShuRuPeiFang_label8 = "        油墨2";
            ShouDongShuRuPeiFang_label9 = "        油墨3";
            ShouDongShuRuPeiFang_label10 = "        油墨4";
            ShouDongShuRuPeiFang_label2 = "        油墨5";
            ShouDongShuRuPeiFang_label206 = "        油墨6";
            ShouDongShuRuPeiFang_label207 = "        油墨7";
            ShouDongShuRuPeiFang_buttonCansle = "取消";
            ShouDongShuRuPeiFang_buttonAdd = "保存";
            ShouDongShuRuPeiFang_Text = "手动输入配方";
            // Spectrum-input window: title, confirm, a success message for enabling spectrum
            // input, an invalid-input message, and a message that the percentages do not add up to
            // 100%.
            ShouDongShuRuGuangPu_Text = "输入光谱数据";
            ShouDongShuRuGuangPu_buttonOK = "确认";
            mainForm_strGuangPuShouDOngShuRuYess = "设置成功，启用输入光谱数据！";
            ShouDongShuRuGuangPu_tip1 = "输入有误！";
            ShouDongShuRuGuangPu_tip2 = "百分比不等于100%！";
            // Ink-film and standard labels in the ink-choice dialog, followed by the spectrum and
            // gradient-data toolbar buttons and the reflectance view title.
            PeiFangChooseDataBaseZMLInk_ZML = "墨膜量";
            PeiFangChooseDataBaseZMLInk_BiaoZhun = "标准";
            InkStore_toolStripButton3 = "光谱";
            InkStore_toolStripButton3_1 = "梯度数据";
            SubstrateForm_toolStripButtonGuanPu = "光谱";
            GuangPuView_Txt = "反射率";
            // Two undo captions, one with a space between its characters. Then come a parse-error
            // message, paste-in and clear buttons, an ink-count input error, the ink-count label
            // and an "all" option.
            MainForm_CheXiao = "撤销";
            MainForm_CheXiao2 = "撤 销";
            ShouDongShuRuGuangPu_Tip1 = "解析出错!";
            ShouDongShuRuGuangPu_button2 = "切入";
            ShouDongShuRuGuangPu_button3 = "清空";
            PeiFangChooseDataBaseZMLInk_Tip21 = "墨种量输入有误！";
            PeiFangChooseDataBaseZMLInk_label2 = "墨 种 量 ";
            PeiFangChooseDataBaseZMLInk_All = "全部";
            // Spectrum-input status and the system-settings titles. Full and selected calculation
            // are radio captions with trailing spaces. The last three are default all ink-film,
            // default append, and formula printing.
            mainForm_str228_2 = "当前为输入光谱！";
            mianForm_ToolStripMenuItemSystemInfoBase = "系统设置";
            SystemInfoBase_Text = "系统设置";
            PeiFangChooseDataBaseZMLInk_radioButtonWangQuan = "完全计算        ";
            PeiFangChooseDataBaseZMLInk_radioButtonXuanDing = "选定计算            ";
            SystemInfoBase_label9 = "                默认全部墨膜量";
            SystemInfoBase_label15 = "          默认追加";
            SystemInfoBase_label16 = "     配方打印";


            // Colour-comparison menu entry and its not-enough-sample-data message.
            mainForm_ToolStripMenuItemColorContrast = "颜色对比";
            ColorContrastForm_tip1 = "样品数据不足!";
            // Login texts built in pieces. tip1 ("operator password may be entered at most") and
            // tip2 ("times") surround a count, tip3 and tip4 do the same for the admin password,
            // and tip5 and tip6 warn that too many wrong admin entries lock the software. The
            // English pieces carry their own spaces at the joins and the Chinese ones have none.
            loginForm_tip1 = "操作密码最多输入次数为";
            loginForm_tip2 = "次";
            loginForm_tip3 = "管理密码最多输入次数为";
            loginForm_tip4 = "次";
            loginForm_tip5 = "管理密码如果超过";
            loginForm_tip6 = "次不正确，软件自动锁定，联系供应商";
            loginForm_label1 = "    公司名称：";
            loginForm_buttonlogin = "登录";
            loginForm_button3 = "提示";
            loginForm_label2 = "           操作密码：";
            loginForm_tip7 = "           管理密码：";
            loginForm_tip8 = "密码输入有误！";
            // Error asking for colour data to be read first, a refusal to save a formula that
            // contains a temporary original ink, and a no-matching-data message for the
            // ink-library check.
            chooseFormulaOldInk_tipNoData = "操作错误！先读取颜色数据！";
            mainForm_saveFormulaCheckTip = "配方存在临时原墨,不能存储！";    
            checkYouMoKu_noSearchData = "没有符合条件的数据！";

            // Correction-options menu and window. amendmentChoose_cbR3C_FSL_47 names reflectance
            // over 400 to 700 and is followed by input and choose-method prompts. tipAmend_Type1
            // and Type2 are the two method names, and tipAmendAddTo reads "correct to".
            xiuzhengFangshiToolStripMenuItem = "修正选项";
            mainForm_isUseAmendmentTip = "修正窗口";
            amendmentChoose_Text = "配方修正";
            amendmentChoose_labelFangSeLv = "反射率     ";
            amendmentChoose_cbR3C_FSL_47 = "反射率 400-700";
            amendmentChoose_inputTip = "输入有误!";
            amendmentChoose_chooseTip = "先选择修正方式!";
            tipAmend_Type1 = "方式 1";
            tipAmend_Type2 = "方式 2";
            tipAmendAddTo = "修正至";

            // Tare (皮重) label, tare window caption, and tare input error.
            mianForm_labelMaoZhong = "皮重";
            mianForm_labelMaoZhong_1= "皮重窗口";
            mianForm_tipInputMaoZhong = "皮重输入有误!";
            // Registration-expired message, then the formula-process and include/exclude menu
            // entries, an add caption, two include checkboxes (one naming specular reflection),
            // and the measurement-condition label.
            register_tipDate = "注册码已过期,重新注册后才能继续使用！";
            mainForm_menuPFGC = "配方过程";
            mainForm_menuInExcludeComp = "包含与不包含";
            mianForm_amendmenttipAdd = "添加";
            mianForm_checkBoxInclude = "包含镜面反射";
            mianForm_checkBoxInclude2 = "包含";
            mianForm_checkBoxRemark2 = "             测量条件";


            // Message that the formula does not match the instrument selection, an
            // ink-library-already-open notice, and the remark label.
            searchData_notMatchTip = "当前配方与仪器选择不符！";
            mainForm_inkStoreIsOpened = "油墨库已经运行中！";
            mainForm_remarkInfo = "备注：";
            // Formula-output and batch-output buttons, batching-machine settings with its error
            // text, print formula, a save-as question, and the output-settings columns: in use,
            // name, identifier and rule.
            mainForm_btSendOut = "配方输出";
            mainForm_btSendOutPL = "配料输出";
            mainForm_PeiLiaoJiShezhi = "配料机设置";
            mainForm_PrintFormula = "打印配方";
            mainForm_PeiLiaoJiShezhiEror = "配料机设置出错";
            mainForm_isToReplaceOrNew = "是否另存为？";
            peiliaoshuchu_ckbIsUse = "是否使用";
            peiliaoshuchu_name = "名称";
            peiliaoshuchu_number = "标识";
            peiliaoshuchu_labelRule = "规则";

            // Wireless settings window for the instrument: network type, DHCP, IP address,
            // netmask, security mode, WLAN name, password, hide-password checkbox, and search, OK
            // and cancel buttons. Several values are padded with spaces on one or both sides.
            wifiSet = "wifi 设置";
            wifi_m_lblWLANSettings="    SpectroDens Wifi 设置";
            m_lblNetworkType="    网络类型:";
            m_lblDHCPMode="     DHCP:";
            m_lblIPAddress="   IP 地址:";
            m_lblNetmask="网络遮罩:";
            m_lblSecurityMode="     安全模式:";
            m_lblSSID="WLAN:";
            m_lblPassword="    密码:";
            m_chkMaskPassword="隐藏密码     ";
            m_btnSearchWLans=" 搜索 ";
            m_btnOK="  确认  ";
            m_btnCancel="   取消  ";
            // Include and exclude words, an enable-database caption, and the calibration menu
            // entry.
            inex_include = "包含";
            inex_exclude = "不包含";
            activeUseDB = "     启用数据库";
            menuXiaoZheng = "校正";

            // Ink gradient-chart group with its spectrum and density radio buttons.
            ink_groupBoxpic="梯度图";
            ink_rbpicSpectrum="光谱";
            ink_rbpicDensity="密度";

            // Calculation-settings labels: simulated-correction increment, correctable count,
            // maximum append, the group title, formula and correction increments for L and C, and
            // a checkbox for logging the calculation to Excel.
            SysInfo_label24="           模拟修正增减量";
            SysInfo_label21="        可修正数量";
            SysInfo_label20="      追加量最大值";
            SysInfob_label31="运算设置";
            SysInfob_label15="配方增量L";
            SysInfob_label28="修正增量L";
            SysInfob_label7="配方增量C";
            SysInfob_label4="修正增量C";
            SysInfob_label30=" 记录运算过程 excel";

        }

        /// <summary>
        /// Writes the Traditional Chinese text and is chosen only when the stored number equals
        /// dataBean.getData.Language_TraditionalCN. It assigns its fields in close to the same
        /// order as the Simplified setter, which makes a side-by-side comparison practical. Each
        /// field is still matched by name, not by position.
        /// </summary>
        private static void setPeiSeDaLanguageTraditionalCN()
        {
            // The product name and the instrument-model labels are byte-for-byte the same as in
            // the Simplified setter. Only fields whose characters differ between the two scripts
            // change visibly on a switch between them.
            mainForm_str0 = "配色达旗舰版";
            mainForm_str1 = "  標  准";
            mainForm_str2 = "  樣  品";
            mainForm_str3 = "標准";
            mainForm_str4 = "樣品";
            // The measuring-device service messages keep the same Latin device and executable
            // names as the Simplified text and convert only the Chinese around them.
            mainForm_str5 = "不能連接到 TECHKON 設備服務!";
            mainForm_str6 = "確定服務 (TDService.exe) 己經安裝或運行!";
            mainForm_str7 = "先關閉油墨庫窗口或系統設置窗口再讀取儀器數據！";
            mainForm_str8 = "重新讀取儀器數據！";
            mainForm_str9 = "合格";
            mainForm_str10 = "不合格";
            mainForm_str11 = "讀取標准數據出錯！";
            mainForm_str12 = "讀取底材數據出錯！";
            mainForm_str13 = "讀取樣品數據出錯！";
            mainForm_str14 = "數據不全！";
            mainForm_str15 = "撤消出錯！";
            mainForm_str16 = "先輸入正確的配方重量！";
            mainForm_str17 = "先讀取底材數據！";
            mainForm_str17_1 = "先讀取標准數據！";
            mainForm_str18 = "印材不適合或使用覆蓋性強的油墨制作油墨數據！";
            mainForm_str19 = "數據飽和度不足，建議使用增加墨量的庫重新計算";
            mainForm_str20 = "數據不足，需建立標准域數據！";
            mainForm_str21 = "配方運算出錯！";
            mainForm_str22 = "數據不足，需建立標准域數據！";
            mainForm_str22_1 = "數據不足，需建立標准域數據！";
            mainForm_str23 = "單價(/KG)：";
            mainForm_str24 = "墨膜量：";
            mainForm_str24_1 = "   墨膜量";
            mainForm_strFrmAdd = "增";
            mainForm_strFrmReduce = "减";
            mainForm_str25 = "先讀取樣品數據，再修正！";
            mainForm_str26 = "色域不足，不能修正！";
            mainForm_str27 = "修正出錯！";
            mainForm_str28 = "加載初始化數據出錯！";
            mainForm_str29 = " 新建配方出錯！ ";
            mainForm_str30 = "選擇客戶！";
            mainForm_str31 = "輸入專色號！";
            mainForm_str32 = "輸入彩通號！";
            mainForm_str33 = "輸入正確的配方信息！";
            mainForm_str34 = "保存成功！";
            mainForm_str35 = "數據保存出錯！";
            mainForm_str36 = "合格";
            mainForm_str37 = "合格";
            mainForm_str38 = "不合格";
            mainForm_str39 = "不合格";
            mainForm_str40 = "打印出錯！";
            mainForm_str41 = "實地面積:";
            mainForm_str42 = "印材數量:";
            mainForm_str43 = "預計損耗:";
            mainForm_str44 = "墨層用量:";
            mainForm_str44Title = "油墨用量";
            mainForm_str45 = "預調配量:";
            mainForm_str46 = "墨膜量:";
            mainForm_str47 = "墨膜量:";
            mainForm_str48 = "單價:";
            mainForm_str49 = "單價:   /KG";
            mainForm_str50 = "金額:";
            mainForm_str51 = " /KG";
            mainForm_str52 = " ";
            mainForm_str53 = "金額:   ";
            // 啓動 is the start-up wording in this setter. The key, backup and restore messages
            // follow with the Traditional forms of 数据, 备份 and 恢复.
            mainForm_str55 = "啓動本軟件前，先插入加密匙！";
            mainForm_str56 = "數據備份成功！";
            mainForm_str57 = "數據備份失敗！";
            mainForm_str58 = "數據恢複成功！重新啓動軟件....";
            mainForm_str59 = "數據恢複失敗，檢查該文件是否爲備份的數據庫類型文件！";
            mainForm_str60 = "是否確認初始化系統數據,初始化數據將刪除油墨庫數據、搜索數據、客戶名單？";
            mainForm_str61 = "系統提示";
            mainForm_str62 = "操作成功,重新啓動本軟件！";
            mainForm_str63 = "操作失敗！";
            mainForm_str64 = "是否將配方過程中的樣品數據存入油墨庫作基本數據？";
            mainForm_str65 = "系統提示";
            mainForm_str66 = "樣品儲存成功！";
            mainForm_str67 = "樣品儲存失敗,當前樣品不適合儲存！";
            mainForm_str68 = "樣品儲存失敗,當前樣品不適合儲存！";
            mainForm_str69 = "樣品儲存失敗,先讀取樣品數據！";
            mainForm_str70 = "設置成功，主界面LAB爲手動輸入！";
            mainForm_str71 = "設置成功，主界面LAB爲儀器讀入！";
            mainForm_str70_1 = "設置成功，主界面LAB爲SpectroEye儀器讀入！";
            mainForm_str72 = "先插入加密匙後再啓動！";
            mainForm_str73 = "系統出錯(重新啓動)：";
            mainForm_str74 = "文件";
            mainForm_str75 = "新配方";
            mainForm_str76 = "配方搜索";
            mainForm_str77 = "數據庫備份";
            mainForm_str78 = "數據庫恢複";
            mainForm_str79 = "系統數據初始化";
            mainForm_str80 = "退出";
            mainForm_strMoNiPeiFang = "模拟修正";
            moniXiuZheng_Add = "添加";
            moniXiuZheng_OK = "确认";
            moniXiuZheng_Cancel = "撤消";
            moniXiuZheng_Amend = "默认修正";
            mainForm_str81 = "油墨庫";
            mainForm_str82 = "設置";
            mainForm_str83 = "系統參數(1)";
            mainForm_str84 = "數據庫";
            mainForm_str85 = "切換LAB讀入";
            mainForm_str86 = "手動輸入LAB";
            mainForm_str87 = "儀器讀入LAB";
            mainForm_CaiTong = "彩通編號設置";
            mainForm_str88 = "密碼修改";
            mainForm_str89 = "簡體中文";
            mainForm_str90 = "英文";
            mainForm_str91 = "查看";
            mainForm_str92 = "系統參數";
            mainForm_str93 = "修正過程";
            mainForm_str94 = "原配方";
            mainForm_str95 = "搜索數據";
            mainForm_str96 = "幫助";
            mainForm_str97 = "關于配色達";
            mainForm_str98 = "軟件激活";
            mainForm_str99 = "新 配 方";
            mainForm_str100 = "打 印";
            mainForm_str101 = "打印預覽";
            mainForm_str102 = "油 墨 庫";
            mainform_JiuMoKu = "舊 墨 库";
            mainForm_str103 = "配方搜索";
            mainForm_str104 = "配方儲存";
            mainForm_str105 = "撤消";
            mainForm_str106 = "樣品導入";
            mainForm_str107 = "批量計算";
            // The extra spaces before the equals sign are source layout only. The value is the
            // Traditional colour-comparison caption.
            mainForm_str107_1     = "顏色對比";
            mainForm_str108 = "  客    戶";
            mainForm_str109 = "     色號";
            mainForm_str110 = "     編號";
            mainForm_str1Reamrk     = "     名稱";
            mainForm_labelStore = " 倉儲";
            mainForm_YingCai = "    印材";
            mainForm_search_name = "名稱";
            searchData_customer = "    客戶";
            searchData_number = "編號";
            searchData_colorCode = "      色號";
            mainForm_str111 = " 底 材";
            mainForm_str112 = " 標 准";
            mainForm_str112_1 = "標准";
            mainForm_str113 = " 樣 品";
            mainForm_str113_1 = "樣品";
            mainForm_str114 = " 結 論";
            mainForm_str115 = " 日 期";
            mainForm_str116 = "  光  源  ";
            mainForm_str117     = "測量";
            mainForm_str118     = "測量";
            mainForm_str119     = "測量";
            mainForm_strDetail = "詳細";
            mainForm_str120 = "標准:";
            mainForm_str121 = "樣品:";
            mainForm_str122 = "色差表";
            mainForm_str123 = "CIE空間坐標圖";
            mainForm_str124 = "色差圖";
            mainForm_str125 = "光譜反射率 %";
            mainForm_str125_1 = "光譜";
            mainForm_str126 = "標准";
            mainForm_str127 = "樣品";
            mainForm_str128 = "  淨重";
            mainForm_str129 = "   配方...";
            mainForm_str130 = "   修正...";
            mainForm_str130_1 = "修正";
            mainForm_str131 = " 密度表";
            mainForm_str132 = "  油 墨 轉 移 量";
            mainForm_str133 = "     實 地 面 積";
            mainForm_str134 = "     印 材 數 量";
            mainForm_str135 = "     預 計 損 耗";
            mainForm_str136 = "     墨 層 用 量";
            mainForm_str137 = "        調 配 量";
            mainForm_str138 = "     油 墨 單 價";
            mainForm_str139 = "     油 墨 金 額";
            mainForm_str140 = "計\u3000\u3000算";
            mainForm_str140_1 = "備注";
            mainForm_str141 = "";
            mainForm_str142 = "/kg";
            mainForm_str143 = "仪器";
            otherForm_str1 = "沒有搜索到相關數據！";
            otherForm_str2 = "輸入正確的 L A B C H數據！";
            otherForm_str3 = "數據操作錯誤！";
            otherForm_str4 = "重新初始化數據錯誤！";
            otherForm_str15 = "搜索數據";
            otherForm_str16 = "油墨1";
            otherForm_str17 = "油墨2";
            otherForm_str18 = "油墨3";
            otherForm_str19 = "油墨4";
            otherForm_str0019 = "油墨5";
            otherForm_str20 = "單價(/KG)";
            otherForm_str21 = "搜索全部";
            otherForm_str21_1 = "搜索數據";
            otherForm_str22 = "油墨數據統計";
            otherForm_str22_t = "區間";
            otherForm_str23 = "數據更新成功！";
            otherForm_str24 = "更新失敗,輸入正確的數據！";
            otherForm_str25 = "系統提示";
            otherForm_str26 = "客戶";
            otherForm_str27 = "數據庫連接失敗";
            otherForm_str28 = "系統提示";
            otherForm_str29 = "客戶名單";
            otherForm_str30 = "選擇";
            otherForm_str31 = "確定";
            otherForm_str32 = "是否確認刪除？";
            otherForm_str33 = "系統提示";
            otherForm_str34 = "選擇";
            otherForm_str35 = "確定";
            otherForm_str36 = "輸入客戶名稱！";
            otherForm_str37 = "先保存該客戶信息再選定！";
            otherForm_str38 = "輸入密碼";
            otherForm_str39 = "  密  碼：";
            otherForm_str40 = "確定";
            otherForm_str41 = "輸入密碼！";
            otherForm_str42 = "密碼錯誤！";
            otherForm_str43 = "密碼錯誤！";
            otherForm_str44 = "密碼錯誤！";
            otherForm_str45 = "配方運算過程";
            // The same ideographic space before the Latin C and the full-width Ｅ in the following
            // field appear here as in the Simplified setter.
            otherForm_str46 = "  查找\u3000C";
            otherForm_str47 = "      △Ｅ小于";
            otherForm_str48 = "查找";
            otherForm_str49 = "顯示所有";
            otherForm_str50 = "清空列表";
            otherForm_str51 = "配方運算過程相關數據";
            otherForm_str52 = "備注";
            otherForm_str53 = "油墨1-比例";
            otherForm_str54 = "油墨2-比例";
            otherForm_str55 = "油墨3-比例";
            otherForm_str56 = "油墨4-比例";
            otherForm_str506 = "油墨5-比例";
            otherForm_str56_1 = "更多配方";
            otherForm_str57 = "沒有數據！";
            otherForm_str58 = "批量計算";
            // The formula-weight label keeps the three trailing ideographic spaces, so its width
            // matches the Simplified caption.
            otherForm_str59 = "配方重量(KG)\u3000\u3000\u3000";
            otherForm_str60 = "計算";
            otherForm_str61 = "油墨名稱";
            otherForm_str62 = "含量%";
            otherForm_str63 = "數量";
            otherForm_str64 = "原配方信息";
            otherForm_str65 = "刷新";
            otherForm_str66 = "油墨名稱";
            otherForm_str67 = "含量%";
            otherForm_str68 = "數量";
            otherForm_str69 = "原墨追加量";
            otherForm_str70 = "      單價";
            otherForm_str0070 = "單價";
            otherForm_str71 = "   墨膜量";
            otherForm_str71_2 = "匹配率%";
            otherForm_str72 = "更新失敗,輸入正確的數據！";
            otherForm_str73 = "系統提示";
            mainForm_str73_t = "語言";
            mainForm_ToolStripMenuItemupg = "軟件升級";
            otherForm_str74 = "參數數據出現錯誤！";
            otherForm_str75 = "參數設置";
            otherForm_str76 = "處理方式設置";
            otherForm_str77 = "保存";
            otherForm_str78 = "保存成功！";
            otherForm_str79 = "密碼修改";
            otherForm_str80 = "           原密碼";
            otherForm_str81 = "           新密碼";
            otherForm_str82 = "         確認密碼";
            othf_radioButton1 = "修改登錄密碼";
            othf_radioButton2 = "修改數據庫密碼";
            otherForm_str83 = "確認";
            otherForm_str83_2 = "測量";
            otherForm_str84 = "搜索";
            otherForm_str85 = "       客戶";
            otherForm_str86 = "       色號";
            otherForm_str87 = "       編號";
            otherForm_str88 = "搜索";
            otherForm_str88_1 = "搜索";
            otherForm_str88_2 = "選擇";
            otherForm_str88_3 = "確認選擇";
            otherForm_str89 = "顯示所有";
            otherForm_str90 = "刪除所有";
            otherForm_str91 = "客戶";
            otherForm_str92 = "色號";
            otherForm_str93 = "編號";
            otherForm_str94 = "最後更新日期";
            otherForm_str95 = "打開";
            otherForm_str96 = "刪除";
            otherForm_str96_1 = "刪除";
            otherForm_str97 = "打開數據出錯！";
            otherForm_str98 = "是否確認刪除？";
            otherForm_str98_1 = "是否確認刪除？";
            otherForm_str99 = "系統提示";
            otherForm_str100 = "刪除成功！";
            otherForm_str101 = "刪除失敗！";
            otherForm_str102 = "是否確認刪除所有當前數據以及客戶名單數據？";
            otherForm_str103 = "系統提示";
            otherForm_str103_1 = "搜索的字符不能少於三個字符！";
            otherForm_str104 = "刪除成功！";
            otherForm_str105 = "刪除失敗！";
            otherForm_str106 = "數據庫";
            otherForm_str107 = "          授權公司";
            otherForm_str108 = "             預配量";
            otherForm_str109 = "               光源";
            otherForm_str110 = "合格範圍";
            otherForm_str111 = "   墨膜量";
            otherForm_str112 = "           配方排列";
            otherForm_str113 = "           色條尺寸";
            otherForm_str114 = "               儀器";
            otherForm_str115 = "           底材運算";
            otherForm_str116 = "        △E運算範圍";
            otherForm_str117 = "底材";
            otherForm_str118 = "           銅版";
            otherForm_str119 = "           書紙";
            otherForm_str120 = "           灰版";
            otherForm_str121 = "          特種1";
            otherForm_str122 = "          特種2";
            otherForm_str123 = "測量";
            otherForm_str124 = "保存";
            otherForm_str125 = "精度";
            otherForm_str126 = "成本";
            otherForm_str127 = "您的“△E範圍”有誤，重新在系統設置欄目裏，重新設置△E範圍！";
            otherForm_str128 = "絕對值";
            otherForm_str129 = "更新成功！";
            otherForm_str130 = "精度";
            otherForm_str131 = "成本";
            otherForm_str132 = "您的“△E範圍”有誤，重新在系統設置欄目裏，重新設置△E範圍！";
            otherForm_str133 = "絕對值";
            otherForm_str134 = "操作有误！";
            otherForm_str135 = "油墨庫";
            otherForm_str136 = "添加";
            otherForm_str137 = "刪除";
            otherForm_str138 = "保存";
            otherForm_str139 = "光源";
            otherForm_str140 = "墨膜量";
            otherForm_str141 = "添加";
            otherForm_str142 = "刪除";
            otherForm_str143 = "保存";
            otherForm_str144 = "油墨1";
            otherForm_str145 = "油墨2";
            otherForm_str146 = "光源";
            otherForm_str147 = "墨膜量";
            otherForm_str148 = "  綠";
            otherForm_str149 = "添加";
            otherForm_str150 = "油墨1";
            otherForm_str151 = "油墨2";
            otherForm_str152 = "油墨3";
            otherForm_str153 = "光源";
            otherForm_str154 = "墨膜量";
            otherForm_str155 = "添加";
            otherForm_str156 = "刪除";
            otherForm_str157 = "保存";
            otherForm_str158 = "油墨1";
            otherForm_str159 = "油墨2";
            otherForm_str160 = "油墨3";
            otherForm_str161 = "油墨4";
            otherForm_str162 = "光源";
            otherForm_str163 = "墨膜量";
            otherForm_str164 = "讀取儀器顔色數據出錯！";
            otherForm_str165 = "測量";
            otherForm_str166 = "油墨數據不足！";
            otherForm_str167 = "是否確認刪除？";
            otherForm_str168 = "系統提示";
            otherForm_str169 = "刪除該原墨時將同時刪除與該原墨相關的其他所有數據,是否確認刪除？";
            otherForm_str170 = "系統提示";
            otherForm_str171 = "保存出錯！";
            otherForm_str172 = "已經是最後壹頁了！";
            otherForm_str173 = "已經是第壹頁了！";
            otherForm_str174 = "分頁出錯！";
            otherForm_str175 = "輸入出錯!";
            otherForm_str176 = "油墨庫數據更新成功,建議重新啓動軟件！";
            otherForm_str177 = "更新失敗！";
            otherForm_str178 = "系統提示";
            otherForm_str179 = "  名稱";
            otherForm_str180 = "  價格 /Kg";
            otherForm_str180_1 = "填充料設置";
            otherForm_str181 = "選擇填充料";
            otherForm_str182 = "確認";
            otherForm_str183 = "保存成功！";
            otherForm_str184 = "保存失敗，您選擇的填充料可能被刪除，重新再打開！";
            otherForm_str185 = "數據不足，是否輸出最接近的配方？";
            otherForm_str186 = "是否顯示最近配方";
            otherForm_str187 = "先設置填充料，再配方！";
            otherForm_str188 = "油墨5-比例";
            otherForm_str189 = "標准數據";
            otherForm_str189_1 = "標准數據";
            otherForm_str190 = "計算△E*";
            otherForm_str191 = "油墨樣品";
            otherForm_str193 = "配方列表";
            otherForm_str195 = "          配方列表";
            otherForm_str195_1 = "色差公式";
            otherForm_str196 = "系統將當前儲存的樣品墨膜量默認爲:";
            otherForm_str197 = "";
            otherForm_str198 = "  總共";
            otherForm_str199 = "條記錄";
            otherForm_str200 = "原墨設置";
            otherForm_str201 = "    黃：";
            otherForm_str202 = "    紅：";
            otherForm_str203 = "    藍：";
            otherForm_str206 = "    綠：";
            otherForm_str204 = "保存";
            otherForm_str205 = "取消";
            mainForm_str54 = "本軟件版權歸某某科技有限公司所有！";
            otherForm_str209 = "輸入順序：C/M/Y/G/K  （藍/紅/黃/綠/黑）";
            otherForm_str210 = "色域不足，不能修正！";
            otherForm_str211 = "功能设置";
            otherForm_str214 = "重新啓動軟件！";
            otherForm_str215 = "手動修正";
            otherForm_str216 = "追加";
            otherForm_str217 = "油墨品牌";
            otherForm_str218 = "油墨品牌1";
            otherForm_str219 = "油墨品牌2";
            otherForm_str220 = "油墨品牌3";
            otherForm_str221 = "油墨品牌4";
            otherForm_str116_1 = "        配方墨種限制";
            otherForm_str222 = "     配方數量";
            // Measurement-condition summary in Traditional characters, with the same three
            // ideographic spaces between its two parts.
            otherForm_str223 = "偏光濾鏡：關閉\u3000\u3000\u3000白位參考值：絕對";
            otherForm_str224 = "數據管理";
            otherForm_str225 = "數據庫";
            otherForm_str226 = "               測量平均次數";
            otherForm_str227 = "                 展色色條數量";
            otherForm_str227_1 = "                  色條單次質量";




            mainForm_str228 = "當前爲手動輸入！";
            mainForm_str229 = "當前爲儀器讀入！";
            otherForm_str230 = "樣品數據有誤，不能修正！";
            otherForm_str232 = "注意";

            mianForm_Three1 = "前 進";
            mianForm_Three2 = "後 退";
            mianForm_ToolStripMenuItemSystemInfoBase2 = "基本設置";
            mianForm_ToolStripMenuItemSystenInfoFormulaSet = "配方要求";
            mianForm_ToolStripMenuItemRefilingCapacityUnit = "墨膜量單位";
            mianForm_ToolStripMenuItemSubstrate = "底材庫";
            PeiFangChooseCompFormula_labelTruansparentName = "           透明系數";
            PeiFangChooseCompFormula_YuLang = "預覽";
            PeiFangChooseCompFormula_GuoCheng = "過程";

            PeiFangChooseCompFormula_Tip1 = "輸入油墨名稱！";
            PeiFangChooseCompFormula_Tip2 = "輸入有誤！";
            PeiFangViewStep_title = "配方過程";


            PeiFangChooseDataBaseZMLInk_comboBoxChooseDataBase = "--選擇數據庫--";
            PeiFangChooseDataBaseZMLInk_Txt = "選擇油墨";
            PeiFangChooseDataBaseZMLInk_buttonOK = "確定";
            PeiFangChooseDataBaseZMLInk_buttonCancle = "取消";
            PeiFangChooseDataBaseZMLInk_ChooseAll = "全部";
            PeiFangChooseDataBaseZMLInk_Tip1 = "選擇油墨！";


            PeiFangChooseSubstrate_Text = "選擇底材";
            PeiFangChooseSubstrate_radioButtonTest = "測量底材";
            PeiFangChooseSubstrate_radioButtonCurrentDataBaseUse = "當前油墨系列的底材";
            PeiFangChooseSubstrate_radioButtonFromChoose = "從數據庫選擇底材";
            PeiFangChooseSubstrate_buttonOK = "確定";
            PeiFangChooseSubstrate_buttonCancle = "取消";



            Substrate_chooseButton_HeaderText = "選擇";
            Substrate_chooseButton = "確定";
            Substrate_Text = "底材";
            Substrate_addButton = "添加";
            Substrate_deleteButton = "刪除";
            Substrate_saveButton = "保存";
            Substrate_emptySave = "輸入名稱！";
            Substrate_dataGridView_Name_HeaderText = "名稱";
            Substrate_emptyChoose = "先保存信息再選定！";
            Substrate_measureButton = "測量";


            RefillingCapacityUnit_chooseButton_HeaderText = "選擇";
            RefillingCapacityUnit_chooseButton = "確定";
            RefillingCapacityUnit_Text = "墨膜量單位";
            RefillingCapacityUnit_addButton = "添加";
            RefillingCapacityUnit_deleteButton = "刪除";
            RefillingCapacityUnit_saveButton = "保存";
            RefillingCapacityUnit_emptySave = "輸入名稱！";
            RefillingCapacityUnit_dataGridView_Name_HeaderText = "名稱";
            RefillingCapacityUnit_emptyChoose = "先保存信息再選定！";



            SystemInfoFormulaSet_groupBox1 = "運算方式";
            SystemInfoFormulaSet_radioButton_FormulaRemission31 = "光譜";
            SystemInfoFormulaSet_Text = "配方要求";
            SystemInfoFormulaSet_ChengBean = "成本";
            SystemInfoFormulaSet_JinDu = "△E優化";
            SystemInfoFormulaSet_MoZHongLiang = "墨種量";
            SystemInfoFormulaSet_PiPeiLv = "匹配率";
            SystemInfoFormulaSet_orderByJDCForShow = "△E";
            SystemInfoFormulaSet_PeiFangYouHua = "配方優化";



            SystemInfoBase_label4 = " 默認油墨庫";
            SystemInfoBase_label5 = "   同色異譜1";
            SystemInfoBase_label8 = "   同色異譜2";
            SystemInfoBase_label18 = "   同色異譜3";
            SystemInfoBase_label19 = "   同色異譜4";
            // The instrument and serial-port labels keep the ideographic spaces of the Simplified
            // setter. The model names that follow are identical across all setters.
            SystemInfoBase_label34 = "  儀\u3000\u3000器";
            SystemInfoBase_label34_1 = "儀器";
            SystemInfoBase_label34_2 = "儀器";
            SystemInfoBase_labeCom = "  串\u3000\u3000口";
            SystemInfoBase_TECHKON = "TECHKON";
            SystemInfoBase_SpectroEye = "SpectroEye";
            SystemInfoBase_Xrite530 = "530";
            SystemInfoBase_XriteSP6264 = "SP6X";
            SystemInfoBase_XriteExact = "Exact";
            SystemInfoBase_Xritei1Pro = "i1";
            SystemInfoBase_CI6X = "CI6X";
            SystemInfoBase_label2 = "語\u3000\u3000言";
            // The language names are written in Traditional script here, while the Simplified and
            // English setters both write the Simplified forms.
            SystemInfoBase_SampleCN = "簡體中文";
            SystemInfoBase_TraditionalCN = "繁體中文";
            SystemInfoBase_Save = "保存";





            amendmentMySelf_label2 = "  選擇油墨";
            amendmentMySelf_label3 = "    含量%";
            amendmentMySelf_buttonAdd = "添加";
            amendmentMySelf_Tip1 = "輸入正確的含量%";
            amendmentMySelf_Tip2 = "選擇油墨以及輸入正確的含量%";
            amendmentMySelf_Tip3 = "該油墨已存在,選擇添加其他油墨！";




            SystemInfoDataBase_Txt = "數據庫";
            SystemInfoDataBase_label36 = " 油墨品牌";
            SystemInfoDataBase_label33 = " 底    材";
            SystemInfoDataBase_label32 = "                 墨膜量";
            SystemInfoDataBase_label322 = "墨 膜 量";
            SystemInfoDataBase_label29 = "          墨膜量單位";
            SystemInfoDataBase_label31 = "                    墨 種 量";
            SystemInfoDataBase_bt_add_DataBaseList = "保存";
            SystemInfoDataBase_btCancel = "取消";
            SystemInfoDataBase_DGName = "油墨品牌";
            SystemInfoDataBase_DGZML1 = "墨膜量1";
            SystemInfoDataBase_DGZML2 = "墨膜量2";
            SystemInfoDataBase_DGZML3 = "墨膜量3";
            SystemInfoDataBase_DGZML4 = "墨膜量4";
            // The viscosity label, cup-number suffix and viscosity checkbox hold the same
            // characters as in the Simplified setter.
            SystemInfoDataBase_labelndce = "       粘度：蔡恩";
            SystemInfoDataBase_labelNumber = "号杯  ";
            SystemInfoDataBase_checkBoxNdjs = "粘度计算     ";
            SystemInfoDataBase_DGRefillingCapacityUnit = "墨膜量單位";
            SystemInfoDataBase_DGSubstrateName = "底材";
            SystemInfoDataBase_DGInkCount = "墨種量";
            SystemInfoDataBase_DGStatus = "默認";
            SystemInfoDataBase_Tip1 = "輸入油墨品牌名稱！";
            SystemInfoDataBase_Tip2 = "輸入有誤！";
            SystemInfoDataBase_Tip3 = "是否確認刪除當前選中的數據庫，刪除後將不可以恢複！";
            SystemInfoDataBase_button1 = "刷新列表";
            SystemInfoDataBase_btUpdateDataBaseList = "修改選中";
            SystemInfoDataBase_button7 = "刪除選中";
            SystemInfoDataBase_button8 = "默認選中";
            mainForm_tipReadSampleData = "讀入贗品數據!";





            InkOriginal_chooseButton_HeaderText = "選擇";
            InkOriginal_chooseButton = "確定";
            InkOriginal_chooseButton_1 = "確定";
            InkOriginal_chooseButton_2 = "確定";
            InkOriginal_Text = "油墨庫";
            InkOriginal_Text_1 = "舊墨庫";
            InkOriginal_addButton = "添加";
            InkOriginal_deleteButton = "刪除";
            InkOriginal_saveButton = "保存";
            InkOriginal_autoSaveButton = "測量自動保存";
            InkOriginal_emptySave = "輸入名稱！";
            InkOriginal_dataGridView_Name_HeaderText = "名稱";
            InkOriginal_emptyChoose = "先保存信息再選定！";
            InkOriginal_measureButton = "測量";
            InkOriginal_nianduButton = "粘度";
            Peifang_nianduNum = " 需求粘度";
            MainForm_nianduInput = "粘度";
            InkOriginal_nianduTidu = "粘度梯度";
            NianduTiDu_Ink = "油墨%";
            NianduTiDu_Rongye = "溶液%";
            NianduTiDu_Niandu = "粘度S";
            InkOriginal_changeTypeButton = "普通/填充料/默認填充料";
            InkOriginal_InkName = "原墨名稱";
            InkOriginal_Price = "價格";
            InkOriginal_InkType = "類型";
            InkOriginal_TML = "透明率%";
            InkOriginal_TransparentNum = "透明系數";
            InkOriginal_toolStripLabel2 = "數據庫";
            InkOriginal_toolStripLabel3 = "墨量";
            amendmentForm_labelZML = "墨量";
            InkOriginal_toolStripLabel4 = "光源";
            InkOriginal_toolStripLabel5 = "角度";
            InkOriginal_toolStripLabel6 = "油墨";
            InkOriginal_toolStripButtonChangeInkOriginal = "  默認填充料  ";
            InkOriginal_Tip1 = "先保存數據!";
            InkOriginal_WeiZhi = "未知";
            InkOriginal_Common = "普通墨";
            InkOriginal_Dilute = "填充料";
            InkOriginal_DefaultDilute = "默認填充料";
            InkOriginal_IsBlack = "标准黑墨";
            InkOriginal_IsRed = "标准红";
            InkOriginal_IsYellow = "标准黄";
            InkOriginal_IsBlue = "标准蓝";
            InkOriginal_IsGreen = "标准绿";
            InkOriginal_buttonChooseToReference = "     選中作標準     ";
            InkOriginal_buttonChooseToSample = "選中作樣品";




            InstrumentsOperation_Tip1 = "輸入...";
            InstrumentsOperation_Tip2 = "讀取有誤，重新讀取！";
            InstrumentsOperation_Tip3 = "先切換爲儀器讀取模式！";


            InputBox_Tip1 = "讀取有誤，重新讀取！";





            MainForm_SaveTip1 = "先輸入配方數據再存儲！";




            PeiFangViewRemissionPicture_Tip1 = "輸入原密碼！";
            PeiFangViewRemissionPicture_Tip2 = "輸入新密碼！";
            PeiFangViewRemissionPicture_Tip3 = "確認密碼錯誤！";
            PeiFangViewRemissionPicture_Tip4 = "密碼修改成功！";
            PeiFangViewRemissionPicture_Tip5 = "密碼修改失敗！";
            PeiFangViewRemissionPicture_Tip6 = "原密碼錯誤！";
            PeiFangChooseSubstrate_Test = "測量";

            SystemInfoFormulaSet_label1 = "  △E出配方範圍1";
            SystemInfoFormulaSet_label4 = "  △E出配方範圍2";

            SystemInfoDataBase_labeDefaultZMLID = "       默認墨膜量序號";
            MainForm_TipReReadReferenceData = "是否更改標准數據?";
            SystemInfoBase_labelDeFaltSunHao = "               默認展色損耗";
            XiuZhengPeiFangShulIang_Txt = "配方總重";
            XiuZhengPeiFangShulIang_OK = "確認";
            XiuZhengPeiFangShulIang_Tip1 = "輸入有誤！";
            SystemInfoBase_label10 = "          偏光濾鏡";
            SystemInfoBase_label11 = "    白位參考值";
            SystemInfoBase_label12 = "     密度濾鏡";
            SystemInfoBase_label3 = "          默認光源角度";
            AmendMentTipMsgTooMaxNum = "調整範圍最大不能超過";

            // The same six option codes as in the other setters.
            PolarizationFilter_AUTO = "AUTO";
            PolarizationFilter_ON = "POL";
            PolarizationFilter_OFF = "noPOL";
            WhiteReference_AUTO = "AUTO";
            WhiteReference_PAPER = "PAPER";
            WhiteReference_ABSOLUTE = "ABS";
            ToolStripMenuItemShouDongShuRu = "手動輸入配方";
            ToolStripMenuItemShouDongShuRuGuangPu = "粘贴光谱";
            ShouDongShuRuPeiFang_label4 = "         客戶";
            ShouDongShuRuPeiFang_label5 = "         色號";
            ShouDongShuRuPeiFang_label6 = "         編號";
            ShouDongShuRuPeiFang_label15 = "       數據庫";
            ShouDongShuRuPeiFang_label7 = "        油墨1";
            ShouDongShuRuPeiFang_label8 = "        油墨2";
            ShouDongShuRuPeiFang_label9 = "        油墨3";
            ShouDongShuRuPeiFang_label10 = "        油墨4";
            ShouDongShuRuPeiFang_label2 = "        油墨5";
            ShouDongShuRuPeiFang_label206 = "        油墨6";
            ShouDongShuRuPeiFang_label207 = "        油墨7";
            ShouDongShuRuPeiFang_buttonCansle = "取消";
            ShouDongShuRuPeiFang_buttonAdd = "保存";
            ShouDongShuRuPeiFang_Text = "手動輸入配方";
            ShouDongShuRuGuangPu_Text = "輸入光譜數據";
            ShouDongShuRuGuangPu_buttonOK = "確認";
            mainForm_strGuangPuShouDOngShuRuYess = "設置成功，啓用輸入光譜數據！";
            ShouDongShuRuGuangPu_tip1 = "輸入有誤！";
            ShouDongShuRuGuangPu_tip2 = "百分比不等于100%！";
            PeiFangChooseDataBaseZMLInk_ZML = "墨膜量";
            PeiFangChooseDataBaseZMLInk_BiaoZhun = "標准";
            InkStore_toolStripButton3 = "光譜";
            InkStore_toolStripButton3_1 = "梯度數據";
            SubstrateForm_toolStripButtonGuanPu = "光譜";
            GuangPuView_Txt = "反射率";
            MainForm_CheXiao = "撤銷";
            MainForm_CheXiao2 = "撤 銷";
            ShouDongShuRuGuangPu_Tip1 = "解析出錯!";
            ShouDongShuRuGuangPu_button2 = "切入";
            ShouDongShuRuGuangPu_button3 = "清空";
            PeiFangChooseDataBaseZMLInk_Tip21 = "墨種量輸入有誤！";
            PeiFangChooseDataBaseZMLInk_label2 = "墨 種 量 ";
            PeiFangChooseDataBaseZMLInk_All = "全部";
            mainForm_str228_2 = "當前爲輸入光譜！";
            mianForm_ToolStripMenuItemSystemInfoBase = "系統設置";
            SystemInfoBase_Text = "系統設置";
            PeiFangChooseDataBaseZMLInk_radioButtonWangQuan = "完全計算        ";
            PeiFangChooseDataBaseZMLInk_radioButtonXuanDing = "選定計算            ";
            SystemInfoBase_label9 = "                默認全部墨膜量";
            SystemInfoBase_label15 = "          默認追加";
            SystemInfoBase_label16 = "     配方打印";


            mainForm_ToolStripMenuItemColorContrast = "顏色對比";
            ColorContrastForm_tip1 = "樣品數據不足!";
            // Traditional forms of the login pieces. They have no spaces at the joins, the same as
            // the Simplified pieces.
            loginForm_tip1 = "操作密碼最多輸入次數為";
            loginForm_tip2 = "次";
            loginForm_tip3 = "管理密碼最多輸入次數為";
            loginForm_tip4 = "次";
            loginForm_tip5 = "管理密碼如果超過";
            loginForm_tip6 = "次不正確，軟件自動鎖定，聯繫供應商";
            loginForm_label1 = "    公司名稱：";
            loginForm_buttonlogin = "登錄";
            loginForm_button3 = "提示";
            loginForm_label2 = "           操作密碼：";
            loginForm_tip7 = "           管理密碼：";
            loginForm_tip8 = "密碼輸入有誤！";
            chooseFormulaOldInk_tipNoData = "操作錯誤！先讀取顏色數據！";
            mainForm_saveFormulaCheckTip = "配方存在臨時原墨,不能存儲！";
            checkYouMoKu_noSearchData = "沒有符合條件的數據！";

            xiuzhengFangshiToolStripMenuItem = "修正選項";
            mainForm_isUseAmendmentTip = "修正窗口";
            amendmentChoose_Text = "配方修正";
            amendmentChoose_labelFangSeLv = "反射率     ";
            amendmentChoose_cbR3C_FSL_47 = "反射率 400-700";
            amendmentChoose_inputTip = "輸入有誤!";
            amendmentChoose_chooseTip = "先選擇修正方式!";
            tipAmend_Type1 = "方式 1";
            tipAmend_Type2 = "方式 2";
            tipAmendAddTo = "修正至";

            mianForm_labelMaoZhong = "皮重";
            mianForm_labelMaoZhong_1 = "皮重窗口";
            mianForm_tipInputMaoZhong = "皮重輸入有誤!";
            // Traditional wording of the registration-expired message, worded slightly differently
            // from the Simplified sentence.
            register_tipDate = "註冊碼已經過期,重新註冊後才能使用！";
            mainForm_menuPFGC = "配方過程";
            mainForm_menuInExcludeComp = "包含與不包含";
            mianForm_amendmenttipAdd = "添加";
            mianForm_checkBoxInclude = "包含鏡面反射";
            mianForm_checkBoxInclude2 = "包含";
            mianForm_checkBoxRemark2 = "             測量條件";

            
            searchData_notMatchTip = "當前配方與儀器選擇不符！";
            mainForm_inkStoreIsOpened = "油墨庫已經運行中！";
            mainForm_remarkInfo = "備註：";
            mainForm_btSendOut = "配方輸出";
            mainForm_btSendOutPL = "配料輸出";
            mainForm_PeiLiaoJiShezhi = "配料機設置";
            mainForm_PrintFormula = "打印配方";
            mainForm_PeiLiaoJiShezhiEror = "配料機設置出錯";
            mainForm_isToReplaceOrNew = "是否另存為？";
            peiliaoshuchu_ckbIsUse = "是否使用";
            peiliaoshuchu_name = "名稱";
            peiliaoshuchu_number = "標識";
            peiliaoshuchu_labelRule = "規則";

            // Traditional wireless-settings captions. The padding spaces match the Simplified
            // setter field by field.
            wifiSet = "wifi 設置";
            wifi_m_lblWLANSettings = "    SpectroDens Wifi 設置";
            m_lblNetworkType = "    網絡類型:";
            m_lblDHCPMode = "     DHCP:";
            m_lblIPAddress = "   IP 地址:";
            m_lblNetmask = "網絡遮罩:";
            m_lblSecurityMode = "     安全模式:";
            m_lblSSID = "WLAN:";
            m_lblPassword = "    密碼:";
            m_chkMaskPassword = "隱藏密碼     ";
            m_btnSearchWLans = " 搜索 ";
            m_btnOK = "  確認  ";
            m_btnCancel = "   取消  ";
            inex_include = "包含";
            inex_exclude = "不包含";
            activeUseDB = "     啟用數據庫";
            menuXiaoZheng = "校正";

            ink_groupBoxpic = "梯度圖";
            ink_rbpicSpectrum = "光譜";
            ink_rbpicDensity = "密度";

            // Calculation-settings labels. SysInfo_label24 uses 類比 where the Simplified setter has
            // 模拟.
            SysInfo_label24 = "           類比修正增减量";
            SysInfo_label21 = "        可修正數量";
            SysInfo_label20 = "      追加量最大值";
            SysInfob_label31 = "運算設置";
            SysInfob_label15 = "配方增量L";
            SysInfob_label28 = "修正增量L";
            SysInfob_label7 = "配方增量C";
            SysInfob_label4 = "修正增量C";
            SysInfob_label30 = " 記錄運算過程 excel";
        }


        /// <summary>
        /// Writes the English text and is chosen only when the stored number equals
        /// dataBean.getData.Language_English. Many values still end in full-width punctuation (！
        /// and ：) taken from the Chinese sources, so their widths differ from pure ASCII text. The
        /// padding spaces are chosen for the English words and do not copy the Chinese counts.
        /// </summary>
        private static void setPeiSeDaLanguageEN()
        {
            // Romanised product name in place of the shared Chinese title.
            mainForm_str0    = "Peiseda Premium";
            mainForm_str1    = "Reference";
            mainForm_str2    = "   Sample";
            mainForm_str3    = "Reference";
            mainForm_str4    = "Sample";
            mainForm_str5    = "Failure to connect TECHKON service!";
            mainForm_str6    = "Confirm (TDService.exe) is installed or running !";
            mainForm_str7    = "Close the windows of ink-stock and system setup before reading instrument data ！";
            mainForm_str8    = "Read instrument data again！";
            // PASS and FAIL here, against OK and NG for str36 to str39 below.
            mainForm_str9    = "PASS";
            mainForm_str10    = "FAIL";
            mainForm_str11    = "Error in reading Reference data！";
            mainForm_str12    = "Error in reading substrate data！";
            mainForm_str13    = "Error in reading sample data！";
            mainForm_str14    = "Data incomplete！";
            mainForm_str15    = "Error in cancellation！";
            mainForm_str16    = "Input correct formula weight！";
            mainForm_str17    = "Read substrate data first！";
            mainForm_str17_1 = "Read reference data first！";
            mainForm_str18   = "Unsuited print material or print data with the ink of strong coverage！";
            mainForm_str19    = "Data incomplete of ink-stock！";
            mainForm_str20    = "Data incomplete！";
            mainForm_str21    = "Error in operating function of formula！";
            mainForm_str22   = "Data incomplete！";
            mainForm_str22_1 = "Data incomplete！";
            mainForm_str23    = "Unit price ( /KG)：";
            mainForm_str24    = "Ink level：";
            mainForm_str24_1    = "Ink level";
            mainForm_strFrmAdd = "Add";
            mainForm_strFrmReduce = "Reduce";
            mainForm_str25    = "Read sample data before revise！";
            mainForm_str26    = "Data incomplete, revise failure！";
            mainForm_str27    = "Error in correcting！";
            mainForm_str28    = "Error in loading initial data！";
            mainForm_str29    = "Error of new formula！ ";
            mainForm_str30    = "Select customer！";
            mainForm_str31    = "Input special color No.！";
            mainForm_str32    = "Input PANTONE No.！";
            mainForm_str33    = "Input correct formula info！";
            mainForm_str34    = "Saving succeed！";
            mainForm_str35    = "Error in saving data！";
            // The short OK and NG verdicts. They keep the two pairs of verdict fields apart in
            // English while they read alike in Chinese.
            mainForm_str36    = "OK";
            mainForm_str37    = "OK";
            mainForm_str38    = "NG";
            mainForm_str39    = "NG";
            mainForm_str40    = "Print error！";
            mainForm_str41    = "Actual area:";
            mainForm_str42    = "Print material:";
            mainForm_str43    = "Estimated loss:";
            mainForm_str44    = "Ink film usage:";
            mainForm_str44Title = "Computing";
            mainForm_str45    = "Preset ratio:";
            mainForm_str46    = "Ink level:";
            mainForm_str47    = "Ink level:";
            mainForm_str48    = "Unit price:";
            mainForm_str49    = "Unit price:   /KG";
            mainForm_str50    = "Amount:";
            mainForm_str51    = " /KG";
            mainForm_str52    = "";
            mainForm_str53    = "Amount:   ";
            mainForm_str55    = "Insert key before starting this software！";
            mainForm_str56    = "Data backup succeed！";
            mainForm_str57    = "Data backup failure！";
            mainForm_str58    = "Data recovery succeed! restart software....";
            mainForm_str59    = "Data recovery failure，check if the file is backup file of database！";
            mainForm_str60    = "If confirm initial system data and initial data will delete ink-stock data,search data or customer list？";
            mainForm_str61    = "System prompt";
            mainForm_str62    = "Succeed, restart this software！";
            mainForm_str63    = "Operation failure！";
            mainForm_str64    = "If save newly-made ink sample to ink-stock as basic data？";
            mainForm_str65    = "System prompt";
            mainForm_str66    = "Sample saving succeed！";
            mainForm_str67    = "Sample saving failure, unsuitable for saving！";
            mainForm_str68    = "Sample saving failure, unsuitable for saving！";
            mainForm_str69    = "Sample saving failure,read sample data！";
            mainForm_str70    = "Setup succeed, main interface LAB shows manual input！";
            mainForm_str71    = "Setup succeed,main interface LAB shows TECHKON instrument read-in！";
            mainForm_str70_1 = "Setup succeed,main interface LAB shows SpectroEye instrument read-in！";
            mainForm_str72    = "Insert key before start！";
            mainForm_str73    = "System error：";
            // In this setter the language-menu title and the upgrade entry are written early,
            // beside str73. Order has no effect because no assignment reads another field.
            mainForm_str73_t    = "Language";
            mainForm_ToolStripMenuItemupg    = "Upgrade";
            mainForm_str74    = "File";
            mainForm_str75    = "New formula";
            mainForm_str76    = "Search formula";
            mainForm_str77    = "Database backup";
            mainForm_str78    = "Database recovery";
            mainForm_str79    = "System initiation";
            mainForm_str80    = "Exit";
            // Simulated-correction captions: Analog Amend, Add, OK, Cancel and Amend.
            mainForm_strMoNiPeiFang = "Analog Amend";
            moniXiuZheng_Add = "Add";
            moniXiuZheng_OK = "OK";
            moniXiuZheng_Cancel = "Cancel";
            moniXiuZheng_Amend = "Amend";
            mainForm_str81    = "Ink-stock";
            mainForm_str82    = "Setup";
            mainForm_str83    = "System data(1)";
            mainForm_str84    = "System setup";
            mainForm_str85    = "Switch to LAB read-in";
            mainForm_str86    = "Manual input LAB";
            mainForm_str87    = "Instrument input LAB";
            mainForm_CaiTong = "Set PANTONE No.";
            mainForm_str88    = "Revise password";
            // The menu entry for Simplified Chinese is the abbreviation CHS, with English written
            // out beside it.
            mainForm_str89    = "CHS";
            mainForm_str90    = "English";
            mainForm_str91    = "Check";
            mainForm_str92    = "System data";
            mainForm_str93    = "Revision process";
            mainForm_str94    = "Original formula";
            mainForm_str95    = "Search data";
            mainForm_str96    = "Help";
            mainForm_str97    = "About color matching system";
            mainForm_str98    = "Software activation";
            mainForm_str99    = "New formula";
            mainForm_str100    = "Print";
            mainForm_str101    = "Print preview";
            mainForm_str102    = "Ink-stock";
            mainform_JiuMoKu = "Old Ink-stock";
            mainForm_str103    = "Formula search";
            mainForm_str104    = "Save";                       
            mainForm_str105    = "Cancell";
            mainForm_str106    = "Sample saving";
            mainForm_str107    = "Batch";
            mainForm_str107_1    = "Color compare";            
            // Header labels in English. Their leading spaces differ from the Chinese ones, so
            // captions move a little when the language changes.
            mainForm_str108    = "   Customer";
            mainForm_str109    = "color No.";
            mainForm_str110    = "   Number";
            mainForm_str1Reamrk    = "     Name";
            mainForm_labelStore = "Store";
            mainForm_YingCai = "material";
            mainForm_search_name = "name";
            searchData_customer = "customer";
            searchData_number = " NO.";
            searchData_colorCode = "Color code";
            // Three-letter column headings (SUB, REF, CON) with three leading spaces, in place of
            // the spaced-out Chinese headings.
            mainForm_str111    = "   SUB";
            mainForm_str112    = "   REF";
            mainForm_str112_1 = "Reference";
            mainForm_str113    = "Sample";
            mainForm_str113_1 = "Sample";
            mainForm_str114    = "   CON";
            mainForm_str115    = "  Date";
            mainForm_str116    = "Illuminant";
            mainForm_str117    = "Measure";
            mainForm_str118    = "Measure";
            mainForm_str119    = "Measure";
            mainForm_strDetail ="Detail";
            mainForm_str120    = " REF:";
            mainForm_str121    = " SAM:";
            mainForm_str122    = "Color difference table";
            mainForm_str123    = "CIE space coordinate";
            mainForm_str124    = "difference";
            mainForm_str125    = "Reflectivity %";
            mainForm_str125_1 = "REM";
            mainForm_str126    = "Reference";
            mainForm_str127    = "Sample";
            mainForm_str128    = "weight";
            mainForm_str129    = "Formula...";
            mainForm_str130    = "Correct...";
            mainForm_str130_1 = "Correct";
            mainForm_str131    = "Density";
            mainForm_str132    = "    Ink transfer";
            mainForm_str133    = "     Actual area";
            mainForm_str134    = "  Print material";
            mainForm_str135    = "  Estimated loss";
            mainForm_str136    = "      film usage";
            mainForm_str137    = "Adjustment ratio";
            mainForm_str138    = "   Product price";
            mainForm_str139    = "      Ink amount";
            mainForm_str140    = "Calculate";
            mainForm_str140_1 = "Remarks:";
            mainForm_str141    = "";
            mainForm_str142    = " /kg";
            mainForm_str143    = " Equipment";
            otherForm_str1    = "Search failure of related data！";
            otherForm_str2    = "Input right LABCH data！";
            otherForm_str3    = "Error in data operation！";
            otherForm_str4    = "Error in data initiation！";
            otherForm_str15    = "Search data";      
            otherForm_str16    = "Ink1";
            otherForm_str17    = "Ink2";
            otherForm_str18    = "Ink3";
            otherForm_str19    = "Ink4";
            otherForm_str0019    = "Ink5";
            otherForm_str20    = "Unit price( /KG)";
            otherForm_str21    = "Search all";
            otherForm_str21_1 = "select";
            otherForm_str22    = "Ink data statistics";
            otherForm_str22_t    = "interregional";
            otherForm_str23    = "Data update succeed！";
            otherForm_str24    = "Update failure,input correct data！";
            otherForm_str25    = "System prompt";
            otherForm_str26    = "Customer";
            otherForm_str27    = "Database connection failure";
            otherForm_str28    = "System prompt";
            otherForm_str29    = "Customer list";
            otherForm_str30    = "Select";
            otherForm_str31    = "Yes";
            otherForm_str32    = "If delete？";
            otherForm_str33    = "System prompt";
            otherForm_str34    = "Select";
            otherForm_str35    = "Yes";
            otherForm_str36    = "Input customer name！";
            otherForm_str37    = "Save customer info before selection！";
            otherForm_str38    = "Input password";
            otherForm_str39    = "Password：";
            otherForm_str40    = "Yes";
            otherForm_str41    = "Input password！";
            otherForm_str42    = "Wrong password！";
            otherForm_str43    = "Wrong password！";
            otherForm_str44    = "Wrong password！";
            otherForm_str45    = "Formula operation process";
            // Keeps the ideographic space between "Lookup" and C from the Chinese caption. The
            // next field uses the ASCII E after the △ sign.
            otherForm_str46    = "Lookup\u3000C";
            otherForm_str47    = "△E less than";
            otherForm_str48    = "Lookup";
            otherForm_str49    = "Show all";
            otherForm_str50    = "Empty list";
            otherForm_str51    = "Related data of formula operation process";
            otherForm_str52    = "Remark";
            otherForm_str53    = "Ink1-ratio";
            otherForm_str54    = "Ink2-ratio";
            otherForm_str55    = "Ink3-ratio";
            otherForm_str56    = "Ink4-ratio";
            otherForm_str506    = "Ink5-ratio";
            otherForm_str56_1 = "more";
            otherForm_str57    = "No data！";
            otherForm_str58    = "Batch calculation";
            // The English formula-weight label has no trailing ideographic spaces, so it is
            // narrower than the Chinese caption.
            otherForm_str59    = "Formula weight(KG)";
            otherForm_str60    = "Calculate";
            otherForm_str61    = "Ink name";
            otherForm_str62    = "Content%";
            otherForm_str63    = "QTY";
            otherForm_str64    = "Original formula info";
            otherForm_str65    = "Refresh";
            otherForm_str66    = "Ink name";
            otherForm_str67    = "Content%";
            otherForm_str68    = "QTY";
            otherForm_str69    = "Additional";
            otherForm_str70    = "Unit price";
            otherForm_str71    = "Ink level";
            otherForm_str71_2    = "suited%";
            otherForm_str72    = "Update failure update,input correct data！";
            otherForm_str73    = "System prompt";
            otherForm_str74    = "Error of parameter data！";
            otherForm_str75    = "Parameter setup";
            otherForm_str76    = "Process mode setup";
            otherForm_str77    = "Save";
            otherForm_str78    = "Saving succeed！";
            otherForm_str79    = "Revise password";
            otherForm_str80    = "Original password";
            otherForm_str81    = "     New password";
            otherForm_str82    = " Confirm password";
            // The two password-change radio buttons read UpdateLoging and UpdateDBLogin, and the
            // second begins with a space.
            othf_radioButton1 = "UpdateLoging";
            othf_radioButton2 = " UpdateDBLogin";
            otherForm_str83    = "Yes";
            otherForm_str83_2 = "Measure";
            otherForm_str84    = "Search";
            otherForm_str85    = "   Customer";
            otherForm_str86    = " Color code";
            otherForm_str87    = "PANTONE No.";
            otherForm_str88    = "Search";
            otherForm_str88_1 = "Search";
            otherForm_str88_2    = "Choose";
            otherForm_str88_3    = "OK";
            otherForm_str89    = "Show all";
            otherForm_str90    = "Delete all";             
            otherForm_str91    = "Customer";
            otherForm_str92    = "Color Code";
            otherForm_str93    = "PANTONE No.";
            otherForm_str94    = "Last updated";
            otherForm_str95    = "Open";
            otherForm_str96    = "Delete";
            otherForm_str96_1 = "Delete";
            otherForm_str97    = "Error in opening data！";
            otherForm_str98    = "If delete？";
            otherForm_str98_1 = "If delete？";
            otherForm_str99    = "System prompt";
            otherForm_str100    = "Delete succeed！";
            otherForm_str101    = "Delete failure！";
            otherForm_str102    = "If delete all current data and customer list？";
            otherForm_str103    = "System prompt";
            otherForm_str103_1 = "search character cannot be less than three！";   
            otherForm_str104    = "Delete succeed！";
            otherForm_str105    = "Delete failure！";
            otherForm_str106    = "DataBase";
            otherForm_str107    = "Authorized company";
            // Parameter labels right-aligned with leading spaces. The spaces are sized for the
            // English words, not copied from the Chinese counts.
            otherForm_str108    = "       Preset ratio";
            otherForm_str109    = "       Light source";
            otherForm_str110    = "Rational range";
            otherForm_str111    = "Ink level";
            otherForm_str112    = "      Formula array";
            otherForm_str113    = "  Size of color bar";
            otherForm_str114    = "         Instrument";
            otherForm_str115    = "Substrate operation";
            otherForm_str116    = "△E Operation range";
            otherForm_str117    = "Substrate";
            // Substrate names padded with leading spaces of their own.
            otherForm_str118    = "  Copper plate";
            otherForm_str119    = "    Book paper";
            otherForm_str120    = "    Grey plate";
            otherForm_str121    = "Special type 1";           
            otherForm_str122    = "Special type 2";
            otherForm_str123    = "Measure";
            otherForm_str124    = "Save";
            otherForm_str125    = "Accuracy";
            otherForm_str126    = "Cost";
            otherForm_str127    = "Your“△E range”is wrong, reset △E range in system setup！";
            otherForm_str128    = "Absolute value";
            otherForm_str129    = "Update succeed！";
            otherForm_str130    = "Accuracy";
            otherForm_str131    = "Cost";
            otherForm_str132   = "Your“△E range”is wrong, reset △E range in system setup！";
            otherForm_str133    = "Absolute value";
            otherForm_str134    = "error, please check！";
            otherForm_str135    = "Ink storehouse";
            otherForm_str136    = "Add";
            otherForm_str137    = "Delete";
            otherForm_str138    = "Save";
            otherForm_str139    = "Light source";
            otherForm_str140    = "Ink level";
            otherForm_str141    = "Add";
            otherForm_str142    = "Delete";
            otherForm_str143    = "Save";
            otherForm_str144    = "Ink1";
            otherForm_str145    = "Ink2";
            otherForm_str146    = "Light source";
            otherForm_str147    = "Ink level";
            otherForm_str148    = "  Green";
            otherForm_str149    = "Add";
            otherForm_str150    = "Ink1";
            otherForm_str151    = "Ink2";
            otherForm_str152    = "Ink3";
            otherForm_str153    = "Light source";
            otherForm_str154    = "Ink level";
            otherForm_str155    = "Add";
            otherForm_str156    = "Delete";
            otherForm_str157    = "Save";
            otherForm_str158    = "Ink1";
            otherForm_str159    = "Ink2";
            otherForm_str160    = "Ink3";
            otherForm_str161    = "Ink4";
            otherForm_str162    = "Light source";
            otherForm_str163    = "Ink level";
            otherForm_str164    = "Error in reading data of instrument color！";
            otherForm_str165    = "Measure";
            otherForm_str166    = "Ink data incomplete！";
            otherForm_str167    = "If delete？";
            otherForm_str168    = "System prompt";
            otherForm_str169    = "Delete original ink together with other relate data, if delete？";
            otherForm_str170    = "System prompt";
            otherForm_str171    = "Error in saving！";
            otherForm_str172    = "This is the last page！";
            otherForm_str173    = "This is the first page！";
            otherForm_str174    = "Paging error！";
            otherForm_str175    = "Input error!";
            otherForm_str176    = "Succeed in updating data of ink-stock！";
            otherForm_str177    = "Update failure！";
            otherForm_str178    = "System prompt";
            otherForm_str179    = "  Name";
            otherForm_str180    = "  Price /Kg";
            otherForm_str180_1 = "Filling setting";
            otherForm_str181    = "Select filling";
            otherForm_str182    = "Enter";
            otherForm_str183    = "Successfully saved！";
            otherForm_str184    = "Not saved. The filling chosen might have been deleted. Pls open it again！";
            otherForm_str185    = "Data incomplete of ink-stock. Will you input the closest matching formula？";
            otherForm_str186    = "Whether to display the latest formula";
            otherForm_str187    = "Please setting filling first!";
            otherForm_str188    = "Ink5-ratio";
            otherForm_str189    = "Reference data";
            otherForm_str189_1    = "Reference data";
            otherForm_str190    = "Calculate△E*";
            otherForm_str191    = "Sample Ink";
            otherForm_str193    = "Formula list";
            otherForm_str195    = "Show formula list ";
            otherForm_str195_1    = "△E";
            // Unlike the Chinese version, this sentence ends in a full stop and a space rather
            // than a colon.
            otherForm_str196    = " The system sets current stored ink capacity of sample as default. ";
            otherForm_str197    = "";
            otherForm_str198    = " In all ";
            otherForm_str199    = " Item record ";
            otherForm_str200    = "Original ink settings ";
            otherForm_str201    = "Yellow：";
            otherForm_str202    = "   Red：";
            otherForm_str203    = "  Blue：";
            otherForm_str206    = " Green：";
            otherForm_str204    = "save";
            otherForm_str205    = "cancel";
            mainForm_str54    = " The software copyright belongs to Example Tech Co.,Ltd. ";
            // Same C/M/Y/G/K order as the Chinese hint, with the colour names in English inside
            // full-width brackets.
            otherForm_str209 = "Input sequence：C/M/Y/G/K  （blue/red/yellow/green/black）";
            otherForm_str210 = " data is inadequate, and can not be amended！";
            otherForm_str211 = "Function";
            otherForm_str214 = "please restart！";
            otherForm_str215 = "Manual amendment";
            otherForm_str216    = "Add";
            otherForm_str217 = "Ink brand";
            otherForm_str218 = "Ink brand1";
            otherForm_str219 = "Ink brand2";
            otherForm_str220 = "Ink brand3";
            otherForm_str221 = "Ink brand4";
            otherForm_str116_1 = "Formula ink category";
            otherForm_str222 = "Formula Count";
            // Measurement-condition summary with ordinary spaces in place of the ideographic ones
            // used by the Chinese setters.
            otherForm_str223 = "Pol: Off        White Reference: Abs";
            otherForm_str224 = "Base Set";
            otherForm_str225 = "Ink storehouse";
            otherForm_str226 = "Number of average measuring";
            otherForm_str227 = "Quantities of the color stripe";
            otherForm_str227_1 = "Quality of single color stripe";
            
            mainForm_str228 = "main interface LAB shows manual input！";
            mainForm_str229 = "main interface LAB shows instrument read-in！";
            otherForm_str230 = "Sample data is incorrect, and can not be fixed！";
            otherForm_str232 = "Attention";

            // Forward and backward buttons, then the settings sub-menu captions in English.
            mianForm_Three1  = "Forward";
            mianForm_Three2  = "Backward";
            mianForm_ToolStripMenuItemSystemInfoBase2 = "based setting";
            mianForm_ToolStripMenuItemSystenInfoFormulaSet = "Formulation requirements";
            mianForm_ToolStripMenuItemRefilingCapacityUnit = "RefilingCapacityUnit";
            mianForm_ToolStripMenuItemSubstrate = "Substrate setting";
            PeiFangChooseCompFormula_labelTruansparentName = "Transparency factor";
            PeiFangChooseCompFormula_YuLang = "preview";
            PeiFangChooseCompFormula_GuoCheng = "process";

            PeiFangChooseCompFormula_Tip1 = "Please enter the name of the ink！";
            PeiFangChooseCompFormula_Tip2 = "Entered incorrectly！";
            PeiFangViewStep_title = "Formulation process";


            PeiFangChooseDataBaseZMLInk_comboBoxChooseDataBase = "--select database--";
            PeiFangChooseDataBaseZMLInk_Txt = "Select ink";
            PeiFangChooseDataBaseZMLInk_buttonOK = "OK";
            PeiFangChooseDataBaseZMLInk_buttonCancle = "Cancel";
            PeiFangChooseDataBaseZMLInk_ChooseAll = "All";
            PeiFangChooseDataBaseZMLInk_Tip1 = "Please select ink！";
            

            PeiFangChooseSubstrate_Text="Select substrate";
            PeiFangChooseSubstrate_radioButtonTest="Measure substrate";
            PeiFangChooseSubstrate_radioButtonCurrentDataBaseUse="Current Ink Data Base Use";
            PeiFangChooseSubstrate_radioButtonFromChoose="Select substrate from datebase";
            PeiFangChooseSubstrate_buttonOK="OK";
            PeiFangChooseSubstrate_buttonCancle="Cancel";



            Substrate_chooseButton_HeaderText = "Select";
            Substrate_chooseButton = "OK";
            Substrate_Text = "Substrate";
            Substrate_addButton = "add";
            Substrate_deleteButton = "cancel";
            Substrate_saveButton = "Save";
            Substrate_emptySave = "Please enter name！";
            Substrate_dataGridView_Name_HeaderText = "Name";
            Substrate_emptyChoose = "Please save the information and then selected.！";
            Substrate_measureButton = "Measure";


            RefillingCapacityUnit_chooseButton_HeaderText = "Please select";
            RefillingCapacityUnit_chooseButton = "OK";
            RefillingCapacityUnit_Text = "Refiling Capacity Unit";
            RefillingCapacityUnit_addButton = "Add";
            RefillingCapacityUnit_deleteButton = "Delete";
            RefillingCapacityUnit_saveButton = "Save";
            RefillingCapacityUnit_emptySave = "Please enter name！";
            RefillingCapacityUnit_dataGridView_Name_HeaderText = "name";
            RefillingCapacityUnit_emptyChoose = "Please save the information and then selected！";



            SystemInfoFormulaSet_groupBox1="Operation mode";
            SystemInfoFormulaSet_radioButton_FormulaRemission31="Spectrum";
            SystemInfoFormulaSet_Text="Formulation requirements";
            SystemInfoFormulaSet_ChengBean="Cost";
            SystemInfoFormulaSet_JinDu="△E Optimization";
            SystemInfoFormulaSet_MoZHongLiang="Amount of ink";
            SystemInfoFormulaSet_PiPeiLv="Match scores";
            SystemInfoFormulaSet_orderByJDCForShow="△E";
            SystemInfoFormulaSet_PeiFangYouHua="Optimization";



            // Basic-settings labels without the leading padding of the Chinese values.
            SystemInfoBase_label4 = "ink library";
            SystemInfoBase_label5 = "Metamerism 1";
            SystemInfoBase_label8 = "Metamerism 2";
            SystemInfoBase_label18 = "Metamerism 3";
            SystemInfoBase_label19 = "Metamerism 4";
            SystemInfoBase_label34 = "Instrument";
            SystemInfoBase_label34_1 = "Instrument";
            SystemInfoBase_label34_2 = "Instrument";
            SystemInfoBase_labeCom = "  PortName";
            SystemInfoBase_TECHKON = "TECHKON";
            SystemInfoBase_SpectroEye = "SpectroEye";
            SystemInfoBase_Xrite530 = "530";
            SystemInfoBase_XriteSP6264 = "SP6X";
            SystemInfoBase_XriteExact = "Exact";
            SystemInfoBase_Xritei1Pro = "i1";
            SystemInfoBase_CI6X = "CI6X";
            SystemInfoBase_label2 = "Language";
            // The language selector keeps the Simplified Chinese names in English mode.
            SystemInfoBase_SampleCN = "简体中文";
            SystemInfoBase_TraditionalCN = "繁体中文";
            SystemInfoBase_Save = "Save";



            amendmentMySelf_label2 = "Select ink";
            amendmentMySelf_label3 = "Content %";
            amendmentMySelf_buttonAdd = "Add";
            amendmentMySelf_Tip1 = "Please enter correct content %";
            amendmentMySelf_Tip2 = "Select ink and enter correct content %";
            amendmentMySelf_Tip3 = "The ink already exists, please choose to add additional ink.！";



            SystemInfoDataBase_Txt = "Date-base";
            SystemInfoDataBase_label36 = "Ink brand";
            SystemInfoDataBase_label33 = "Substrate";
            SystemInfoDataBase_label32 = "Ink Refilling Capacity";
            SystemInfoDataBase_label322 = "Capacity";
            SystemInfoDataBase_label29 = "RefilingCapacityUnit";
            SystemInfoDataBase_label31 = "Total amount of kinds of ink";
            SystemInfoDataBase_bt_add_DataBaseList = "Save";
            SystemInfoDataBase_btCancel = "Cancel";
            SystemInfoDataBase_DGName = "Ink brand";
            SystemInfoDataBase_DGZML1 = "Ink Quantity 1";
            SystemInfoDataBase_DGZML2 = "Ink Quantity 2";
            SystemInfoDataBase_DGZML3 = "Ink Quantity 3";
            SystemInfoDataBase_DGZML4 = "Ink Quantity 4";
            SystemInfoDataBase_labelndce = "viscosity：CaiEn";
            SystemInfoDataBase_labelNumber = "Number";
            SystemInfoDataBase_checkBoxNdjs = "Use viscosity";
            SystemInfoDataBase_DGRefillingCapacityUnit = "Refiling Capacity Unit";
            SystemInfoDataBase_DGSubstrateName = "Substrate";
            SystemInfoDataBase_DGInkCount = "Total amount of kinds of ink";
            SystemInfoDataBase_DGStatus = "Default";
            SystemInfoDataBase_Tip1 = "Please enter ink's brand！";
            SystemInfoDataBase_Tip2 = "Input incorrectly, Please check.！";
            SystemInfoDataBase_Tip3 = "Make sure if decide to delete data base selected, it can not be renew after deletion！";
            SystemInfoDataBase_button1 = "Refresh  list";
            SystemInfoDataBase_btUpdateDataBaseList = "Correct ";
            SystemInfoDataBase_button7 = "Delete";
            SystemInfoDataBase_button8 = "Default";
            mainForm_tipReadSampleData = "Please input the sample data!";





            InkOriginal_chooseButton_HeaderText="Please select";
            InkOriginal_chooseButton="OK";
            InkOriginal_chooseButton_1="OK";
            InkOriginal_chooseButton_2="OK";
            InkOriginal_Text="ink library";
            InkOriginal_Text_1="old ink library";
            InkOriginal_addButton="Add";
            InkOriginal_deleteButton="Delete";
            InkOriginal_saveButton="Save";
            InkOriginal_autoSaveButton="Auto Save";
            InkOriginal_emptySave="Please enter name！";
            InkOriginal_dataGridView_Name_HeaderText="Name";
            InkOriginal_emptyChoose="Please save the information and then selected.";
            InkOriginal_measureButton="Measure";
            InkOriginal_nianduButton = "Viscosity";
            Peifang_nianduNum = "Viscosity";
            MainForm_nianduInput = "Visc";
            InkOriginal_nianduTidu = "Viscosity";
            NianduTiDu_Ink = "Ink%";
            NianduTiDu_Rongye = "Solution%";
            NianduTiDu_Niandu = "ViscosityS";
            InkOriginal_changeTypeButton="G/D /D D";
            InkOriginal_InkName="Ink name";
            InkOriginal_Price="Price";
            InkOriginal_InkType="Type";
            InkOriginal_TML="Cover %";
            InkOriginal_TransparentNum="Transparency  factor";
            InkOriginal_toolStripLabel2="Data base";
            // The ink-amount toolbar label and amendmentForm_labelZML both become REF, and the
            // illuminant label becomes LIG.
            InkOriginal_toolStripLabel3="REF";
            amendmentForm_labelZML="REF";
            InkOriginal_toolStripLabel4="LIG";
            InkOriginal_toolStripLabel5="Angle";
            InkOriginal_toolStripLabel6="Ink";
            InkOriginal_toolStripButtonChangeInkOriginal="default filler";
            InkOriginal_Tip1="Please save the information!";
            InkOriginal_WeiZhi="Unknow";
            InkOriginal_Common="Ordinary ink";
            InkOriginal_Dilute = "Diluted ink";
            InkOriginal_DefaultDilute = "Default dilute ink";
            InkOriginal_IsBlack="Black ink";
            InkOriginal_IsRed="Red ink";
            InkOriginal_IsYellow="Yellow ink";
            InkOriginal_IsBlue="Blue ink";
            InkOriginal_IsGreen="Green ink";
            InkOriginal_buttonChooseToReference="selected as standard";
            InkOriginal_buttonChooseToSample="selected as sample";






            InstrumentsOperation_Tip1="Enter…";
            InstrumentsOperation_Tip2="Reading is incorrect, re-read again！";
            InstrumentsOperation_Tip3="Please switch to the instrument reading mode！";


            InputBox_Tip1="Reading is incorrect, re-read again！";





            MainForm_SaveTip1="Please enter formula data and save！";





            PeiFangViewRemissionPicture_Tip1="Please enter old password！";
            PeiFangViewRemissionPicture_Tip2="Please enter new password！";
            PeiFangViewRemissionPicture_Tip3="Confirm new password！";
            PeiFangViewRemissionPicture_Tip4="You Password has been changed Successfully!！";
            PeiFangViewRemissionPicture_Tip5="Failed！";
            PeiFangViewRemissionPicture_Tip6="Your old password did not match！";
            PeiFangChooseSubstrate_Test = "Measure";
            SystemInfoFormulaSet_label1 = "△E Formulation1";
            SystemInfoFormulaSet_label4 = "△E Formulation2";

            SystemInfoDataBase_labeDefaultZMLID = "Auto Quantity Number.";             
            MainForm_TipReReadReferenceData = "Sure to Change These Standard Datas?";
            SystemInfoBase_labelDeFaltSunHao = "Auto Prepress Consumption";
            XiuZhengPeiFangShulIang_Txt = "Total Weight Formulation";
            XiuZhengPeiFangShulIang_OK = "OK";
            XiuZhengPeiFangShulIang_Tip1 = "Incorrectly！";
            SystemInfoBase_label10 = "PolarizationFilter";
            SystemInfoBase_label11 = "WhiteReference";
            SystemInfoBase_label12 = "DensityFilter";
            SystemInfoBase_label3 = "Auto Light Source Angle";
            AmendMentTipMsgTooMaxNum = "Maximum adjustment can not exceed ";

            // The same six codes as in both Chinese setters and the initializers.
            PolarizationFilter_AUTO = "AUTO";
            PolarizationFilter_ON = "POL";
            PolarizationFilter_OFF = "noPOL";
            WhiteReference_AUTO = "AUTO";
            WhiteReference_PAPER = "PAPER";
            WhiteReference_ABSOLUTE = "ABS";
            ToolStripMenuItemShouDongShuRu = "Enter the formula";
            ToolStripMenuItemShouDongShuRuGuangPu = "Input spectroscopic data";
            ShouDongShuRuPeiFang_label4 = "       Client";
            ShouDongShuRuPeiFang_label5 = "   Color Code";
            ShouDongShuRuPeiFang_label6 = " Pantone Code";
            ShouDongShuRuPeiFang_label15 = "    Data-base";
            ShouDongShuRuPeiFang_label7 = "        Ink 1";
            ShouDongShuRuPeiFang_label8 = "        Ink 2";
            ShouDongShuRuPeiFang_label9 = "        Ink 3";
            ShouDongShuRuPeiFang_label10 = "        Ink 4";
            ShouDongShuRuPeiFang_label2 = "        Ink 5";
            ShouDongShuRuPeiFang_label206 = "        Ink 6";
            ShouDongShuRuPeiFang_label207 = "        Ink 7";
            ShouDongShuRuPeiFang_buttonCansle = "Cancel";
            ShouDongShuRuPeiFang_buttonAdd = "Save";
            ShouDongShuRuPeiFang_Text = "Enter the formula";
            ShouDongShuRuGuangPu_Text = "Enter the formula";
            ShouDongShuRuGuangPu_buttonOK = "OK";
            mainForm_strGuangPuShouDOngShuRuYess = "Set up,and enable the input spectroscopic data！";
            ShouDongShuRuGuangPu_tip1 = "Entered incorrectly！";
            ShouDongShuRuGuangPu_tip2 = "Percentage does not equal 100%！";
            PeiFangChooseDataBaseZMLInk_ZML = "Refilling capacity";
            PeiFangChooseDataBaseZMLInk_BiaoZhun = "Standard";
            InkStore_toolStripButton3 = "Spectrum";
            InkStore_toolStripButton3_1 = "Ink Data";
            SubstrateForm_toolStripButtonGuanPu = "Spectrum";
            GuangPuView_Txt = "Anti-color rate";
            MainForm_CheXiao = "Cancel";
            MainForm_CheXiao2 = "Cancel";
            ShouDongShuRuGuangPu_Tip1 = "Parse error!";
            ShouDongShuRuGuangPu_button2 = "Cut-in";
            ShouDongShuRuGuangPu_button3 = "Empty";
            PeiFangChooseDataBaseZMLInk_Tip21 = "inputed wrong kind of ink！";
            PeiFangChooseDataBaseZMLInk_label2 = "ink types";
            PeiFangChooseDataBaseZMLInk_All = "All";
            mainForm_str228_2 = "The current input is spectrum！";
            mianForm_ToolStripMenuItemSystemInfoBase = "System set up";
            SystemInfoBase_Text = "System set up";
            PeiFangChooseDataBaseZMLInk_radioButtonWangQuan = "Full calculation";
            PeiFangChooseDataBaseZMLInk_radioButtonXuanDing = "Selected calculation";
            SystemInfoBase_label9 = "Default amount of all refilling";
            SystemInfoBase_label15 = "Additional default";
            SystemInfoBase_label16 = "Print formula";


            mainForm_ToolStripMenuItemColorContrast = "Contrast";
            ColorContrastForm_tip1 = "Datas of sample is lack!";
            // The English login pieces end or begin with a space, so a count placed between tip1
            // and tip2, or tip3 and tip4, reads with spaces around it.
            loginForm_tip1 = "The number of input password for operation is limited to ";
            loginForm_tip2 = " times";
            loginForm_tip3 = "The number of input password for administer is limited to ";
            loginForm_tip4 = " times";
            loginForm_tip5 = "If administer’s password is not correct.for more than ";
            loginForm_tip6 = " times, The software will automatically locked. Please contact the supplier";
            loginForm_label1 = "Company name：";
            loginForm_buttonlogin = "Login";
            loginForm_button3 = "prompt";
            loginForm_label2 = " Operation password：";
            loginForm_tip7 = "Administer password：";
            loginForm_tip8 = "Wrong password！";
            chooseFormulaOldInk_tipNoData = "Error in operation！Measure your color datas at first";
            mainForm_saveFormulaCheckTip = "formulation ink is temporary, not storage ！";
            checkYouMoKu_noSearchData = "no matching data！";

            xiuzhengFangshiToolStripMenuItem = "correct options";
            mainForm_isUseAmendmentTip = "manual amendment tips";
            amendmentChoose_Text = "correct formula";
            amendmentChoose_labelFangSeLv = "reflectance";
            amendmentChoose_cbR3C_FSL_47 = "reflectance 400-700";
            amendmentChoose_inputTip = "input error!";
            amendmentChoose_chooseTip = "select the formula correction method first!";
            tipAmend_Type1 = "method 1";
            tipAmend_Type2 = "method 2";
            tipAmendAddTo = "amendment to";

            mianForm_labelMaoZhong = "tare";
            mianForm_labelMaoZhong_1 = "tare";
            mianForm_tipInputMaoZhong = "tare input error!";
            register_tipDate = " Registration code expired,continued after re-register！";
            mainForm_menuPFGC = "formulation process";
            mainForm_menuInExcludeComp = "include exclude";
            mianForm_amendmenttipAdd = "add";
            // Both include checkboxes become SPIN, which stands for specular included, so the two
            // captions cannot be told apart in English.
            mianForm_checkBoxInclude = "SPIN";
            mianForm_checkBoxInclude2 = "SPIN";
            mianForm_checkBoxRemark2 = "Measurement Condition";

            
            searchData_notMatchTip = "The formula is not match current instrument!";
            mainForm_inkStoreIsOpened = "Ink store window has opened!";
            mainForm_remarkInfo = "Remark：";
            mainForm_btSendOut = "F Export";
            mainForm_btSendOutPL = "L Export";
            mainForm_PeiLiaoJiShezhi = "Batching machine setting";
            mainForm_PrintFormula = "Print Formula";
            mainForm_PeiLiaoJiShezhiEror = "Batching machine setting error";
            mainForm_isToReplaceOrNew = "is save as new ?";
            peiliaoshuchu_ckbIsUse = "is use";
            peiliaoshuchu_name = "name";
            peiliaoshuchu_number = "number";
            peiliaoshuchu_labelRule = "Rule";


            wifiSet = "WiFiSetup";
            wifi_m_lblWLANSettings = "SpectroDens WiFi settings";
            m_lblNetworkType = "Network type:";
            m_lblDHCPMode = "DHCP mode:";
            m_lblIPAddress = "IP-Address:";
            m_lblNetmask = " Netmask:";
            m_lblSecurityMode = "Security mode:";
            m_lblSSID = "WLAN:";
            m_lblPassword = "Password:";
            m_chkMaskPassword = "Mask password";
            m_btnSearchWLans = "Search";
            m_btnOK = "  OK  ";
            m_btnCancel = "Abbrechen";
            inex_include = "Include";
            inex_exclude = "Exclude";
            activeUseDB = "Active database";
            menuXiaoZheng = "Calibrate";

            ink_groupBoxpic = "Data";
            ink_rbpicSpectrum = "Spectrum";
            ink_rbpicDensity = "Density";

            // Calculation-settings labels in English. The increment labels are joined words such
            // as FormulaL and CorrectC.
            SysInfo_label24 = "Analog modified decrement";
            SysInfo_label21 = "Modifiable quantity";
            SysInfo_label20 = "Additional maximum";
            SysInfob_label31 = "OperaSet";
            SysInfob_label15 = "FormulaL";
            SysInfob_label28 = "CorrectL";
            SysInfob_label7 = "FormulaC";
            SysInfob_label4 = "CorrectC";
            SysInfob_label30 = "Log Operation Excel";
        }

        /// <summary>
        /// Reads the stored language number, fills the text fields for that language, then
        /// refreshes the main form. getSystemSetDataByKeyNum returns text that int.Parse must
        /// convert. A non-numeric value throws FormatException and null throws
        /// ArgumentNullException. In either case no setter runs and the fields keep their earlier
        /// language. Only the English and Traditional Chinese numbers are tested; any other number,
        /// such as zero, selects Simplified Chinese.
        /// </summary>
        public static void reSetLanguage()
        {
            // int.Parse uses the current culture and allows surrounding whitespace and a leading
            // sign, so " 2 " parses as 2 while "2.0" throws.
            int str = int.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.MainForm_Language));

            // Exact integer comparison against the language numbers defined on dataBean.getData.
            // English is tested first, then Traditional Chinese.
            if (str == dataBean.getData.Language_English)
            {
                setPeiSeDaLanguageEN();
            }
            else if (str == dataBean.getData.Language_TraditionalCN)
            {
                // Writes the Traditional Chinese values. Any field this setter does not assign
                // keeps the text of the language that ran before it.
                setPeiSeDaLanguageTraditionalCN();
            }
            else
            {
                // Fallback branch: every number that matches neither test lands here, so an
                // unknown value shows Simplified Chinese instead of failing.
                setPeiSeDaLanguageSampleCN();
            }
            // Must run after the setter. Run first, it would make the main form reapply the old
            // language's text.
            ReSetMainFormLanguage();
        }

        /// <summary>
        /// Reapplies the current field values to the main form and does not touch the fields
        /// itself. Called on its own, it refreshes with whatever language the fields already hold,
        /// without reading the stored setting.
        /// </summary>
        public static void ReSetMainFormLanguage()
        {
            // When PublicInfo.mainForm is null the call does nothing. reSetLanguage can therefore
            // run before the main form exists and still update the fields.
            if (PublicInfo.mainForm != null)

            {

                // Hands control to the main form's SetFormLanguge, which runs after every field
                // has its new value.
                PublicInfo.mainForm.SetFormLanguge();

            }
        } 

        /// <summary>
        /// Field initializers run during type initialisation, before any of these fields is first
        /// read, so every text starts in Simplified Chinese until reSetLanguage runs. No setter
        /// reads them back. A few initial values differ from what setPeiSeDaLanguageSampleCN
        /// writes, so a Simplified Chinese session can show slightly different text before and
        /// after its first reset.
        /// </summary>
        public static string mainForm_str0 = "配色达旗舰版";
        /// <summary>
        /// Three leading spaces here against two in the Simplified setter, so the heading width
        /// changes after the first reset.
        /// </summary>
        public static string mainForm_str1 = "   标  准";
        public static string mainForm_str2 = "   样  品";
        public static string mainForm_str3 = "标准";
        public static string mainForm_str4 = "样品";
        public static string mainForm_str5 = "不能连接到 TECHKON 设备服务!";
        /// <summary>
        /// The initial text begins with 先 ("first"), which the Simplified setter leaves out.
        /// </summary>
        public static string mainForm_str6 = "先确定服务 (TDService.exe) 己经安装或运行!";
        public static string mainForm_str7 = "先关闭油墨库窗口或系统设置窗口再读取仪器数据！";
        public static string mainForm_str8 = "重新读取仪器数据！";
        public static string mainForm_str9 = "合格";
        public static string mainForm_str10 = "不合格";
        public static string mainForm_str11 = "读取标准数据出错！";
        public static string mainForm_str12 = "读取底材数据出错！";
        public static string mainForm_str13 = "读取样品数据出错！";
        public static string mainForm_str14 = "数据不全！";
        public static string mainForm_str15 = "撤消出错！";
        /// <summary>
        /// Here it is the other way round: the initial value lacks the 先 that the Simplified setter
        /// adds.
        /// </summary>
        public static string mainForm_str16 = "输入正确的配方重量！";
        public static string mainForm_str17 = "先读取底材数据！";
        public static string mainForm_str17_1 = "先读取标准数据！";
        public static string mainForm_str18 = "印材不适合或使用覆盖性强的油墨制作油墨数据！";
        public static string mainForm_str19 = "数据饱和度不足，建议使用增加墨量的库重新计算";
        public static string mainForm_str20 = "数据不足，需建立标准域数据！";
        public static string mainForm_str21 = "配方运算出错！";
        public static string mainForm_str22 = "数据不足，需建立标准域数据！";
        /// <summary>
        /// The initial value is the short "data insufficient" sentence. Both Chinese setters
        /// replace it with the longer text they also write into str20.
        /// </summary>
        public static string mainForm_str22_1 = "数据不足！";
        public static string mainForm_str23 = "单价(/KG)：";
        public static string mainForm_str24 = "墨膜量：";
        public static string mainForm_str24_1 = "   墨膜量";
        public static string mainForm_strFrmAdd = "增";
        public static string mainForm_strFrmReduce = "减";
        public static string mainForm_str25 = "先读取样品数据，再修正！";
        public static string mainForm_str26 = "色域不足，不能修正！";
        public static string mainForm_str27 = "修正出错！";
        public static string mainForm_str28 = "加载初始化数据出错！";
        public static string mainForm_str29 = " 新建配方出错！ ";
        public static string mainForm_str30 = "选择客户！";
        public static string mainForm_str31 = "输入专色号！";
        public static string mainForm_str32 = "输入彩通号！";
        public static string mainForm_str33 = "输入正确的配方信息！";
        public static string mainForm_str34 = "保存成功！";
        public static string mainForm_str35 = "数据保存出错！";
        public static string mainForm_str36 = "合格";
        public static string mainForm_str37 = "合格";
        public static string mainForm_str38 = "不合格";
        public static string mainForm_str39 = "不合格";
        public static string mainForm_str40 = "打印出错！";
        public static string mainForm_str41 = "实地面积:";
        public static string mainForm_str42 = "印材数量:";
        public static string mainForm_str43 = "预计损耗:";
        public static string mainForm_str44 = "墨层用量:";
        public static string mainForm_str44Title = "油墨用量";
        public static string mainForm_str45 = "预调配量:";
        public static string mainForm_str46 = "墨膜量:";
        public static string mainForm_str47 = "墨膜量:";
        public static string mainForm_str48 = "单价:";
        public static string mainForm_str49 = "单价:   /KG";
        public static string mainForm_str50 = "金额:";
        public static string mainForm_str51 = " /KG";
        public static string mainForm_str52 = " ";
        public static string mainForm_str53 = "金额:   ";
        public static string mainForm_str55 = "启动本软件前，先插入加密匙！";
        public static string mainForm_str56 = "数据备份成功！";
        public static string mainForm_str57 = "数据备份失败！";
        public static string mainForm_str58 = "数据恢复成功！重新启动软件....";
        public static string mainForm_str59 = "数据恢复失败，检查该文件是否为备份的数据库类型文件！";
        public static string mainForm_str60 = "是否确认初始化系统数据,初始化数据将删除油墨库数据、搜索数据、客户名单？";
        public static string mainForm_str61 = "系统提示";
        public static string mainForm_str62 = "操作成功,重新启动本软件！";
        public static string mainForm_str63 = "操作失败！";
        public static string mainForm_str64 = "是否将配方过程中的样品数据存入油墨库作基本数据？";
        public static string mainForm_str65 = "系统提示";
        public static string mainForm_str66 = "样品储存成功！";
        public static string mainForm_str67 = "样品储存失败,当前样品不适合储存！";
        public static string mainForm_str68 = "样品储存失败,当前样品不适合储存！";
        public static string mainForm_str69 = "样品储存失败,先读取样品数据！";
        public static string mainForm_str70 = "设置成功，主界面LAB为手动输入！";
        public static string mainForm_str71 = "设置成功，主界面LAB为仪器读入！";
        public static string mainForm_str70_1 = "设置成功，主界面LAB为SpectroEye仪器读入！";
        public static string mainForm_str72 = "先插入加密匙后再启动！";
        public static string mainForm_str73 = "系统出错(重新启动)：";
        /// <summary>
        /// The upgrade menu entry sits among the mainForm_ fields here and is reassigned by all
        /// three setters.
        /// </summary>
        public static string mainForm_ToolStripMenuItemupg = "软件升级";
        public static string mainForm_str74 = "文件";
        public static string mainForm_str75 = "新配方";
        public static string mainForm_str76 = "配方搜索";
        public static string mainForm_str77 = "数据库备份";
        public static string mainForm_str78 = "数据库恢复";
        public static string mainForm_str79 = "系统数据初始化";
        public static string mainForm_str80 = "退出";
        public static string mainForm_strMoNiPeiFang = "模拟修正";
        public static string moniXiuZheng_Add = "添加";
        public static string moniXiuZheng_OK = "确认";
        public static string moniXiuZheng_Cancel = "撤消";
        public static string moniXiuZheng_Amend = "默认修正";
        public static string mainForm_str81 = "油墨库";
        public static string mainForm_str82 = "设置";
        public static string mainForm_str83 = "系统参数(1)";
        public static string mainForm_str84 = "数据库";
        public static string mainForm_str85 = "切换LAB读入";
        public static string mainForm_str86 = "手动输入LAB";
        public static string mainForm_str87 = "仪器读入LAB";
        public static string mainForm_CaiTong = "彩通编号设置";
        public static string mainForm_str88 = "密码修改";
        public static string mainForm_str89 = "简体中文";
        public static string mainForm_str90 = "英文";
        public static string mainForm_str91 = "查看";
        public static string mainForm_str92 = "系统参数";
        public static string mainForm_str93 = "修正过程";
        public static string mainForm_str94 = "原配方";
        public static string mainForm_str95 = "搜索数据";
        public static string mainForm_str96 = "帮助";
        public static string mainForm_str97 = "关于配色达";
        public static string mainForm_str98 = "软件激活";
        public static string mainForm_str99 = "新 配 方";
        public static string mainForm_str100 = "打 印";
        public static string mainForm_str101 = "打印预览";
        public static string mainForm_str102 = "油 墨 库";
        /// <summary>
        /// Lower-case f in mainform_, unlike its neighbours.
        /// </summary>
        public static string mainform_JiuMoKu = "旧 墨 库";
        public static string mainForm_str103 = "配方搜索";
        public static string mainForm_str104 = "配方储存";
        public static string mainForm_str105 = "撤消";
        public static string mainForm_str106 = "样品导入";
        public static string mainForm_str107 = "批量计算";
        public static string mainForm_str107_1 = "颜色对比";
        public static string mainForm_str108 = "  客    户";
        public static string mainForm_str109 = "     色号";
        public static string mainForm_str110 = "     编号";
        public static string mainForm_str1Reamrk = "     名称";
        public static string mainForm_labelStore = " 仓储";
        public static string mainForm_YingCai = "    印材";
        public static string mainForm_search_name = "名称";
        public static string searchData_customer = "    客户";
        public static string searchData_number = "编号";
        public static string searchData_colorCode = "      色号";
        public static string mainForm_str111 = " 底 材";
        public static string mainForm_str112 = " 标 准";
        public static string mainForm_str112_1 = "标准";
        public static string mainForm_str113 = " 样 品";
        public static string mainForm_str113_1 = "样品";
        public static string mainForm_str114 = " 结 论";
        public static string mainForm_str115 = " 日 期";
        public static string mainForm_str116 = "  光  源  ";
        public static string mainForm_str117 = "测量";
        public static string mainForm_str118 = "测量";
        public static string mainForm_str119 = "测量";
        public static string mainForm_strDetail = "详细";
        public static string mainForm_str120 = "标准:";
        public static string mainForm_str121 = "样品:";
        public static string mainForm_str122 = "色差表";
        public static string mainForm_str123 = "CIE空间坐标图";
        public static string mainForm_str124 = "色差图";
        public static string mainForm_str125 = "光谱反射率 %";
        public static string mainForm_str125_1 = "光谱";
        public static string mainForm_str126 = "标准";
        public static string mainForm_str127 = "样品";
        public static string mainForm_str128 = "  净重";
        public static string mainForm_str129 = "   配方...";
        public static string mainForm_str130 = "   修正...";
        public static string mainForm_str130_1 = "修正";
        public static string mainForm_str131 = " 密度表";
        public static string mainForm_str132 = "  油 墨 转 移 量";
        public static string mainForm_str133 = "     实 地 面 积";
        public static string mainForm_str134 = "     印 材 数 量";
        public static string mainForm_str135 = "     预 计 损 耗";
        public static string mainForm_str136 = "     墨 层 用 量";
        public static string mainForm_str137 = "        调 配 量";
        public static string mainForm_str138 = "     油 墨 单 价";
        public static string mainForm_str139 = "     油 墨 金 额";
        public static string mainForm_str140 = "计\u3000\u3000算";
        public static string mainForm_str140_1 = "备注";
        public static string mainForm_str141 = "";
        public static string mainForm_str142 = "/kg";
        public static string mainForm_str143 = "仪器";
        public static string otherForm_str1 = "没有搜索到相关数据！";
        public static string otherForm_str2 = "输入正确的 L A B C H数据！";
        public static string otherForm_str3 = "数据操作错误！";
        public static string otherForm_str4 = "重新初始化数据错误！";
        public static string otherForm_str15 = "搜索数据";
        public static string otherForm_str16 = "油墨1";
        public static string otherForm_str17 = "油墨2";
        public static string otherForm_str18 = "油墨3";
        public static string otherForm_str19 = "油墨4";
        public static string otherForm_str0019 = "油墨5";
        public static string otherForm_str20 = "单价(/KG)";
        public static string otherForm_str21 = "搜索全部";
        public static string otherForm_str21_1 = "搜索数据";
        public static string otherForm_str22 = "油墨数据统计";
        public static string otherForm_str22_t = "区间";
        public static string otherForm_str23 = "数据更新成功！";
        public static string otherForm_str24 = "更新失败,输入正确的数据！";
        public static string otherForm_str25 = "系统提示";
        public static string otherForm_str26 = "客户";
        public static string otherForm_str27 = "数据库连接失败";
        public static string otherForm_str28 = "系统提示";
        public static string otherForm_str29 = "客户名单";
        public static string otherForm_str30 = "选择";
        public static string otherForm_str31 = "确定";
        public static string otherForm_str32 = "是否确认删除？";
        public static string otherForm_str33 = "系统提示";
        public static string otherForm_str34 = "选择";
        public static string otherForm_str35 = "确定";
        public static string otherForm_str36 = "输入客户名称！";
        public static string otherForm_str37 = "先保存该客户信息再选定！";
        public static string otherForm_str38 = "输入密码";
        public static string otherForm_str39 = "  密  码：";
        public static string otherForm_str40 = "确定";
        public static string otherForm_str41 = "输入密码！";
        public static string otherForm_str42 = "密码错误！";
        public static string otherForm_str43 = "密码错误！";
        public static string otherForm_str44 = "密码错误！";
        public static string otherForm_str45 = "配方运算过程";
        /// <summary>
        /// Ideographic space between 查找 and the Latin C, matching the setters.
        /// </summary>
        public static string otherForm_str46 = "  查找\u3000C";
        /// <summary>
        /// Full-width Ｅ (U+FF25) after the △ sign, matching both Chinese setters.
        /// </summary>
        public static string otherForm_str47 = "      △Ｅ小于";
        public static string otherForm_str48 = "查找";
        public static string otherForm_str49 = "显示所有";
        public static string otherForm_str50 = "清空列表";
        public static string otherForm_str51 = "配方运算过程相关数据";
        public static string otherForm_str52 = "备注";
        public static string otherForm_str53 = "油墨1-比例";
        public static string otherForm_str54 = "油墨2-比例";
        public static string otherForm_str55 = "油墨3-比例";
        public static string otherForm_str56 = "油墨4-比例";
        public static string otherForm_str506 = "油墨5-比例";
        public static string otherForm_str56_1 = "更多配方";
        public static string otherForm_str57 = "没有数据！";
        public static string otherForm_str58 = "批量计算";
        public static string otherForm_str59 = "配方重量(KG)\u3000\u3000\u3000";
        public static string otherForm_str60 = "计算";
        public static string otherForm_str61 = "油墨名称";
        public static string otherForm_str62 = "含量%";
        public static string otherForm_str63 = "数量";
        public static string otherForm_str64 = "原配方信息";
        public static string otherForm_str65 = "刷新";
        public static string otherForm_str66 = "油墨名称";
        public static string otherForm_str67 = "含量%";
        public static string otherForm_str68 = "数量";
        public static string otherForm_str69 = "原墨追加量";
        public static string otherForm_str70 = "      单价";
        public static string otherForm_str0070 = "单价";
        public static string otherForm_str71 = "   墨膜量";
        public static string otherForm_str71_2 = "匹配率%";
        public static string otherForm_str72 = "更新失败,输入正确的数据！";
        public static string otherForm_str73 = "系统提示";
        public static string mainForm_str73_t = "语言";
        public static string otherForm_str74 = "参数数据出现错误！";
        public static string otherForm_str75 = "参数设置";
        public static string otherForm_str76 = "处理方式设置";
        public static string otherForm_str77 = "保存";
        public static string otherForm_str78 = "保存成功！";
        public static string otherForm_str79 = "密码修改";
        public static string otherForm_str80 = "           原密码";
        public static string otherForm_str81 = "           新密码";
        public static string otherForm_str82 = "         确认密码";
        public static string othf_radioButton1 = "修改登录密码";
        public static string othf_radioButton2 = "修改数据库密码";
        public static string otherForm_str83 = "确认";
        public static string otherForm_str83_2 = "测量";
        public static string otherForm_str84 = "搜索";
        /// <summary>
        /// One more leading space in str85 to str87 than either Chinese setter writes, so these
        /// labels shift after the first reset.
        /// </summary>
        public static string otherForm_str85 = "        客户";
        public static string otherForm_str86 = "        色号";
        public static string otherForm_str87 = "        编号";
        public static string otherForm_str88 = "搜索";
        public static string otherForm_str88_1 = "搜索";
        public static string otherForm_str88_2 = "选择";
        public static string otherForm_str88_3 = "确认选择";
        public static string otherForm_str89 = "显示所有";
        public static string otherForm_str90 = "删除所有";
        public static string otherForm_str91 = "客户";
        public static string otherForm_str92 = "色号";
        public static string otherForm_str93 = "编号";
        /// <summary>
        /// The initial heading is only 日期 (date). Both Chinese setters replace it with 最后更新日期
        /// (last-update date).
        /// </summary>
        public static string otherForm_str94 = "日期";
        public static string otherForm_str95 = "打开";
        public static string otherForm_str96 = "删除";
        public static string otherForm_str96_1 = "删除";
        public static string otherForm_str97 = "打开数据出错！";
        public static string otherForm_str98 = "是否确认删除？";
        public static string otherForm_str98_1 = "是否确认删除？";
        public static string otherForm_str99 = "系统提示";
        public static string otherForm_str100 = "删除成功！";
        public static string otherForm_str101 = "删除失败！";
        public static string otherForm_str102 = "是否确认删除所有当前数据以及客户名单数据？";
        public static string otherForm_str103 = "系统提示";
        public static string otherForm_str103_1 = "搜索的字符不能少于三个字符！";
        public static string otherForm_str104 = "删除成功！";
        public static string otherForm_str105 = "删除失败！";
        public static string otherForm_str106 = "数据库";
        public static string otherForm_str107 = "          授权公司";
        public static string otherForm_str108 = "             预配量";
        public static string otherForm_str109 = "               光源";
        public static string otherForm_str110 = "合格范围";
        public static string otherForm_str111 = "   墨膜量";
        public static string otherForm_str112 = "           配方排列";
        public static string otherForm_str113 = "           色条尺寸";
        public static string otherForm_str114 = "               仪器";
        public static string otherForm_str115 = "           底材运算";
        public static string otherForm_str116 = "        △E运算范围";
        /// <summary>
        /// The formula ink-type limit label is declared here beside str116, while the setters
        /// assign it further down next to the ink brands.
        /// </summary>
        public static string otherForm_str116_1 = "        配方墨种限制";
        public static string otherForm_str117 = "底材";
        public static string otherForm_str118 = "           铜版";
        public static string otherForm_str119 = "           书纸";
        public static string otherForm_str120 = "           灰版";
        public static string otherForm_str121 = "          特种1";
        public static string otherForm_str122 = "          特种2";
        public static string otherForm_str123 = "测量";
        public static string otherForm_str124 = "保存";
        public static string otherForm_str125 = "精度";
        public static string otherForm_str126 = "成本";
        public static string otherForm_str127 = "您的“△E范围”有误，重新在系统设置栏目里，重新设置△E范围！";
        public static string otherForm_str128 = "绝对值";
        public static string otherForm_str129 = "更新成功！";
        public static string otherForm_str130 = "精度";
        public static string otherForm_str131 = "成本";
        /// <summary>
        /// otherForm_str131_1 (match rate) is assigned by none of the three setters, so it keeps
        /// this Chinese text in every language.
        /// </summary>
        public static string otherForm_str131_1 = "匹配率";
        public static string otherForm_str132 = "您的“△E范围”有误，重新在系统设置栏目里，重新设置△E范围！";
        public static string otherForm_str133 = "绝对值";
        public static string otherForm_str134 = "操作有误！";
        public static string otherForm_str135 = "油墨库";
        public static string otherForm_str136 = "添加";
        public static string otherForm_str137 = "删除";
        public static string otherForm_str138 = "保存";
        public static string otherForm_str139 = "光源";
        public static string otherForm_str140 = "墨膜量";
        public static string otherForm_str141 = "添加";
        public static string otherForm_str142 = "删除";
        public static string otherForm_str143 = "保存";
        public static string otherForm_str144 = "油墨1";
        public static string otherForm_str145 = "油墨2";
        public static string otherForm_str146 = "光源";
        public static string otherForm_str147 = "墨膜量";
        public static string otherForm_str148 = "  绿";
        public static string otherForm_str149 = "添加";
        public static string otherForm_str150 = "油墨1";
        public static string otherForm_str151 = "油墨2";
        public static string otherForm_str152 = "油墨3";
        public static string otherForm_str153 = "光源";
        public static string otherForm_str154 = "墨膜量";
        public static string otherForm_str155 = "添加";
        public static string otherForm_str156 = "删除";
        public static string otherForm_str157 = "保存";
        public static string otherForm_str158 = "油墨1";
        public static string otherForm_str159 = "油墨2";
        public static string otherForm_str160 = "油墨3";
        public static string otherForm_str161 = "油墨4";
        public static string otherForm_str162 = "光源";
        public static string otherForm_str163 = "墨膜量";
        public static string otherForm_str164 = "读取仪器颜色数据出错！";
        public static string otherForm_str165 = "测量";
        public static string otherForm_str166 = "油墨数据不足！";
        public static string otherForm_str167 = "是否确认删除？";
        public static string otherForm_str168 = "系统提示";
        public static string otherForm_str169 = "删除该原墨时将同时删除与该原墨相关的其他所有数据,是否确认删除？";
        public static string otherForm_str170 = "系统提示";
        public static string otherForm_str171 = "保存出错！";
        public static string otherForm_str172 = "已经是最后一页了！";
        public static string otherForm_str173 = "已经是第一页了！";
        public static string otherForm_str174 = "分页出错！";
        public static string otherForm_str175 = "输入出错!";
        public static string otherForm_str176 = "油墨库数据更新成功,建议重新启动软件！";
        public static string otherForm_str177 = "更新失败！";
        public static string otherForm_str178 = "系统提示";
        public static string otherForm_str179 = "  名称";
        public static string otherForm_str180 = "  价格 /Kg";
        public static string otherForm_str180_1 = "填充料设置";
        public static string otherForm_str181 = "选择填充料";
        public static string otherForm_str182 = "确认";
        public static string otherForm_str183 = "保存成功！";
        public static string otherForm_str184 = "保存失败，您选择的填充料可能被删除，重新再打开！";
        public static string otherForm_str185 = "数据不足，是否输出最接近的配方？";
        public static string otherForm_str186 = "是否显示最近配方";
        public static string otherForm_str187 = "先设置填充料，再配方！";
        public static string otherForm_str188 = "油墨5-比例";
        public static string otherForm_str189 = "标准数据";
        public static string otherForm_str189_1 = "标准数据";
        public static string otherForm_str190 = "计算△E*";
        public static string otherForm_str191 = "油墨样品";
        public static string otherForm_str193 = "配方列表";
        public static string otherForm_str195 = "          配方列表";
        public static string otherForm_str195_1 = "色差公式";
        public static string otherForm_str196 = "系统将当前储存的样品墨膜量默认为:";
        public static string otherForm_str197 = "";
        public static string otherForm_str198 = "  总共";
        public static string otherForm_str199 = "条记录";
        public static string otherForm_str200 = "原墨设置";
        public static string otherForm_str201 = "    黄：";
        public static string otherForm_str202 = "    红：";
        public static string otherForm_str203 = "    蓝：";
        public static string otherForm_str206 = "    绿：";
        public static string otherForm_str204 = "保存";
        public static string otherForm_str205 = "取消";
        public static string mainForm_str54 = "本软件版权归某某科技有限公司所有！";
        public static string otherForm_str209 = "输入顺序：C/M/Y/G/K  （蓝/红/黄/绿/黑）";
        public static string otherForm_str210 = "色域不足，不能修正！";
        public static string otherForm_str211 = "功能设置";
        public static string otherForm_str214 = "重新启动软件！";
        /// <summary>
        /// None of the setters assigns str212 or str213, so both keep their Chinese text in English
        /// mode. str213 ends with "L &lt;".
        /// </summary>
        public static string otherForm_str212 = "系数开发商的△出配方范围";
        public static string otherForm_str213 = "只修正最大值条件 L <";
        public static string otherForm_str215 = "手动修正";
        public static string otherForm_str216 = "追加";
        public static string otherForm_str217 = "油墨品牌";
        public static string otherForm_str218 = "油墨品牌1";
        public static string otherForm_str219 = "油墨品牌2";
        public static string otherForm_str220 = "油墨品牌3";
        public static string otherForm_str221 = "油墨品牌4";
        public static string otherForm_str222 = "     配方数量";
        /// <summary>
        /// Same fixed measurement-condition sentence as in the setters, with three ideographic
        /// spaces between its parts.
        /// </summary>
        public static string otherForm_str223 = "偏光滤镜：关闭\u3000\u3000\u3000白位参考值：绝对";
        public static string otherForm_str224 = "数据管理";
        public static string otherForm_str225 = "数据库";
        public static string otherForm_str226 = "               测量平均次数";
        public static string otherForm_str227 = "                 展色色条数量";
        public static string otherForm_str227_1 = "                  色条单次质量";
        public static string mainForm_str228 = "当前为手动输入！";
        public static string mainForm_str229 = "当前为仪器读入！";
        public static string otherForm_str230 = "样品数据有误，不能修正！";
        public static string otherForm_str232 = "注意";
        public static string mianForm_Three1 = "前 进";
        public static string mianForm_Three2 = "后 退";
        public static string mianForm_ToolStripMenuItemSystemInfoBase2 = "基本设置";
        public static string mianForm_ToolStripMenuItemSystenInfoFormulaSet = "配方要求";
        public static string mianForm_ToolStripMenuItemRefilingCapacityUnit = "墨膜量单位";
        public static string mianForm_ToolStripMenuItemSubstrate = "底材库";
        public static string PeiFangChooseCompFormula_labelTruansparentName = "           透明系数";
        public static string PeiFangChooseCompFormula_YuLang = "预览";
        public static string PeiFangChooseCompFormula_GuoCheng = "过程";
        public static string PeiFangChooseCompFormula_Tip1 = "输入油墨名称！";
        public static string PeiFangChooseCompFormula_Tip2 = "输入有误！";
        public static string PeiFangViewStep_title = "配方过程";
        public static string PeiFangChooseDataBaseZMLInk_comboBoxChooseDataBase = "--选择数据库--";
        public static string PeiFangChooseDataBaseZMLInk_Txt = "选择油墨";
        public static string PeiFangChooseDataBaseZMLInk_buttonOK = "确定";
        public static string PeiFangChooseDataBaseZMLInk_buttonCancle = "取消";
        public static string PeiFangChooseDataBaseZMLInk_ChooseAll = "全部";
        public static string PeiFangChooseDataBaseZMLInk_Tip1 = "选择油墨！";
        public static string PeiFangChooseSubstrate_Text = "选择底材";
        public static string PeiFangChooseSubstrate_radioButtonTest = "测量底材";
        public static string PeiFangChooseSubstrate_radioButtonCurrentDataBaseUse = "当前油墨系列的底材";
        public static string PeiFangChooseSubstrate_radioButtonFromChoose = "从数据库选择底材";
        public static string PeiFangChooseSubstrate_buttonOK = "确定";
        public static string PeiFangChooseSubstrate_buttonCancle = "取消";
        public static string Substrate_chooseButton_HeaderText = "选择";
        public static string Substrate_chooseButton = "确定";
        public static string Substrate_Text = "底材";
        public static string Substrate_addButton = "添加";
        public static string Substrate_deleteButton = "删除";
        public static string Substrate_saveButton = "保存";
        public static string Substrate_emptySave = "输入名称！";
        public static string Substrate_dataGridView_Name_HeaderText = "名称";
        public static string Substrate_emptyChoose = "先保存信息再选定！";
        public static string Substrate_measureButton = "测量";
        public static string RefillingCapacityUnit_chooseButton_HeaderText = "选择";
        public static string RefillingCapacityUnit_chooseButton = "确定";
        public static string RefillingCapacityUnit_Text = "墨膜量单位";
        public static string RefillingCapacityUnit_addButton = "添加";
        public static string RefillingCapacityUnit_deleteButton = "删除";
        public static string RefillingCapacityUnit_saveButton = "保存";
        public static string RefillingCapacityUnit_emptySave = "输入名称！";
        public static string RefillingCapacityUnit_dataGridView_Name_HeaderText = "名称";
        public static string RefillingCapacityUnit_emptyChoose = "先保存信息再选定！";
        public static string SystemInfoFormulaSet_groupBox1 = "运算方式";
        public static string SystemInfoFormulaSet_radioButton_FormulaRemission31 = "光谱";
        public static string SystemInfoFormulaSet_Text = "配方要求";
        public static string SystemInfoFormulaSet_ChengBean = "成本";
        public static string SystemInfoFormulaSet_JinDu = "△E优化";
        public static string SystemInfoFormulaSet_MoZHongLiang = "墨种量";
        public static string SystemInfoFormulaSet_PiPeiLv = "匹配率";
        public static string SystemInfoFormulaSet_orderByJDCForShow = "△E";
        public static string SystemInfoFormulaSet_PeiFangYouHua = "配方优化";
        public static string SystemInfoBase_label4 = " 默认油墨库";
        public static string SystemInfoBase_label5 = "   同色异谱1";
        public static string SystemInfoBase_label8 = "   同色异谱2";
        public static string SystemInfoBase_label18 = "   同色异谱3";
        public static string SystemInfoBase_label19 = "   同色异谱4";
        public static string SystemInfoBase_label34 = "  仪\u3000\u3000器";
        public static string SystemInfoBase_label34_1 = "仪器";
        public static string SystemInfoBase_label34_2 = "仪器";
        public static string SystemInfoBase_labeCom = "  串\u3000\u3000口";
        /// <summary>
        /// Model labels whose initial values equal what every setter writes.
        /// </summary>
        public static string SystemInfoBase_TECHKON = "TECHKON";
        public static string SystemInfoBase_SpectroEye = "SpectroEye";
        public static string SystemInfoBase_Xrite530 = "530";
        public static string SystemInfoBase_XriteSP6264 = "SP6X";
        public static string SystemInfoBase_XriteExact = "Exact";
        public static string SystemInfoBase_Xritei1Pro = "i1";
        public static string SystemInfoBase_CI6X = "CI6X";
        public static string SystemInfoBase_label2 = "语\u3000\u3000言";
        public static string SystemInfoBase_SampleCN = "简体中文";
        public static string SystemInfoBase_TraditionalCN = "繁体中文";
        public static string SystemInfoBase_Save = "保存";
        public static string amendmentMySelf_label2 = "  选择油墨";
        public static string amendmentMySelf_label3 = "    含量%";
        public static string amendmentMySelf_buttonAdd = "添加";
        public static string amendmentMySelf_Tip1 = "输入正确的含量%";
        public static string amendmentMySelf_Tip2 = "选择油墨以及输入正确的含量%";
        public static string amendmentMySelf_Tip3 = "该油墨已存在,选择添加其他油墨！";
        public static string SystemInfoDataBase_Txt = "数据库";
        public static string SystemInfoDataBase_label36 = " 油墨品牌";
        public static string SystemInfoDataBase_label33 = " 底    材";
        public static string SystemInfoDataBase_label32 = "                 墨膜量";
        public static string SystemInfoDataBase_label322 = "墨 膜 量";
        public static string SystemInfoDataBase_label29 = "          墨膜量单位";
        public static string SystemInfoDataBase_label31 = "                    墨 种 量";
        public static string SystemInfoDataBase_bt_add_DataBaseList = "保存";
        public static string SystemInfoDataBase_btCancel = "取消";
        public static string SystemInfoDataBase_DGName = "油墨品牌";
        public static string SystemInfoDataBase_DGZML1 = "墨膜量1";
        public static string SystemInfoDataBase_DGZML2 = "墨膜量2";
        public static string SystemInfoDataBase_DGZML3 = "墨膜量3";
        public static string SystemInfoDataBase_DGZML4 = "墨膜量4";
        public static string SystemInfoDataBase_labelndce = "       粘度：蔡恩";
        public static string SystemInfoDataBase_labelNumber = "号杯  ";
        public static string SystemInfoDataBase_checkBoxNdjs = "粘度计算     ";
        public static string SystemInfoDataBase_DGRefillingCapacityUnit = "墨膜量单位";
        public static string SystemInfoDataBase_DGSubstrateName = "底材";
        public static string SystemInfoDataBase_DGInkCount = "墨种量";
        public static string SystemInfoDataBase_DGStatus = "默认";
        public static string SystemInfoDataBase_Tip1 = "输入油墨品牌名称！";
        public static string SystemInfoDataBase_Tip2 = "输入有误！";
        public static string SystemInfoDataBase_Tip3 = "是否确认删除当前选中的数据库，删除后将不可以恢复！";
        public static string SystemInfoDataBase_button1 = "刷新列表";
        public static string SystemInfoDataBase_btUpdateDataBaseList = "修改选中";
        public static string SystemInfoDataBase_button7 = "删除选中";
        public static string SystemInfoDataBase_button8 = "默认选中";
        public static string mainForm_tipReadSampleData = "读入样品数据!";
        public static string InkOriginal_chooseButton_HeaderText = "选择";
        public static string InkOriginal_chooseButton = "确定";
        public static string InkOriginal_chooseButton_1 = "确定";
        public static string InkOriginal_chooseButton_2 = "确定";
        public static string InkOriginal_Text = "油墨库";
        public static string InkOriginal_Text_1 = "旧墨库";
        public static string InkOriginal_addButton = "添加";
        public static string InkOriginal_deleteButton = "删除";
        public static string InkOriginal_saveButton = "保存";
        public static string InkOriginal_autoSaveButton = "测量自动保存";
        public static string InkOriginal_emptySave = "输入名称！";
        public static string InkOriginal_dataGridView_Name_HeaderText = "名称";
        public static string InkOriginal_emptyChoose = "先保存信息再选定！";
        public static string InkOriginal_measureButton = "测量";
        public static string InkOriginal_nianduButton = "粘度";
        public static string Peifang_nianduNum = " 需求粘度";
        public static string MainForm_nianduInput = "粘度";
        public static string InkOriginal_nianduTidu = "粘度梯度";
        public static string NianduTiDu_Ink = "油墨%";
        public static string NianduTiDu_Rongye = "溶液%";
        public static string NianduTiDu_Niandu = "粘度S";
        public static string InkOriginal_changeTypeButton = "普通/填充料/默认填充料";
        public static string InkOriginal_InkName = "原墨名称";
        public static string InkOriginal_Price = "价格";
        public static string InkOriginal_InkType = "类型";
        public static string InkOriginal_TML = "透明率%";
        public static string InkOriginal_TransparentNum = "透明系数";
        public static string InkOriginal_toolStripLabel2 = "数据库";
        public static string InkOriginal_toolStripLabel3 = "墨量";
        public static string amendmentForm_labelZML = "墨量";
        public static string InkOriginal_toolStripLabel4 = "光源";
        public static string InkOriginal_toolStripLabel5 = "角度";
        public static string InkOriginal_toolStripLabel6 = "油墨";
        public static string InkOriginal_toolStripButtonChangeInkOriginal = "  默认填充料  ";
        public static string InkOriginal_Tip1 = "先保存数据!";
        public static string InkOriginal_WeiZhi = "未知";
        public static string InkOriginal_Common = "普通墨";
        public static string InkOriginal_Dilute = "填充料";
        public static string InkOriginal_DefaultDilute = "默认填充料";
        public static string InkOriginal_IsBlack = "标准黑墨";
        public static string InkOriginal_IsRed = "标准红";
        public static string InkOriginal_IsYellow = "标准黄";
        public static string InkOriginal_IsBlue = "标准蓝";
        public static string InkOriginal_IsGreen = "标准绿";
        public static string InkOriginal_buttonChooseToReference = "     选中作标准     ";
        public static string InkOriginal_buttonChooseToSample = "选中作样品";
        public static string InstrumentsOperation_Tip1 = "输入...";
        public static string InstrumentsOperation_Tip2 = "读取有误，重新读取！";
        public static string InstrumentsOperation_Tip3 = "先切换为仪器读取模式！";
        public static string InputBox_Tip1 = "读取有误，重新读取！";
        public static string MainForm_SaveTip1 = "先输入配方数据再存储！";
        public static string PeiFangViewRemissionPicture_Tip1 = "输入原密码！";
        public static string PeiFangViewRemissionPicture_Tip2 = "输入新密码！";
        public static string PeiFangViewRemissionPicture_Tip3 = "确认密码错误！";
        public static string PeiFangViewRemissionPicture_Tip4 = "密码修改成功！";
        public static string PeiFangViewRemissionPicture_Tip5 = "密码修改失败！";
        public static string PeiFangViewRemissionPicture_Tip6 = "原密码错误！";
        public static string PeiFangChooseSubstrate_Test = "测量";
        public static string SystemInfoFormulaSet_label1 = "  △E出配方范围1";
        public static string SystemInfoFormulaSet_label4 = "  △E出配方范围2";
        public static string SystemInfoDataBase_labeDefaultZMLID = "       默认墨膜量序号";
        public static string MainForm_TipReReadReferenceData = "是否更改标准数据?";
        public static string SystemInfoBase_labelDeFaltSunHao = "               默认展色损耗";
        public static string XiuZhengPeiFangShulIang_Txt = "配方总重";
        public static string XiuZhengPeiFangShulIang_OK = "确认";
        public static string XiuZhengPeiFangShulIang_Tip1 = "输入有误！";
        public static string SystemInfoBase_label10 = "          偏光滤镜";
        public static string SystemInfoBase_label11 = "    白位参考值";
        public static string SystemInfoBase_label12 = "     密度滤镜";
        public static string SystemInfoBase_label3 = "          默认光源角度";
        public static string AmendMentTipMsgTooMaxNum = "调整范围最大不能超过";
        /// <summary>
        /// Option codes whose initial values equal what every setter writes.
        /// </summary>
        public static string PolarizationFilter_AUTO = "AUTO";
        public static string PolarizationFilter_ON = "POL";
        public static string PolarizationFilter_OFF = "noPOL";
        public static string WhiteReference_AUTO = "AUTO";
        public static string WhiteReference_PAPER = "PAPER";
        public static string WhiteReference_ABSOLUTE = "ABS";
        public static string ToolStripMenuItemShouDongShuRu = "手动输入配方";
        public static string ToolStripMenuItemShouDongShuRuGuangPu = "粘贴光谱";
        public static string ShouDongShuRuPeiFang_label4 = "         客户";
        public static string ShouDongShuRuPeiFang_label5 = "         色号";
        public static string ShouDongShuRuPeiFang_label6 = "         编号";
        public static string ShouDongShuRuPeiFang_label15 = "       数据库";
        public static string ShouDongShuRuPeiFang_label7 = "        油墨1";
        public static string ShouDongShuRuPeiFang_label8 = "        油墨2";
        public static string ShouDongShuRuPeiFang_label9 = "        油墨3";
        public static string ShouDongShuRuPeiFang_label10 = "        油墨4";
        public static string ShouDongShuRuPeiFang_label2 = "        油墨5";
        public static string ShouDongShuRuPeiFang_label206 = "        油墨6";
        public static string ShouDongShuRuPeiFang_label207 = "        油墨7";
        public static string ShouDongShuRuPeiFang_buttonCansle = "取消";
        public static string ShouDongShuRuPeiFang_buttonAdd = "保存";
        public static string ShouDongShuRuPeiFang_Text = "手动输入配方";
        public static string ShouDongShuRuGuangPu_Text = "输入光谱数据";
        public static string ShouDongShuRuGuangPu_buttonOK = "确认";
        public static string mainForm_strGuangPuShouDOngShuRuYess = "设置成功，启用输入光谱数据！";
        public static string ShouDongShuRuGuangPu_tip1 = "输入有误！";
        public static string ShouDongShuRuGuangPu_tip2 = "百分比不等于100%！";
        public static string PeiFangChooseDataBaseZMLInk_ZML = "墨膜量";
        public static string PeiFangChooseDataBaseZMLInk_BiaoZhun = "标准";
        public static string InkStore_toolStripButton3 = "光谱";
        public static string InkStore_toolStripButton3_1 = "梯度数据";
        public static string SubstrateForm_toolStripButtonGuanPu = "光谱";
        public static string GuangPuView_Txt = "反射率";
        public static string MainForm_CheXiao = "撤销";
        public static string MainForm_CheXiao2 = "撤 销";
        public static string ShouDongShuRuGuangPu_Tip1 = "解析出错!";
        public static string ShouDongShuRuGuangPu_button2 = "切入";
        public static string ShouDongShuRuGuangPu_button3 = "清空";
        public static string PeiFangChooseDataBaseZMLInk_Tip21 = "墨种量输入有误！";
        public static string PeiFangChooseDataBaseZMLInk_label2 = "墨 种 量 ";
        public static string PeiFangChooseDataBaseZMLInk_All = "全部";
        public static string mainForm_str228_2 = "当前为输入光谱！";
        public static string mianForm_ToolStripMenuItemSystemInfoBase = "系统设置";
        public static string SystemInfoBase_Text = "系统设置";
        public static string PeiFangChooseDataBaseZMLInk_radioButtonWangQuan = "完全计算        ";
        public static string PeiFangChooseDataBaseZMLInk_radioButtonXuanDing = "选定计算            ";
        public static string SystemInfoBase_label9 = "                默认全部墨膜量";
        public static string SystemInfoBase_label15 = "          默认追加";
        public static string SystemInfoBase_label16 = "     配方打印";
        public static string mainForm_ToolStripMenuItemColorContrast = "颜色对比";
        public static string ColorContrastForm_tip1 = "样品数据不足!";
        /// <summary>
        /// Login pieces in Simplified Chinese with no spaces at the joins. The English setter's
        /// versions add them.
        /// </summary>
        public static string loginForm_tip1 = "操作密码最多输入次数为";
        public static string loginForm_tip2 = "次";
        public static string loginForm_tip3 = "管理密码最多输入次数为";
        public static string loginForm_tip4 = "次";
        public static string loginForm_tip5 = "管理密码如果超过";
        public static string loginForm_tip6 = "次不正确，软件自动锁定，联系供应商";
        public static string loginForm_label1 = "    公司名称：";
        public static string loginForm_buttonlogin = "登录";
        public static string loginForm_button3 = "提示";
        public static string loginForm_label2 = "           操作密码：";
        public static string loginForm_tip7 = "           管理密码：";
        public static string loginForm_tip8 = "密码输入有误！";
        public static string chooseFormulaOldInk_tipNoData = "操作错误！先读取颜色数据！";
        public static string mainForm_saveFormulaCheckTip = "配方存在临时原墨,不能存储！";
        public static string checkYouMoKu_noSearchData = "没有符合条件的数据！";
        public static string xiuzhengFangshiToolStripMenuItem = "修正选项";
        public static string mainForm_isUseAmendmentTip = "修正窗口";
        public static string amendmentChoose_Text = "配方修正";
        public static string amendmentChoose_labelFangSeLv = "反射率     ";
        public static string amendmentChoose_cbR3C_FSL_47 = "反射率 400-700";
        public static string amendmentChoose_inputTip = "输入有误!";
        public static string amendmentChoose_chooseTip = "先选择修正方式!";
        public static string tipAmend_Type1 = "方式 1";
        public static string tipAmend_Type2 = "方式 2";
        public static string tipAmendAddTo = "修正至";
        public static string mianForm_labelMaoZhong = "皮重";
        public static string mianForm_labelMaoZhong_1 = "皮重窗口";
        public static string mianForm_tipInputMaoZhong = "皮重输入有误!";
        public static string register_tipDate = "注册码已过期,重新注册后才能继续使用！";
        public static string mainForm_menuPFGC = "配方过程";
        public static string mainForm_menuInExcludeComp = "包含与不包含";
        public static string mianForm_amendmenttipAdd = "添加";
        public static string mianForm_checkBoxInclude = "包含镜面反射";
        public static string mianForm_checkBoxInclude2 = "包含";
        public static string mianForm_checkBoxRemark2 = "             测量条件";
        public static string searchData_notMatchTip = "当前配方与仪器选择不符！";
        public static string mainForm_inkStoreIsOpened = "油墨库已经运行中！";
        public static string mainForm_remarkInfo = "备注：";
        public static string mainForm_btSendOut = "配方输出";
        public static string mainForm_btSendOutPL = "配料输出";
        /// <summary>
        /// These five formula-sending messages are assigned by none of the setters and stay in
        /// Chinese for every language. They state a four-digit formula number, English letters only
        /// in the formula name, send success, send failure, and a 20-character limit on the name
        /// length.
        /// </summary>
        public static string mainForm_pengFanbBianhaoEr = "配方编号必须为四位数";
        public static string mainForm_pengFanbMinChenEr = "配方名称必须为英文字母";
        public static string mainForm_pengFanSendOK = "发送成功";
        public static string mainForm_pengFanSendError = "发送失败";
        public static string mianForm_tipSend22 = "配方名称字符串长度不能超过20";
        public static string mainForm_PeiLiaoJiShezhi = "配料机设置";
        public static string mainForm_PrintFormula = "打印配方";
        public static string mainForm_PeiLiaoJiShezhiEror = "配料机设置出错";
        public static string mainForm_isToReplaceOrNew = "是否另存为？";
        public static string peiliaoshuchu_ckbIsUse = "是否使用";
        public static string peiliaoshuchu_name = "名称";
        public static string peiliaoshuchu_number = "标识";
        public static string peiliaoshuchu_labelRule = "规则";
        public static string wifiSet = "wifi 设置";
        public static string wifi_m_lblWLANSettings = "    SpectroDens Wifi 设置";
        public static string m_lblNetworkType = "    网络类型:";
        public static string m_lblDHCPMode = "     DHCP:";
        public static string m_lblIPAddress = "   IP 地址:";
        public static string m_lblNetmask = "网络遮罩:";
        public static string m_lblSecurityMode = "     安全模式:";
        public static string m_lblSSID = "WLAN:";
        public static string m_lblPassword = "    密码:";
        public static string m_chkMaskPassword = "隐藏密码     ";
        public static string m_btnSearchWLans = " 搜索 ";
        public static string m_btnOK = "  确认  ";
        public static string m_btnCancel = "   取消  ";
        public static string inex_include = "包含";
        public static string inex_exclude = "不包含";
        public static string activeUseDB = "     启用数据库";
        public static string menuXiaoZheng = "校正";
        public static string ink_groupBoxpic = "梯度图";
        public static string ink_rbpicSpectrum = "光谱";
        public static string ink_rbpicDensity = "密度";
        public static string SysInfo_label24 = "           模拟修正增减量";
        public static string SysInfo_label21 = "        可修正数量";
        public static string SysInfo_label20 = "      追加量最大值";
        public static string SysInfob_label31 = "运算设置";
        public static string SysInfob_label15 = "配方增量L";
        public static string SysInfob_label28 = "修正增量L";
        public static string SysInfob_label7 = "配方增量C";
        public static string SysInfob_label4 = "修正增量C";
        public static string SysInfob_label30 = " 记录运算过程 excel";
        /// <summary>
        /// The registration texts are not reassigned by any setter. Each value already pairs an
        /// English phrase with its Chinese counterpart, so the same text serves every language.
        /// ComputeLog_Tittle is likewise never reassigned and holds only Chinese.
        /// </summary>
        public static string register_txt = "software registration 软件注册";
        public static string register_labelcomp = "machine code 机器码：";
        public static string register_labelReg = "registration code 注册码：";
        public static string register_tipFail = "failed to register 注册失败！";
        public static string register_tipSuccess = "Successful registration, restart the software 注册成功,重新启动软件！";
        public static string ComputeLog_Tittle = "配方运算日志";
    }
}
