/*
 * Converts one reference remission spectrum into Lab colour under four configured
 * illuminant/observer pairs, paints a swatch for each, and, when samples are loaded, computes the
 * current sample's colour under the same four pairs and shows its ΔE against the matching
 * reference. The colour-contrast tab triggers this each time it is selected, passing the form's
 * ReferenceRemission_base spectrum. The same part of the form declares user32 hotkey imports and
 * the menu handlers. Most handlers open a settings window or forward to another handler. The rest
 * toggle a stored flag, export a snapshot of the current formula state, show the last correction
 * log, or open a web address.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.OperationForm;
using ZalviBex.SystemSet;

namespace ZalviBex
{
	public partial class MainForm : Form
	{

		#region Methods

		/// <summary>
		/// Works in four numbered slots. Slot k reads illuminant k and observer k from system
		/// settings, computes Lab from the same reference spectrum, and colours labelRefColork. If
		/// any sample exists, slot k then computes the current sample's Lab with the same pair and
		/// writes ΔE into labelIlluObsk. Everything after the label resets runs in one try block.
		/// The first exception stops all remaining slots, leaves earlier labels already updated,
		/// and shows a single message.
		/// </summary>
		public void SetColorContrastForm(Dictionary<int, double> ReferenceRemission_base)
		{
			labelRef1.Text = LangugeText.mainForm_str112_1;
			labelRef2.Text = LangugeText.mainForm_str112_1;
			labelRef3.Text = LangugeText.mainForm_str112_1;
			labelRef4.Text = LangugeText.mainForm_str112_1;
			labelSamp1.Text = LangugeText.mainForm_str113_1;
			labelSamp2.Text = LangugeText.mainForm_str113_1;
			labelSamp3.Text = LangugeText.mainForm_str113_1;
			labelSamp4.Text = LangugeText.mainForm_str113_1;

			labelRefColor1.BorderStyle = BorderStyle.None;
			labelRefColor2.BorderStyle = BorderStyle.None;
			labelRefColor3.BorderStyle = BorderStyle.None;
			labelRefColor4.BorderStyle = BorderStyle.None;

			labelSampleColor1.BorderStyle = BorderStyle.None;
			labelSampleColor2.BorderStyle = BorderStyle.None;
			labelSampleColor3.BorderStyle = BorderStyle.None;
			labelSampleColor4.BorderStyle = BorderStyle.None;

			try
			{
				// Slot 1 reference Lab; colorLABBean is kept because the first sample block below
				// measures ΔE against it.
				ZalviBex.dataBean.ColorLABBean colorLABBean = new Formula.IlluminantObserverTECHKON().computingLAB(
getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant1),
getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver1), ReferenceRemission_base
);

				// Shows the pair as "illuminant/observer"; for example, settings "D50" and "2"
				// give "D50/2".
				labelIlluObs10.Text = (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant1)
				+ "/" + getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver1));

				// The returned array is read as R, G, B at indexes 0–2. Color.FromArgb throws
				// ArgumentException for any component outside 0–255, and the catch below handles
				// that.
				int[] rgb = CIEEvaluator.lABtoRGB(colorLABBean.GetL(), colorLABBean.GetA(), colorLABBean.GetB());

				this.labelRefColor1.BackColor = Color.FromArgb(rgb[0], rgb[1], rgb[2]);

				// Slot 2 repeats the same steps with the second configured pair; colorLABBean2 is
				// reused by the second sample block.
				ZalviBex.dataBean.ColorLABBean colorLABBean2 = new Formula.IlluminantObserverTECHKON().computingLAB(
				getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant2),
				getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver2), ReferenceRemission_base
				);

				labelIlluObs20.Text = (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant2)
				+ "/" + getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver2));

				int[] rgb2 = CIEEvaluator.lABtoRGB(colorLABBean2.GetL(), colorLABBean2.GetA(), colorLABBean2.GetB());
				this.labelRefColor2.BackColor = Color.FromArgb(rgb2[0], rgb2[1], rgb2[2]);

				// Slot 3 uses the third configured pair; colorLABBean3 feeds the third sample
				// block.
				ZalviBex.dataBean.ColorLABBean colorLABBean3 = new Formula.IlluminantObserverTECHKON().computingLAB(
				getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant3),
				getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver3), ReferenceRemission_base
				);

				labelIlluObs30.Text = (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant3)
				+ "/" + getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver3));
				int[] rgb3 = CIEEvaluator.lABtoRGB(colorLABBean3.GetL(), colorLABBean3.GetA(), colorLABBean3.GetB());
				this.labelRefColor3.BackColor = Color.FromArgb(rgb3[0], rgb3[1], rgb3[2]);

				// Slot 4 uses the fourth configured pair; colorLABBean4 feeds the fourth sample
				// block.
				ZalviBex.dataBean.ColorLABBean colorLABBean4 = new Formula.IlluminantObserverTECHKON().computingLAB(
				getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant4),
				getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver4), ReferenceRemission_base
				);

				labelIlluObs40.Text = (getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant4)
				+ "/" + getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver4));

				int[] rgb4 = CIEEvaluator.lABtoRGB(colorLABBean4.GetL(), colorLABBean4.GetA(), colorLABBean4.GetB());
				this.labelRefColor4.BackColor = Color.FromArgb(rgb4[0], rgb4[1], rgb4[2]);

				// end of 显示标准
				// --------------------------------------------------

				if (PublicInfo.samples_data_list.Count > 0)
				{
					// The sample spectrum is stored as a string under "SampleRemission" inside the
					// SampleReadData dictionary of the entry at PublicInfo.currentSampleIndex. It
					// is parsed into a dictionary again in every slot. A failed cast or a missing
					// key ends in the catch below.
					ZalviBex.dataBean.ColorLABBean colorLABBean_Sample = new Formula.IlluminantObserverTECHKON().computingLAB(
					getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant1),
					getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver1),
					DataFormat.parseInstrumentsRemissionStrToDictionary(
((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])
["SampleRemission"].ToString()
 )
							);

					// Pairs the slot 1 reference with the slot 1 sample, so both colours come from
					// the same illuminant/observer. Mixing slots would compare colours computed
					// under different conditions.
					double jdcl = GongShi.compJDCWithTwoPoint(colorLABBean.GetL(), colorLABBean.GetA(), colorLABBean.GetB(),
					colorLABBean_Sample.GetL(), colorLABBean_Sample.GetA(), colorLABBean_Sample.GetB());

					int[] samplecolor = CIEEvaluator.lABtoRGB(colorLABBean_Sample.GetL(), colorLABBean_Sample.GetA(), colorLABBean_Sample.GetB());

					this.labelSampleColor1.BackColor = Color.FromArgb(samplecolor[0], samplecolor[1], samplecolor[2]);

					// The double is concatenated with its default formatting, so the label shows
					// the full unrounded value.
					labelIlluObs1.Text = "" + "△E=" + jdcl;
				}

				// Slot 2 sample: same steps as slot 1, but with the second pair and compared
				// against colorLABBean2.
				if (PublicInfo.samples_data_list.Count > 0)
				{
					ZalviBex.dataBean.ColorLABBean colorLABBean_Sample = new Formula.IlluminantObserverTECHKON().computingLAB(
					getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant2),
					getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver2),
					DataFormat.parseInstrumentsRemissionStrToDictionary(
((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])
["SampleRemission"].ToString()
 )
							);

					double jdcl = GongShi.compJDCWithTwoPoint(colorLABBean2.GetL(), colorLABBean2.GetA(), colorLABBean2.GetB(),
					colorLABBean_Sample.GetL(), colorLABBean_Sample.GetA(), colorLABBean_Sample.GetB());

					int[] samplecolor = CIEEvaluator.lABtoRGB(colorLABBean_Sample.GetL(), colorLABBean_Sample.GetA(), colorLABBean_Sample.GetB());

					this.labelSampleColor2.BackColor = Color.FromArgb(samplecolor[0], samplecolor[1], samplecolor[2]);

					labelIlluObs2.Text = "" + "△E=" + jdcl;
				}

				// Slot 3 sample, compared against colorLABBean3 under the third pair.
				if (PublicInfo.samples_data_list.Count > 0)
				{
					ZalviBex.dataBean.ColorLABBean colorLABBean_Sample = new Formula.IlluminantObserverTECHKON().computingLAB(
					getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant3),
					getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver3),
					DataFormat.parseInstrumentsRemissionStrToDictionary(
((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])
["SampleRemission"].ToString()
 )
							);

					double jdcl = GongShi.compJDCWithTwoPoint(colorLABBean3.GetL(), colorLABBean3.GetA(), colorLABBean3.GetB(),
					colorLABBean_Sample.GetL(), colorLABBean_Sample.GetA(), colorLABBean_Sample.GetB());

					int[] samplecolor = CIEEvaluator.lABtoRGB(colorLABBean_Sample.GetL(), colorLABBean_Sample.GetA(), colorLABBean_Sample.GetB());

					this.labelSampleColor3.BackColor = Color.FromArgb(samplecolor[0], samplecolor[1], samplecolor[2]);

					labelIlluObs3.Text = "" + "△E=" + jdcl;
				}

				// Slot 4 sample, compared against colorLABBean4 under the fourth pair.
				if (PublicInfo.samples_data_list.Count > 0)
				{
					ZalviBex.dataBean.ColorLABBean colorLABBean_Sample = new Formula.IlluminantObserverTECHKON().computingLAB(
					getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuIlluminant4),
					getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_TongSeYiPuObserver4),
					DataFormat.parseInstrumentsRemissionStrToDictionary(
((Dictionary<string, object>)PublicInfo.samples_data_list[PublicInfo.currentSampleIndex][PublicInfo.sample_data_key_SampleReadData])
["SampleRemission"].ToString()
 )
							);

					double jdcl = GongShi.compJDCWithTwoPoint(colorLABBean4.GetL(), colorLABBean4.GetA(), colorLABBean4.GetB(),
					colorLABBean_Sample.GetL(), colorLABBean_Sample.GetA(), colorLABBean_Sample.GetB());

					int[] samplecolor = CIEEvaluator.lABtoRGB(colorLABBean_Sample.GetL(), colorLABBean_Sample.GetA(), colorLABBean_Sample.GetB());

					this.labelSampleColor4.BackColor = Color.FromArgb(samplecolor[0], samplecolor[1], samplecolor[2]);

					labelIlluObs4.Text = "" + "△E=" + jdcl;
				}
			}
			catch (Exception)
			{
				// A single generic message covers every failure in the try block, whether from
				// settings lookup, Lab conversion, parsing or colour creation.
				MessageBox.Show(LangugeText.ColorContrastForm_tip1);
				return;
			}

		}

		#endregion
		#region HotKey
		/// <summary>
		/// Declares P/Invoke entry points for user32 RegisterHotKey and UnregisterHotKey.
		/// SetLastError = true lets Marshal.GetLastWin32Error report why a call returned false. A
		/// hotkey registered under a window handle and id is released by passing the same pair to
		/// UnregisterHotKey.
		/// </summary>
		class HotKey
		{
			[DllImport("user32.dll", SetLastError = true)]
			public static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);
			[DllImport("user32.dll", SetLastError = true)]
			public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
			/// <summary>
			/// Values are distinct bits, so modifiers combine with bitwise OR; for example, Ctrl |
			/// Shift is 6 and Alt | Ctrl is 3.
			/// </summary>
			[Flags()]
			public enum KeyModifiers
			{
				None = 0,
				Alt = 1,
				Ctrl = 2,
				Shift = 4,
				WindowsKey = 8
			}
		}
		#endregion

		#region Events
		/// <summary>
		/// The contrast view is rebuilt on every switch to tab index 2, so it always reflects the
		/// current settings and current sample. Reordering the tabs changes which page triggers it.
		/// </summary>
		void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabControl1.SelectedIndex == 2)
			{
				this.SetColorContrastForm(this.ReferenceRemission_base);
			}
		}
		/// <summary>
		/// Each click creates and shows a new non-modal window, so repeated clicks can leave
		/// several instances open.
		/// </summary>
		void ToolStripMItemEquipment_Click(object sender, EventArgs e)
		{
			frmEquipmentInfoSetting frmEquipmentInfoSetting = new ZalviBex.SystemSet.frmEquipmentInfoSetting();
			frmEquipmentInfoSetting.Show();
		}

		void ToolStripMItemSystemParam_Click(object sender, EventArgs e)
		{
			frmXiuZhengParamInfoSetting frmXiuZhengParamInfoSetting = new frmXiuZhengParamInfoSetting();
			frmXiuZhengParamInfoSetting.Show();
		}

		void ToolStripMItemLanguageSetting_Click(object sender, EventArgs e)
		{
			frmLanguageSetting frm = new frmLanguageSetting();
			frm.Show();
		}

		/// <summary>
		/// Forwards with null sender and args, so the target handler must not depend on either.
		/// </summary>
		void ToolStripMItemPrint1_Click(object sender, EventArgs e)
		{
			printFormulaToolStripMenuItem_Click(null, null);
		}

		/// <summary>
		/// Also forwards with null arguments, reusing the formula-process menu handler.
		/// </summary>
		void ToolStripMItemFunctionSetting_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem_PeiFangGuoCheng_Click(null, null);
		}

		void ToolStripMItemSignalSetting_Click(object sender, EventArgs e)
		{
			frmEquipmentCOM frm = new frmEquipmentCOM();
			frm.Show();
		}

		void ToolStripMItemSignalSetting2_Click(object sender, EventArgs e)
		{
			frmSignalSetting frm = new frmSignalSetting();
			frm.Show();
		}

		void ToolStripMItemXiuZheng_Click(object sender, EventArgs e)
		{
			// Runs the same code as clicking the correction button, again with null arguments.
			button_xiuzheng_Click(null, null);
		}

		/// <summary>
		/// The stored value is the opposite of the check state read before the flip: a checked item
		/// saves "0" and becomes unchecked, and an unchecked item saves "1" and becomes checked.
		/// saveData receives a dictionary holding only this one key.
		/// </summary>
		void ToolStripMItemPeiLiaoJIEnable_Click(object sender, EventArgs e)
		{
			Dictionary<int, string> data = new Dictionary<int,string>();

			if (this.ToolStripMItemPeiLiaoJIEnable.CheckState == CheckState.Checked)
			{
				data[SystemSetDataProperty.PeiLiaoJiSet_isUse] = "0";
				this.ToolStripMItemPeiLiaoJIEnable.CheckState = CheckState.Unchecked ;
			}
			else
			{
				data[SystemSetDataProperty.PeiLiaoJiSet_isUse] = "1";
				this.ToolStripMItemPeiLiaoJIEnable.CheckState = CheckState.Checked ;
			}
			SystemSetDataProperty.saveData(data);

		}

		void ToolStripMenuItemSystenInfoFormulaOut_Click(object sender, EventArgs e)
		{
			// The guard message reads that there is currently no formula to export.
			if (PublicInfo.CurrentShowFormulat == null)
			{
				MessageBox.Show("当前没有可导出的配方");
				return;
			}
String remarkString = "";

	// int.Parse throws if the stored instrument setting is not numeric. This line is outside any
	// try, so the exception leaves the handler.
	int instrumentsDBuse = int.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_comboBoxInstrumentsIDDBuse));
	List<KeyValueBean> instrumentsList = getData.getInstrumentsList();

// The loop does not break, so if several instruments share the ID, the last match supplies the
// remark. If none match, the remark stays empty.
for (int i = 0; i < instrumentsList.Count; i++)
{
    if (int.Parse(instrumentsList[i].getValueByKey("ID").ToString()) == instrumentsDBuse)
    {
        remarkString = instrumentsList[i].ToString();
    }
}
			// Snapshots form fields, shared PublicInfo state and InitData values into one
			// dictionary keyed by SearchDataProperty constants. Two entries also assign a field as
			// a side effect: specifyColorTextBox_str takes txtColor.Text and tbCustomeRemark_str
			// takes txtName.Text. The L, a, b, C and h entries read rows 0–4 of the grid's
			// "sample" column, so the grid needs at least five rows or indexing throws.
			Dictionary<int, object> data_dictionary=new Dictionary<int,object>(){

	{SearchDataProperty.sd_customerID , this.customerID},
	{SearchDataProperty.sd_customerTextBox , this.customerTextBox.Text.Trim()},
	{SearchDataProperty.sd_specifyColorTextBox , this.specifyColorTextBox_str = this.txtColor.Text},
	{SearchDataProperty.sd_bianTongTextBox , this.bianTongTextBox_str},
	{SearchDataProperty.sd_sample_pageInfo , this.sample_pageInfo.Text},
	{SearchDataProperty.sd_comboBoxIlluminant , this.comboBoxIlluminant.Text.Trim()},
	{SearchDataProperty.sd_comboBoxObserver , this.comboBoxObserver.Text.Trim()},
	{SearchDataProperty.sd_textBox_peifangliang , this.textBox_peifangliang.Text},
	{SearchDataProperty.sd_js_mocengyl_v , PublicInfo.js_mocengyl_v},
	{SearchDataProperty.sd_js_moyiliang_v , PublicInfo.js_moyiliang_v},
	{SearchDataProperty.sd_js_shidimj_v , PublicInfo.js_shidimj_v},
	{SearchDataProperty.sd_js_yingcaisl_v , PublicInfo.js_yingcaisl_v},
	{SearchDataProperty.sd_js_yujish_v , PublicInfo.js_yujish_v},
	{SearchDataProperty.sd_js_yutpl_v , PublicInfo.js_yutpl_v},
	{SearchDataProperty.sd_js_price_v , PublicInfo.js_price_v},
	{SearchDataProperty.sd_js_totalmoney_v , PublicInfo.js_totalmoney_v},
	{SearchDataProperty.sd_L , this.dataGridView_sechabiao.Rows[0].Cells["sample"].Value},
	{SearchDataProperty.sd_A , this.dataGridView_sechabiao.Rows[1].Cells["sample"].Value},
	{SearchDataProperty.sd_B , this.dataGridView_sechabiao.Rows[2].Cells["sample"].Value},
	{SearchDataProperty.sd_C , this.dataGridView_sechabiao.Rows[3].Cells["sample"].Value},
	{SearchDataProperty.sd_H , this.dataGridView_sechabiao.Rows[4].Cells["sample"].Value},
	{SearchDataProperty.sd_resultTextBox , this.resultTextBox.Text},
	{SearchDataProperty.sd_resultTextBox2 , this.resultTextBox2.Text},
	{SearchDataProperty.sd_currentSampleIndex , PublicInfo.currentSampleIndex},
	{SearchDataProperty.sd_button_xiuzheng , this.button_xiuzheng.Enabled},
	{SearchDataProperty.sd_lastUpdate , System.DateTime.Now.ToLocalTime()},
	{SearchDataProperty.sd_remarksStr , remarkString},
	{SearchDataProperty.sd_samples_data_list , PublicInfo.samples_data_list},
	{SearchDataProperty.sd_referenceValue , this.referenceValue},
	{SearchDataProperty.sd_SubStractColorLABBeanFromDataBase , PublicInfo.SubStractColorLABBeanFromDataBase},
	{SearchDataProperty.sd_SubStractColorLABBeanFromCurrent , PublicInfo.SubStractColorLABBeanFromCurrent},
	{SearchDataProperty.sd_referenceLABCH_Base , InitData.referenceLABCH_Base},
	{SearchDataProperty.sd_reference_remission_Base , InitData.reference_remission_Base},
	{SearchDataProperty.sd_PeiFangCompInkOriginalList , PublicInfo.PeiFangCompInkOriginalList},
	{SearchDataProperty.sd_PeiFangCompZMLIDList , PublicInfo.PeiFangCompZMLIDList},
	{SearchDataProperty.sd_currentCompFormulaDataBaseID , PublicInfo.currentCompFormulaDataBaseID},
	{SearchDataProperty.sd_CurrentShowFormulat , PublicInfo.CurrentShowFormulat},
	{SearchDataProperty.sd_peiFangMoZHongLiangTMP , PublicInfo.peiFangMoZHongLiangTMP},
	{SearchDataProperty.sd_mainformRemark , this.tb_sd_mainformRemark.Text.Trim()},
	{SearchDataProperty.tbCustomeRemark , this.tbCustomeRemark_str = this.txtName.Text},
	{SearchDataProperty.textBoxStore_str , this.textBoxStore_str},
	{SearchDataProperty.textBoxYingCai_str , this.textBoxYingCai_str},
	{SearchDataProperty.textBoxNianDu , this.textBoxNianDu.Text},
};


			if (data_dictionary != null)
			{
				try
				{
					// Any exception from ExportFormula is swallowed, so a failed export shows
					// neither the completion message nor an error.
					SearchData.ExportFormula(data_dictionary);
					MessageBox.Show("导出完成");
				}
				catch (Exception)
				{

				}

			}

		}

		void ToolStripMenuItemXZ_Click(object sender, EventArgs e)
		{
			// Builds the log text by appending each line from the last correction point plus a
			// newline into sLog, then shows the log window.
			if (SelroLin.lastXiuZhengPoint != null)
			{
				frmComputeLog frm = new frmComputeLog(this);
				List<String> logdata = PublicInfo.getStrByPoint(SelroLin.lastXiuZhengPoint);
				for (int i = 0; i < logdata.Count; i++)
				{
					frm.sLog = frm.sLog + logdata[i] + "\n";
				}

				frm.Show();
			}
			else
			{
				// Shown when no correction point has been recorded yet; the message reads that
				// there is no correction data.
				MessageBox.Show("没有修正数据");
			}
		}

		void ToolStripMenuItemupg_Click(object sender, EventArgs e)
		{
			try
			{
				// Process.Start with an address and no file name asks the shell to open it, which
				// throws Win32Exception when no handler is found.
				System.Diagnostics.Process.Start("https://pan.baidu.com/s/SHARE_ID_PLACEHOLDER");
			}
			catch (System.ComponentModel.Win32Exception)
			{
				// Mono finds the desktop's link opener for a link but does not run it: run it by name.
				System.Diagnostics.Process.Start("xdg-open", "https://pan.baidu.com/s/SHARE_ID_PLACEHOLDER");
			}
		}

		#endregion

	}
}
