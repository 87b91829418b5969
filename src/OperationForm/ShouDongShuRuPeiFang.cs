/*
 * Lets a user enter an ink formula by hand and saves it as a new searchData record. On
 * construction the database combo is filled and its default entry selected, which through
 * SelectedIndexChanged fills all seven ink combos with the same ink list plus a blank entry. A
 * customer is picked through a separate CustomerInfo form, and setCustomerData hands the
 * customer's ID and name to this form, where the ID is kept in customerID. On save the entered
 * amounts are normalised to percentages summing to 100. They are then packed with a snapshot of
 * main-form and PublicInfo state into a serialized dictionary, and written in three steps: insert
 * a placeholder row, read its ID back, then update that row. The form then clears its fields,
 * closes and asks the main form to open the new record.
 */
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.Util;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalviBex.OperationForm
{
    public partial class ShouDongShuRuPeiFang : Form
    {
        /// <summary>
        /// ID of the chosen customer. It stays 0 until setCustomerData runs, is written to both the
        /// customerID column and the serialized dictionary on save, and is reset to 0 after a save.
        /// </summary>
        public int customerID = 0;
        public ShouDongShuRuPeiFang()
        {
            // InitializeComponent creates every control, so it has to come before the caption
            // assignments and the combo filling below.
            InitializeComponent();
            // Only the captions listed here are replaced by LangugeText values; the percent-sign
            // labels keep their designer text.
            this.label4.Text = LangugeText.ShouDongShuRuPeiFang_label4;
            this.label5.Text = LangugeText.ShouDongShuRuPeiFang_label5;
            this.label6.Text = LangugeText.ShouDongShuRuPeiFang_label6;
            this.label15.Text = LangugeText.ShouDongShuRuPeiFang_label15;
            this.label7.Text = LangugeText.ShouDongShuRuPeiFang_label7;
            this.label8.Text = LangugeText.ShouDongShuRuPeiFang_label8;
            this.label9.Text = LangugeText.ShouDongShuRuPeiFang_label9;
            this.label10.Text = LangugeText.ShouDongShuRuPeiFang_label10;
            this.label2.Text = LangugeText.ShouDongShuRuPeiFang_label2;
            this.label206.Text = LangugeText.ShouDongShuRuPeiFang_label206;
            this.label207.Text = LangugeText.ShouDongShuRuPeiFang_label207;
            this.buttonCansle.Text = LangugeText.ShouDongShuRuPeiFang_buttonCansle;
            this.buttonAdd.Text = LangugeText.ShouDongShuRuPeiFang_buttonAdd;
            this.Text = LangugeText.ShouDongShuRuPeiFang_Text;

            // Each KeyValueBean value from the database dictionary becomes an item. The combo
            // shows whatever the bean's ToString returns, and the bean itself is read back later
            // through SelectedItem.
            comboBoxDataBase.Items.Clear();
            foreach (KeyValuePair<int, KeyValueBean> singleData in getData.getDataBaseListDictionary())
            {
                comboBoxDataBase.Items.Add(singleData.Value);
            }
            // Selects the first item whose ID equals the default database ID. Setting
            // SelectedIndex raises SelectedIndexChanged, which fills the seven ink combos. If no
            // item matches, nothing is selected, the ink combos stay empty and any save attempt
            // fails the amount check.
            int defauldID = getData.getDefaultDataBaseID();
            for (int i = 0; i < comboBoxDataBase.Items.Count; i++)
            {
                // Each item's ID is parsed with int.Parse from its ToString, so a non-numeric ID
                // throws here inside the constructor.
                if (defauldID == int.Parse(((KeyValueBean)comboBoxDataBase.Items[i]).getValueByKey("ID").ToString()))
                {
                    comboBoxDataBase.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Validates the seven ink rows, turns their amounts into percentages and stores them as a
        /// hand-entered searchData record. Any exception in the whole sequence lands in the catch
        /// at the end and shows the same tip text as an invalid amount. This includes a non-numeric
        /// amount, a non-numeric setting or a database error.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Each ink row contributes an ID and an amount. Both stay 0 when the row has no
            // selection or has the blank entry, and a zero ID later keeps the row out of the saved
            // list.
            int inkOriginalID1 = 0;
            double HL1 = 0;
            int inkOriginalID2 = 0;
            double HL2 = 0;
            int inkOriginalID3 = 0;
            double HL3 = 0;
            int inkOriginalID4 = 0;
            double HL4 = 0;
            int inkOriginalID5 = 0;
            double HL5 = 0;
            int inkOriginalID6 = 0;
            double HL6 = 0;
            int inkOriginalID7 = 0;
            double HL7 = 0;
            try
            {
                // A row counts only when its selected bean has an ID above 0, so the blank entry
                // with ID -1 is skipped. The amount text is parsed only for counted rows. Junk in
                // an unused row's box is therefore ignored, while junk in a used row makes
                // double.Parse throw.
                if (this.comboBoxInk1.SelectedItem != null)
                {
                    if (int.Parse(((KeyValueBean)comboBoxInk1.SelectedItem).getValueByKey("ID").ToString()) > 0)
                    {
                        inkOriginalID1 = int.Parse(((KeyValueBean)comboBoxInk1.SelectedItem).getValueByKey("ID").ToString());
                        HL1 = double.Parse(this.textBoxNum1.Text.Trim());
                    }
                }

                if (this.comboBoxInk2.SelectedItem != null)
                {
                    if (int.Parse(((KeyValueBean)comboBoxInk2.SelectedItem).getValueByKey("ID").ToString()) > 0)
                    {
                        inkOriginalID2 = int.Parse(((KeyValueBean)comboBoxInk2.SelectedItem).getValueByKey("ID").ToString());
                        HL2 = double.Parse(this.textBoxNum2.Text.Trim());
                    }
                }

                if (this.comboBoxInk3.SelectedItem != null)
                {
                    if (int.Parse(((KeyValueBean)comboBoxInk3.SelectedItem).getValueByKey("ID").ToString()) > 0)
                    {
                        inkOriginalID3 = int.Parse(((KeyValueBean)comboBoxInk3.SelectedItem).getValueByKey("ID").ToString());
                        HL3 = double.Parse(this.textBoxNum3.Text.Trim());
                    }
                }

                if (this.comboBoxInk4.SelectedItem != null)
                {
                    if (int.Parse(((KeyValueBean)comboBoxInk4.SelectedItem).getValueByKey("ID").ToString()) > 0)
                    {
                        inkOriginalID4 = int.Parse(((KeyValueBean)comboBoxInk4.SelectedItem).getValueByKey("ID").ToString());
                        HL4 = double.Parse(this.textBoxNum4.Text.Trim());
                    }
                }

                // Rows 5 to 7 follow exactly the same rule as rows 1 to 4.
                if (this.comboBoxInk5.SelectedItem != null)
                {
                    if (int.Parse(((KeyValueBean)comboBoxInk5.SelectedItem).getValueByKey("ID").ToString()) > 0)
                    {
                    inkOriginalID5 = int.Parse(((KeyValueBean)comboBoxInk5.SelectedItem).getValueByKey("ID").ToString());
                    HL5 = double.Parse(this.textBoxNum5.Text.Trim());
                }
                }

                if (this.comboBoxInk6.SelectedItem != null)
                {
                    if (int.Parse(((KeyValueBean)comboBoxInk6.SelectedItem).getValueByKey("ID").ToString()) > 0)
                    {
                        inkOriginalID6 = int.Parse(((KeyValueBean)comboBoxInk6.SelectedItem).getValueByKey("ID").ToString());
                        HL6 = double.Parse(this.textBoxNum6.Text.Trim());
                    }
                }

                if (this.comboBoxInk7.SelectedItem != null)
                {
                    if (int.Parse(((KeyValueBean)comboBoxInk7.SelectedItem).getValueByKey("ID").ToString()) > 0)
                    {
                        inkOriginalID7 = int.Parse(((KeyValueBean)comboBoxInk7.SelectedItem).getValueByKey("ID").ToString());
                        HL7 = double.Parse(this.textBoxNum7.Text.Trim());
                    }
                }

                // HLAdd is the raw total of all counted amounts. The save is refused when the
                // total is not positive, which covers both no selected ink and all-zero amounts.
                // It is also refused when any single amount is negative, even if the total is
                // positive.
                double HLAdd = HL1 + HL2 + HL3 + HL4 + HL5 + HL6 + HL7;
                if (HLAdd <= 0 || HL1 < 0 || HL2 < 0 || HL3 < 0 || HL4 < 0 || HL5 < 0 || HL6 < 0 || HL7 < 0)
                {
                    MessageBox.Show(LangugeText.ShouDongShuRuGuangPu_tip1);
                    return;
                }

                // Each positive amount becomes its share of the total, rounded to five decimals
                // through the f5 string round trip. That share is raised to a floor of about
                // 0.00001 so a tiny positive share never becomes 0, then scaled to a percentage.
                // Example: amounts 1 and 2 give 1/3 -> 0.33333 -> 33.333 and 2/3 -> 0.66667 ->
                // 66.667.
                if (HL1 > 0)
                {
                    HL1 = HL1 / HLAdd;
                    HL1 = double.Parse(HL1.ToString("f5"));
                    if (HL1 < 0.00001f)
                    {
                        HL1 = 0.00001f;
                    }
                    HL1 = HL1 * 100;
                }

                // Same normalisation for row 2; a row whose amount is 0 keeps 0 and skips this
                // block.
                if (HL2 > 0)
                {
                    HL2 = HL2 / HLAdd;
                    HL2 = double.Parse(HL2.ToString("f5"));
                    if (HL2 < 0.00001f)
                    {
                        HL2 = 0.00001f;
                    }
                    HL2 = HL2 * 100;
                }

                if (HL3 > 0)
                {
                    HL3 = HL3 / HLAdd;
                    HL3 = double.Parse(HL3.ToString("f5"));
                    if (HL3 < 0.00001f)
                    {
                        HL3 = 0.00001f;
                    }
                    HL3 = HL3 * 100;
                }

                if (HL4 > 0)
                {
                    HL4 = HL4 / HLAdd;
                    HL4 = double.Parse(HL4.ToString("f5"));
                    if (HL4 < 0.00001f)
                    {
                        HL4 = 0.00001f;
                    }
                    HL4 = HL4 * 100;
                }

                if (HL5 > 0)
                {
                    HL5 = HL5 / HLAdd;
                    HL5 = double.Parse(HL5.ToString("f5"));
                    if (HL5 < 0.00001f)
                    {
                        HL5 = 0.00001f;
                    }
                    HL5 = HL5 * 100;
                }

                if (HL6 > 0)
                {
                    HL6 = HL6 / HLAdd;
                    HL6 = double.Parse(HL6.ToString("f5"));
                    if (HL6 < 0.00001f)
                    {
                        HL6 = 0.00001f;
                    }
                    HL6 = HL6 * 100;
                }

                if (HL7 > 0)
                {
                    HL7 = HL7 / HLAdd;
                    HL7 = double.Parse(HL7.ToString("f5"));
                    if (HL7 < 0.00001f)
                    {
                        HL7 = 0.00001f;
                    }
                    HL7 = HL7 * 100;
                }

                // The first row with a positive percentage, checked in order 1 to 7, is recomputed
                // as 100 minus all the others. It absorbs the rounding error so the percentages
                // sum to 100. In the example above, HL1 becomes 100 - 66.667 = 33.333. Because the
                // 0.001 percent floor can lift the other rows slightly, the absorbing row may end
                // a little below its own share.
                if (HL1 > 0)
                {
                    HL1 = 100 - HL2 - HL3 - HL4 - HL5 - HL6 - HL7;
                }
                else if (HL2 > 0)
                {
                    HL2 = 100 - HL1 - HL3 - HL4 - HL5 - HL6 - HL7;
                }
                else if (HL3 > 0)
                {
                    HL3 = 100 - HL1 - HL2 - HL4 - HL5 - HL6 - HL7;
                }
                else if (HL4 > 0)
                {
                    HL4 = 100 - HL1 - HL2 - HL3 - HL5 - HL6 - HL7;
                }
                else if (HL5 > 0)
                {
                    HL5 = 100 - HL1 - HL2 - HL3 - HL4 - HL6 - HL7;
                }
                else if (HL6 > 0)
                {
                    HL6 = 100 - HL1 - HL2 - HL3 - HL4 - HL5 - HL7;
                }
                else if (HL7 > 0)
                {
                    HL7 = 100 - HL1 - HL2 - HL3 - HL4 - HL5 - HL6;
                }

                // Final rounding to three decimals trims floating-point noise left by the
                // subtraction, for example 33.33299999 becomes 33.333.
                HL1 = double.Parse(HL1.ToString("f3"));
                HL2 = double.Parse(HL2.ToString("f3"));
                HL3 = double.Parse(HL3.ToString("f3"));
                HL4 = double.Parse(HL4.ToString("f3"));
                HL5 = double.Parse(HL5.ToString("f3"));
                HL6 = double.Parse(HL6.ToString("f3"));
                HL7 = double.Parse(HL7.ToString("f3"));

                // One dictionary per counted row, with keys ID, Name (the combo's displayed text)
                // and HL (the percentage), added in row order 1 to 7. A row with an ink selected
                // but amount 0 is still added with HL 0. The same ink chosen in two rows gives two
                // entries.
                List<Dictionary<string, object>> PeiFangFormulaFormShouDongLuRu = new List<Dictionary<string, object>>();
                Dictionary<string, object> singleData;

                if (inkOriginalID1 != 0)
                {
                    singleData = new Dictionary<string, object>();
                    singleData["ID"] = inkOriginalID1;
                    singleData["Name"] = comboBoxInk1.Text;
                    singleData["HL"] = HL1;
                    PeiFangFormulaFormShouDongLuRu.Add(PublicInfo.getCopyDictionary_String_Object(singleData));
                }

                if (inkOriginalID2 != 0)
                {
                    singleData = new Dictionary<string, object>();
                    singleData["ID"] = inkOriginalID2;
                    singleData["Name"] = comboBoxInk2.Text;
                    singleData["HL"] = HL2;
                    PeiFangFormulaFormShouDongLuRu.Add(PublicInfo.getCopyDictionary_String_Object(singleData));
                }

                if (inkOriginalID3 != 0)
                {
                    singleData = new Dictionary<string, object>();
                    singleData["ID"] = inkOriginalID3;
                    singleData["Name"] = comboBoxInk3.Text;
                    singleData["HL"] = HL3;
                    PeiFangFormulaFormShouDongLuRu.Add(PublicInfo.getCopyDictionary_String_Object(singleData));
                }

                if (inkOriginalID4 != 0)
                {
                    singleData = new Dictionary<string, object>();
                    singleData["ID"] = inkOriginalID4;
                    singleData["Name"] = comboBoxInk4.Text;
                    singleData["HL"] = HL4;
                    PeiFangFormulaFormShouDongLuRu.Add(PublicInfo.getCopyDictionary_String_Object(singleData));
                }

                if (inkOriginalID5 != 0)
                {
                    singleData = new Dictionary<string, object>();
                    singleData["ID"] = inkOriginalID5;
                    singleData["Name"] = comboBoxInk5.Text;
                    singleData["HL"] = HL5;
                    PeiFangFormulaFormShouDongLuRu.Add(PublicInfo.getCopyDictionary_String_Object(singleData));
                }

                if (inkOriginalID6 != 0)
                {
                    singleData = new Dictionary<string, object>();
                    singleData["ID"] = inkOriginalID6;
                    singleData["Name"] = comboBoxInk6.Text;
                    singleData["HL"] = HL6;
                    PeiFangFormulaFormShouDongLuRu.Add(PublicInfo.getCopyDictionary_String_Object(singleData));
                }

                if (inkOriginalID7 != 0)
                {
                    singleData = new Dictionary<string, object>();
                    singleData["ID"] = inkOriginalID7;
                    singleData["Name"] = comboBoxInk7.Text;
                    singleData["HL"] = HL7;
                    PeiFangFormulaFormShouDongLuRu.Add(PublicInfo.getCopyDictionary_String_Object(singleData));
                }

                // Step one of the save inserts a placeholder row with customerID 0 and takes its
                // key from LastInsertedId, cast to int. Each database step builds its command on
                // SQLManage.getConnection and is followed by SQLManage.closeDB.
                int ID = 0;
                string sqlStr = "insert into searchData(customerID) values(0)";
                MySqlCommand saveMySqlCommand = new MySqlCommand(sqlStr, SQLManage.getConnection());
                saveMySqlCommand.ExecuteNonQuery();
                ID = (int)saveMySqlCommand.LastInsertedId;
                SQLManage.closeDB();

                // The new row's ID is the one reported by the insert above, and it is read back
                // from searchData here.
                sqlStr = "select ID as MaxID from searchData where ID=@ID";
                saveMySqlCommand = new MySqlCommand(sqlStr, SQLManage.getConnection());
                saveMySqlCommand.Parameters.AddWithValue("@ID", ID);
                MySqlDataReader saveMySqlDataReader = saveMySqlCommand.ExecuteReader();
                // If the select returns no row, ID keeps the value taken from LastInsertedId.
                while (saveMySqlDataReader.Read())
                {
                    ID = int.Parse(saveMySqlDataReader["MaxID"].ToString());
                }
                SQLManage.closeDB();

                // remarksStr is the display text of the instrument whose ID equals the system
                // setting SystemInfo_comboBoxInstrumentsIDDBuse. It stays empty when none matches,
                // and the last match wins if several do.
                string remarksStr = "";
                int currentInstrumentsID = int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_comboBoxInstrumentsIDDBuse));
                List<KeyValueBean> instrumentsList = getData.getInstrumentsList();
                for (int j = 0; j < instrumentsList.Count; j++)
                {
                    if (int.Parse(instrumentsList[j].getValueByKey("ID").ToString()) == currentInstrumentsID)
                    {
                        remarksStr = instrumentsList[j].ToString();
                    }
                }

                // Snapshot stored in the SaveObject column, keyed by SearchDataProperty constants.
                // A hand-entered record carries zero colour values for L, A, B, C and H, empty
                // result texts and page info 0/0. Everything else is taken as it stands at save
                // time: the ink list built above, the current main-form settings, and the
                // PublicInfo and InitData state.
                Dictionary<int, object> dic = new Dictionary<int, object>();
                dic[SearchDataProperty.sd_customerID] = customerID;
                dic[SearchDataProperty.sd_PeiFangFormulaFormShouDongLuRu] = PeiFangFormulaFormShouDongLuRu;
                dic[SearchDataProperty.sd_customerTextBox] = this.textBoxAddCustomer.Text.Trim();
                // These two entries come from the main form's stored strings. The
                // specifyColorTextBox and bianTongTextBox columns in the update below take the
                // values typed into this form instead.
                dic[SearchDataProperty.sd_specifyColorTextBox] = PublicInfo.mainForm.specifyColorTextBox_str;
                dic[SearchDataProperty.sd_bianTongTextBox] = PublicInfo.mainForm.bianTongTextBox_str;
                dic[SearchDataProperty.sd_sample_pageInfo] = "0/0";
                dic[SearchDataProperty.sd_comboBoxIlluminant] = PublicInfo.mainForm.comboBoxIlluminant.Text.Trim();
                dic[SearchDataProperty.sd_comboBoxObserver] = PublicInfo.mainForm.comboBoxObserver.Text.Trim();
                dic[SearchDataProperty.sd_textBox_peifangliang] = PublicInfo.mainForm.textBox_peifangliang.Text;
                dic[SearchDataProperty.sd_js_mocengyl_v] = PublicInfo.js_mocengyl_v;
                dic[SearchDataProperty.sd_js_moyiliang_v] = PublicInfo.js_moyiliang_v;
                dic[SearchDataProperty.sd_js_shidimj_v] = PublicInfo.js_shidimj_v;
                dic[SearchDataProperty.sd_js_yingcaisl_v] = PublicInfo.js_yingcaisl_v;
                dic[SearchDataProperty.sd_js_yujish_v] = PublicInfo.js_yujish_v;
                dic[SearchDataProperty.sd_js_yutpl_v] = PublicInfo.js_yutpl_v;
                dic[SearchDataProperty.sd_js_price_v] = PublicInfo.js_price_v;
                dic[SearchDataProperty.sd_js_totalmoney_v] = PublicInfo.js_totalmoney_v;
                dic[SearchDataProperty.sd_L] = "0";
                dic[SearchDataProperty.sd_A] = "0";
                dic[SearchDataProperty.sd_B] = "0";
                dic[SearchDataProperty.sd_C] = "0";
                dic[SearchDataProperty.sd_H] = "0";
                dic[SearchDataProperty.sd_resultTextBox] = "";
                dic[SearchDataProperty.sd_resultTextBox2] = "";
                dic[SearchDataProperty.sd_currentSampleIndex] = PublicInfo.currentSampleIndex;
                dic[SearchDataProperty.sd_button_xiuzheng] = false;
                dic[SearchDataProperty.sd_lastUpdate] = System.DateTime.Now.ToLocalTime();
                dic[SearchDataProperty.sd_remarksStr] = remarksStr;
                dic[SearchDataProperty.sd_samples_data_list] = PublicInfo.samples_data_list;
                dic[SearchDataProperty.sd_referenceValue] = PublicInfo.mainForm.referenceValue;
                dic[SearchDataProperty.sd_SubStractColorLABBeanFromDataBase] = PublicInfo.SubStractColorLABBeanFromDataBase;
                dic[SearchDataProperty.sd_SubStractColorLABBeanFromCurrent] = PublicInfo.SubStractColorLABBeanFromCurrent;
                dic[SearchDataProperty.sd_referenceLABCH_Base] = InitData.referenceLABCH_Base;
                dic[SearchDataProperty.sd_reference_remission_Base] = InitData.reference_remission_Base;
                dic[SearchDataProperty.sd_PeiFangCompInkOriginalList] = PublicInfo.PeiFangCompInkOriginalList;
                dic[SearchDataProperty.sd_PeiFangCompZMLIDList] = PublicInfo.PeiFangCompZMLIDList;
                dic[SearchDataProperty.sd_currentCompFormulaDataBaseID] = PublicInfo.currentCompFormulaDataBaseID;
                dic[SearchDataProperty.sd_CurrentShowFormulat] = PublicInfo.CurrentShowFormulat;
                dic[SearchDataProperty.sd_peiFangMoZHongLiangTMP] = PublicInfo.peiFangMoZHongLiangTMP;
                dic[SearchDataProperty.sd_mainformRemark] = "";
                dic[SearchDataProperty.tbCustomeRemark] = "";
                dic[SearchDataProperty.textBoxStore_str] = "";
                dic[SearchDataProperty.textBoxYingCai_str] = "";
                dic[SearchDataProperty.textBoxNianDu] = "0";

                // Step three fills the placeholder row chosen by the ID obtained above. It writes
                // the customer, colour fields, zero colour values, DataType set to
                // TypeStatus.SearchDataType_ShouDongLuRu, the timestamp, the remarks and the
                // serialized dictionary. Text fields are bound as parameters, while customerID,
                // DataType, lastUpdate and ID are concatenated into the statement text.
                sqlStr = "update searchData set  customerID = '" + customerID + "',customerTextBox=@customerTextBox"
                + ",specifyColorTextBox=@specifyColorTextBox"
                + ",bianTongTextBox=@bianTongTextBox"
                + ",L='0',A='0',B='0',C='0',H='0',DataType=" + TypeStatus.SearchDataType_ShouDongLuRu + ",lastUpdate='" + System.DateTime.Now.ToLocalTime() + "',remarksStr=@remarksStr,SaveObject=@SaveObject where ID=" + ID;
                saveMySqlCommand = new MySqlCommand(sqlStr, SQLManage.getConnection());
                saveMySqlCommand.Parameters.AddWithValue("@customerTextBox", this.textBoxAddCustomer.Text.Trim());
                saveMySqlCommand.Parameters.AddWithValue("@specifyColorTextBox", this.textBoxAddZhuangsebh.Text.Trim());
                saveMySqlCommand.Parameters.AddWithValue("@bianTongTextBox", this.textBoxAddBiantonghao.Text.Trim());
                saveMySqlCommand.Parameters.AddWithValue("@remarksStr", remarksStr);
                // DataFormat.parseObjectToByteArray turns the dictionary into bytes, which are
                // bound as a binary parameter declared with size 0.
                saveMySqlCommand.Parameters.Add("@SaveObject", MySqlDbType.Binary, 0).Value = DataFormat.parseObjectToByteArray(dic);
                // The success message appears only when the update affects a row; the reset, Close
                // and opening of the record below run either way.
                if (saveMySqlCommand.ExecuteNonQuery() > 0)
                {
                    MessageBox.Show(LangugeText.mainForm_str34);
                }
                SQLManage.closeDB();

                // Clears the customer, text entries and amounts so the form starts blank again;
                // the ink combo selections and the database choice are not reset.
                customerID = 0;
                this.textBoxAddCustomer.Text = "";
                this.textBoxAddZhuangsebh.Text = "";
                this.textBoxAddBiantonghao.Text = "";
                this.textBoxNum1.Text = "0";
                this.textBoxNum2.Text = "0";
                this.textBoxNum3.Text = "0";
                this.textBoxNum4.Text = "0";
                this.textBoxNum5.Text = "0";
                this.textBoxNum6.Text = "0";
                this.textBoxNum7.Text = "0";
                // Close runs first, and then the main form is told to open the record using the ID
                // of the row just written.
                this.Close();
                PublicInfo.mainForm.opentCustomerData(ID);
            }
            catch (Exception)
            {
                MessageBox.Show(LangugeText.ShouDongShuRuGuangPu_tip1);
            }
        }

        /// <summary>
        /// Opens CustomerInfo without blocking and gives it a reference to this form through
        /// ShouDongShuRuForm, so both forms stay open together.
        /// </summary>
        private void button_chooseCustomer_Click(object sender, EventArgs e)
        {
            CustomerInfo customerInfo = new CustomerInfo();
            customerInfo.ShouDongShuRuForm = this;
            customerInfo.Show();
        }

        /// <summary>
        /// Sets the customer from outside this form. textBoxAddCustomer is read-only in the
        /// designer, so this method and the reset after a save are the code paths shown that change
        /// it. The name shown here is what gets saved as customerTextBox.
        /// </summary>
        public void setCustomerData(int p_ID, String p_name)
        {
            customerID = p_ID;
            this.textBoxAddCustomer.Text = p_name;
        }

        /// <summary>
        /// Rebuilds the seven ink combos for the newly chosen database. A null selection leaves the
        /// combos as they are.
        /// </summary>
        private void comboBoxDataBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxDataBase.SelectedItem == null)
            {
            }
            else
            {
                // Clearing items and text drops any earlier ink selection. Amounts typed for the
                // old database stay in their boxes, but those rows no longer count until an ink is
                // chosen again.
                this.comboBoxInk1.Items.Clear(); this.comboBoxInk2.Items.Clear(); this.comboBoxInk3.Items.Clear(); this.comboBoxInk4.Items.Clear();
                this.comboBoxInk5.Items.Clear(); this.comboBoxInk6.Items.Clear(); this.comboBoxInk7.Items.Clear();
                comboBoxInk1.Text = ""; comboBoxInk2.Text = ""; comboBoxInk3.Text = ""; comboBoxInk4.Text = "";
                comboBoxInk5.Text = ""; comboBoxInk6.Text = ""; comboBoxInk7.Text = "";

                // Ink list of the selected database, fetched with the second argument set to true;
                // the database ID is parsed from the selected bean.
                List<KeyValueBean> inkOriginalList = getData.getInkOriginalByDataBaseIDOnlyForInkStoreSet(int.Parse(((KeyValueBean)comboBoxDataBase.SelectedItem).getValueByKey("ID").ToString()), true);

                // A blank bean with ID -1 and empty display text is appended so a row can be
                // cleared back to nothing; buttonAdd_Click ignores it because its ID is not above
                // 0.
                KeyValueBean keyValueBean = new KeyValueBean();
                keyValueBean.add("ID", -1);
                keyValueBean.add("Name", "");
                keyValueBean.SetToString("");
                inkOriginalList.Add(keyValueBean);
                // The same bean objects go into all seven combos, so every row offers the same
                // choices, blank entry last.
                for (int i = 0; i < inkOriginalList.Count; i++)
                {
                    this.comboBoxInk1.Items.Add(inkOriginalList[i]);
                    this.comboBoxInk2.Items.Add(inkOriginalList[i]);
                    this.comboBoxInk3.Items.Add(inkOriginalList[i]);
                    this.comboBoxInk4.Items.Add(inkOriginalList[i]);
                    this.comboBoxInk5.Items.Add(inkOriginalList[i]);
                    this.comboBoxInk6.Items.Add(inkOriginalList[i]);
                    this.comboBoxInk7.Items.Add(inkOriginalList[i]);
                }
            }
        }

        /// <summary>
        /// Marks every key press as handled, so typed characters never reach the combo and a value
        /// can only come from the drop-down list. The designer attaches this handler to
        /// comboBoxDataBase and to comboBoxInk1 through comboBoxInk4.
        /// </summary>
        private void combox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
    }
}
