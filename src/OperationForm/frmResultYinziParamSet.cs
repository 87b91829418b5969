/*
 * Edits two tables of result factors, one per tab, each a grid of eight B-A ranges by fifteen C
 * gaps stored as a single string under its own key. Load reads both strings through getData, falls
 * back to built-in defaults when a key is unset, and builds one column of signText inputs per
 * range on each tab, filling each input from the stored entry that carries its name. OK reads the
 * controls back in the order Load added them and rebuilds the same text format: "name|value"
 * entries joined by ";" and range groups joined by "I". Both keys are then saved together through
 * SystemSetDataProperty.saveData, so the two tabs share one layout and naming scheme and differ
 * only in key and defaults.
 */
using MySql.Data.MySqlClient;
using ZalviBex.userControl;
using ZalviBex.dataBean;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime;
using System.Security.Principal;
using System.Windows.Forms;
using System.Management;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace ZalviBex.OperationForm
{
    public partial class frmResultYinziParamSet : System.Windows.Forms.Form
    {
        public frmResultYinziParamSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads and builds the same layout twice, first for the
        /// YZ_RESULT2_TC table on pnlTabItem1 and then for the YZ_RESULT2_TCH table on pnlTabItem2.
        /// </summary>
        private void frmYinziParamSet_Load(object sender, EventArgs e)
        {
            string paramStr = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.YZ_RESULT2_TC);
            // Null, the literal "null", an empty string and "0" all count as unset. The default
            // holds eight groups of fifteen entries in the format OK writes, with ranges running
            // from 90–100 down to 0–30.
            if (paramStr == null || paramStr.Equals("null") || paramStr.Equals("") || paramStr.Equals("0"))
            {
                paramStr = "0";
                paramStr = ">=90，<100,0|3.1;>=90，<100,2|3;>=90，<100,5|1.5;>=90，<100,10|1.3;>=90，<100,15|1.28;>=90，<100,20|1.25;>=90，<100,25|1.2;>=90，<100,30|1.18;>=90，<100,35|1.15;>=90，<100,40|1.1;>=90，<100,45|1.08;>=90，<100,50|1.05;>=90，<100,55|1.02;>=90，<100,60|1.01;>=90，<100,61|1I>=80，<90,0|3;>=80，<90,2|2.9;>=80，<90,5|1.4;>=80，<90,10|1.28;>=80，<90,15|1.25;>=80，<90,20|1.2;>=80，<90,25|1.18;>=80，<90,30|1.18;>=80，<90,35|1.1;>=80，<90,40|1.08;>=80，<90,45|1.06;>=80，<90,50|1.04;>=80，<90,55|1.02;>=80，<90,60|1.01;>=80，<90,61|1I>=70，<80,0|2.9;>=70，<80,2|2.8;>=70，<80,5|1.35;>=70，<80,10|1.25;>=70，<80,15|1.2;>=70，<80,20|1.18;>=70，<80,25|1.18;>=70，<80,30|1.15;>=70，<80,35|1.08;>=70，<80,40|1.06;>=70，<80,45|1.05;>=70，<80,50|1.03;>=70，<80,55|1.02;>=70，<80,60|1.01;>=70，<80,61|1I>=60，<70,0|2.8;>=60，<70,2|2.7;>=60，<70,5|1.3;>=60，<70,10|1.2;>=60，<70,15|1.1;>=60，<70,20|1.09;>=60，<70,25|1.08;>=60，<70,30|1.07;>=60，<70,35|1.06;>=60，<70,40|1.05;>=60，<70,45|1.04;>=60，<70,50|1.03;>=60，<70,55|1.02;>=60，<70,60|1.01;>=60，<70,61|1I>=50，<60,0|2.7;>=50，<60,2|2.6;>=50，<60,5|1.2;>=50，<60,10|1.09;>=50，<60,15|1.08;>=50，<60,20|1.07;>=50，<60,25|1.06;>=50，<60,30|1.06;>=50，<60,35|1.06;>=50，<60,40|1.05;>=50，<60,45|1.04;>=50，<60,50|1.03;>=50，<60,55|1.02;>=50，<60,60|1.01;>=50，<60,61|1I>=40，<50,0|2.6;>=40，<50,2|2.5;>=40，<50,5|1.1;>=40，<50,10|1.07;>=40，<50,15|1.07;>=40，<50,20|1.07;>=40，<50,25|1.06;>=40，<50,30|1.06;>=40，<50,35|1.05;>=40，<50,40|1.05;>=40，<50,45|1.04;>=40，<50,50|1.03;>=40，<50,55|1.02;>=40，<50,60|1.01;>=40，<50,61|1I>=30，<40,0|2.5;>=30，<40,2|2;>=30，<40,5|1.06;>=30，<40,10|1.05;>=30，<40,15|1.05;>=30，<40,20|1.04;>=30，<40,25|1.04;>=30，<40,30|1.03;>=30，<40,35|1.03;>=30，<40,40|1.02;>=30，<40,45|1.02;>=30，<40,50|1.01;>=30，<40,55|1.01;>=30，<40,60|1;>=30，<40,61|1I>=0，<30,0|3.1;>=0，<30,2|3;>=0，<30,5|2.5;>=0，<30,10|1.8;>=0，<30,15|1.2;>=0，<30,20|1.1;>=0，<30,25|1.05;>=0，<30,30|1;>=0，<30,35|1;>=0，<30,40|1;>=0，<30,45|1;>=0，<30,50|1;>=0，<30,55|1;>=0，<30,60|1;>=0，<30,61|1";
            }
            string[] paramArray = null;
            // Groups are split on "I". A string with no "I", meaning a single group, leaves
            // paramArray null, and every input on this tab is then left without a value.
            if (paramStr.Contains("I"))
            {
                paramArray = paramStr.Split(new string[] { "I" }, StringSplitOptions.None);
            }

            string paramStrH = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.YZ_RESULT2_TCH);
            // Same unset test and fallback as above, applied to the second table with its own
            // default values.
            if (paramStrH == null || paramStrH.Equals("null") || paramStrH.Equals("") || paramStrH.Equals("0"))
            {
                paramStrH = "0";
                paramStrH = ">=90，<100,0|0.68;>=90，<100,2|0.7;>=90，<100,5|0.72;>=90，<100,10|0.74;>=90，<100,15|0.76;>=90，<100,20|0.78;>=90，<100,25|0.8;>=90，<100,30|0.82;>=90，<100,35|0.84;>=90，<100,40|0.88;>=90，<100,45|0.9;>=90，<100,50|0.94;>=90，<100,55|0.98;>=90，<100,60|0.99;>=90，<100,61|1I>=80，<90,0|0.7;>=80，<90,2|0.75;>=80，<90,5|0.77;>=80，<90,10|0.79;>=80，<90,15|0.81;>=80，<90,20|0.84;>=80，<90,25|0.86;>=80，<90,30|0.88;>=80，<90,35|0.9;>=80，<90,40|0.92;>=80，<90,45|0.94;>=80，<90,50|0.96;>=80，<90,55|0.98;>=80，<90,60|0.99;>=80，<90,61|1I>=70，<80,0|0.75;>=70，<80,2|0.8;>=70，<80,5|0.81;>=70，<80,10|0.82;>=70，<80,15|0.83;>=70，<80,20|0.84;>=70，<80,25|0.86;>=70，<80,30|0.86;>=70，<80,35|0.9;>=70，<80,40|0.92;>=70，<80,45|0.94;>=70，<80,50|0.96;>=70，<80,55|0.98;>=70，<80,60|0.99;>=70，<80,61|1I>=60，<70,0|0.8;>=60，<70,2|0.85;>=60，<70,5|0.87;>=60，<70,10|0.89;>=60，<70,15|0.9;>=60，<70,20|0.91;>=60，<70,25|0.92;>=60，<70,30|0.93;>=60，<70,35|0.94;>=60，<70,40|0.95;>=60，<70,45|0.96;>=60，<70,50|0.97;>=60，<70,55|0.98;>=60，<70,60|0.99;>=60，<70,61|1I>=50，<60,0|0.85;>=50，<60,2|0.9;>=50，<60,5|0.91;>=50，<60,10|0.92;>=50，<60,15|0.93;>=50，<60,20|0.94;>=50，<60,25|0.95;>=50，<60,30|0.96;>=50，<60,35|0.97;>=50，<60,40|0.98;>=50，<60,45|0.99;>=50，<60,50|1;>=50，<60,55|1;>=50，<60,60|1;>=50，<60,61|1I>=40，<50,0|0.9;>=40，<50,2|0.95;>=40，<50,5|0.96;>=40，<50,10|0.97;>=40，<50,15|0.98;>=40，<50,20|0.99;>=40，<50,25|1;>=40，<50,30|1;>=40，<50,35|1;>=40，<50,40|1;>=40，<50,45|1;>=40，<50,50|1;>=40，<50,55|1;>=40，<50,60|1;>=40，<50,61|1I>=30，<40,0|0.5;>=30，<40,2|0.6;>=30，<40,5|0.8;>=30，<40,10|0.85;>=30，<40,15|0.9;>=30，<40,20|0.95;>=30，<40,25|0.98;>=30，<40,30|1;>=30，<40,35|1;>=30，<40,40|1;>=30，<40,45|1;>=30，<40,50|1;>=30，<40,55|1;>=30，<40,60|1;>=30，<40,61|1I>=0，<30,0|0.6;>=0，<30,2|0.7;>=0，<30,5|0.82;>=0，<30,10|0.9;>=0，<30,15|0.95;>=0，<30,20|0.98;>=0，<30,25|1;>=0，<30,30|1;>=0，<30,35|1;>=0，<30,40|1;>=0，<30,45|1;>=0，<30,50|1;>=0，<30,55|1;>=0，<30,60|1;>=0，<30,61|1";
            }
            string[] paramArrayH = null;
            if (paramStrH.Contains("I"))
            {
                paramArrayH = paramStrH.Split(new string[] { "I" }, StringSplitOptions.None);
            }

            // The range bounds start at 90–100 and are lowered on each later pass of the loop
            // below.
            double bigVal = 100;
            double smallVal = 90;
            double step = 10;
            // These are the fifteen C gaps, one input row each. The gap 61 is shown as "60+", and
            // the count also sets the panel height.
            List<int> gapList = new List<int>() { 0, 2, 5, 10, 15, 20, 25, 30, 35, 40, 45, 50, 55, 60, 61 };

            // Trace: n=0 gives 90–100, and each later pass lowers both bounds by 10, so n=6 gives
            // 30–40. At n=7 bigVal drops to 30 before step becomes 30, so smallVal goes from 30 to
            // 0, giving 0–30. That makes eight columns, matching the order of the default groups.
            for (int n = 0; n < 8; n++)
            {
                if (n > 0)
                {
                    bigVal -= step;
                    if (n >= 7)
                    {
                        step = 30;
                    }
                    smallVal -= step;
                }
                string ABjtfName = "B-A=" + smallVal + "-" + bigVal + "，C:";
                ABjtfName = ABjtfName.Replace("0.0", "0");

                Label lblTitle = new Label();
                lblTitle.Text = ABjtfName;

                Panel pnlRow = new Panel();

                Label lblTitleH = new Label();
                lblTitleH.Text = ABjtfName;

                Panel pnlRowH = new Panel();

                int rowIndex23 = 0;
                for (int k = 0; k < gapList.Count; k++)
                {
                    int gap = gapList[k];
                    // A name such as ">=80，<90,5" is both the key OK saves for this input and the
                    // text searched for in the stored entries. It must match character for
                    // character, including the full-width comma.
                    string name = ">=" + smallVal + "，<" + bigVal + "," + gap;
                    // Gaps below 10 get a leading space so the labels line up, for example " 5:".
                    // The 61 label becomes "60+:".
                    string txt = (gap < 10 ? " " + gap : "" + gap) + ":";
                    txt = txt.Replace("61:", "60+:");

                    signText textJtf = new signText();
                    textJtf.setJTFText(txt);
                    textJtf.setJTFName(name);
                    if (paramArray != null)
                    {
                        bool flag = false;
                        // The search stops at the first entry that contains the name. Because
                        // Contains is used, the name for gap 5 also occurs inside the gap 55
                        // entry, so the correct value depends on the gap 5 entry coming first. It
                        // does in the defaults and in what OK writes.
                        for (int t = 0; t < paramArray.Length; t++)
                        {
                            var paramStr3 = paramArray[t];
                            string[] paramStrArray = null;
                            if (paramStr3.Contains(";"))
                            {
                                paramStrArray = paramStr3.Split(new string[] { ";" }, StringSplitOptions.None);
                                for (int m2 = 0; m2 < paramStrArray.Length; m2++)
                                {
                                    var paramStr2 = paramStrArray[m2];
                                    if (paramStr2.Contains(name))
                                    {
                                        // Trace: ">=90，<100,0|3.1" becomes ">=90，<100,0\|3.1", and
                                        // removing the name plus "\|" leaves "3.1". Any other text
                                        // in the entry stays in the value.
                                        paramStr2 = paramStr2.Replace("|", @"\|");
                                        paramStr2 = paramStr2.Replace(name + @"\|", "");
                                        textJtf.setJTFValue(paramStr2);
                                        flag = true;
                                        break;
                                    }
                                }
                            }
                            if (flag)
                            {
                                break;
                            }
                        }
                    }
                    // Rows sit 35 px apart starting at y=10, so the fifteenth row ends at
                    // 10+14*35+32=532. That is inside the 540 px (15*36) panel set below.
                    textJtf.Location = new Point(10, 10 + rowIndex23 * 35);
                    textJtf.Size = new Size(160, 32);
                    pnlRow.Controls.Add(textJtf);

                    signText textJtfH = new signText();
                    textJtfH.setJTFText(txt);
                    textJtfH.setJTFName(name);
                    // Same lookup as above, run against the second table so both tabs get an input
                    // with the same name and label.
                    if (paramArrayH != null)
                    {
                        bool flag = false;
                        for (int t = 0; t < paramArrayH.Length; t++)
                        {
                            var paramStrH3 = paramArrayH[t];
                            string[] paramStrArray = null;
                            if (paramStrH3.Contains(";"))
                            {
                                paramStrArray = paramStrH3.Split(new string[] { ";" }, StringSplitOptions.None);
                                for (int m2 = 0; m2 < paramStrArray.Length; m2++)
                                {
                                    var paramStr2 = paramStrArray[m2];
                                    if (paramStr2.Contains(name))
                                    {
                                        paramStr2 = paramStr2.Replace("|", @"\|");
                                        paramStr2 = paramStr2.Replace(name + @"\|", "");
                                        textJtfH.setJTFValue(paramStr2);
                                        flag = true;
                                        break;
                                    }
                                }
                            }
                            if (flag)
                            {
                                break;
                            }
                        }
                    }
                    textJtfH.Location = new Point(10, 10 + rowIndex23 * 35);
                    textJtfH.Size = new Size(160, 32);
                    pnlRowH.Controls.Add(textJtfH); 

                    rowIndex23 += 1;
                }
                // Columns are 190 px apart, and each label sits 90 px right of its panel's left
                // edge at y=30, above the panel at y=60. A label is added just before its panel,
                // and OK relies on that pairing.
                lblTitle.Location = new Point(100 + n * 190, 30);
                pnlTabItem1.Controls.Add(lblTitle);
                pnlRow.Location = new Point(10 + n * 190, 60);
                pnlRow.Size = new Size(180, gapList.Count * 36); 
                pnlTabItem1.Controls.Add(pnlRow);

                lblTitleH.Location = new Point(100 + n * 190, 30);
                pnlTabItem2.Controls.Add(lblTitleH);
                pnlRowH.Location = new Point(10 + n * 190, 60);
                pnlRowH.Size = new Size(180, gapList.Count * 36);
                pnlTabItem2.Controls.Add(pnlRowH);
            }
        }

        /// <summary>
        /// Saves the grid back to storage. It walks each tab's controls in the order Load added
        /// them, alternating label and row panel. Casting a label to Panel throws, and the empty
        /// catch skips it, so only row panels produce groups.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string paramStr = "";
            string paramStrH = "";
            for (int i = 0; i < pnlTabItem1.Controls.Count; i++)
            {
                try
                {
                    Panel pnlRow = (Panel)pnlTabItem1.Controls[i];

                    string paramStr3 = "";
                    for (int j = 0; j < pnlRow.Controls.Count; j++)
                    {
                        signText textJtf = (signText)pnlRow.Controls[j];
                        string nameStr = textJtf.getJTFName();
                        string valueStr = textJtf.getJTFValue();

                        // The first entry of a group gets no leading ";", so the group splits
                        // cleanly in Load.
                        if (!(paramStr3.Length > 0))
                        {
                            paramStr3 = nameStr + "|" + valueStr;
                        }
                        else
                        {
                            paramStr3 = paramStr3 + ";" + nameStr + "|" + valueStr;
                        }
                    }
                    // Groups are joined with "I" in column order, 90–100 first and 0–30 last,
                    // which is the order the lookup in Load expects.
                    if (!(paramStr.Length > 0))
                    {
                        paramStr = paramStr3;
                    }
                    else
                    {
                        paramStr = paramStr + "I" + paramStr3;
                    }
                }
                catch (Exception ex)
                {

                }
            }
            // Same walk over the second tab, producing the YZ_RESULT2_TCH string with identical
            // names and separators.
            for (int i = 0; i < pnlTabItem2.Controls.Count; i++)
            {
                try
                {
                    Panel pnlRowH = (Panel)pnlTabItem2.Controls[i];

                    string paramStrH3 = "";
                    for (int j = 0; j < pnlRowH.Controls.Count; j++)
                    {
                        signText textJtf = (signText)pnlRowH.Controls[j];
                        string nameStr = textJtf.getJTFName();
                        string valueStr = textJtf.getJTFValue();

                        if (!(paramStrH3.Length > 0))
                        {
                            paramStrH3 = nameStr + "|" + valueStr;
                        }
                        else
                        {
                            paramStrH3 = paramStrH3 + ";" + nameStr + "|" + valueStr;
                        }
                    }
                    if (!(paramStrH.Length > 0))
                    {
                        paramStrH = paramStrH3;
                    }
                    else
                    {
                        paramStrH = paramStrH + "I" + paramStrH3;
                    }
                }
                catch (Exception ex)
                {

                }
            }


            // Both keys are passed to saveData in one call. If no group was collected, an empty
            // string is saved, which Load treats as unset and replaces with the defaults.
            Dictionary<int, string> systemDataDic = new Dictionary<int, string>();
            systemDataDic[SystemSetDataProperty.YZ_RESULT2_TC] = paramStr;
            systemDataDic[SystemSetDataProperty.YZ_RESULT2_TCH] = paramStrH;
            SystemSetDataProperty.saveData(systemDataDic);

            MessageBox.Show("配置保存成功");
        }

        /// <summary>
        /// Closes without saving, so values typed since the form loaded are discarded.
        /// </summary>
        private void btnCanccel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
