/*
 * Handles the reference (standard) and sample reading buttons, keeps a running average of
 * reference readings, shows the averaged reference in the text boxes and grids, and builds the
 * printed page. A reading starts in one of the two click handlers. It goes to manual spectral
 * entry, to user-typed Lab values, or to an instrument reader chosen by the configured instrument
 * type. Reference values pass through iniReferenceData, which averages them into referenceValue
 * and then calls showProcessReferenceMeasurement to fill the display. The sample button refuses to
 * run until referenceValue holds a reference. The fields lastReadData_Sample1_reference2 and
 * ListReadDataForAvg are shared by both handlers and hold the averaging state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using CircleProjects;
using ZalviBex.dataBean;
using ZalviBex.Util;
using ZalviBex.Formula;
namespace ZalviBex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds a new PrintPageForm for each page and copies the main form's texts, colours,
        /// chart images and grid contents into it. It then shows the form, captures it as one
        /// bitmap and draws that at (0, 20) on the page. The reflectance picture pcbfslt and
        /// label18 are drawn again on top at their in-form positions, plus the page origin and a
        /// fixed 31 by 10 pixel shift. The form is closed at the end.
        /// </summary>
        private void printDocument_mian_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            OperationForm.PrintPageForm printPageForm = new OperationForm.PrintPageForm();

            // The title comes from the company name in the system settings, not from any control
            // on the main form.
            printPageForm.labTitle.Text = dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_CompanyName);

            printPageForm.label1.Text = label1.Text;
            printPageForm.label10.Text = label10.Text;
            printPageForm.labelbianhao.Text = label13.Text;
            printPageForm.labelzhuangsehao.Text = label14.Text;
            printPageForm.label2.Text = label2.Text;

            printPageForm.label3.Text = label3.Text;
            printPageForm.label4.Text = label4.Text;
            printPageForm.label5.Text = label5.Text;
            printPageForm.label6.Text = label6.Text;
            printPageForm.label7.Text = label7.Text;
            printPageForm.label8.Text = label8.Text;
            printPageForm.label9.Text = label9.Text;
            // These two assignments replace the values copied from label13 and label14 just above,
            // so the printed captions come from the language strings.
            printPageForm.labelzhuangsehao.Text = LangugeText.mainForm_str109;
            printPageForm.labelbianhao.Text = LangugeText.mainForm_str110;

            // These three fields come from cached string fields of the main form, not from its
            // controls.
            printPageForm.specifyColorTextBox.Text = specifyColorTextBox_str;
            printPageForm.tbCustomeRemark.Text = tbCustomeRemark_str;
            printPageForm.bianTongTextBox.Text = bianTongTextBox_str;

            printPageForm.customerTextBox.Text = customerTextBox.Text;

            printPageForm.stande_l_textBox.Text = stande_l_textBox.Text;
            printPageForm.stande_a_textBox.Text = stande_a_textBox.Text;
            printPageForm.stande_b_textBox.Text = stande_b_textBox.Text;

            printPageForm.sample_l_textBox.Text = sample_l_textBox.Text;
            printPageForm.sample_a_textBox.Text = sample_a_textBox.Text;
            printPageForm.sample_b_textBox.Text = sample_b_textBox.Text;

            // The background colour is copied with the text, so the printed result keeps the same
            // tint as on screen.
            printPageForm.resultTextBox.BackColor = this.resultTextBox.BackColor;
            printPageForm.resultTextBox.Text = resultTextBox.Text;
            printPageForm.dateTextBox.Text = dateTextBox.Text;

            printPageForm.comboBoxIlluminant.Text = comboBoxIlluminant.Text;
            printPageForm.comboBoxObserver.Text = comboBoxObserver.Text;

            printPageForm.density_standard_color.BackColor = this.density_standard_color.BackColor;
            printPageForm.density_sample_color.BackColor = this.density_sample_color.BackColor;

            printPageForm.checkBoxInclude.Checked = this.checkBoxInclude.Checked;
            printPageForm.checkBoxInclude.Text = this.checkBoxInclude.Text;


            printPageForm.LbSetInfo.Text = this.LbSetInfo.Text;
            printPageForm.LbSetInfo.Visible = this.LbSetInfo.Visible;
 
            printPageForm.lbTongSeYiPu1.Text = this.lbTongSeYiPu1.Text;
            printPageForm.textBoxTongSeYiPu1.Text = this.textBoxTongSeYiPu1.Text;
            printPageForm.lbTongSeYiPu2.Text = this.lbTongSeYiPu2.Text;
            printPageForm.textBoxTongSeYiPu2.Text = this.textBoxTongSeYiPu2.Text;
            printPageForm.lbTongSeYiPu3.Text = this.lbTongSeYiPu3.Text;
            printPageForm.textBoxTongSeYiPu3.Text = this.textBoxTongSeYiPu3.Text;
            printPageForm.lbTongSeYiPu4.Text = this.lbTongSeYiPu4.Text;
            printPageForm.textBoxTongSeYiPu4.Text = this.textBoxTongSeYiPu4.Text;

            printPageForm.label12.Text = label12.Text;
            // label14 is also copied to the print form's own label14, separately from the
            // labelzhuangsehao caption set above.
            printPageForm.label14.Text = label14.Text;

            printPageForm.colorDiff__zdl.Text = this.colorDiff__zdl.Text;
            printPageForm.colorDiff__fdl.Text = this.colorDiff__fdl.Text;
            printPageForm.colorDiff__fda.Text = this.colorDiff__fda.Text;
            printPageForm.colorDiff__zdb.Text = this.colorDiff__zdb.Text;
            printPageForm.colorDiff__zda.Text = this.colorDiff__zda.Text;
            printPageForm.colorDiff__fdb.Text = this.colorDiff__fdb.Text;

            // Each chart is captured at its on-screen size and then rescaled to the print form's
            // picture box by the Bitmap(Image, width, height) constructor. For example, a 300x300
            // capture is stretched into a 280x280 box.
            Bitmap map2 = new Bitmap(pictureBox_color_difference_round.Width, pictureBox_color_difference_round.Height);
            pictureBox_color_difference_round.DrawToBitmap(map2, new Rectangle(0, 0, pictureBox_color_difference_round.Width, pictureBox_color_difference_round.Height));
            printPageForm.pictureBox_color_difference_round.Image = new Bitmap(map2, printPageForm.pictureBox_color_difference_round.Width, printPageForm.pictureBox_color_difference_round.Height);

            Bitmap map = new Bitmap(pictureBox_color_difference1.Width, pictureBox_color_difference1.Height);
            this.pictureBox_color_difference1.DrawToBitmap(map, new Rectangle(0, 0, pictureBox_color_difference1.Width, pictureBox_color_difference1.Height));
            printPageForm.pictureBox_color_difference1.Image = new Bitmap(map, printPageForm.pictureBox_color_difference1.Width, printPageForm.pictureBox_color_difference1.Height);

            printPageForm.label18.Text = this.label18.Text;
            // Copies every row of the density grid except the source's last one (Count - 1). The
            // header texts are rewritten for every row, so the print grid ends up with the
            // source's column headers.
            printPageForm.dataGridView_midubiao.Rows.Clear();
            printPageForm.dataGridView_midubiao.Rows.Add(this.dataGridView_midubiao.Rows.Count - 1);
            for (int j = 0; j < this.dataGridView_midubiao.Rows.Count - 1; j++)
            {
                for (int t = 0; t < this.dataGridView_midubiao.Columns.Count; t++)
                {
                    printPageForm.dataGridView_midubiao.Columns[t].HeaderText = this.dataGridView_midubiao.Columns[t].HeaderText;
                    printPageForm.dataGridView_midubiao.Rows[j].Cells[t].Value = this.dataGridView_midubiao.Rows[j].Cells[t].Value;
                    printPageForm.dataGridView_midubiao.Rows[j].HeaderCell.Value = this.dataGridView_midubiao.Rows[j].HeaderCell.Value;
                }
            }

            // Unlike the density grid, all rows of the colour-difference grid are copied,
            // including the last one.
            printPageForm.dataGridView_sechabiao.Rows.Clear();
            printPageForm.dataGridView_sechabiao.Rows.Add(this.dataGridView_sechabiao.Rows.Count);
            for (int j = 0; j < this.dataGridView_sechabiao.Rows.Count; j++)
            {
                for (int t = 0; t < this.dataGridView_sechabiao.Columns.Count; t++)
                {
                    printPageForm.dataGridView_sechabiao.Columns[t].HeaderText = this.dataGridView_sechabiao.Columns[t].HeaderText;
                    printPageForm.dataGridView_sechabiao.Rows[j].Cells[t].Value = this.dataGridView_sechabiao.Rows[j].Cells[t].Value;
                    printPageForm.dataGridView_sechabiao.Rows[j].HeaderCell.Value = this.dataGridView_sechabiao.Rows[j].HeaderCell.Value;
                }
            }

            printPageForm.label16.Text = this.label16.Text;
            // At the 1920x1080 view size, the print layout is nudged by a few pixels. These
            // changes must come before the pictureBox_fsl image is created further down, because
            // that image is scaled to the already reduced width.
            if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
            {
                printPageForm.pictureBox_fsl.Width -= 8;
                printPageForm.pcbfslt.Location = new Point(printPageForm.pcbfslt.Location.X - 7, printPageForm.pcbfslt.Location.Y + 6);
                printPageForm.label23.Location = new Point(printPageForm.label23.Location.X - 5, printPageForm.label23.Location.Y);
                printPageForm.label26.Location = new Point(printPageForm.label26.Location.X - 5, printPageForm.label26.Location.Y);
                printPageForm.label27.Location = new Point(printPageForm.label27.Location.X - 6, printPageForm.label27.Location.Y);
                printPageForm.pcbfslt.Height -= 3;

            }

            Bitmap bitmap_fsl = new Bitmap(pictureBox_fsl.Width, pictureBox_fsl.Height);
            pictureBox_fsl.DrawToBitmap(bitmap_fsl, new Rectangle(0, 0, pictureBox_fsl.Width, pictureBox_fsl.Height));
            printPageForm.pictureBox_fsl.Image = new Bitmap(bitmap_fsl, printPageForm.pictureBox_fsl.Width, printPageForm.pictureBox_fsl.Height);
            printPageForm.label19.Text = this.label19.Text;
            // After trimming, line feeds in the remark become tabs.
            printPageForm.tb_sd_mainformRemark.Text = this.tb_sd_mainformRemark.Text.Trim().Replace('\n', '\t');
            // The two leading spaces pad the value inside its label.
            printPageForm.lbdteResultNum.Text = "  " + dataBean.getData.getDTECompName();
            // Shows the bottom-right cell of the colour-difference grid. A null cell value just
            // leaves the two spaces, because string concatenation treats null as empty.
            printPageForm.tbDTENUm.Text = "  " + dataGridView_sechabiao.Rows[dataGridView_sechabiao.Rows.Count - 1].Cells[dataGridView_sechabiao.Columns.Count - 1].Value;
            printPageForm.dataGridView_formulaInfo.Rows.Clear();//后面绑定数据以后，行会自动增加一行
            // With source rows present, the same number of rows is added. With no rows, only the
            // headers are copied, so the printed table still shows its columns.
            if (dataGridView_formulaInfo.Rows.Count > 0)
            {
                printPageForm.dataGridView_formulaInfo.Rows.Add(dataGridView_formulaInfo.Rows.Count);
            }
            else
            {
                for (int t = 0; t < dataGridView_formulaInfo.Columns.Count; t++)
                {
                    printPageForm.dataGridView_formulaInfo.Columns[t].HeaderText = dataGridView_formulaInfo.Columns[t].HeaderText;

                }
            }

            for (int j = 0; j < dataGridView_formulaInfo.Rows.Count; j++)
            {
                for (int t = 0; t < dataGridView_formulaInfo.Columns.Count; t++)
                {
                    printPageForm.dataGridView_formulaInfo.Columns[t].HeaderText = dataGridView_formulaInfo.Columns[t].HeaderText;

                    // Rows are created either way, but cell values and row headers are copied only
                    // when the Set_ckbIsPrintFormula setting equals "1". Otherwise the formula
                    // table prints with empty rows. The setting is read again for every cell.
                    if (dataBean.getData.getSystemSetDataByKeyNum(SystemSetDataProperty.Set_ckbIsPrintFormula).Equals("1"))
                    {
                        printPageForm.dataGridView_formulaInfo.Rows[j].Cells[t].Value = dataGridView_formulaInfo.Rows[j].Cells[t].Value;
                        printPageForm.dataGridView_formulaInfo.Rows[j].HeaderCell.Value = dataGridView_formulaInfo.Rows[j].HeaderCell.Value;
                    }

                }
            }


            // Deselecting the current cell keeps the selection highlight out of the captured
            // image.
            if (printPageForm.dataGridView_midubiao.CurrentCell != null) printPageForm.dataGridView_midubiao.CurrentCell.Selected = false;
            printPageForm.dataGridView_midubiao.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            printPageForm.dataGridView_midubiao.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            if (printPageForm.dataGridView_sechabiao.CurrentCell != null) printPageForm.dataGridView_sechabiao.CurrentCell.Selected = false;
            printPageForm.dataGridView_sechabiao.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            printPageForm.dataGridView_sechabiao.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            printPageForm.dataGridView_formulaInfo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            printPageForm.dataGridView_formulaInfo.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The form is shown before it is captured and closed after all drawing, so each
            // printed page opens and disposes its own window.
            printPageForm.Show();
            // Page origin of the snapshot. The overlays below add the same origin to their
            // positions.
            int PrintX = 0; int PrintY = 20;
            Point locationPoint = new Point(PrintX, PrintY);
            Bitmap bitmap = new Bitmap(printPageForm.Width, printPageForm.Height);
            printPageForm.DrawToBitmap(bitmap, new Rectangle(0, 0, printPageForm.Width, printPageForm.Height));
            e.Graphics.DrawImage(bitmap, locationPoint);


            // pcbfslt is redrawn from its Image property, not by capturing the control. Its
            // position is the control's location plus the origin plus 31 and 10 pixels. For
            // example, a location of (400, 300) draws at (431, 330).
            Point locationPoint_fsl = new Point(printPageForm.pcbfslt.Location.X + PrintX + 31, printPageForm.pcbfslt.Location.Y + PrintY + 10);
            Bitmap bitmap_fslt = new Bitmap(printPageForm.pcbfslt.Image, printPageForm.pcbfslt.Width, printPageForm.pcbfslt.Height);
            e.Graphics.DrawImage(bitmap_fslt, locationPoint_fsl);

            // label18 is captured on its own and drawn over the form snapshot with the same 31 by
            // 10 shift.
            Point locationPoint_note = new Point(printPageForm.label18.Location.X + PrintX + 31, printPageForm.label18.Location.Y + PrintY + 10);
            Bitmap bitmap_note = new Bitmap(printPageForm.label18.Width, printPageForm.label18.Height);
            printPageForm.label18.DrawToBitmap(bitmap_note, new Rectangle(0, 0, printPageForm.label18.Width, printPageForm.label18.Height));
            e.Graphics.DrawImage(bitmap_note, locationPoint_note);

            printPageForm.Close();
        }



        /// <summary>
        /// Remembers the button, row and out-form flag so that hiddenReadPoint can undo this
        /// styling later. For an out-form call, the button and/or row turn PaleGreen, and either
        /// may be null. Otherwise btn must be non-null, and the plPoint marker moves 5 pixels right
        /// of the button, centred vertically. Example: a button at (100, 40) that is 80 wide and 30
        /// high, with a 10-high marker, puts plPoint at (185, 50).
        /// </summary>
        public void setReadingButtonStyle(Button btn, DataGridViewRow btnRow, bool isOutForm = false)
        {
            lastReadingIsOutForm = isOutForm;
            lastOutReadingFormBt = btn;
            lastOutReadingFormRow = btnRow;
            if (isOutForm == true)
            {
                if (btn != null)
                    btn.BackColor = Color.PaleGreen;
                if (btnRow != null)
                    btnRow.DefaultCellStyle.BackColor = Color.PaleGreen;

            }
            else
            {
                plPoint.Location = new Point(btn.Location.X + btn.Width + 5, btn.Location.Y + (btn.Height - plPoint.Height) / 2);
                plPoint.Visible = true;

            }

        }
        /// <summary>
        /// Always hides the marker. It restores the Control and Window default colours only when
        /// the last setReadingButtonStyle call was an out-form one, using the button and row stored
        /// then.
        /// </summary>
        public void hiddenReadPoint()
        {
            plPoint.Visible = false;
            if (lastReadingIsOutForm)//上一次读值是由外窗 调用改变了点位置的，所以这里必须还原
            {
                if (lastOutReadingFormBt != null)
                    lastOutReadingFormBt.BackColor = Color.FromKnownColor(KnownColor.Control);
                if (lastOutReadingFormRow != null)
                    lastOutReadingFormRow.DefaultCellStyle.BackColor = Color.FromKnownColor(KnownColor.Window);

            }
        }


        /// <summary>
        /// Starts a reference reading. Like the sample handler, it tries the sources in fixed
        /// order: manual spectral entry, then user-typed Lab, then the configured instrument. Any
        /// exception is turned into a message box, and the text depends on the active input mode.
        /// </summary>
        private void testStandeButton_Click(object sender, EventArgs e)
        {
            try
            {

                PublicInfo.isActiveedFirstTime = true;
                isOnclickStandeButton = true;

                setReadingButtonStyle(testStandeButton, null);
                // lastReadData_Sample1_reference2 holds 2 after a reference click and 1 after a
                // sample click. Switching between the two clears the averaging list, so reference
                // and sample readings are never averaged together.
                if (lastReadData_Sample1_reference2 == 1)
                {
                    lastReadData_Sample1_reference2 = 2;
                    clearListForAVG();
                }
                // Opens the manual spectrum dialog in reference mode. The early return also skips
                // the dateTextBox focus change at the end.
                if (currentBiaoZhunRemissionIsUseInput)
                {
                    OperationForm.ShouDongShuRuGuangPu testForm = new OperationForm.ShouDongShuRuGuangPu();
                    testForm.isRefeenceData = true;
                    testForm.ShowDialog();
                    return;
                }

                if (isUserInputLAB)
                {
                    // Typed Lab values go straight to processReferenceMeasurement without any
                    // instrument call.
                    processReferenceMeasurement();
                }
                else
                {
                    int currentReadMode_Instruments = dataBean.getData.getCurrentInstantments();
                    if (currentReadMode_Instruments == dataBean.getData.ReadMode_Instruments_TECHKON)
                    {
                        // Passes 2 here, while the sample handler passes 1.
                        testReadYiQiData(2);
                    }
                    else if (currentReadMode_Instruments == dataBean.getData.ReadMode_Instruments_Xrite530 || currentReadMode_Instruments == dataBean.getData.ReadMode_Instruments_Xrite6264)
                    {
                        // Sets xriteInstruIsForSample to false here (the sample handler sets it to
                        // true) before starting an XriteInstrument read.
                        xriteInstruIsForSample = false;
                        xriteINstruIsToOtherForm = false;
                        XriteInstrument testInstrument = new XriteInstrument();
                        testInstrument.instrumentToReadData();
                    }
                    else if (currentReadMode_Instruments == dataBean.getData.ReadMode_Instruments_XritExact || currentReadMode_Instruments == dataBean.getData.ReadMode_Instruments_SpectroEye|| currentReadMode_Instruments == dataBean.getData.ReadMode_Instruments_Xriti1Pro)
                    {
                        // Exact, SpectroEye and i1Pro readings go through a modal exactRead dialog
                        // set to the reference read type. Any other instrument type does nothing.
                        OperationForm.exactRead exactReadform = new OperationForm.exactRead();
                        exactReadform.currentReadType = OperationForm.exactRead.READTYPE_REFRENCE;
                        exactReadform.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                // Later checks override earlier ones, so the manual-spectrum message wins over the
                // Lab-input message, which wins over the default.
                String eL = LangugeText.mainForm_str229;
                if (isUserInputLAB)
                {
                    eL = LangugeText.mainForm_str228;
                }
                if (currentBiaoZhunRemissionIsUseInput)
                {
                    eL = LangugeText.mainForm_str228_2;
                }
                System.Windows.Forms.MessageBox.Show(eL + " " + LangugeText.mainForm_str11);
            }
            dateTextBox.Focus();
        }


        /// <summary>
        /// Starts a sample reading and mirrors the reference handler. It first requires a stored
        /// reference: if referenceValue is empty, it shows a message and returns without changing
        /// any flags or the averaging list.
        /// </summary>
        private void testSampleButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (referenceValue.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(LangugeText.mainForm_str17_1);
                    return;
                }
                isOnclickStandeButton = false;
                PublicInfo.isActiveedFirstTime = true;
                setReadingButtonStyle(testSampleButton, null);
                // Switching from reference to sample readings resets the averaging list and marks
                // the mode as sample (1).
                if (lastReadData_Sample1_reference2 == 2)
                {
                    lastReadData_Sample1_reference2 = 1;
                    clearListForAVG();
                }
                if (currentBiaoZhunRemissionIsUseInput)
                {
                    OperationForm.ShouDongShuRuGuangPu testForm = new OperationForm.ShouDongShuRuGuangPu();
                    testForm.isRefeenceData = false;
                    testForm.ShowDialog();
                    return;
                }

                if (isUserInputLAB)
                {
                    processSampleMeasurement();
                }
                else
                {
                    int currentReadMode_Instruments = dataBean.getData.getCurrentInstantments();
                    if (currentReadMode_Instruments == dataBean.getData.ReadMode_Instruments_TECHKON)
                    {
                        // Passes 1 here, while the reference handler passes 2.
                        testReadYiQiData(1);
                    }
                    else if (currentReadMode_Instruments == dataBean.getData.ReadMode_Instruments_Xrite530 || currentReadMode_Instruments == dataBean.getData.ReadMode_Instruments_Xrite6264)
                    {
                        xriteInstruIsForSample = true;
                        xriteINstruIsToOtherForm = false;
                        XriteInstrument testInstrument = new XriteInstrument();
                        testInstrument.instrumentToReadData();
                    }
                    else if (currentReadMode_Instruments == dataBean.getData.ReadMode_Instruments_XritExact || currentReadMode_Instruments == dataBean.getData.ReadMode_Instruments_SpectroEye|| currentReadMode_Instruments == dataBean.getData.ReadMode_Instruments_Xriti1Pro)
                    {
                        OperationForm.exactRead exactReadform = new OperationForm.exactRead();
                        exactReadform.currentReadType = OperationForm.exactRead.READTYPE_SAMPLE;
                        exactReadform.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                String eL = LangugeText.mainForm_str229;
                if (isUserInputLAB)
                {
                    eL = LangugeText.mainForm_str228;
                }
                if (currentBiaoZhunRemissionIsUseInput)
                {
                    eL = LangugeText.mainForm_str228_2;
                }
                System.Windows.Forms.MessageBox.Show(eL + " " + LangugeText.mainForm_str13);
            }
            dateTextBox.Focus();
        }


        /// <summary>
        /// Receives 1 from the sample button and 2 from the reference button.
        /// </summary>
        public void testReadYiQiData(int StartSample_1_StartReference_2)
        {


        }

        /// <summary>
        /// Adds one reference reading to the running average and publishes the averaged values.
        /// CMYK is first rederived through GongShi.getCMYKStr. The averaging count comes from the
        /// PingJunCiShu setting, and int.Parse throws on a non-numeric value. The list is cleared
        /// before adding when it is already full or the count is 1 or less. With a count of 3,
        /// readings fill the list to 1, 2 and 3, and the fourth reading starts again at 1. Each
        /// field is then replaced by getAVGvalue for its key.
        /// </summary>
        public void iniReferenceData(string ReferenceLab, string ReferenceCMYK, string p_ReferenceRemission, string ReferenceLChab,string IncludeRemission="",string ExcludeRemission="")
        {
            ReferenceCMYK = GongShi.getCMYKStr(ReferenceLab, p_ReferenceRemission, ReferenceCMYK);
            int current_PingJunCiShu = int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PingJunCiShu));
            if (ListReadDataForAvg.Count >= current_PingJunCiShu || current_PingJunCiShu <= 1)
            {
                clearListForAVG();
            }
            // Empty include and exclude spectra are replaced with PublicInfo.emptyRemissionStr31,
            // so every list entry has a value for all six keys.
            if (IncludeRemission.Equals(""))
            {
                IncludeRemission = PublicInfo.emptyRemissionStr31;
            }
            if (ExcludeRemission.Equals(""))
            {
                ExcludeRemission = PublicInfo.emptyRemissionStr31;
            }
            var item = new Dictionary<string, string>(){
                {"ReferenceLab",ReferenceLab},
                {"ReferenceRemission",p_ReferenceRemission },
                {"ReferenceCMYK",ReferenceCMYK},
                {"ReferenceLChab",ReferenceLChab},
                {"IncludeRemission",IncludeRemission},
                {"ExcludeRemission",ExcludeRemission}
            };
            ListReadDataForAvg.Add(item);
            ReferenceLab = getAVGvalue("ReferenceLab");
            p_ReferenceRemission = getAVGvalue("ReferenceRemission");
            ReferenceCMYK = getAVGvalue("ReferenceCMYK");
            ReferenceLChab = getAVGvalue("ReferenceLChab");
            IncludeRemission = getAVGvalue("IncludeRemission");
            ExcludeRemission = getAVGvalue("ExcludeRemission");

            // referenceValue is cleared and refilled with the averaged strings. From here on, the
            // sample button's non-empty check passes.
            referenceValue.Clear();
            referenceValue.Add("ReferenceLab", ReferenceLab);
            referenceValue.Add("ReferenceCMYK", ReferenceCMYK);
            referenceValue.Add("ReferenceRemission", p_ReferenceRemission);
            referenceValue.Add("ReferenceLChab", ReferenceLChab);
            referenceValue.Add("IncludeRemission", IncludeRemission);
            referenceValue.Add("ExcludeRemission", ExcludeRemission);


            // Enables these two toolbar button pairs once a reference exists.
            setToolButtonEnable(toolStripButtonCeXiao, toolStripButtonCeXiao_hui, true);
            setToolButtonEnable(toolStripButton1, toolStripButton1_hui, true);
            // intiReferenceBase runs before showProcessReferenceMeasurement, which then clears
            // reference_Base and refills it from the averaged Lab.
            ReferenceRemission_base = ZalviBex.Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(referenceValue["ReferenceRemission"]);
            ReferenceRemission = ZalviBex.Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(referenceValue["ReferenceRemission"]);
            InitData.intiReferenceBase(reference_Base, ReferenceRemission_base);
            showProcessReferenceMeasurement();

            // With averaging on, the label shows progress. For example, the second of three
            // readings shows "φ2/3".
            if (int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PingJunCiShu)) > 1)
            {
                labelAVGText.Visible = true;
                labelAVGText.Text = "φ" + ListReadDataForAvg.Count + "/" + int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PingJunCiShu));
            }
            else
            {
                labelAVGText.Visible = false;
            }
        }


        /// <summary>
        /// Include and exclude spectra are left empty here, so iniReferenceData substitutes the
        /// empty-spectrum default for both.
        /// </summary>
        public void processReferenceMeasurement()
        {
            iniReferenceData(getDeviceValue("ReferenceLab"), getDeviceValue("ReferenceCMYK"), getDeviceValue("ReferenceRemission"), getDeviceValue("ReferenceLChab"));
        }
        /// <summary>
        /// Manual spectrum entry has no LCh values, so three tab-separated zeros are passed. CMYK
        /// defaults to four zeros.
        /// </summary>
        public void processReferenceMeasurement_ShouDongShuRuGuangPuRemission(string lab, string remission, string IncludeRemission = "", string ExcludeRemission ="",string cmyk="0\t0\t0\t0")
        {

            iniReferenceData(lab, cmyk, remission, "0\t0\t0", IncludeRemission, ExcludeRemission);
        }
        /// <summary>
        /// Shows the averaged reference from referenceValue. Lab is split on tabs, and at least
        /// three numeric fields are required or float.Parse and indexing throw. The values fill the
        /// text boxes, the labels, the reference column of the colour-difference grid, the colour
        /// swatch, the density grid and the reflectance chart. The method clears historySampleStr,
        /// rebuilds reference_Base and finally calls computingDiff once the new reference is in
        /// place.
        /// </summary>
        public void showProcessReferenceMeasurement()
        {

            String referenceLab = referenceValue["ReferenceLab"];
            String[] referenceLabArray = referenceLab.Split('\t');
            float reference_L = float.Parse(referenceLabArray[0]);
            float reference_A = float.Parse(referenceLabArray[1]);
            float reference_B = float.Parse(referenceLabArray[2]);
            this.stande_l_textBox.Text = reference_L.ToString("f2");
            this.stande_a_textBox.Text = reference_A.ToString("f2");
            this.stande_b_textBox.Text = reference_B.ToString("f2");

            this.lbStandardLtxt.Text = "L:" + reference_L.ToString("f2");
            this.lbStandardatxt.Text = "a:" + reference_A.ToString("f2");
            this.lbStandardbtxt.Text = "b:" + reference_B.ToString("f2");


            // The colour-difference grid must have at least ten rows and a "reference" column.
            // Rows 0 to 4 take L, a, b, C and h, and rows 5 to 9 are blanked.
            this.dataGridView_sechabiao.Rows[0].Cells["reference"].Value = reference_L;
            this.dataGridView_sechabiao.Rows[1].Cells["reference"].Value = reference_A;
            this.dataGridView_sechabiao.Rows[2].Cells["reference"].Value = reference_B;

            // The swatch colour is converted from Lab by CIEEvaluator.lABtoRGB.
            int[] colorRGB = CIEEvaluator.lABtoRGB(reference_L, reference_A, reference_B);
            this.density_standard_color.BackColor = Color.FromArgb(colorRGB[0], colorRGB[1], colorRGB[2]);
            this.dataGridView_sechabiao.Rows[3].Cells["reference"].Value = GongShi.GetCValueByAB(reference_A, reference_B).ToString("f2");
            this.dataGridView_sechabiao.Rows[4].Cells["reference"].Value = GongShi.GetHValueByAB(reference_A, reference_B).ToString("f2");
            this.dataGridView_sechabiao.Rows[5].Cells["reference"].Value = "";
            this.dataGridView_sechabiao.Rows[6].Cells["reference"].Value = "";
            this.dataGridView_sechabiao.Rows[7].Cells["reference"].Value = "";
            this.dataGridView_sechabiao.Rows[8].Cells["reference"].Value = "";
            this.dataGridView_sechabiao.Rows[9].Cells["reference"].Value = "";
            this.historySampleStr.Clear();
            reference_Base.Clear();
            reference_Base.Add("L", reference_L);
            reference_Base.Add("A", reference_A);
            reference_Base.Add("B", reference_B);
            reference_Base.Add("C", GongShi.GetCValueByAB(reference_A, reference_B));
            reference_Base.Add("H", GongShi.GetHValueByAB(reference_A, reference_B));
            // Stored as L&A&B with two decimals each. For example, L 50, a -3.25, b 12.1 gives
            // "50.00&-3.25&12.10".
            PublicInfo.currentReferenceLAB = reference_Base["L"].ToString("f2") + "&" + reference_Base["A"].ToString("f2") + "&" + reference_Base["B"].ToString("f2");


            ReferenceRemission_base = ZalviBex.Formula.DataFormat.parseInstrumentsRemissionStrToDictionary(referenceValue["ReferenceRemission"]);

            //中密度值
            String CMYK = referenceValue["ReferenceCMYK"];
            // CMYK is still parsed as four tab-separated numbers even when the dashes below
            // replace the results, so a malformed string throws here either way.
            String[] CMYKArray = CMYK.Split('\t');
            this.dataGridView_midubiao.Rows[0].Cells["reference"].Value = float.Parse(CMYKArray[0]).ToString("f2");
            this.dataGridView_midubiao.Rows[1].Cells["reference"].Value = float.Parse(CMYKArray[1]).ToString("f2");
            this.dataGridView_midubiao.Rows[2].Cells["reference"].Value = float.Parse(CMYKArray[2]).ToString("f2");
            this.dataGridView_midubiao.Rows[3].Cells["reference"].Value = float.Parse(CMYKArray[3]).ToString("f2");

            // When the current instrument reports no density, all four density cells show "-"
            // instead of numbers.
            if (!PublicInfo.currentYiQiHasMidu())
            {
                this.dataGridView_midubiao.Rows[0].Cells["reference"].Value = "-";
                this.dataGridView_midubiao.Rows[1].Cells["reference"].Value = "-";
                this.dataGridView_midubiao.Rows[2].Cells["reference"].Value = "-";
                this.dataGridView_midubiao.Rows[3].Cells["reference"].Value = "-";
            }


            //反射率曲线
            String referenceRemission = referenceValue["ReferenceRemission"];
            // First draws the empty chart, then replaces the image with one that has the reference
            // spectrum drawn in red.
            pictureBox_fsl.Image = new Fslbc().DrawingImg(pictureBox_fsl.Width, pictureBox_fsl.Height);
            pictureBox_fsl.Image = new Fslbc().DrawingImg_Reference_lines(referenceRemission, Color.Red, pictureBox_fsl.Width, pictureBox_fsl.Height);
            //标准的颜色
            int[] colorRGB2 = CIEEvaluator.lABtoRGB(double.Parse(referenceLabArray[0]), double.Parse(referenceLabArray[1]), double.Parse(referenceLabArray[2]));
            this.density_standard_color.BackColor = Color.FromArgb(colorRGB2[0], colorRGB2[1], colorRGB2[2]);
            // All four flags are passed as false before computingDiff runs against the new
            // reference_Base.
            toCheckXiuZhengPeiFangButtonEnable(false, false, false, false);

            computingDiff();
        }

        /// <summary>
        /// Narrows the colour-difference chart range by one unit per click. Nothing happens once
        /// showMaxValue is 1 or less.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            //缩小范围


            if (ColorDiff.showMaxValue > 1)
            {
                ColorDiff.showMaxValue--;
                reSetColorDiff_imgAndTxt();
            }
        }
        /// <summary>
        /// Updates the six axis labels and redraws both colour-difference images at the current
        /// range. The labels use the truncated integer, so a showMaxValue of 3 shows "+DA3", "-DL3"
        /// and so on.
        /// </summary>
        private void reSetColorDiff_imgAndTxt()
        {
            colorDiff__zda.Text = "+DA" + (int)ColorDiff.showMaxValue;
            colorDiff__fda.Text = "-DA" + (int)ColorDiff.showMaxValue;
            colorDiff__zdb.Text = "+DB" + (int)ColorDiff.showMaxValue;
            colorDiff__fdb.Text = "-DB" + (int)ColorDiff.showMaxValue;
            colorDiff__zdl.Text = "+DL" + (int)ColorDiff.showMaxValue;
            colorDiff__fdl.Text = "-DL" + (int)ColorDiff.showMaxValue;
            // The round chart gets half the picture box width. The rectangular chart is redrawn
            // over the base image stored in the form's resources.
            pictureBox_color_difference_round.Image = new ColorDiff().DrawingImg_round(pictureBox_color_difference_round.Width / 2);
            pictureBox_color_difference1.Image = new ColorDiff().DrawingImg_rectangular((Bitmap)resources.GetObject("pictureBox_color_difference1.Image"), pictureBox_color_difference1.Width, pictureBox_color_difference1.Height);
        }

        /// <summary>
        /// Widens the range by one unit per click, with no upper limit.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {

            ColorDiff.showMaxValue++;
            reSetColorDiff_imgAndTxt();

        }




    }

}
