/*
 * Holds the brand form's display strings in simplified Chinese, traditional Chinese and English,
 * and publishes one set through public static string fields. Each field starts out holding its own
 * name. iniLanguage uses those names as keys to fill three per-language dictionaries. It then asks
 * dataBean.getData which language is active and copies that language's text over the fields.
 * Callers must run iniLanguage before reading the fields; until then the fields hold only the key
 * names.
 */
using System;
using System.Collections.Generic;
using ZalviBex.dataBean;

namespace ZalviBex.DataSetForm
{
    /// <summary>
    /// All state is static, so one language is in effect for the whole program at a time.
    /// </summary>
    class BrandLanguage
    {
        #region "变量定义"
        /// <summary>
        /// 简体中文
        /// </summary>
        private static Dictionary<string, string> sampleCN = new Dictionary<string, string>();
        /// <summary>
        /// 繁体中文
        /// </summary>
        private static Dictionary<string, string> traditionalCN = new Dictionary<string, string>();
        /// <summary>
        /// 英文
        /// </summary>
        private static Dictionary<string, string> english = new Dictionary<string, string>();
        /// <summary>
        /// 标题
        /// </summary>
        public static String BrandForm_chooseButton_HeaderText = "BrandForm_chooseButton_HeaderText";
        /// <summary>
        /// Until iniLanguage runs, each of these fields equals its own name. That value serves as
        /// the dictionary key, and the field is later overwritten with translated text.
        /// </summary>
        public static String BrandForm_chooseButton = "BrandForm_chooseButton";
        public static String BrandForm_Text = "BrandForm_Text";
        public static String BrandForm_addButton = "BrandForm_addButton";
        public static String BrandForm_deleteButton = "BrandForm_deleteButton";
        public static String BrandForm_saveButton = "BrandForm_saveButton";
        public static String BrandForm_dataGridView_Name_HeaderText = "BrandForm_dataGridView_Name_HeaderText";
        public static String BrandForm_emptySave = "BrandForm_emptySave";
        public static String BrandForm_emptyChoose = "BrandForm_emptyChoose";
        #endregion

        /// <summary>
        /// 初始化对话框
        /// </summary>
        public static void iniLanguage()
        {
            // The fields are read here as keys, so this block must run before any set method
            // overwrites them. On a repeat call the fields already hold translated text, so new
            // entries are added under that text. The set methods still find the original entries
            // because they look up literal key strings.
            sampleCN[BrandForm_chooseButton_HeaderText] = "请选择";
            traditionalCN[BrandForm_chooseButton_HeaderText] = "請選擇";
            english[BrandForm_chooseButton_HeaderText] = "Select";
            sampleCN[BrandForm_chooseButton] = "确定";
            traditionalCN[BrandForm_chooseButton] = "確定";
            english[BrandForm_chooseButton] = "Yes";
            sampleCN[BrandForm_Text] = "油墨品牌";
            traditionalCN[BrandForm_Text] = "油墨品牌";
            english[BrandForm_Text] = "Brand list";
            sampleCN[BrandForm_addButton] = "添加";
            traditionalCN[BrandForm_addButton] = "添加";
            english[BrandForm_addButton] = "Add";
            sampleCN[BrandForm_deleteButton] = "删除";
            traditionalCN[BrandForm_deleteButton] = "刪除";
            english[BrandForm_deleteButton] = "Delete";
            sampleCN[BrandForm_saveButton] = "保存";
            traditionalCN[BrandForm_saveButton] = "保存";
            english[BrandForm_saveButton] = "Save";
            sampleCN[BrandForm_emptySave] = "请输入名称！";
            traditionalCN[BrandForm_emptySave] = "請輸入名稱！";
            english[BrandForm_emptySave] = "Input name！";
            sampleCN[BrandForm_dataGridView_Name_HeaderText] = "名称";
            traditionalCN[BrandForm_dataGridView_Name_HeaderText] = "名稱";
            english[BrandForm_dataGridView_Name_HeaderText] = "Name";
            sampleCN[BrandForm_emptyChoose] = "请先保存信息再选定！";
            traditionalCN[BrandForm_emptyChoose] = "請先保存信息再選定！";
            english[BrandForm_emptyChoose] = "Save info before selection！";

            // The language checks run in order: simplified Chinese, then traditional Chinese, then
            // English. The first check that passes decides.
            if (dataBean.getData.Language_check_isSampleCN())
            {
                setSampleCN();
            }
            else if (dataBean.getData.Language_check_isTraditionalCN())
            {
                setTraditionalCN();
            }
            else if (dataBean.getData.Language_check_isEnglish())
            {
                setEnglish();
            }
            else
            {
                // When no language check passes, simplified Chinese is used as the default.
                setSampleCN();
            }
        }

        /// <summary>
        /// 简体中文
        /// </summary>
        private static void setSampleCN()
        {
            // Lookups use literal key strings rather than the fields, because the fields are
            // overwritten as this method runs. A key not added in iniLanguage would throw
            // KeyNotFoundException.
            BrandForm_chooseButton_HeaderText = sampleCN["BrandForm_chooseButton_HeaderText"];
            BrandForm_chooseButton = sampleCN["BrandForm_chooseButton"];
            BrandForm_Text = sampleCN["BrandForm_Text"];
            BrandForm_addButton = sampleCN["BrandForm_addButton"];
            BrandForm_deleteButton = sampleCN["BrandForm_deleteButton"];
            BrandForm_saveButton = sampleCN["BrandForm_saveButton"];
            BrandForm_dataGridView_Name_HeaderText = sampleCN["BrandForm_dataGridView_Name_HeaderText"];
            BrandForm_emptySave = sampleCN["BrandForm_emptySave"];
            BrandForm_emptyChoose = sampleCN["BrandForm_emptyChoose"];
        }
        /// <summary>
        /// 繁体中文
        /// </summary>
        private static void setTraditionalCN()
        {
            // Same copy as setSampleCN, taken from the traditional Chinese table. BrandForm_Text
            // and the add and save captions have the same text as in simplified Chinese.
            BrandForm_chooseButton_HeaderText = traditionalCN["BrandForm_chooseButton_HeaderText"];
            BrandForm_chooseButton = traditionalCN["BrandForm_chooseButton"];
            BrandForm_Text = traditionalCN["BrandForm_Text"];
            BrandForm_addButton = traditionalCN["BrandForm_addButton"];
            BrandForm_deleteButton = traditionalCN["BrandForm_deleteButton"];
            BrandForm_saveButton = traditionalCN["BrandForm_saveButton"];
            BrandForm_dataGridView_Name_HeaderText = traditionalCN["BrandForm_dataGridView_Name_HeaderText"];
            BrandForm_emptySave = traditionalCN["BrandForm_emptySave"];
            BrandForm_emptyChoose = traditionalCN["BrandForm_emptyChoose"];
        }
        /// <summary>
        /// 英文
        /// </summary>
        private static void setEnglish()
        {
            // Every key read here is filled for English in iniLanguage, so none of these lookups
            // misses.
            BrandForm_chooseButton_HeaderText = english["BrandForm_chooseButton_HeaderText"];
            BrandForm_chooseButton = english["BrandForm_chooseButton"];
            BrandForm_Text = english["BrandForm_Text"];
            BrandForm_addButton = english["BrandForm_addButton"];
            BrandForm_deleteButton = english["BrandForm_deleteButton"];
            BrandForm_saveButton = english["BrandForm_saveButton"];
            BrandForm_dataGridView_Name_HeaderText = english["BrandForm_dataGridView_Name_HeaderText"];
            BrandForm_emptySave = english["BrandForm_emptySave"];
            BrandForm_emptyChoose = english["BrandForm_emptyChoose"];
        }
    }
}
