/*
 * Settings form for the formula program, with three tabs: a reference grid, a parameter page and a
 * PANTONE colour list. The constructor calls viewData to copy stored settings into the controls.
 * The save button parses them back into a dictionary keyed by SystemSetDataProperty ids, saves it,
 * and copies the light-transmission value into ink_store. Two generator buttons insert derived
 * ink_store rows tagged by Remark3 and then start timerYaSuDataBase. That timer compacts the
 * database and reports the count kept in runAddNewRow, retrying with runCompactTimes as its
 * counter. The PANTONE tab is filled through caitongdb and draws a colour swatch in each row
 * header.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalviBex.Util;
using System.Collections.Generic;
using ZalviBex.OperationForm;
using ZalviBex.dataBean;

namespace ZalviBex
{

    public partial class SystemData2 : Form
    {
        public SystemData2()
        {
            // InitializeComponent must run first because viewData writes into the controls it
            // creates.
            InitializeComponent();
            // The radio button is hidden but still takes part in selection: viewData checks it
            // when the stored formula id is neither LAB nor C, and button1_Click then writes the
            // Remission31 id back, so the stored choice survives a save.
            radioButton_FormulaRemission31.Visible = false;

            // viewData sits outside the try block. A stored value that int.Parse or Boolean.Parse
            // rejects therefore raises its exception out of the constructor, to the code creating
            // the form.
            viewData();
            try
            {
                progressBarSC.Visible = false;
                // Index 1 is tabPage_CanShu, the second page added to tabControl2, so the form
                // opens on the parameter page rather than the reference grid.
                this.tabControl2.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
            }
        }

        private void SystemData2_Load(object sender, EventArgs e)
        {
            // Mono makes a grid's columns anew when its handle is made, which for the grids on
            // tabs not yet shown would be when they are first shown; their handles are made here,
            // before they are loaded.
            IntPtr caitongHandle = dataGridView_caitong.Handle;
            // The handles are read only for their side effect of creating the grids' handles; the
            // values themselves are not used afterwards.
            IntPtr referencesHandle = dataGridView_References.Handle;
            // The PANTONE grid is filled with no search key, which loads its unfiltered list.
            loadPantoneGrideView();
            PreferenceData preferenceData = new PreferenceData();
            // initReferenceDgv fills the reference grid. The alignment styles below are set after
            // it so they apply to whatever columns it created.
            preferenceData.initReferenceDgv(dataGridView_References);
            this.dataGridView_References.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; 
            this.dataGridView_References.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Loads every setting into the controls. Check boxes stored as "1"/"0" read as checked only
        /// for exactly "1"; any other value, empty included, reads as unchecked.
        /// </summary>
        public void viewData()
        {


           // Each text box is filled with the raw stored string, with no parsing, so a bad stored
           // value shows up here unchanged and is only rejected when the user saves.
           tbdianJiXiuZhengMinDTE.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_dianJiXiuZhengMinDTE);
           whileRunOverMinJDC.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_whileRunOverMinJDC);
           // Unlike the check boxes stored as "1"/"0", this flag is stored as "True"/"False"
           // (button1_Click writes Checked.ToString()). Boolean.Parse throws on any other text,
           // empty included.
           checkBoxViewComputeStep.Checked = Boolean.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemInfo2_ViewComputeStep));
           tBChaoGuoMoZhongLinagYunSuanCiShu.Text =   dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu);
           textBoxPiPeiLvJiSuanZongShu.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_textBoxPiPeiLvJiSuanZongShu);
           textBoxOneEnterPWD.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_textBoxOneEnterPWD);
           textBoxOneEnterTimes.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_textBoxOneEnterTimes);
           textBoxTwoEnterPWD.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_textBoxTwoEnterPWD);
           textBoxTwoEnterTimes.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_textBoxTwoEnterTimes);
           textBoxLoginName.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_textBoxLoginName);
           textBoxTouGuangLv.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_textBoxTouGuangLv);
            textBoxZmLAddLessXS.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_textBoxZmLAddLessXS);

            cBUsePeiFangYangPingDianXiuZheng.Checked = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemInfoFormulaSet_cBUsePeiFangYangPingDianXiuZheng).Equals("1");
            checkBoxBuGuoLvXiangTongMZL.Checked = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemInfoFormulaSet_checkBoxBuGuoLvXiangTongMZL).Equals("1");
            A_AreaMinDTE.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_A_AreaMinDTE);
            B_AreaMinDTE.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_B_AreaMinDTE);
            checkBoxRunAreaABC.Checked = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_checkBoxRunAreaABC).Equals("1");
            YuLiangLAB.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_YuLiangLAB);
            textBoxPeiFangYouHuaND.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_textBoxPeiFangYouHuaND);
            amendmentTipDTEMax.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_amendmentTipDTEMax);
            tbDataCatherPath.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_tbDataCatherPath);
            tbKeyWizardPath.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemData2_tbKeyWizardPath);

            chbIsUseMiduComp.Checked = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.chbIsUseMiduComp).Equals("1") ? true : false;
            tbmiduLmin.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.tbmiduLmin);
            tbmiduABmax.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.tbmiduABmax);

            txbprW.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.txbPrW);
            txbprH.Text = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.txbPrH);

            // The stored formula id picks exactly one radio button. LAB and C are matched
            // explicitly; any other integer, including an unknown one, selects the spectral
            // button.
            if (int.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemInfo_FormulaChooseID)) == TypeStatus.SystemInfo_FormulaChoose_LAB)
            {
                radioButton_FormulaLAB.Checked = true;
                radioButton_FormulaRemission31.Checked = false;
                radioButton_FormulaC.Checked = false;
            }
            else if (int.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.SystemInfo_FormulaChooseID)) == TypeStatus.SystemInfo_FormulaChoose_C)
            {
                radioButton_FormulaLAB.Checked = false;
                radioButton_FormulaRemission31.Checked = false;
                radioButton_FormulaC.Checked = true;
            }
            else
            {
                radioButton_FormulaLAB.Checked = false;
                radioButton_FormulaRemission31.Checked = true;
                radioButton_FormulaC.Checked = false;
            }

            // Three-way choice for the main window's sample chart: "all" and "last" are matched
            // explicitly, and any other stored integer falls back to rdYPGP_zuixin.
            if (int.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.rdYPGP_TYPE)) == PublicInfo.rdYPGP_TYPE_all)
            {
                rdYPGP_all.Checked = true;
            }
            else if(int.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.rdYPGP_TYPE)) == PublicInfo.rdYPGP_TYPE_last)
            {
                rdYPGP_last.Checked = true;
            }
            else
            {
                rdYPGP_zuixin.Checked = true;
            }

        }

        /// <summary>
        /// Fills a 10-row grid with up to 50 key/value pairs packed into one string. Entries are
        /// split on ';' and each entry on the letter 't'. Column names are built by appending the
        /// slot number, for example keystr "CC" and valuestr "C" give columns CC1/C1 through
        /// CC5/C5. Entries fill one column pair top to bottom before moving right. For
        /// "0.5t1.2;0.8t1.4", row 0 gets CC1=0.5 and C1=1.2, and row 1 gets CC1=0.8 and C1=1.4.
        /// </summary>
        public void setSysStrFromGRV(DataGridView grv, String keystr, String valuestr, String tabstr)
        {
            // Clearing and re-adding exactly 10 rows fixes the grid height. That is why the slot
            // index below is computed as k minus a multiple of ten.
            grv.Rows.Clear();
            grv.Rows.Add(10);        
            String[] tabstrArr = tabstr.Split(';');

            for (int k = 0; k < tabstrArr.Length; k++)
            {
                String str = tabstrArr[k];
                String[] strArr = str.Split('t');

                // An entry that doesn't split into exactly two parts is skipped, but k still
                // advances, so its grid slot stays empty and later entries keep their positions.
                if (strArr.Length != 2)
                {
                    continue;
                }
                if (k < 10)
                {
                    grv.Rows[k].Cells[keystr + 1].Value = strArr[0];
                    grv.Rows[k].Cells[valuestr + 1].Value = strArr[1];
                }
                else if(k < 20)
                {
                    grv.Rows[k - 10].Cells[keystr + 2].Value = strArr[0];
                    grv.Rows[k - 10].Cells[valuestr + 2].Value = strArr[1];
                }
                else if (k < 30)
                {
                    grv.Rows[k - 20].Cells[keystr + 3].Value = strArr[0];
                    grv.Rows[k - 20].Cells[valuestr + 3].Value = strArr[1];
                }
                else if (k < 40)
                {
                    grv.Rows[k - 30].Cells[keystr + 4].Value = strArr[0];
                    grv.Rows[k - 30].Cells[valuestr + 4].Value = strArr[1];
                }
                else
                {
                    grv.Rows[k - 40].Cells[keystr + 5].Value = strArr[0];
                    grv.Rows[k - 40].Cells[valuestr + 5].Value = strArr[1];
                }
            }
        }

        /// <summary>
        /// Reverse of setSysStrFromGRV. It walks column pair 1 to 5 and, within each pair, every
        /// row, so entries come out in the same order the setter reads them. A full 10-row grid
        /// yields 50 "keytvalue" entries joined by 49 semicolons. Empty cells still produce a "t"
        /// entry, which the setter splits into two empty strings, keeping positions stable on a
        /// round trip.
        /// </summary>
        public String getSysStrFromGRV(DataGridView grv, String keystr, String valuestr)
        {
            string v_result = "";
            for (int i = 1; i <= 5; i++)
            {
                for (int k = 0;k < grv.Rows.Count; k++)
                {
                    // The separator goes before each entry except the first. Every entry contains
                    // at least "t", so after the first one v_result is never empty again.
                    if (!v_result.Equals(""))
                    {
                        v_result += ";";
                    }

                    // Null cells are overwritten with "" in the grid itself, so calling this
                    // getter also changes the grid's contents.
                    if (grv.Rows[k].Cells[keystr + i].Value == null)
                    {
                        grv.Rows[k].Cells[keystr + i].Value = "";
                    }
                    if (grv.Rows[k].Cells[valuestr + i].Value == null)
                    {
                        grv.Rows[k].Cells[valuestr + i].Value = "";

                    }
                    string var_Column_keystr = grv.Rows[k].Cells[keystr + i].Value.ToString().Trim();
                    string var_Column_valuestr = grv.Rows[k].Cells[valuestr + i].Value.ToString().Trim();

                    // Only pairs with both sides filled are checked. float.Parse is called just to
                    // throw FormatException on non-numeric text; its result is discarded, and the
                    // text is emitted as typed (trimmed). A half-filled pair passes unchecked.
                    if (!var_Column_keystr.Equals("") && !var_Column_valuestr.Equals(""))
                    {
                        float.Parse(var_Column_keystr);
                        float.Parse(var_Column_valuestr);
                    }

                    v_result = v_result + var_Column_keystr + "t" + var_Column_valuestr;
                    
                }
            }

            return v_result;
        }


        /// <summary>
        /// Saves every setting on the parameter page. Numbers are parsed and re-formatted, so " 05
        /// " is stored as "5" and "1.50" as "1.5". Any parse failure jumps to the catch, shows
        /// message str134, and saves nothing. Passwords, the login name and the two paths are
        /// stored as text; the paths are not trimmed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try{

                Dictionary<int, String> dictionary = new Dictionary<int, string>();
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_dianJiXiuZhengMinDTE]= double.Parse(tbdianJiXiuZhengMinDTE.Text.Trim()).ToString();
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_whileRunOverMinJDC] = double.Parse(whileRunOverMinJDC.Text.Trim()).ToString();
                // Stored as "True"/"False" to match the Boolean.Parse in viewData.
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo2_ViewComputeStep] = checkBoxViewComputeStep.Checked.ToString(); 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_tBChaoGuoMoZhongLinagYunSuanCiShu] = int.Parse(tBChaoGuoMoZhongLinagYunSuanCiShu.Text.Trim()).ToString(); 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_textBoxPiPeiLvJiSuanZongShu] = int.Parse(textBoxPiPeiLvJiSuanZongShu.Text.Trim()).ToString(); 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_textBoxOneEnterPWD] = textBoxOneEnterPWD.Text.Trim(); 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_textBoxOneEnterTimes] = int.Parse(textBoxOneEnterTimes.Text.Trim()).ToString(); 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_textBoxTwoEnterPWD] = textBoxTwoEnterPWD.Text.Trim(); 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_textBoxTwoEnterTimes] = int.Parse(textBoxTwoEnterTimes.Text.Trim()).ToString(); 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_textBoxLoginName] = textBoxLoginName.Text.Trim(); 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_textBoxTouGuangLv] = int.Parse(textBoxTouGuangLv.Text.Trim()).ToString();
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_textBoxZmLAddLessXS] = int.Parse(textBoxZmLAddLessXS.Text.Trim()).ToString(); 

                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemInfoFormulaSet_cBUsePeiFangYangPingDianXiuZheng] = cBUsePeiFangYangPingDianXiuZheng.Checked ? "1" : "0";
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemInfoFormulaSet_checkBoxBuGuoLvXiangTongMZL] = checkBoxBuGuoLvXiangTongMZL.Checked ? "1" : "0";
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_A_AreaMinDTE] = float.Parse(A_AreaMinDTE.Text.Trim()).ToString(); 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_B_AreaMinDTE] = float.Parse(B_AreaMinDTE.Text.Trim()).ToString(); 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_checkBoxRunAreaABC] = checkBoxRunAreaABC.Checked ? "1" : "0";
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_YuLiangLAB] = float.Parse(YuLiangLAB.Text.Trim()).ToString(); 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_textBoxPeiFangYouHuaND] = int.Parse(textBoxPeiFangYouHuaND.Text.Trim()).ToString(); 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_amendmentTipDTEMax] = float.Parse(amendmentTipDTEMax.Text.Trim()).ToString(); 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_tbDataCatherPath] = tbDataCatherPath.Text; 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemData2_tbKeyWizardPath] =  tbKeyWizardPath.Text; 

                // Both range checks run after the dictionary is built but before saveData, so a
                // value outside 1..100 aborts the whole save. The values already parsed at the
                // dictionary step, so int.Parse cannot throw here. For example, 0 or 101 shows
                // str134 and returns; 1 and 100 pass.
                if (int.Parse(textBoxTouGuangLv.Text.Trim()) < 1 || int.Parse(textBoxTouGuangLv.Text.Trim()) > 100)
                {
                    MessageBox.Show(LangugeText.otherForm_str134);
                    return;
                }
                
                if (int.Parse(textBoxZmLAddLessXS.Text.Trim()) < 1 || int.Parse(textBoxZmLAddLessXS.Text.Trim()) > 100)
                {
                    MessageBox.Show(LangugeText.otherForm_str134);
                    return;
                }

                // Mirrors the radio selection in viewData: LAB, then C, otherwise the Remission31
                // id. This holds even when no button is checked.
                if (radioButton_FormulaLAB.Checked )
                {
                    dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_FormulaChooseID] = TypeStatus.SystemInfo_FormulaChoose_LAB.ToString();
                }
                else if (radioButton_FormulaC.Checked)
                {
                    dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_FormulaChooseID] = TypeStatus.SystemInfo_FormulaChoose_C.ToString();
                }
                else
                {
                    dictionary[ZalviBex.dataBean.SystemSetDataProperty.SystemInfo_FormulaChooseID] = TypeStatus.SystemInfo_FormulaChoose_Remission31.ToString();
                }
                

                if (rdYPGP_all.Checked)
                {
                    dictionary[ZalviBex.dataBean.SystemSetDataProperty.rdYPGP_TYPE] = PublicInfo.rdYPGP_TYPE_all.ToString();
                }
                else if (rdYPGP_last.Checked)
                {
                    dictionary[ZalviBex.dataBean.SystemSetDataProperty.rdYPGP_TYPE] = PublicInfo.rdYPGP_TYPE_last.ToString();
                }
                else
                {
                    dictionary[ZalviBex.dataBean.SystemSetDataProperty.rdYPGP_TYPE] = PublicInfo.rdYPGP_TYPE_zuixin.ToString();
                }

                dictionary[ZalviBex.dataBean.SystemSetDataProperty.chbIsUseMiduComp] = chbIsUseMiduComp.Checked ? "1" : "0";
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.tbmiduLmin] = float.Parse(tbmiduLmin.Text.Trim()).ToString(); 
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.tbmiduABmax] = float.Parse(tbmiduABmax.Text.Trim()).ToString();

                dictionary[ZalviBex.dataBean.SystemSetDataProperty.txbPrW] = int.Parse(txbprW.Text.Trim()).ToString();
                dictionary[ZalviBex.dataBean.SystemSetDataProperty.txbPrH] = int.Parse(txbprH.Text.Trim()).ToString();

                // Settings are written before the ink_store update below. If that SQL fails, the
                // catch still shows str134, but the settings have already been saved.
                ZalviBex.dataBean.SystemSetDataProperty.saveData(dictionary);

                //更新ink_store数据
                string sql = "update ink_store set TransparentNum1=" + int.Parse(textBoxTouGuangLv.Text.Trim()) + ",TransparentNum2=" + int.Parse(textBoxTouGuangLv.Text.Trim()) + ",TransparentNum3=" + int.Parse(textBoxTouGuangLv.Text.Trim()) + ",TransparentNum4=" + int.Parse(textBoxTouGuangLv.Text.Trim());
                MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand(sql, SQLManage.getConnection());
                command.ExecuteNonQuery();
                SQLManage.closeDB();

                MessageBox.Show(LangugeText.otherForm_str129);
                // The form closes only after a save that fully succeeds; any error path leaves it
                // open with the entered values.
                this.Close();

            }catch(Exception ex){
                MessageBox.Show(LangugeText.otherForm_str134);
            }
        }

        /// <summary>
        /// Shows how the current sample's result was computed. It reads the ResultPoint entry of
        /// the sample at currentSampleIndex. If that dictionary carries a "sourceMsg" text, the
        /// text goes to a log window; otherwise the dictionary itself is handed to PeiFangViewStep.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            try{
                Dictionary<String, Object> dic = PublicInfo.samples_data_list[PublicInfo.currentSampleIndex];
                Dictionary<String, Object> dickey = (Dictionary<String, Object>)dic[PublicInfo.sample_data_key_ResultPoint];
               
                 String sLog = "";
                if (dickey != null && dickey.ContainsKey("sourceMsg")){
                  sLog = dickey["sourceMsg"]+"";
                    frmComputeLog fcl = new frmComputeLog();
                    fcl.sLog = sLog;
                    fcl.Show();
                }else
                {
                  // This branch is also taken when dickey is null, so PeiFangViewStep may receive
                  // null.
                  PeiFangViewStep pf = new PeiFangViewStep((Dictionary<String, Object>)dic[PublicInfo.sample_data_key_ResultPoint]);
                    pf.Show();
                }
                

            }catch(Exception ex){
                MessageBox.Show("请修正后再查看！");
            }
        }

        /// <summary>
        /// When attached to a grid, this shows a short fixed message in place of the grid's default
        /// data-error dialog.
        /// </summary>
        private void dataGridViewXZSZ_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("输入有误");
        }

        /// <summary>
        /// Clamps p_value into [p_min, p_max]: (150, 1, 100) gives 100 and (-3, 0, 10) gives 0. The
        /// min test runs first, so with p_min greater than p_max a low value returns p_min, for
        /// example (5, 10, 1) gives 10.
        /// </summary>
        public int doCheckMaxMinValue(int p_value, int p_min, int p_max)
        {
            if (p_value < p_min)
            {
                p_value = p_min;
            }
            else if (p_value > p_max)
            {
                p_value = p_max;
            }
            return p_value;
        }

        private void dataGridView_References_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //自动生成编号的实现方法
            System.Drawing.Color RowColor = dataGridView_References.RowHeadersDefaultCellStyle.ForeColor;
            // The row number uses the header's own fore colour, so it matches the header style.
            // The brush is disposed at the end of each paint because this runs once per painted
            // row.
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(RowColor);
            //e.RowIndex从0开始所以这里+1
            e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture),
            dataGridView_References.DefaultCellStyle.Font, brush,
            e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);
            brush.Dispose();

        }

        private void button_Result_Click(object sender, EventArgs e)
        {
            PreferenceData preferenceData = new PreferenceData();
            // Saving the reference grid is left entirely to PreferenceData.references_update; this
            // button adds no validation of its own.
            preferenceData.references_update();
        }

        private void combox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled discards typed characters, so a combo box using
            // this handler can only be changed by picking from its list.
            e.Handled = true;
        }

        private void buttonToRed0_Click(object sender, EventArgs e)
        {
            // After confirmation, Remark2 becomes '0' on every ink_store row, since the statement
            // has no WHERE clause. An empty table affects 0 rows and is reported as a failure.
            if (ShowMessage.isSureToDo("是否确认将油墨库所有数据标识颜色更改为红色？", ""))
            {
                string sql = "update ink_store set Remark2='0'";
                MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand(sql, SQLManage.getConnection());

                if (command.ExecuteNonQuery() > 0)
                {
                    ShowMessage.showUpdateDataSuccess();
                    // closeDB runs in both branches, after the success message here and before the
                    // failure message below, so the connection is released either way.
                    SQLManage.closeDB();
                }
                else
                {
                    SQLManage.closeDB();
                    ShowMessage.showUpdateDataFail();
                }

            }
           
        }

        private void buttonToGreen1_Click(object sender, EventArgs e)
        {
            if (ShowMessage.isSureToDo("是否确认将油墨库所有数据标识颜色更改为绿色？", ""))
            {
                // Same as buttonToRed0_Click but writes '1'. Together the two buttons set one flag
                // value for the whole table.
                string sql = "update ink_store set Remark2='1'";
                MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand(sql, SQLManage.getConnection());
                if (command.ExecuteNonQuery() > 0)
                {
                    ShowMessage.showUpdateDataSuccess();
                    SQLManage.closeDB();
                }
                else
                {
                    SQLManage.closeDB();
                    ShowMessage.showUpdateDataFail();
                }

            }
           
        }

        /// <summary>
        /// Generates intermediate rows. Within each ink library, original rows (Remark3='0',
        /// Ink1&gt;0) are sorted so that rows with the same four inks on one page are adjacent. For
        /// each adjacent pair, three rows are inserted that blend the pair at weights 0.25, 0.5 and
        /// 0.75. The new rows are tagged Remark3='2', and earlier ones with that tag are deleted
        /// first, so rerunning replaces rather than adds.
        /// </summary>
        private void buttonSC_TD_Click(object sender, EventArgs e)
        {
            try
            {

                if (!ShowMessage.isSureToDo("梯度数据生成,将会清除原生成的梯度数据,是否确认生成?", ""))
                {
                    return;
                }

                runAddNewRow = 0;


                // The library ids become a comma list for the IN clause, for example keys 3, 5 and
                // 9 give "3,5,9". With no libraries the list is empty, the SQL "in ()" is
                // rejected, and the catch reports the error.
                Dictionary<int, KeyValueBean> dictionaryKeyValueBean = ZalviBex.dataBean.getData.getDataBaseListDictionary();
                String v_sql_queryall = ""; //选中混墨库的值
                foreach (KeyValuePair<int, KeyValueBean> kv in dictionaryKeyValueBean)
                {
                    if (v_sql_queryall.Equals(""))
                    {
                        v_sql_queryall = "" + kv.Key;
                    }
                    else
                    {
                        v_sql_queryall = v_sql_queryall + "," + kv.Key;
                    }
                }


                String sql = "select count(1) as totalCount from ink_store where Ink1 > 0 and Remark3='0' and InkID in (" + v_sql_queryall + ")";
                MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand(sql, SQLManage.getConnection());
                MySql.Data.MySqlClient.MySqlDataReader dataTable = command.ExecuteReader();
                int totalCount = 0;
                while (dataTable.Read())
                {
                    totalCount = int.Parse(dataTable["totalCount"].ToString());
                }
                SQLManage.closeDB();

                progressBarSC.Visible = true;
                // The bar is sized as one step per source row, plus 21 for the fixed start (5,
                // then 20 after the delete), plus 30 for the compaction retries counted in
                // timerYaSuDataBase_Tick. For 100 rows the maximum is 151.
                progressBarSC.Maximum = totalCount + 21 + 30;//+30 db.cps检测
                progressBarSC.Value = 5;


                // Removing the old generated rows before reading means the source query, filtered
                // on Remark3='0', never blends generated rows into new ones.
                sql = "delete from ink_store where Remark3='2'";
                command = new MySql.Data.MySqlClient.MySqlCommand(sql, SQLManage.getConnection());
                command.ExecuteNonQuery();
                SQLManage.closeDB();
                progressBarSC.Value = 20;

                foreach (KeyValuePair<int, KeyValueBean> kv in dictionaryKeyValueBean)
                {
                    int inkDefaultID = kv.Key;
                    // The ORDER BY puts equal ink combinations next to each other, so comparing
                    // each row with only the previous one (chkMap) finds every neighbouring pair.
                    String sqlItem = "select * from ink_store where Ink1 > 0 and InkID=" + inkDefaultID + " and Remark3='0' order by Ink1,Ink2,Ink3,Ink4,PageNum,OrderNum";

                    MySql.Data.MySqlClient.MySqlCommand commandItem = new MySql.Data.MySqlClient.MySqlCommand(sqlItem, SQLManage.getConnection());
                    MySql.Data.MySqlClient.MySqlDataReader dataTableItem = commandItem.ExecuteReader();
                    Dictionary<String, Object> chkMap = new Dictionary<String, Object>();
                    while (dataTableItem.Read())
                    {

                        // The first row of each library only seeds chkMap. chkMap is created per
                        // library, so pairs never span two libraries.
                        if (chkMap.Count > 0)
                        {
                            // PageNum is compared as an integer, but the ink ids are compared as
                            // strings.
                            if (int.Parse(chkMap["PageNum"].ToString()) == int.Parse(dataTableItem["PageNum"].ToString()))
                            {
                                if (chkMap["Ink1"].ToString().Equals(dataTableItem["Ink1"].ToString()) &&
                                    chkMap["Ink2"].ToString().Equals(dataTableItem["Ink2"].ToString()) &&
                                    chkMap["Ink3"].ToString().Equals(dataTableItem["Ink3"].ToString()) &&
                                    chkMap["Ink4"].ToString().Equals(dataTableItem["Ink4"].ToString()))

                                {

                                    List<float> list = new List<float>();
                                    list.Add(0.25f);
                                    list.Add(0.50f);
                                    list.Add(0.75f);

                                    for (int i = 0; i < list.Count; i++)
                                    {

                                        float kk = list[i];
                                        string mKInk1 = dataTableItem["Ink1"].ToString();
                                        string mKInk2 = dataTableItem["Ink2"].ToString();
                                        string mKInk3 = dataTableItem["Ink3"].ToString();
                                        string mKInk4 = dataTableItem["Ink4"].ToString();


                                        // Each blended value is kk times the previous row plus
                                        // (1-kk) times the current row. With previous 20, current
                                        // 40 and kk 0.25, the result is 0.25*20 + 0.75*40 = 35. So
                                        // the first inserted row lies closest to the current row.
                                        float TransparentNum1 = kk * float.Parse(chkMap["TransparentNum1"].ToString()) + (1f - kk) * float.Parse(dataTableItem["TransparentNum1"].ToString());
                                        float TransparentNum2 = kk * float.Parse(chkMap["TransparentNum2"].ToString()) + (1f - kk) * float.Parse(dataTableItem["TransparentNum2"].ToString());
                                        float TransparentNum3 = kk * float.Parse(chkMap["TransparentNum3"].ToString()) + (1f - kk) * float.Parse(dataTableItem["TransparentNum3"].ToString());
                                        float TransparentNum4 = kk * float.Parse(chkMap["TransparentNum4"].ToString()) + (1f - kk) * float.Parse(dataTableItem["TransparentNum4"].ToString());


                                        float mSpecificNum1 = 0;//白=0

                                        float mSpecificNum2 =   kk * float.Parse(chkMap["Num2"].ToString()) + (1f - kk) * float.Parse(dataTableItem["Num2"].ToString());
                                        float mSpecificNum3 =   kk * float.Parse(chkMap["Num3"].ToString()) + (1f - kk) * float.Parse(dataTableItem["Num3"].ToString());
                                        float mSpecificNum4 =   kk * float.Parse(chkMap["Num4"].ToString()) + (1f - kk) * float.Parse(dataTableItem["Num4"].ToString());
                                        mSpecificNum4 = float.Parse(mSpecificNum4.ToString("f3"));
                                        mSpecificNum3 = float.Parse(mSpecificNum3.ToString("f3"));
                                        mSpecificNum2 = float.Parse(mSpecificNum2.ToString("f3"));
                                        // Num1 is derived rather than blended: the other three
                                        // shares are rounded to 3 decimals first, and Num1 takes
                                        // the remainder of 100. With Num2..Num4 at 35, 10 and 5,
                                        // Num1 is 50, so the four shares still add up to 100.
                                        mSpecificNum1 = 100f - mSpecificNum2 - mSpecificNum3 - mSpecificNum4;
                                        mSpecificNum1 = float.Parse(mSpecificNum1.ToString("f3"));

                                        String PageNum = chkMap["PageNum"].ToString();
                                        float OrderNum = float.Parse(chkMap["OrderNum"].ToString());
                                        // The new rows get the previous row's OrderNum plus 0.1,
                                        // 0.2 and 0.3. From 7 that gives 7.1, 7.2 and 7.3, which
                                        // sort between the pair being blended.
                                        OrderNum += (i + 1) * 0.1f;

                                        // Remark1 and the ink ids are taken from the current row;
                                        // PageNum and the OrderNum base are taken from the
                                        // previous row. Both rows have the same inks and page
                                        // here.
                                        String Remark1 = dataTableItem["Remark1"].ToString();

                                        String Remark3 = "2";

                                        // Numeric fields are concatenated into the SQL text as
                                        // formatted by the current culture, while the remission
                                        // blobs and Remark1 go in as parameters.
                                        String sqlAdd = "insert into ink_store(Name,Price,InkID,Ink1,Num1,Ink2,Num2,Ink3,Num3,Ink4,Num4,Remission1,Remission2,Remission3,Remission4,PageNum,OrderNum,InkType,TransparentNum1,TransparentNum2,TransparentNum3,TransparentNum4,Remark1,Remark3) values('',0,"
                                        + inkDefaultID + "," + mKInk1 + "," + mSpecificNum1 + "," + mKInk2 + "," + mSpecificNum2 + "," + mKInk3 + "," + mSpecificNum3 + "," + mKInk4 + "," + mSpecificNum4 + ","
                                        + "@Remission1,@Remission2,@Remission3,@Remission4,"
                                        + PageNum + "," + OrderNum + "," + ZalviBex.dataBean.getData.InkOriginal_InkType_Common + "," + TransparentNum1 + "," + TransparentNum2 + "," + TransparentNum3 + "," + TransparentNum4 + ",@Remark1,'" + Remark3 + "')";
                                        MySql.Data.MySqlClient.MySqlCommand commandAdd = new MySql.Data.MySqlClient.MySqlCommand(sqlAdd, SQLManage.getConnection());
                                        commandAdd.Parameters.AddWithValue("@Remark1", Remark1);


                                        for (int b = 1; b <= 4; b++)
                                        {
                                            int c = b;
                                            Dictionary<int, double> rkv1 = ZalviBex.Formula.DataFormat.parseByteArrayToRemission(chkMap["Remission" + c]);
                                            Dictionary<int, double> rkv2 = ZalviBex.Formula.DataFormat.parseByteArrayToRemission(dataTableItem["Remission" + c]);

                                            // If either row lacks spectral data for a channel, the
                                            // new row stores an empty byte array for that channel
                                            // instead of a blend.
                                            if (ZalviBex.Formula.DataFormat.checkIsEmptyRemissionDic(rkv1) || ZalviBex.Formula.DataFormat.checkIsEmptyRemissionDic(rkv2))
                                            {
                                                commandAdd.Parameters.Add("@Remission" + c, MySql.Data.MySqlClient.MySqlDbType.Binary, 0).Value = new byte[0];
                                            }
                                            else
                                            {

                                                Dictionary<int, double> kva = new Dictionary<int, double>();
                                                // Every sample point from REMISSION_START to
                                                // REMISSION_END at REMISSION_STEP is blended with
                                                // the same kk weights as the numeric fields. Both
                                                // dictionaries must therefore hold every one of
                                                // those keys.
                                                for (int i2 = ZalviBex.dataBean.ColorLABBean.REMISSION_START; i2 <= ZalviBex.dataBean.ColorLABBean.REMISSION_END; i2 += ZalviBex.dataBean.ColorLABBean.REMISSION_STEP)
                                                {
                                                    kva[i2] = kk * rkv1[i2] + (1f - kk) * rkv2[i2];
                                                }
                                                commandAdd.Parameters.Add("@Remission" + c, MySql.Data.MySqlClient.MySqlDbType.Binary, 0).Value = ZalviBex.Formula.DataFormat.parseRemissionToByteArray(kva);
                                            }
                                        }

                                        commandAdd.ExecuteNonQuery();
                                        // The counter is kept on the form so the timer can report
                                        // the total once compaction finishes; it is reset at the
                                        // start of each run.
                                        runAddNewRow++;
                                    }
                                }
                            }
                        }

                        // After any inserts, the current row becomes the comparison row for the
                        // next read.
                        chkMap["ID"] = dataTableItem["ID"];
                        chkMap["Ink1"] = dataTableItem["Ink1"];
                        chkMap["Ink2"] = dataTableItem["Ink2"];
                        chkMap["Ink3"] = dataTableItem["Ink3"];
                        chkMap["Ink4"] = dataTableItem["Ink4"];
                        chkMap["Num1"] = dataTableItem["Num1"];
                        chkMap["Num2"] = dataTableItem["Num2"];
                        chkMap["Num3"] = dataTableItem["Num3"];
                        chkMap["Num4"] = dataTableItem["Num4"];
                        chkMap["TransparentNum1"] = dataTableItem["TransparentNum1"];
                        chkMap["TransparentNum2"] = dataTableItem["TransparentNum2"];
                        chkMap["TransparentNum3"] = dataTableItem["TransparentNum3"];
                        chkMap["TransparentNum4"] = dataTableItem["TransparentNum4"];
                        chkMap["Remission1"] = dataTableItem["Remission1"];
                        chkMap["Remission2"] = dataTableItem["Remission2"];
                        chkMap["Remission3"] = dataTableItem["Remission3"];
                        chkMap["Remission4"] = dataTableItem["Remission4"];
                        chkMap["PageNum"] = dataTableItem["PageNum"];
                        chkMap["OrderNum"] = dataTableItem["OrderNum"];
                        progressBarSC.Value += 1;

                    }


                }

                SQLManage.closeDB();
                // Compaction is left to the timer, which retries every 2000 ms and reports
                // success.
                timerYaSuDataBase.Start();
            }
            catch (Exception ex)
            {
                // On an error the rows already inserted stay in the table and the timer is not
                // started, so no count is reported.
                SQLManage.closeDB();
                MessageBox.Show("生成出错：" + ex.Message);
            }
        }

        /// <summary>
        /// Generates one extra row per original row (Remark3='0', no Ink1 filter) for every
        /// library, tagged Remark3='3'. Rows with that tag from a previous run are deleted first.
        /// Unlike the gradient generator, nothing is compared between rows: Num and TransparentNum
        /// values are copied as they are.
        /// </summary>
        private void buttonSC_ZML_Click(object sender, EventArgs e)
        {
            try
            {

                if (!ShowMessage.isSureToDo("墨膜量数据生成,将会清除原生成的墨膜量数据,是否确认生成?", ""))
                {
                    return;
                }

                runAddNewRow = 0;


                Dictionary<int, KeyValueBean> dictionaryKeyValueBean = ZalviBex.dataBean.getData.getDataBaseListDictionary();
                String v_sql_queryall = ""; //选中混墨库的值
                foreach (KeyValuePair<int, KeyValueBean> kv in dictionaryKeyValueBean)
                {
                    if (v_sql_queryall.Equals(""))
                    {
                        v_sql_queryall = "" + kv.Key;
                    }
                    else
                    {
                        v_sql_queryall = v_sql_queryall + "," + kv.Key;
                    }
                }


                String sql = "select count(1) as totalCount from ink_store where Remark3='0' and InkID in (" + v_sql_queryall + ")";
                MySql.Data.MySqlClient.MySqlCommand command = new MySql.Data.MySqlClient.MySqlCommand(sql, SQLManage.getConnection());
                MySql.Data.MySqlClient.MySqlDataReader dataTable = command.ExecuteReader();
                int totalCount = 0;
                while (dataTable.Read())
                {
                    totalCount = int.Parse(dataTable["totalCount"].ToString());
                }
                SQLManage.closeDB();

                progressBarSC.Visible = true;
                // Same sizing as the gradient generator: one step per source row plus the fixed 21
                // and 30.
                progressBarSC.Maximum = totalCount + 21 + 30;
                progressBarSC.Value = 5;


                sql = "delete from ink_store where Remark3='3'";
                command = new MySql.Data.MySqlClient.MySqlCommand(sql, SQLManage.getConnection());
                command.ExecuteNonQuery();
                SQLManage.closeDB();
                progressBarSC.Value = 20;

                foreach (KeyValuePair<int, KeyValueBean> kv in dictionaryKeyValueBean)
                {
                    int inkDefaultID = kv.Key;
                    String sqlItem = "select * from ink_store where InkID=" + inkDefaultID + " and Remark3='0' order by Ink1,Ink2,Ink3,Ink4,PageNum,OrderNum";

                    MySql.Data.MySqlClient.MySqlCommand commandItem = new MySql.Data.MySqlClient.MySqlCommand(sqlItem, SQLManage.getConnection());
                    MySql.Data.MySqlClient.MySqlDataReader dataTableItem = commandItem.ExecuteReader();
                    while (dataTableItem.Read())
                    {
                        List<float> list = new List<float>();
                        // There is a single weight of 0.5, so exactly one row is inserted per
                        // source row and OrderNum rises by 0.1.
                        list.Add(0.50f);
                        for (int i = 0; i < list.Count; i++)
                        {

                            float kk = list[i];
                            string mKInk1 = dataTableItem["Ink1"].ToString();
                            // When a row has no first ink (Ink1 is 0), its own ID is written as
                            // Ink1, so the derived row points back to the row it came from.
                            if (int.Parse(mKInk1) == 0)
                            {
                                mKInk1 = dataTableItem["ID"].ToString();
                            }
                            string mKInk2 = dataTableItem["Ink2"].ToString();
                            string mKInk3 = dataTableItem["Ink3"].ToString();
                            string mKInk4 = dataTableItem["Ink4"].ToString();


                            float TransparentNum1 = float.Parse(dataTableItem["TransparentNum1"].ToString());
                            float TransparentNum2 = float.Parse(dataTableItem["TransparentNum2"].ToString());
                            float TransparentNum3 = float.Parse(dataTableItem["TransparentNum3"].ToString());
                            float TransparentNum4 = float.Parse(dataTableItem["TransparentNum4"].ToString());


                            float mSpecificNum1 = float.Parse(dataTableItem["Num1"].ToString());
                            float mSpecificNum2 = float.Parse(dataTableItem["Num2"].ToString());
                            float mSpecificNum3 = float.Parse(dataTableItem["Num3"].ToString());
                            float mSpecificNum4 = float.Parse(dataTableItem["Num4"].ToString());

                            String PageNum = dataTableItem["PageNum"].ToString();
                            float OrderNum = float.Parse(dataTableItem["OrderNum"].ToString());
                            OrderNum += (i + 1) * 0.1f;


                            String Remark1 = dataTableItem["Remark1"].ToString();

                            String Remark3 = "3";


                            // The column list holds Remission1..3 only, so Remission4 of the new
                            // row is left to the table's default.
                            String sqlAdd = "insert into ink_store(Name,Price,InkID,Ink1,Num1,Ink2,Num2,Ink3,Num3,Ink4,Num4,Remission1,Remission2,Remission3,PageNum,OrderNum,InkType,TransparentNum1,TransparentNum2,TransparentNum3,TransparentNum4,Remark1,Remark3) values('',0,"
                            + inkDefaultID + "," + mKInk1 + "," + mSpecificNum1 + "," + mKInk2 + "," + mSpecificNum2 + "," + mKInk3 + "," + mSpecificNum3 + "," + mKInk4 + "," + mSpecificNum4 + ","
                            + "@Remission1,@Remission2,@Remission3,"
                            + PageNum + "," + OrderNum + "," + ZalviBex.dataBean.getData.InkOriginal_InkType_Common + "," + TransparentNum1 + "," + TransparentNum2 + "," + TransparentNum3 + "," + TransparentNum4 + ",@Remark1,'" + Remark3 + "')";
                            MySql.Data.MySqlClient.MySqlCommand commandAdd = new MySql.Data.MySqlClient.MySqlCommand(sqlAdd, SQLManage.getConnection());
                            commandAdd.Parameters.AddWithValue("@Remark1", Remark1);


                            // Channel b of the new row is the even mix of channels b and b+1 of
                            // the same source row. At one wavelength, Remission1 = 40 and
                            // Remission2 = 60 give 50. If either channel is empty, an empty byte
                            // array is stored.
                            for (int a = 1; a <= 3; a++)
                            {
                                int b = a;
                                Dictionary<int, double> rkv1 = ZalviBex.Formula.DataFormat.parseByteArrayToRemission(dataTableItem["Remission" + b]);
                                Dictionary<int, double> rkv2 = ZalviBex.Formula.DataFormat.parseByteArrayToRemission(dataTableItem["Remission" + (b + 1)]);

                                if (ZalviBex.Formula.DataFormat.checkIsEmptyRemissionDic(rkv1) || ZalviBex.Formula.DataFormat.checkIsEmptyRemissionDic(rkv2))
                                {
                                    commandAdd.Parameters.Add("@Remission" + b, MySql.Data.MySqlClient.MySqlDbType.Binary, 0).Value = new byte[0];
                                }
                                else
                                {

                                    Dictionary<int, double> kva = new Dictionary<int, double>();
                                    for (int i2 = ZalviBex.dataBean.ColorLABBean.REMISSION_START; i2 <= ZalviBex.dataBean.ColorLABBean.REMISSION_END; i2 += ZalviBex.dataBean.ColorLABBean.REMISSION_STEP)
                                    {
                                        kva[i2] = kk * rkv1[i2] + (1f - kk) * rkv2[i2];
                                    }
                                    commandAdd.Parameters.Add("@Remission" + b, MySql.Data.MySqlClient.MySqlDbType.Binary, 0).Value = ZalviBex.Formula.DataFormat.parseRemissionToByteArray(kva);
                                }
                            }

                            commandAdd.ExecuteNonQuery();
                            runAddNewRow++;
                        }
                        // The bar advances per source row, outside the weight loop, matching the
                        // totalCount that was used to size it.
                        progressBarSC.Value += 1;

                    }


                }


                SQLManage.closeDB();
                timerYaSuDataBase.Start();
            }
            catch (Exception ex)
            {
                SQLManage.closeDB();
                MessageBox.Show("生成出错：" + ex.Message);
            }
        }

        private void buttonCK_TD_Click(object sender, EventArgs e)
        {
            // The argument 2 is the same value as the Remark3 tag that buttonSC_TD_Click writes.
            Form frm = new InkSet.InkStore(2);
            frm.Show();
        }

        private void buttonCK_ZML_Click(object sender, EventArgs e)
        {
            // The argument 3 is the same value as the Remark3 tag that buttonSC_ZML_Click writes.
            Form frm = new InkSet.InkStore(3);
            frm.Show();
        }

        /// <summary>
        /// Runs every 2000 ms once a generator starts it. It keeps calling CompactMDB until it
        /// returns true, with no limit on attempts. On success it stops itself, fills the bar,
        /// reports runAddNewRow, and resets both counters and the bar for the next run.
        /// </summary>
        private void timerYaSuDataBase_Tick(object sender, EventArgs e)
        {
            bool isOk = ConnectDB.CompactMDB();
            if (isOk)
            {
                runCompactTimes = 0;
                timerYaSuDataBase.Stop();
                progressBarSC.Value = progressBarSC.Maximum;
                MessageBox.Show("生成成功,共生成数据" + runAddNewRow + "行");
                runAddNewRow = 0;
                progressBarSC.Visible = false;
                progressBarSC.Value = 0;
            }
            else
            {
                runCompactTimes++;
                // Only the first 30 failures move the bar, matching the 30 steps reserved in
                // Maximum, so later retries cannot push Value past it.
                if (runCompactTimes <= 30)
                    progressBarSC.Value += 1;
            }
        }

        #region 潘通色板
        /// <summary>
        /// Fills the PANTONE tab. The empty default key loads the unfiltered list; a search passes
        /// its text as the filter. The label shows the current illuminant and observer, for example
        /// "D65/10°".
        /// </summary>
        public void loadPantoneGrideView(string keyCode = "")
        {
            this.toolStripLabelGJ.Text = "        " + ZalviBex.dataBean.getData.getCurrentIlluminant()+"/"+ ZalviBex.dataBean.getData.getCurrentObserver()+"°";
            caitongdb.set_dataGridView(dataGridView_caitong, this.bindingNavigator1, keyCode);
            // The button column is added once. Reloading on a search finds it already present by
            // name, so it is not added twice.
            if(dataGridView_caitong.Columns["guangpu"]==null)
            {
                DataGridViewButtonColumn btnCol = new DataGridViewButtonColumn();
                btnCol.Name = "guangpu";
                btnCol.DataPropertyName = "guangpu";
                btnCol.Width = 100;
                btnCol.HeaderText = LangugeText.InkStore_toolStripButton3;
                btnCol.Text = LangugeText.InkStore_toolStripButton3;
                btnCol.UseColumnTextForButtonValue=true;
                dataGridView_caitong.Columns.Add(btnCol);
            }
            // The count label shows the number of grid rows after loading, so after a search it
            // counts only the matching rows.
            this.pantone_taotal.Text = "" + dataGridView_caitong.Rows.Count;
            // At 1920x1080 rows are made 32 px high, the same height as the swatch drawn in
            // dataGridView_caitong_RowPostPaint.
            if(PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
            {
                //设置行高
                for (int i = 0; i < dataGridView_caitong.Rows.Count; i++)
                {
                    this.dataGridView_caitong.Rows[i].Height = 32;
                }
            }
        }

        private void toolStripButtonSerach_Click(object sender, EventArgs e)
        {
            // The key is trimmed, so a blank search box reloads the full list.
            loadPantoneGrideView(this.toolStripTextBoxKey.Text.Trim());
        }

        private void dataGridView_caitong_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The height is forced to 32 on every paint so the 32 px swatch bitmap fits whatever
            // the view size.
            this.dataGridView_caitong.Rows[e.RowIndex].Height = 32;
            System.Drawing.Color RowColor = dataGridView_caitong.RowHeadersDefaultCellStyle.ForeColor;
            Color  mColor=new Color();
            try
            {
                // The row's L, A and B cells are converted to RGB for the swatch. If a cell is
                // missing, null or not numeric, the catch leaves mColor as a default Color value
                // and painting goes on.
                int[] rgb = CIEEvaluator.lABtoRGB(double.Parse(dataGridView_caitong.Rows[e.RowIndex].Cells["L"].Value.ToString()), double.Parse(dataGridView_caitong.Rows[e.RowIndex].Cells["A"].Value.ToString()), double.Parse(dataGridView_caitong.Rows[e.RowIndex].Cells["B"].Value.ToString()));
                mColor = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
            }catch(Exception ex){ }
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(RowColor);
            //e.RowIndex从0开始所以这里+1
            e.Graphics.DrawString((e.RowIndex + 1).ToString(System.Globalization.CultureInfo.CurrentUICulture), dataGridView_caitong.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 41, e.RowBounds.Location.Y + 4);
            Bitmap myBmp = new Bitmap(37, 32);
            Panel p = new Panel();
            p.Width = 37;
            p.Height = 32;
            p.BackColor = mColor;
            // The swatch is made by drawing a temporary 37x32 panel with that back colour into a
            // bitmap. The brush, bitmap and panel are disposed at the end because they are created
            // on every row paint.
            p.DrawToBitmap(myBmp, new System.Drawing.Rectangle(0, 0, p.Width, p.Height));

            Point pp = new Point(e.RowBounds.Location.X, e.RowBounds.Location.Y);
            Image img = myBmp;
            e.Graphics.DrawImage(img, pp);
            brush.Dispose();
            myBmp.Dispose();
            p.Dispose();
        }
        #endregion

        private void dataGridView_caitong_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
            // Columns are told apart by name. Only the "guangpu" button column reacts, and other
            // cells are ignored.
            switch (dataGridView_caitong.Columns[e.ColumnIndex].Name)
            {
                case "guangpu":
                   // The spectrum comes from CurrentRow rather than e.RowIndex. Clicking a button
                   // cell makes its row current, so the two normally agree.
                   new GuangPuView(Formula.DataFormat.parseByteArrayToRemission(dataGridView_caitong.CurrentRow.Cells["Remission"].Value),"").Show();
                    break;
                   
                default:
                    break;
            }
        }

        /// <summary>
        /// Empty handler, still subscribed to label19.Click in InitializeComponent; deleting it
        /// means deleting that subscription too.
        /// </summary>
        private void label19_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler, still subscribed to label20.Click in InitializeComponent.
        /// </summary>
        private void label20_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler, still subscribed to txbprH.TextChanged; the paper-height value is read
        /// only when button1_Click saves.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
