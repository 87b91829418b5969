/*
 * Fixes the integer keys under which a saved search screen stores its values, from the customer
 * and colour fields through the L, a, b, C and H values and formula lists to the remarks. Each
 * constant is a distinct number, running without gaps from 1 to 44, so keys never collide inside
 * one snapshot.
 */
namespace ZalviBex.dataBean
{
    /// <summary>
    /// Keys of the saved screen snapshot (a Dictionary&lt;int,object&gt; stored in
    /// searchData.SaveObject). The numbers are inside saved records, so they must not change.
    /// </summary>
    class SearchDataProperty
    {
        public const int sd_customerID = 1;
        public const int sd_customerTextBox = 2;
        public const int sd_specifyColorTextBox = 3;
        public const int sd_bianTongTextBox = 4;
        public const int sd_sample_pageInfo = 5;
        public const int sd_comboBoxIlluminant = 6;
        public const int sd_comboBoxObserver = 7;
        public const int sd_textBox_peifangliang = 8;
        public const int sd_js_mocengyl_v = 9;
        public const int sd_js_moyiliang_v = 10;
        public const int sd_js_shidimj_v = 11;
        public const int sd_js_yingcaisl_v = 12;
        public const int sd_js_yujish_v = 13;
        public const int sd_js_yutpl_v = 14;
        public const int sd_js_price_v = 15;
        public const int sd_js_totalmoney_v = 16;
        /// <summary>
        /// L, a, b, C and H take five consecutive keys, 17 to 21.
        /// </summary>
        public const int sd_L = 17;
        public const int sd_A = 18;
        public const int sd_B = 19;
        public const int sd_C = 20;
        public const int sd_H = 21;
        public const int sd_resultTextBox = 22;
        public const int sd_resultTextBox2 = 23;
        public const int sd_currentSampleIndex = 24;
        public const int sd_button_xiuzheng = 25;
        public const int sd_lastUpdate = 26;
        public const int sd_remarksStr = 27;
        public const int sd_samples_data_list = 28;
        public const int sd_referenceValue = 29;
        /// <summary>
        /// The LAB beans from the database and from the current screen sit under separate keys, 30
        /// and 31.
        /// </summary>
        public const int sd_SubStractColorLABBeanFromDataBase = 30;
        public const int sd_SubStractColorLABBeanFromCurrent = 31;
        public const int sd_referenceLABCH_Base = 32;
        public const int sd_reference_remission_Base = 33;
        public const int sd_PeiFangCompInkOriginalList = 34;
        public const int sd_PeiFangCompZMLIDList = 35;
        public const int sd_currentCompFormulaDataBaseID = 36;
        public const int sd_CurrentShowFormulat = 37;
        public const int sd_peiFangMoZHongLiangTMP = 38;
        public const int sd_mainformRemark = 39;
        /// <summary>
        /// Keys 40 to 43 drop the sd_ prefix but belong to the same numbering.
        /// </summary>
        public const int tbCustomeRemark = 40;
        public const int textBoxStore_str = 41;
        public const int textBoxYingCai_str = 42;
        public const int textBoxNianDu = 43;
        /// <summary>
        /// 44 is the highest key, so the next free number is 45.
        /// </summary>
        public const int sd_PeiFangFormulaFormShouDongLuRu = 44;
    }
}
