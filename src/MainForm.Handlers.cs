using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.OperationForm;

namespace ZalviBex
{
    /// <summary>
    /// 主窗口: the menu, toolbar and control handlers that the Designer wires, and the methods the
    /// other pieces and windows call back.
    /// </summary>
    public partial class MainForm : Form
    {
        #region 按钮状态

        /// <summary>
        /// Each toolbar button has a grey twin label beside it; only one of the two is shown.
        /// </summary>
        public void setToolButtonEnable(ToolStripButton btn, ToolStripLabel hui, bool enable)
        {
            btn.Enabled = enable;
            btn.Visible = enable;
            hui.Visible = !enable;
        }

        /// <summary>
        /// The saved formula stores button_xiuzheng.Enabled, so Enabled carries the state.
        /// </summary>
        public void setPeiFangButtonEnable(Button btn, Label hui, bool enable)
        {
            btn.Enabled = enable;
        }

        #endregion

        #region 包含/不包含镜面反射

        private static bool isEmptyRemissionStr(object remission)
        {
            return remission == null || DataFormat.checkIsEmptyRemissionDic(DataFormat.parseInstrumentsRemissionStrToDictionary(remission.ToString()));
        }

        /// <summary>
        /// The included or excluded copy kept with a reading, when it holds a spectrum; otherwise
        /// the active one.
        /// </summary>
        private static string chooseRemission<T>(IDictionary<string, T> read, string copyKey, string activeKey)
        {
            if (read.ContainsKey(copyKey) && !isEmptyRemissionStr(read[copyKey]))
            {
                return read[copyKey].ToString();
            }
            return read.ContainsKey(activeKey) ? read[activeKey].ToString() : PublicInfo.emptyRemissionStr31;
        }

        private static string includeOrExcludeKey(bool include)
        {
            return include ? "IncludeRemission" : "ExcludeRemission";
        }

        /// <summary>
        /// The spectrum of the reference that the formula database works with: without specular
        /// reflection for a database measured that way, with it otherwise.
        /// </summary>
        public string getForPeiFangOrXiuZhengReferenceRemissionStr()
        {
            return chooseRemission(referenceValue, includeOrExcludeKey(!getData.cretaeDataBaseIsUseSPEX(PublicInfo.currentCompFormulaDataBaseID)), "ReferenceRemission");
        }

        /// <summary>
        /// The same choice for the sample being amended.
        /// </summary>
        public string getForXiuZhengSampleRemission()
        {
            Dictionary<string, object> read = null;
            if (PublicInfo.samples_data_list.Count > 0)
            {
                read = PublicInfo.samples_data_list[PublicInfo.readSampleIndex()][PublicInfo.sample_data_key_SampleReadData] as Dictionary<string, object>;
            }
            if (read == null || read.Count == 0)
            {
                read = sampleDicReadStrValue;
            }
            return chooseRemission(read, includeOrExcludeKey(!getData.cretaeDataBaseIsUseSPEX(PublicInfo.currentCompFormulaDataBaseID)), "SampleRemission");
        }

        /// <summary>
        /// 如果是EXart数据库模式使用，重新处理目标值: the target of the computation is rebuilt from
        /// the reference spectrum chosen for the current database.
        /// </summary>
        public void reInitReFerenceDataForCompute()
        {
            ReferenceRemission_base = DataFormat.parseInstrumentsRemissionStrToDictionary(getForPeiFangOrXiuZhengReferenceRemissionStr());
            if (!DataFormat.checkIsEmptyRemissionDic(ReferenceRemission_base))
            {
                ColorLABBean lab = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), ReferenceRemission_base);
                reference_Base["L"] = lab.GetL();
                reference_Base["A"] = lab.GetA();
                reference_Base["B"] = lab.GetB();
                reference_Base["C"] = lab.GetC();
                reference_Base["H"] = lab.GetH();
            }
            InitData.intiReferenceBase(reference_Base, ReferenceRemission_base);
        }

        /// <summary>
        /// Makes the copy that matches checkBoxInclude the active spectrum of the reference and of
        /// the current sample, then recomputes Lab and the page from it.
        /// </summary>
        public void doChangeInExludexDataAndPage()
        {
            string key = includeOrExcludeKey(checkBoxInclude.Checked);
            if (referenceValue.ContainsKey(key) && !isEmptyRemissionStr(referenceValue[key]))
            {
                referenceValue["ReferenceRemission"] = referenceValue[key];
            }
            if (sampleDicReadStrValue.ContainsKey(key) && !isEmptyRemissionStr(sampleDicReadStrValue[key]))
            {
                sampleDicReadStrValue["SampleRemission"] = sampleDicReadStrValue[key];
            }
            if (PublicInfo.samples_data_list.Count > 0)
            {
                Dictionary<string, object> read = PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData] as Dictionary<string, object>;
                if (read != null && read.ContainsKey(key) && !isEmptyRemissionStr(read[key]))
                {
                    read["SampleRemission"] = read[key];
                }
            }
            Set_illuminant_observer_toIntrusment(false);
        }

        private void checkBoxInclude_CheckedChanged(object sender, EventArgs e)
        {
            doChangeInExludexDataAndPage();
        }

        #endregion

        #region 反射率图形与回调

        public void rebackMainFormFSLImage(int fsv)
        {
            pictureBox_fsl.Image = new Fslbc().DrawingImg_Sample_lines(PublicInfo.getSamepleDataList_SampleRemission(), Color.Blue, fsv, pictureBox_fsl.Width, pictureBox_fsl.Height, true);
        }

        /// <summary>
        /// A preview only: the stored sample stays as it is, and rebackMainFormFSLImage draws it
        /// again.
        /// </summary>
        public void tmpToViewFangSeLvImageChange(Dictionary<int, double> remission)
        {
            pictureBox_fsl.Image = new Fslbc().DrawingImg_Sample_lines(DataFormat.parseRemissionDicToStr(remission), Color.Blue, 0, pictureBox_fsl.Width, pictureBox_fsl.Height, true);
        }

        public void reSetMainFormPeiFangProcess()
        {
            loadingProgressDoWork_ReSetValue(ComputingScreeningPoints.threadTotalRunCount % (getProgressMaxNum() + 1));
            progressBar1280X800.Refresh();
        }

        public double getMainFormPeifangliang()
        {
            double amount;
            return double.TryParse(textBox_peifangliang.Text.Trim(), out amount) ? amount : PublicInfo.yupeiliang;
        }

        public void setSpecifyBoxBianTong(string specifyColor, string bianTong, string customerRemark, string store, string yingCai)
        {
            specifyColorTextBox_str = specifyColor;
            bianTongTextBox_str = bianTong;
            tbCustomeRemark_str = customerRemark;
            textBoxStore_str = store;
            textBoxYingCai_str = yingCai;
            // The save copies these two boxes back into the fields.
            txtColor.Text = specifyColor;
            txtName.Text = customerRemark;
        }

        private void btDetail_Click(object sender, EventArgs e)
        {
            specifyColorTextBox_str = txtColor.Text;
            tbCustomeRemark_str = txtName.Text;
            new customerDetail(specifyColorTextBox_str, bianTongTextBox_str, tbCustomeRemark_str, textBoxStore_str, textBoxYingCai_str).Show();
        }

        #endregion

        #region 配料机

        /// <summary>
        /// The dispenser's switch and port are read at start and again when 输料>通讯设置 saves;
        /// the port opens when the dispenser is switched on.
        /// </summary>
        public void initPeiLiaoShuChu()
        {
            try
            {
                ToolStripMItemPeiLiaoJIEnable.CheckState = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.PeiLiaoJiSet_isUse).Equals("1") ? CheckState.Checked : CheckState.Unchecked;
                // Port and baud rate from 输料>通讯设置 (frmSignalSetting); they cannot change on an open port.
                if (sportForPeiLiaoShuChu.IsOpen)
                {
                    sportForPeiLiaoShuChu.Close();
                }
                sportForPeiLiaoShuChu.PortName = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.PeiLiaoJiSet_PortName);
                sportForPeiLiaoShuChu.BaudRate = int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.PeiLiaoJiSet_PortSpeed));
                if (ToolStripMItemPeiLiaoJIEnable.CheckState == CheckState.Checked && !sportForPeiLiaoShuChu.IsOpen)
                {
                    sportForPeiLiaoShuChu.Open();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Refused while the dispenser is switched off (输料>启用/停用); the callers then report
        /// that sending failed.
        /// </summary>
        public void writeDataToPeiLiaoJi(byte[] data)
        {
            if (ToolStripMItemPeiLiaoJIEnable.CheckState != CheckState.Checked)
            {
                throw new InvalidOperationException(LangugeText.mainForm_pengFanSendError);
            }
            if (!sportForPeiLiaoShuChu.IsOpen)
            {
                sportForPeiLiaoShuChu.Open();
            }
            sportForPeiLiaoShuChu.Write(data, 0, data.Length);
        }

        private void sportForPeiLiaoShuChu_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The dispenser's replies are not used.
            sportForPeiLiaoShuChu.ReadExisting();
        }

        private void peiliaojieshezhi_Click(object sender, EventArgs e)
        {
            new SystemSet.frmPeiLiaoShuChu().Show();
        }

        #endregion

        #region 菜单与工具栏

        private void ToolStripMenuItemDataBaseBaseSet_Click(object sender, EventArgs e)
        {
            EnterPWD pwd = new EnterPWD();
            pwd.showSystemInfoForm = true;
            pwd.Show();
        }

        private void ToolStripMenuItemDataBaseYouMoKu_Click(object sender, EventArgs e)
        {
            toolStripButton4_Click(sender, e);
        }

        private void toolStripButtonJiuMoKu_Click(object sender, EventArgs e)
        {
            EnterPWD pwd = new EnterPWD();
            pwd.showOldYoumoKuForm = true;
            pwd.Show();
        }

        private void oldInkMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStripButtonJiuMoKu_Click(sender, e);
        }

        private void ToolStripMenuItemDataBaseDiCaiKu_Click(object sender, EventArgs e)
        {
            new DataSetForm.SubstrateForm(false).Show();
        }

        private void pANTONEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TlStMenuItemPantone_Click(sender, e);
        }

        private void pANTONEoiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The colour-guide list holds the import and export.
            TlStMenuItemPantone_Click(sender, e);
        }

        private void ToolStripMenuItemSystenInfoFormulaSet_Click(object sender, EventArgs e)
        {
            new SystemSet.SystemInfoFormulaSet().Show();
        }

        private void ToolStripMenuItemSystenInfoFormulaSet2_Click(object sender, EventArgs e)
        {
            EnterPWD pwd = new EnterPWD();
            pwd.strFormName = "SystemData2";
            pwd.setSystemData2 = true;
            pwd.Show();
        }

        /// <summary>
        /// 粘贴光谱: the third reading mode beside manual Lab and the instrument; the measure
        /// buttons then ask for a pasted spectrum.
        /// </summary>
        private void ToolStripMenuItemShouDongShuRuGuangPu_Click(object sender, EventArgs e)
        {
            isUserInputLAB = false;
            currentBiaoZhunRemissionIsUseInput = true;
            timerListenXriteInstrument.Stop();
            ToolStripMenuItem_userINput.CheckState = CheckState.Unchecked;
            ToolStripMenuItem_readMonx.CheckState = CheckState.Unchecked;
            ToolStripMenuItemShouDongShuRuGuangPu.CheckState = CheckState.Checked;
            MessageBox.Show(LangugeText.mainForm_strGuangPuShouDOngShuRuYess);
        }

        private void ToolStripMenuItemSystemInfoBase_Click(object sender, EventArgs e)
        {
            // frmEquipmentInfoSetting carries the 系统设置 title and captions.
            ToolStripMItemEquipment_Click(sender, e);
        }

        private void ToolStripMenuItemPassWordUpdate_Click(object sender, EventArgs e)
        {
            new managePassword.frmPassWordUpdate().Show();
        }

        /// <summary>
        /// The check state flips and is saved as "1"/"0", as 输料>启用/停用 does.
        /// </summary>
        private void toggleAndSave(ToolStripMenuItem item, int settingKey)
        {
            item.CheckState = item.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            Dictionary<int, string> data = new Dictionary<int, string>();
            data[settingKey] = item.CheckState == CheckState.Checked ? "1" : "0";
            SystemSetDataProperty.saveData(data);
        }

        private void pzchaungkou_Click(object sender, EventArgs e)
        {
            toggleAndSave(pzchaungkou, SystemSetDataProperty.MainForm_PiZhongChuangKou);
        }

        private void isUseAmendmentTip_Click(object sender, EventArgs e)
        {
            toggleAndSave(isUseAmendmentTip, SystemSetDataProperty.MainForm_isUseAmendmentTip);
        }

        private void xiuzhengFangshiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toggleAndSave(xiuzhengFangshiToolStripMenuItem, SystemSetDataProperty.mianForm_xiuzhengFangshiToolStripMenuItem);
        }

        private void ToolStripMenuItemShouDongShuRu_Click(object sender, EventArgs e)
        {
            new ShouDongShuRuPeiFang().Show();
        }

        private void ToolStripMItemJiSuanQi_Click(object sender, EventArgs e)
        {
            StartCm("calc");
        }

        private void ToolStripMItemYongLiang_Click(object sender, EventArgs e)
        {
            object zml = null;
            if (PublicInfo.CurrentShowFormulat != null)
            {
                PublicInfo.CurrentShowFormulat.TryGetValue("zml", out zml);
                // 油墨单价 is the formula's price per kg.
                object price;
                if (PublicInfo.CurrentShowFormulat.TryGetValue("Price", out price)) PublicInfo.js_price_v = double.Parse(price + "");
            }
            JiSunagFormForPrint form = new JiSunagFormForPrint(zml + "");
            form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            form.Text = LangugeText.mainForm_str44Title;
            form.Show();
        }

        private void tsbYongLinag_Click(object sender, EventArgs e)
        {
            ToolStripMItemYongLiang_Click(sender, e);
        }

        private void ToolStripMItemPiLiangYunSuan_Click(object sender, EventArgs e)
        {
            toolStripButton_js_Click(sender, e);
        }

        private void peifangguochengToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, object> resultPoint = (Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_ResultPoint];
                if (resultPoint != null && resultPoint.ContainsKey("sourceMsg"))
                {
                    frmComputeLog log = new frmComputeLog();
                    log.sLog = resultPoint["sourceMsg"] + "";
                    log.Show();
                }
                else
                {
                    new PeiFangViewStep(resultPoint).Show();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("请修正后再查看！");
            }
        }

        private void ToolStripMenuItemColorContrast_Click(object sender, EventArgs e)
        {
            new ColorContrastForm(ReferenceRemission_base).Show();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            ToolStripMenuItemColorContrast_Click(sender, e);
        }

        private void ToolStripMenuItemMiDuContrast_Click(object sender, EventArgs e)
        {
            if (referenceValue.Count == 0)
            {
                MessageBox.Show(LangugeText.mainForm_str17_1);
                return;
            }
            frmMiDuCompare form = new frmMiDuCompare();
            form.referenceValue = referenceValue;
            form.Show();
        }

        private void ToolStripMenuItemPrintView_Click(object sender, EventArgs e)
        {
            try
            {
                this.pageSetupDialog_main.PageSettings.Landscape = true;
                PrintPreviewDialog preview = new PrintPreviewDialog();
                preview.Document = this.printDocument_mian;
                preview.ShowDialog();
            }
            catch (Exception er)
            {
                MessageBox.Show(LangugeText.mainForm_str40 + er.Message);
            }
        }

        /// <summary>
        /// 撤销: the last reading of the group being averaged is dropped and the others are shown
        /// again. Dropping the only reading of a standard clears the page; of a sample, the sample.
        /// </summary>
        private void toolStripButtonCeXiao_Click(object sender, EventArgs e)
        {
            bool isReference = lastReadData_Sample1_reference2 == 2;
            if (ListReadDataForAvg.Count > 0)
            {
                ListReadDataForAvg.RemoveAt(ListReadDataForAvg.Count - 1);
                if (!isReference && historySampleStr.Count > 0)
                {
                    historySampleStr.RemoveAt(historySampleStr.Count - 1);
                }
                if (ListReadDataForAvg.Count > 0 && isReference)
                {
                    foreach (string key in new List<string>(referenceValue.Keys))
                    {
                        referenceValue[key] = getAVGvalue(key);
                    }
                    ReferenceRemission_base = DataFormat.parseInstrumentsRemissionStrToDictionary(referenceValue["ReferenceRemission"]);
                    ReferenceRemission = DataFormat.parseInstrumentsRemissionStrToDictionary(referenceValue["ReferenceRemission"]);
                    InitData.intiReferenceBase(reference_Base, ReferenceRemission_base);
                    showProcessReferenceMeasurement();
                }
                else if (ListReadDataForAvg.Count > 0)
                {
                    foreach (string key in new List<string>(sampleDicReadStrValue.Keys))
                    {
                        sampleDicReadStrValue[key] = getAVGvalue(key);
                    }
                    showProcessSampleMeasurement();
                }
                else if (isReference)
                {
                    initTableAndImg();
                }
                else
                {
                    sampleDicReadStrValue.Clear();
                    if (PublicInfo.samples_data_list.Count == 0)
                    {
                        clearSmapleData();
                    }
                    else
                    {
                        PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData] = new Dictionary<string, object>();
                        showSampleMeasurement();
                    }
                }
            }
            setToolButtonEnable(toolStripButtonCeXiao, toolStripButtonCeXiao_hui, ListReadDataForAvg.Count > 0);
        }

        private void ToolStripMenuItemCheXiao_Click(object sender, EventArgs e)
        {
            toolStripButtonCeXiao_Click(sender, e);
        }

        #endregion

        #region 控件

        private void density_standard_color_Click(object sender, EventArgs e)
        {
            // The spectrum opens on a double click.
        }

        private void density_sample_color_Click(object sender, EventArgs e)
        {
            // The spectrum opens on a double click.
        }

        private void textBox_peifangliang_TextChanged(object sender, EventArgs e)
        {
            // The amount is taken when the box is left or Enter is pressed.
        }

        /// <summary>
        /// A number typed into the amount box becomes the amount; anything else is put back to the
        /// amount in force.
        /// </summary>
        private void textBox_peifangliang_Leave(object sender, EventArgs e)
        {
            double amount;
            if (!double.TryParse(textBox_peifangliang.Text.Trim(), out amount))
            {
                textBox_peifangliang.Text = PublicInfo.yupeiliang.ToString("f2");
            }
            else if (textBox_peifangliang.Text.Trim() != PublicInfo.yupeiliang.ToString("f2"))
            {
                PublicInfo.yupeiliang = amount;
            }
        }

        private void textBox_peifangliang_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                textBox_peifangliang_Leave(sender, e);
            }
        }

        /// <summary>
        /// The tare box is kept in the setting the constructor fills it from.
        /// </summary>
        private void tbPeiFangMaoZhong_TextChanged(object sender, EventArgs e)
        {
            if (tbPeiFangMaoZhong.Text.Trim() == getData.getSystemSetDataByKeyNum(SystemSetDataProperty.MainForm_tbPeiFangMaoZhong))
            {
                return;
            }
            Dictionary<int, string> data = new Dictionary<int, string>();
            data[SystemSetDataProperty.MainForm_tbPeiFangMaoZhong] = tbPeiFangMaoZhong.Text.Trim();
            SystemSetDataProperty.saveData(data);
        }

        /// <summary>
        /// An amount typed into an ink row must be a number not below zero, else the computed one
        /// comes back; the totals row (second last) is then summed again.
        /// </summary>
        private void dataGridView_formulaInfo_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = dataGridView_formulaInfo;
            string column = grid.Columns[e.ColumnIndex].Name;
            int inkRows = grid.Rows.Count - 2;
            if (e.RowIndex < 0 || inkRows <= 0 || (column != "HL" && column != "SL" && column != "YML"))
            {
                return;
            }
            double value;
            if (e.RowIndex < inkRows && !(double.TryParse(grid[column, e.RowIndex].Value + "", out value) && value >= 0))
            {
                grid[column, e.RowIndex].Value = 0.0;
                if (PublicInfo.samples_data_list.Count > 0)
                {
                    foreach (Dictionary<string, object> ink in (List<Dictionary<string, object>>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleCompData])
                    {
                        if (ink["NameID"] + "" == grid["NameID", e.RowIndex].Value + "")
                        {
                            grid[column, e.RowIndex].Value = Math.Round(double.Parse(ink[column].ToString()), 3);
                        }
                    }
                }
            }
            double total = 0;
            for (int i = 0; i < inkRows; i++)
            {
                double.TryParse(grid[column, i].Value + "", out value);
                total += value;
            }
            grid[column, inkRows].Value = Math.Round(total, 3);
        }

        /// <summary>
        /// Counts the seconds the program runs, in steps of softwareRunCheckSenNum; closing
        /// deducts them from the licence.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            softwareRunCheckCount++;
        }

        #endregion
    }
}
