/*
 * Packs the current sample's recipe into fixed-width text fields and sends them to a dispensing
 * machine. It also holds MainForm handlers for printing the formula grid, showing spectra,
 * switching the sample readout between measured and computed Lab, opening password-guarded
 * settings forms and running console commands. The two send buttons read amounts from a copy of
 * the current sample's component list into a NameID-to-amount map. They then pass that map to
 * sendDataToPeiLiaoJi with exchange code 1 or 2. That method checks everything before it writes
 * any bytes. Most handlers share PublicInfo's sample list, current index and shown formula, plus
 * settings read through dataBean.getData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Text;
using System.Drawing.Printing;
using MySql.Data.MySqlClient;
using NPOI.HSSF.UserModel;
using System.Management;
using System.Text.RegularExpressions;
using ZalviBex;
using ZalviBex.Formula;
using ZalviBex.OperationForm;

namespace ZalviBex
{
    ///主窗体

    public partial class MainForm : Form
    {
        //发送数据到配料机
        public bool sendDataToPeiLiaoJi(Dictionary<int, double> dicNameId_SLNum, int Peifang1Peiliao2)
        {
            // Each NameID in the input must have an entry in the mapping below. A missing key
            // throws inside the try, and the method reports a settings error and returns false
            // before anything is sent.
            Dictionary<int, double> dicNo_SLNum = new Dictionary<int, double>();
            //转换得到对应的料槽编号
            Dictionary<string, int> dicNameId_LiaoCao = PublicInfo.getPeiLiaoDicData(false);
            try
            {
                
                foreach (KeyValuePair<int, double> kvp in dicNameId_SLNum)
                {
                    dicNo_SLNum[dicNameId_LiaoCao[kvp.Key+""]] = kvp.Value;
                }
                

            }
            catch (Exception ex)
            {
                MessageBox.Show(LangugeText.mainForm_PeiLiaoJiShezhiEror);
                return false;
            }

            // The code check counts characters, not bytes. The byte length is measured later, when
            // the total is counted.
            String IDCode = this.bianTongTextBox_str;
            String cusRemark = this.tbCustomeRemark_str;
            //交换类型是配方


            if (IDCode.Length!=4)
            {
                MessageBox.Show(LangugeText.mainForm_pengFanbBianhaoEr);
                return false;
            }
            //cusRemark 不能为空
            Regex regC = new Regex("^[a-zA-Z]");//创建正则表达式
            if (!regC.IsMatch(cusRemark))
            {
                MessageBox.Show(LangugeText.mainForm_pengFanbMinChenEr);
                return false;
            }
            // Holds the fields in send order: the four-character code, sixteen six-digit amounts,
            // the 20-byte remark, optional padding, then the exchange code.
            List<string> li = new List<string>();
            li.Add(IDCode);

            //根据设置的配色单元参数读取
            //配色单元参数
            int readNameIDNUM = 0;
            // There are sixteen dispensing units, each described by the setting at
            // PeiLiaoJiSet_Rule_start + i. A rule counts only if it has exactly ten tab-separated
            // parts and a non-empty first part; parts 2 to 9 list up to eight NameIDs. Each unit
            // always contributes exactly one six-digit field. For example, if unit 3's rule lists
            // 12 and the map holds 12 → 0.5, unit 3 sends "000500".
            for (int i = 0; i < 16; i++)
            {
                bool finded = false;
                foreach (KeyValuePair<int, double> kvp in dicNameId_SLNum)
                {
                    //读取设置
                    String unitInfo = dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.PeiLiaoJiSet_Rule_start + i);
                    String[] unitInfoSplit = unitInfo.Split('\t');
                    if (!unitInfoSplit[0].Equals("") && unitInfoSplit.Count() == 10)
                    {
                        // Components are tried in the dictionary's enumeration order, and the
                        // first one listed in the rule wins. The break below stops the search, so
                        // a second component listed in the same unit gets no field from this unit.
                        if (unitInfoSplit[2].Equals(kvp.Key.ToString()) || unitInfoSplit[3].Equals(kvp.Key.ToString())
                            || unitInfoSplit[4].Equals(kvp.Key.ToString()) || unitInfoSplit[5].Equals(kvp.Key.ToString())
                            || unitInfoSplit[6].Equals(kvp.Key.ToString()) || unitInfoSplit[7].Equals(kvp.Key.ToString())
                            || unitInfoSplit[8].Equals(kvp.Key.ToString()) || unitInfoSplit[9].Equals(kvp.Key.ToString()))
                        {
                            // Amounts are sent in thousandths and truncated, not rounded: 1.2345
                            // becomes 1234 and is sent as "001234". A value of 1000 or more gives
                            // 1000000 or more, which does not fit the six-digit field, so the
                            // send is refused.
                            double SL = kvp.Value * 1000;
                            int SLInt = (int)SL;

                            // Pads the integer with zeros on the left to six digits. An amount
                            // under 0.001 truncates to 0 and is sent as "000000", the same as a
                            // unit with no match.
                            if (SLInt < 10)
                            {
                                String strSLInt = "00000" + SLInt;
                                li.Add(strSLInt);
                            }
                            else if (SLInt < 100)
                            {
                                String strSLInt = "0000" + SLInt;
                                li.Add(strSLInt);
                            }
                            else if (SLInt < 1000)
                            {
                                String strSLInt = "000" + SLInt;
                                li.Add(strSLInt);
                            }
                            else if (SLInt < 10000)
                            {
                                String strSLInt = "00" + SLInt;
                                li.Add(strSLInt);
                            }
                            else if (SLInt < 100000)
                            {
                                String strSLInt = "0" + SLInt;
                                li.Add(strSLInt);
                            }
                            else if (SLInt < 1000000)
                            {
                                String strSLInt = "" + SLInt;
                                li.Add(strSLInt);
                            }
                            else
                            {
                                MessageBox.Show(LangugeText.mainForm_pengFanSendError);
                                return false;
                            }
                            // Counts matched units, not components, and is compared with the
                            // component count after the loop.
                            readNameIDNUM++;
                            finded = true;
                            break;
                        }
                    }
                }
                //若该配色单元没有找到一个颜料的编码。返回原始位数的数据
                if (!finded)
                {
                    // Keeps all sixteen amount slots present even when a unit has no component, so
                    // the fields after them stay in place.
                    String strSLInt = "000000";
                    li.Add(strSLInt);
                }
            }
            // Over-long remarks are rejected rather than cut. Shorter ones are right-padded with
            // spaces to exactly 20 bytes.
            if (System.Text.Encoding.Default.GetByteCount(cusRemark)>20)
            {
                MessageBox.Show(LangugeText.mianForm_tipSend22);
                return false;
            }
            if (System.Text.Encoding.Default.GetByteCount(cusRemark) < 20)
            {
                int cusLen = System.Text.Encoding.Default.GetByteCount(cusRemark);
                for (int i = 0; i < 20-cusLen; i++)
                {
                    cusRemark = cusRemark + " ";
                }
            }
            // Catches a component that appears in no rule, or two components that share one unit.
            // For example, three components where one is listed nowhere give a count of 2 against
            // 3, and the send is refused. A component listed in several units is counted more than
            // once and is refused too.
            if (readNameIDNUM!= dicNameId_SLNum.Count)
            {
                MessageBox.Show(LangugeText.mainForm_PeiLiaoJiShezhiEror);
                return false;
            }
            // The remark is appended only after every check has passed, and nothing has been
            // written yet.
            li.Add(cusRemark);
            //计算总字数
            int totalLen = 0;
            // The length is counted in bytes of Encoding.Default, the same encoding used for
            // the bytes written.
            for (int i = 0; i < li.Count; i++)
            {
                totalLen += System.Text.Encoding.Default.GetByteCount(li[i]);
            }
            // With a four-byte code the fields already total 4 + 16×6 + 20 = 120 bytes, so no
            // padding is added in that case. A code that encodes to more bytes gives a total above
            // 120, which is not shortened.
            if (totalLen<120)
            {
                String tLen="";
                for (int i = 0; i < 120 - totalLen; i++)
                {
                    tLen = tLen + " ";
                }
                li.Add(tLen);
            }
            //添加交换码
            li.Add(""+Peifang1Peiliao2);
            // Each field is written as its own byte array with a 100 ms pause on the calling
            // thread. Nineteen fields take about 1.9 s. An exception from the write is not caught
            // here and reaches the caller's catch. True is returned once every field has been
            // handed over.
            for (int i = 0; i < li.Count; i++)
            {
                writeDataToPeiLiaoJi(System.Text.Encoding.Default.GetBytes(li[i]));
                System.Threading.Thread.Sleep(100);
            }
            return true;
        }
        //配方发送到配料机
        private void btSendOut_Click(object sender, EventArgs e)
        {
            //发送数据到配料机
            try
            {
                // Maps NameID to the HL amount. A repeated NameID keeps the last row's value.
                Dictionary<int, double> dicNo_SLNum = new Dictionary<int, double>();
                //配方发送实际数值
                List<Dictionary<string, object>> sampleCompData = PublicInfo.getCopyListDictionnary_String_Object((List<Dictionary<string, object>>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleCompData]);
                for (int i = 0; i < sampleCompData.Count; i++)
                {
                    //配比量
                    float HL = float.Parse(sampleCompData[i]["HL"].ToString());
                    if (HL > 0)
                    {
                        // Formatting with "f3" and parsing back rounds to three decimals before
                        // the sender truncates to thousandths. For example, 0.1239 becomes 0.124,
                        // which is sent as "000124". Rows with HL of zero or less are left out, so
                        // they need no dispensing rule.
                        dicNo_SLNum[int.Parse(sampleCompData[i]["NameID"].ToString())] = double.Parse(HL.ToString("f3"));
                    }
                }
               // Exchange code 1. The success message appears only when the sender returns true,
               // because it shows its own message on each refusal.
               bool bb= sendDataToPeiLiaoJi(dicNo_SLNum, 1);
                if (bb)
                    MessageBox.Show(LangugeText.mainForm_pengFanSendOK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(LangugeText.mainForm_pengFanSendError);
            }
        }
        //译名配方发送到配料机
        private void btSendOutPL_Click(object sender, EventArgs e)
        {
            //发送数据到配料机
            try
            {
                // Same flow as the formula send, but it reads the YML column and sends exchange
                // code 2.
                Dictionary<int, double> dicNameId_SLNum = new Dictionary<int, double>();
                //配方发送实际数值
                List<Dictionary<string, object>> sampleCompData = PublicInfo.getCopyListDictionnary_String_Object((List<Dictionary<string, object>>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleCompData]);
                for (int i = 0; i < sampleCompData.Count; i++)
                {
                    //译名量
                    float YML = float.Parse(sampleCompData[i]["YML"].ToString());
                    if (YML > 0)
                    {
                        dicNameId_SLNum[int.Parse(sampleCompData[i]["NameID"].ToString())] = double.Parse(YML.ToString("f3"));
                    }
                }
                //所有译名量都是零那么发送调整量
                if (dicNameId_SLNum.Count==0)
                {
                    // Runs only when no row has a positive YML. The SL column then supplies the
                    // amounts, with the same rounding to three decimals and the same rule that
                    // only positive values are kept.
                    for (int i = 0; i < sampleCompData.Count; i++)
                    {
                        //调整量
                        float YML = float.Parse(sampleCompData[i]["SL"].ToString());
                        if (YML > 0)
                        {
                            dicNameId_SLNum[int.Parse(sampleCompData[i]["NameID"].ToString())] = double.Parse(YML.ToString("f3"));
                        }
                    }
                }
               bool bb= sendDataToPeiLiaoJi(dicNameId_SLNum, 2);
                if (bb)
                    MessageBox.Show(LangugeText.mainForm_pengFanSendOK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(LangugeText.mainForm_pengFanSendError);
            }
        }

        //包含/排除颜料
        private void inexcludecomptool_Click(object sender, EventArgs e)
        {
            // Opens a new modeless window on each click, so repeated clicks give several
            // instances.
            new OperationForm.IncludeExclude().Show();
        }
        private void xiaozhengToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Also modeless, with a new instance on each click.
            new OperationForm.XiaoZhengSet().Show();
            return;
        }
        private void printDocumentFormula_PrintPage(object sender,System.Drawing.Printing.PrintPageEventArgs e)
        {

            int Size = 12;
            int x = 0, y = 5, Voffset = 3;
            string cname = "YMName";

            // A PaperSize is measured in hundredths of an inch, so this is about 4 × 4 inches. It
            // is assigned to the page settings inside the page handler.
            PaperSize pkCustomSize1 = new PaperSize("new cus1", 400, 400);
            e.PageSettings.PaperSize = pkCustomSize1;
            // Draws column headers at y = 5. Data row i is drawn at 5 + 18·(i+1), because Voffset
            // plus Size+3 gives 18 per row: row 0 at 23, row 1 at 41.
            e.Graphics.DrawString(Convert.ToString(dataGridView_formulaInfo.Columns[cname].HeaderText), new Font("宋体", Size), Brushes.Black, new Point(x, y));
            for (int i = 0; i < dataGridView_formulaInfo.Rows.Count; i++)
            {
                // The name column stops before the grid's last row.
                if (i == dataGridView_formulaInfo.Rows.Count - 1)
                    break;
                e.Graphics.DrawString(Convert.ToString(dataGridView_formulaInfo.Rows[i].Cells[cname].Value + " "), new Font("宋体", Size), Brushes.Black, new Point(x, (i + 1) * Voffset + y + (i + 1) * (Size + 3)));
            }

            // Columns start at x = 98 for HL, 158 for SL and 218 for YML; the YML header alone is
            // shifted 20 to the left.
            x = 2 + Size * 8;
            cname = "HL";
            e.Graphics.DrawString(Convert.ToString(dataGridView_formulaInfo.Columns[cname].HeaderText), new Font("宋体", Size), Brushes.Black, new Point(x, y));
            for (int i = 0; i < dataGridView_formulaInfo.Rows.Count; i++)
            {
                // HL stops before the second-to-last row, so it prints one row fewer than the name
                // column.
                if (i == dataGridView_formulaInfo.Rows.Count - 2)
                    break;
                e.Graphics.DrawString(Convert.ToString(dataGridView_formulaInfo.Rows[i].Cells[cname].Value + " "), new Font("宋体", Size), Brushes.Black, new Point(x, (i + 1) * Voffset + y + (i + 1) * (Size + 3)));
            }
            x = 2 + Size * 13;
            cname = "SL";
            e.Graphics.DrawString(Convert.ToString(dataGridView_formulaInfo.Columns[cname].HeaderText), new Font("宋体", Size), Brushes.Black, new Point(x, y));
            for (int i = 0; i < dataGridView_formulaInfo.Rows.Count; i++)
            {
                // SL and YML run through every row but draw a blank in the second-to-last row, and
                // they still print the last row. HasMorePages is never set, so rows that pass the
                // bottom of the page are not carried to another page.
                if (i == dataGridView_formulaInfo.Rows.Count - 2)
                {
                    e.Graphics.DrawString(Convert.ToString(" "), new Font("宋体", Size), Brushes.Black, new Point(x, (i + 1) * Voffset + y + (i + 1) * (Size + 3)));
                }
                else
                    e.Graphics.DrawString(Convert.ToString(dataGridView_formulaInfo.Rows[i].Cells[cname].Value + " "), new Font("宋体", Size), Brushes.Black, new Point(x, (i + 1) * Voffset + y + (i + 1) * (Size + 3)));
            }           
            x = 2 + Size * 18;
            cname = "YML";
            e.Graphics.DrawString(Convert.ToString(dataGridView_formulaInfo.Columns[cname].HeaderText), new Font("宋体", Size), Brushes.Black, new Point(x-20, y));
            for (int i = 0; i < dataGridView_formulaInfo.Rows.Count; i++)
            {
                if (i == dataGridView_formulaInfo.Rows.Count - 2)
                {
                    e.Graphics.DrawString(Convert.ToString(" "), new Font("宋体", Size), Brushes.Black, new Point(x, (i + 1) * Voffset + y + (i + 1) * (Size + 3)));
                }
                else e.Graphics.DrawString(Convert.ToString(dataGridView_formulaInfo.Rows[i].Cells[cname].Value + " "), new Font("宋体", Size), Brushes.Black, new Point(x, (i + 1) * Voffset + y + (i + 1) * (Size + 3)));
            }
        }
        //打印
        private void printFormulaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The width and height settings must parse as integers, or int.Parse throws out of
            // this handler.
            int w = int.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.txbPrW));
            int h = int.Parse(dataBean.getData.getSystemSetDataByKeyNum(dataBean.SystemSetDataProperty.txbPrH));
            // A custom size is applied only when both values are positive; otherwise the
            // document's existing page size stays.
            if (w > 0 && h > 0)
            {
                printDocumentFormula.DefaultPageSettings.PaperSize = new PaperSize("Custum", w, h);
            }

            // Prints synchronously to the document's printer and raises PrintPage for the layout.
            printDocumentFormula.Print();
        }
        private void ToolStripMenuItemPrintFormula_Click(object sender, EventArgs e)
        {
            // The handler ignores sender and e, so null is passed.
            printFormulaToolStripMenuItem_Click(null, null);
        }
        private void btnGP_refe_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the reference spectrum under the button's caption. Any exception is caught
                // and ignored, so nothing appears.
                ShowGuangPuForView sgp = new ShowGuangPuForView(btnGP_refe.Text, ReferenceRemission_base);
                sgp.Show();
            }catch(Exception ex)
            {

            }
            
        }

        private void btnGP_samp_Click(object sender, EventArgs e)
        {
            try
            {
                ShowGuangPuForView sgp;
                if (rbtnCompute.Checked)
                {
                    // The lookup order is the current sample's result point, then the shown
                    // formula's result point, then the result point inside its "otherData".
                    Dictionary<string, object> dic_samp = null;
                    if (PublicInfo.samples_data_list != null && PublicInfo.samples_data_list.Count > 0)
                    {
                        dic_samp = PublicInfo.samples_data_list[PublicInfo.currentSampleIndex];
                        if (dic_samp != null)
                        {
                            if (dic_samp.ContainsKey(PublicInfo.sample_data_key_ResultPoint))
                            {
                                // If the sample lacks a result-point key, dic_samp stays the
                                // sample dictionary itself, not null. The fallbacks below are then
                                // skipped, and "Remission" is read from the sample.
                                dic_samp = (Dictionary<string, object>)dic_samp[PublicInfo.sample_data_key_ResultPoint];
                            }
                        }
                    }
                    //试样点为空查看当前配方2试样点
                    if (dic_samp == null)
                    {
                        if (PublicInfo.CurrentShowFormulat != null)
                        {
                            if (PublicInfo.CurrentShowFormulat.ContainsKey(PublicInfo.sample_data_key_ResultPoint))
                            {
                                dic_samp = (Dictionary<string, object>)PublicInfo.CurrentShowFormulat[PublicInfo.sample_data_key_ResultPoint];
                            }
                            else
                            {
                                if (PublicInfo.CurrentShowFormulat.ContainsKey("otherData"))
                                {
                                    Dictionary<string, object> tmp = (Dictionary<string, object>)PublicInfo.CurrentShowFormulat["otherData"];
                                    if (tmp != null)
                                    {
                                        if (tmp.ContainsKey(PublicInfo.sample_data_key_ResultPoint))
                                        {
                                            dic_samp = (Dictionary<string, object>)tmp[PublicInfo.sample_data_key_ResultPoint];
                                        }
                                    }
                                }
                            }
                        }
                    }

                    if (dic_samp != null)
                    {
                        // A missing "Remission" key throws and is swallowed by the catch, so no
                        // window opens. An empty spectrum also shows nothing.
                        Dictionary<int, double> reflec_sample = (Dictionary<int, double>)dic_samp["Remission"];
                        if (reflec_sample != null && reflec_sample.Count > 0)
                        {
                            sgp = new ShowGuangPuForView(btnGP_samp.Text, reflec_sample);
                            sgp.Show();
                        }
                    }
                }
                else
                {
                    // In measured mode the spectrum is parsed from the stored "SampleRemission"
                    // text.
                    sgp = new ShowGuangPuForView(btnGP_samp.Text, Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(sampleDicReadStrValue["SampleRemission"].ToString()));
                    sgp.Show();
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void density_standard_color_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the reference swatch does the same as the button.
            btnGP_refe_Click(null, null);
        }

        private void density_sample_color_DoubleClick(object sender, EventArgs e)
        {
            btnGP_samp_Click(null, null);
        }

        private void ToolStripMItemStandardSpectrum_Click(object sender, EventArgs e)
        {
            btnGP_refe_Click(null, null);
        }

        private void ToolStripMItemSampleSpectrum_Click(object sender, EventArgs e)
        {
            btnGP_samp_Click(null, null);
        }

        private void TStMenuItemResultSet_Click(object sender, EventArgs e)
        {
            // Each settings entry opens the password form with the target's name in strFormName
            // and setSystemData2 set. The five entries differ only in that name.
            EnterPWD ep = new EnterPWD();
            ep.strFormName = "ResultSet";
            ep.setSystemData2 = true;
            ep.Show();
        }

        private void TlStMenuItemParamSet_Click(object sender, EventArgs e)
        {
            EnterPWD ep = new EnterPWD();
            ep.strFormName = "ParamSet";
            ep.setSystemData2 = true;
            ep.Show();
        }

        private void TlStMenuItemPantone_Click(object sender, EventArgs e)
        {
            EnterPWD ep = new EnterPWD();
            ep.strFormName = "PantoneSetList";
            ep.setSystemData2 = true;
            ep.Show();
        }

        private void TlStMenuItemYinziParamSet_Click(object sender, EventArgs e)
        {
            EnterPWD ep = new EnterPWD();
            ep.strFormName = "YinziParamSet";
            ep.setSystemData2 = true;
            ep.Show();
        }

        private void TlStMenuItemResultYinziParamSet_Click(object sender, EventArgs e)
        {
            EnterPWD ep = new EnterPWD();
            ep.strFormName = "TlStMenuItemResultYinziParamSet";
            ep.setSystemData2 = true;
            ep.Show();
        }
        //油墨库入口
        private void ToolStripMenuItemDataBaseYouMoKu_oi_Click(object sender, EventArgs e)
        {

            // Opens the ink-store upload form as a modeless window.
            frmInkStoreUpload uploadForm = new frmInkStoreUpload();
            uploadForm.Show();
        }
        //数显切换
        private void rbtnSample_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both check and uncheck, so work happens only when this
            // button becomes checked.
            if (rbtnSample.Checked)
            {
                String labstr = PublicInfo.getSamepleDataList_SampleLab();
                // The stored Lab is tab-separated with at least three numeric parts (L, a, b).
                // Anything shorter or non-numeric throws out of the handler, because there is no
                // catch here.
                String[] labstrSplit = labstr.Split('\t');
                float num1 = float.Parse(labstrSplit[0]);
                float num2 = float.Parse(labstrSplit[1]);
                float num3 = float.Parse(labstrSplit[2]);
                lbSampleLtxt.Text = "L:" + num1.ToString("f2");
                lbSampleatxt.Text = "a:" + num2.ToString("f2");
                lbSamplebtxt.Text = "b:" + num3.ToString("f2");
                // ΔE against reference_Base uses the configured formula and is shown with two
                // decimals.
                String E = new DTEFormula().getFormulaDTE(dataBean.getData.DTEFormla_DTELAB, PublicInfo.mainForm.reference_Base["L"], PublicInfo.mainForm.reference_Base["A"], PublicInfo.mainForm.reference_Base["B"], num1, num2, num3).ToString("f2");
                lbSampleEtxt.Text = "E:" + E;
                int[] rgb = new int[3];
                rgb = CIEEvaluator.lABtoRGB(num1, num2, num3);
                // The swatch colour comes from converting Lab to RGB. Color.FromArgb throws if a
                // component falls outside 0–255.
                this.density_sample_color.BackColor = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
            }
        }
        //色质切换
        private void rbtnCompute_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnCompute.Checked)
            {
                // Uses the same result-point lookup, with the same fallbacks, as the sample
                // spectrum button.
                Dictionary<string, object> dic_samp = null;
                if (PublicInfo.samples_data_list != null && PublicInfo.samples_data_list.Count > 0)
                {
                    dic_samp = PublicInfo.samples_data_list[PublicInfo.currentSampleIndex];
                    if (dic_samp != null)
                    {
                        if (dic_samp.ContainsKey(PublicInfo.sample_data_key_ResultPoint))
                        {
                            dic_samp = (Dictionary<string, object>)dic_samp[PublicInfo.sample_data_key_ResultPoint];
                        }
                    }
                }
                //试样点为空显示当前配方2的试样点
                if (dic_samp == null)
                {
                    if (PublicInfo.CurrentShowFormulat != null)
                    {
                        if (PublicInfo.CurrentShowFormulat.ContainsKey(PublicInfo.sample_data_key_ResultPoint))
                        {
                            dic_samp = (Dictionary<string, object>)PublicInfo.CurrentShowFormulat[PublicInfo.sample_data_key_ResultPoint];
                        }
                        else
                        {
                            if (PublicInfo.CurrentShowFormulat.ContainsKey("otherData"))
                            {
                                Dictionary<string, object> tmp = (Dictionary<string, object>)PublicInfo.CurrentShowFormulat["otherData"];
                                if (tmp != null)
                                {
                                    if (tmp.ContainsKey(PublicInfo.sample_data_key_ResultPoint))
                                    {
                                        dic_samp = (Dictionary<string, object>)tmp[PublicInfo.sample_data_key_ResultPoint];
                                    }
                                }
                            }
                        }
                    }
                }

                if (dic_samp != null)
                {
                    Dictionary<int,double> reflec_sample = (Dictionary<int, double>)dic_samp["Remission"];
                    if (reflec_sample != null && reflec_sample.Count > 0)
                    {
                        IlluminantObserverTECHKON xt = new IlluminantObserverTECHKON();
                        // Computes Lab from the spectrum under the current illuminant and
                        // observer.
                        dataBean.ColorLABBean sample_lab_cur = xt.computingLAB(dataBean.getData.getCurrentIlluminant(), dataBean.getData.getCurrentObserver(), reflec_sample);


                        // Stored L, A and B values take precedence over the computed ones for the
                        // labels and the ΔE.
                        string sl = dic_samp.ContainsKey("L") ? double.Parse(dic_samp["L"].ToString()).ToString("f2") : sample_lab_cur.GetL().ToString("f2");
                        string sa = dic_samp.ContainsKey("A") ? double.Parse(dic_samp["A"].ToString()).ToString("f2") : sample_lab_cur.GetA().ToString("f2");
                        string sb = dic_samp.ContainsKey("B") ? double.Parse(dic_samp["B"].ToString()).ToString("f2") : sample_lab_cur.GetB().ToString("f2");

                        lbSampleLtxt.Text = "L:" + sl;
                        lbSampleatxt.Text = "a:" + sa;
                        lbSamplebtxt.Text = "b:" + sb;
                        String E = new DTEFormula().getFormulaDTE(dataBean.getData.DTEFormla_DTELAB, PublicInfo.mainForm.reference_Base["L"], PublicInfo.mainForm.reference_Base["A"], PublicInfo.mainForm.reference_Base["B"], double.Parse(sl), double.Parse(sa), double.Parse(sb)).ToString("f2");
                        lbSampleEtxt.Text = "E:" + E;

                        int[] rgb = new int[3];
                        // The swatch always uses the computed Lab, even when stored values were
                        // shown in the labels.
                        rgb = CIEEvaluator.lABtoRGB(sample_lab_cur.GetL(), sample_lab_cur.GetA(), sample_lab_cur.GetB());
                        this.density_sample_color.BackColor = Color.FromArgb(rgb[0], rgb[1], rgb[2]);
                    }
                }
            }
        }
        //执行命令行
        public int StartCm(string param, string fileName = "cmd.exe", bool showWindows = true)
        {
            int result = -1;
            Process p = null;
            try
            {
                p = new Process();
                // The process started is always cmd.exe. Commands are fed through its redirected
                // standard input and no window is created.
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.CreateNoWindow = true;
                if (showWindows)
                {
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }
                p.Start();
                // A semicolon-separated string is sent as one line per part, so "a;b" runs a and
                // then b. Empty parts become blank lines.
                if (param.Contains(";"))
                {
                    String[] cmds = param.Split(new string[] { ";" }, StringSplitOptions.None);
                    for (int i = 0; i < cmds.Length; i++)
                    {
                        p.StandardInput.WriteLine(cmds[i]);
                    }
                }
                else
                {
                    p.StandardInput.WriteLine(param);
                }
                // "exit" ends the shell after the commands, and the method does not wait for it to
                // finish.
                p.StandardInput.WriteLine("exit");
                // 1 means only that the commands were written, not that they succeeded. An
                // exception is logged to the console and gives -1.
                result = 1;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
                return result;
            }
            finally
            {
                if (p != null)
                {
                    // Close releases the Process object's resources; it does not stop the shell.
                    p.Close();
                }
            }
            return result;
        }
    }
}
