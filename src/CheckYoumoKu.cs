/*
 * Searches the ink store for stored mixes built from the current formula's original inks, and
 * lists those whose measured colour falls on the required side of a reference colour. The
 * constructor loads the reference L/a/b into the text boxes and derives C and H from it. It sets a
 * comparison mark for each channel and fills the library and ZML combo boxes. Clicking the search
 * button fills dataTableAll from MySQL, then queryDate turns each row's remission per ZML into LAB
 * and filters it through checkLABCH. showData sorts the kept points by JDC and writes them to the
 * grid, where RowPostPaint draws a colour swatch for each row. currenRowIndex is shared between
 * queryDate, which resets it, and showData, which advances it.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Globalization;
using MySql.Data.MySqlClient;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using ZalviBex.Util;

#endregion

namespace ZalviBex
{
	public class CheckYoumoKu : Form
	{
		/// <summary>
		/// Rows of ink_store returned by the last search; cleared on each click, filled by the
		/// adapter, then read row by row in queryDate.
		/// </summary>
		private DataTable dataTableAll = new DataTable();
		/// <summary>
		/// Next grid row that showData writes to; queryDate resets it to 0 before every run.
		/// </summary>
		private int currenRowIndex = 0;

		#region 构造函数

		/// <summary>
		/// Any parse failure or missing data while loading the reference disables the search button
		/// instead of throwing, so the form still opens.
		/// </summary>
		public CheckYoumoKu()
		{
			InitializeComponent();

			this.dataGridView_OLD.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.dataGridView_OLD.ColumnHeadersDefaultCellStyle.Alignment =
				DataGridViewContentAlignment.MiddleCenter;

			// Only these ten columns are made unsortable; JDCOLD, zmlOLD and PiPeiLvOLD keep the
			// designer's default sort mode.
			this.dataGridView_OLD.Columns["Name1OLD"].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dataGridView_OLD.Columns["Name2OLD"].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dataGridView_OLD.Columns["Name3OLD"].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dataGridView_OLD.Columns["Name4OLD"].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dataGridView_OLD.Columns["LOLD"].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dataGridView_OLD.Columns["AOLD"].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dataGridView_OLD.Columns["BOLD"].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dataGridView_OLD.Columns["COLD"].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dataGridView_OLD.Columns["HOLD"].SortMode = DataGridViewColumnSortMode.NotSortable;
			this.dataGridView_OLD.Columns["PriceOLD"].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Without this the grid keeps an extra placeholder row, so Rows.Count would exceed the
            // number of points and showData's ListPoints[i] would run past the end of the list.
            this.dataGridView_OLD.AllowUserToAddRows = false;
            
			//加载语言包的文字
			SetFormLanguge();
			try
			{
				string referencesLABCH = PublicInfo.currentReferenceLAB;
				// If the reference is empty or only one of these zero triples, nothing is left and
				// the search is disabled; the combo boxes are then never filled. Later lines split
				// the unmodified PublicInfo value, not this stripped copy.
				referencesLABCH = referencesLABCH.Replace("0.0&0.0&0.0", "");
				referencesLABCH = referencesLABCH.Replace("0&0&0", "");
				if (referencesLABCH.Length <= 0)
				{
					buttonChooseQuery.Enabled = false;
					return;
				}
				//参考点				
				string sampleDataList = PublicInfo.getSamepleDataList_SampleLab();
				// The sample string is tab-separated with L, a and b in its first three fields; C
				// and H are derived from a and b through GongShi.
				string[] sampleLABinfo = sampleDataList.Split('\t');
				double sampL = double.Parse(sampleLABinfo[0]);
				double sampA = double.Parse(sampleLABinfo[1]);
				double sampB = double.Parse(sampleLABinfo[2]);
				double sampC = GongShi.GetCValueByAB(sampA, sampB);
				double sampH = GongShi.GetHValueByAB(sampA, sampB);
				// The reference string is '&'-separated as L&a&b; its L is copied into textBox_L2,
				// the L box that LCH mode reads.
				string[] sInfo = PublicInfo.currentReferenceLAB.Split('&');
				textBox_L.Text = sInfo[0];
				textBox_L2.Text = textBox_L.Text;
				textBox_A.Text = sInfo[1];
				textBox_B.Text = sInfo[2];
				double C = GongShi.GetCValueByAB(double.Parse(textBox_A.Text), double.Parse(textBox_B.Text));
				double H = GongShi.GetHValueByAB(double.Parse(textBox_A.Text), double.Parse(textBox_B.Text));

				// C and H are shown with two decimals; checkLABCH and queryDate parse these boxes
				// back, so the rounded text is what later comparisons use.
				textBox_C.Text = C.ToString("f2");
				textBox_H.Text = H.ToString("f2");

				//判断参考值和设置值是大小，来显灯
				double Lr = double.Parse(double.Parse(textBox_L.Text).ToString("f2"));
				double Ar = double.Parse(double.Parse(textBox_A.Text).ToString("f2"));
				double Br = double.Parse(double.Parse(textBox_B.Text).ToString("f2"));
				double Cr = double.Parse(double.Parse(textBox_C.Text).ToString("f2"));
				double Hr = double.Parse(double.Parse(textBox_H.Text).ToString("f2"));
				#region

				// Each mark shows the side a candidate must fall on relative to the reference. For
				// example, sample L 60 against reference 55 gives "＜", and checkLABCH then counts
				// L only for candidates below 55.
				if (sampL > Lr)
				{
					this.label_mk_L.Text = "＜";
					this.label_mk_L2.Text = "＜";
				}
				else if (sampL < Lr)
				{
					this.label_mk_L.Text = "＞";
					this.label_mk_L2.Text = "＞";
				}
				else
				{
					this.label_mk_L.Text = "＝";
					this.label_mk_L2.Text = "＝";
				}
				if (sampA > Ar)
				{
					this.label_mk_A.Text = "＜";
				}
				else if (sampA < Ar)
				{
					this.label_mk_A.Text = "＞";
				}
				else
				{
					this.label_mk_A.Text = "＝";
				}
				if (sampB > Br)
				{
					this.label_mk_B.Text = "＜";
				}
				else if (sampB < Br)
				{
					this.label_mk_B.Text = "＞";
				}
				else
				{
					this.label_mk_B.Text = "＝";
				}

				if (sampC > Cr)
				{
					this.label_mk_C.Text = "＜";
				}
				else if (sampC < Cr)
				{
					this.label_mk_C.Text = "＞";
				}
				else
				{
					this.label_mk_C.Text = "＝";
				}
				if (sampH > Hr)
				{
					this.label_mk_H.Text = "＜";
				}
				else if (sampH < Hr)
				{
					this.label_mk_H.Text = "＞";
				}
				else
				{
					this.label_mk_H.Text = "＝";
				}

				#endregion

				// selIndex1 is the running position in the dictionary's enumeration order;
				// selIndex0 records the position whose key equals currentCompFormulaDataBaseID. A
				// match at position 0, or no match, falls to the branch that selects the first
				// entry, and an empty dictionary leaves nothing selected.
				cbmInkLib.Items.Clear();
				int selIndex0 = 0;
				int selIndex1 = 0;
				Dictionary<int, KeyValueBean> dbListDic = getData.getDataBaseListDictionary();
				foreach (KeyValuePair<int, KeyValueBean> item in dbListDic)
				{
					cbmInkLib.Items.Add(item.Value);
					if (PublicInfo.currentCompFormulaDataBaseID > 0)
					{
						if (item.Key == PublicInfo.currentCompFormulaDataBaseID)
						{
							selIndex0 = selIndex1;
						}
					}

					selIndex1 = selIndex1 + 1;
				}
				if (selIndex0 > 0)
				{
					cbmInkLib.SelectedIndex = selIndex0;
				}
				else
				{
					if (dbListDic.Count > 0)
					{
						cbmInkLib.SelectedIndex = 0;
					}
				}

				// The first entry, "全部", carries ID 0, which queryDate treats as "no ZML filter";
				// the remaining entries are the ZMLs of the library selected just above.
				cmbZML.Items.Clear();
				KeyValueBean all_keyvalueBean = new KeyValueBean();
				all_keyvalueBean.add("ID", 0);
				all_keyvalueBean.add("Name", 0);
				all_keyvalueBean.SetToString("全部");
				cmbZML.Items.Add(all_keyvalueBean);
				List<KeyValueBean> fmListDic = getData.getZMLListByDataBaseKeyValueBean((KeyValueBean)cbmInkLib.SelectedItem);
				for (int i = 0; i < fmListDic.Count; i++)
				{
					cmbZML.Items.Add(fmListDic[i]);
				}

				if (cmbZML.Items.Count > 0)
				{
					cmbZML.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				// The same fallback as the empty-reference case: a failure anywhere in loading
				// leaves the search button disabled.
				buttonChooseQuery.Enabled = false;
			}
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Disposes the designer container, which owns timer1, before the base form releases its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region 多国语言
		/**
		 * 加载语言包的文字
		 */

		public void SetFormLanguge()
		{
			// Replaces designer captions with texts from LangugeText; the L/A/B/C/H and JDCOLD
			// headers keep their designer text.
			this.Text = LangugeText.otherForm_str15;
			this.dataGridView_OLD.Columns["Name1OLD"].HeaderText = LangugeText.otherForm_str16;
			this.dataGridView_OLD.Columns["Name2OLD"].HeaderText = LangugeText.otherForm_str17;
			this.dataGridView_OLD.Columns["Name3OLD"].HeaderText = LangugeText.otherForm_str18;
			this.dataGridView_OLD.Columns["Name4OLD"].HeaderText = LangugeText.otherForm_str19;
			this.dataGridView_OLD.Columns["PriceOLD"].HeaderText = LangugeText.otherForm_str20;
			this.dataGridView_OLD.Columns["zmlOLD"].HeaderText = LangugeText.otherForm_str71;
			this.dataGridView_OLD.Columns["PiPeiLvOLD"].HeaderText = LangugeText.otherForm_str71_2;
			this.buttonChooseQuery.Text = LangugeText.otherForm_str21_1;
			this.label_1.Text = LangugeText.otherForm_str22;
		}
		#endregion

		#region buttonChooseQuery 点击事件	
		/// <summary>
		/// Every click rebuilds the query from the formula's original ink IDs and refills
		/// dataTableAll before handing over to queryDate.
		/// </summary>
		private void buttonChooseQuery_Click(object sender, EventArgs e)
		{
			// Clearing first keeps rows from earlier searches from piling up, since Fill appends
			// to the table.
			dataTableAll.Rows.Clear();
			//通过调配色数据来从油墨库中查询出符合调配色的所有点
			string OIDS = "";
			// Joins the IDs of the formula's original inks into a comma list, for example "5,7"
			// for two inks.
			for (int i = 0; i < PublicInfo.PeiFangCompInkOriginalList.Count; i++)
			{
				int prepareCompOriginID = int.Parse(PublicInfo.PeiFangCompInkOriginalList[i].getValueByKey("ID").ToString());
				if (OIDS.Equals(""))
				{
					OIDS = prepareCompOriginID + "";
				}
				else
				{
					OIDS = OIDS + "," + prepareCompOriginID;
				}
			}
			string sqlIn = "";
			string sqlIn2 = "";
			// sqlIn2 adds 0 so that unused Ink2–Ink4 slots still match. With IDs 5 and 7, sqlIn is
			// "(5,7)" and sqlIn2 is "(0,5,7)".
			if (!OIDS.Equals(""))
			{
				sqlIn = "(" + OIDS + ")";
				sqlIn2 = "(0," + OIDS + ")";
			}
			else
			{
				OIDS = "(-1)";
				sqlIn2 = "(-1)";
			}

			// An empty ID list ends up as "(-1)", which the next check uses to switch to a query
			// without any ink filter.
			if (sqlIn.Equals(""))
			{
				sqlIn = "(-1)";
			}

			//选择库的ID
			string inkDataBaseID = ((KeyValueBean)cbmInkLib.SelectedItem).getValueByKey("ID").ToString();
			// Keeps rows that are one of the inks themselves, or whose Ink1 is one of them and
			// whose other slots are empty or also among them. Rows must belong to the chosen
			// library and have Remark3 '0'.
			string sql = " select * from ink_store where (ID in " + sqlIn + "  or ( Ink1 in " + sqlIn +
						 "  and Ink2 in " + sqlIn2 + "  and Ink3 in " + sqlIn2 + "  and Ink4 in " + sqlIn2 +
						 ") ) and InkID=@inkID and Remark3='0'";
			if (sqlIn.Equals("(-1)"))
			{
				// With no formula inks, every row of the chosen library with Remark3 '0' is
				// loaded.
				sql = " select * from ink_store where InkID=@inkID and Remark3='0'";
			}

			MySqlDataAdapter mySqlDataAdapter_InkData = new MySqlDataAdapter(sql, SQLManage.getConnection());
			// The library ID is bound as a parameter; the IN lists are integer IDs joined into the
			// SQL text.
			mySqlDataAdapter_InkData.SelectCommand.Parameters.AddWithValue("@inkID", inkDataBaseID);
			mySqlDataAdapter_InkData.Fill(dataTableAll);
			// The connection is closed straight after Fill; queryDate works only on the in-memory
			// table.
			SQLManage.closeDB();
			queryDate();
		}
		#endregion
		
		#region checkLABCH 判断是否大于设置的LAB的值 bool  ==method
		/// <summary>
		/// Returns true when the candidate lies on the required side of the reference for three
		/// channels: L, a and b in mode 1, or L, C and H otherwise. Mode 3 accepts everything. This
		/// overload re-reads the sample from PublicInfo on every call.
		/// </summary>
		public bool checkLABCH(double L, double A, double B, double C, double H, double JDC, int type1LAB_2LCH_3JDC)
		{
			if (type1LAB_2LCH_3JDC == 3)
			{
				return true;
			}
			// Reference values are parsed from the text boxes on each call and rounded to two
			// decimals; non-numeric text throws to the caller.
			double Lr = double.Parse(double.Parse(this.textBox_L.Text).ToString("f2"));
			if (this.radioButtonSearch2.Checked)
			{ 
				Lr = double.Parse(double.Parse(this.textBox_L2.Text).ToString("f2"));
			}
			double Ar = double.Parse(double.Parse(this.textBox_A.Text).ToString("f2"));
			double Br = double.Parse(double.Parse(this.textBox_B.Text).ToString("f2"));
			double Cr = double.Parse(double.Parse(this.textBox_C.Text).ToString("f2"));
			double Hr = double.Parse(double.Parse(this.textBox_H.Text).ToString("f2"));

			//参考点				
			string sampleDataList = PublicInfo.getSamepleDataList_SampleLab();
			string[] sampleLABinfo = sampleDataList.Split('\t');
			double sampL = double.Parse(sampleLABinfo[0]);
			double sampA = double.Parse(sampleLABinfo[1]);
			double sampB = double.Parse(sampleLABinfo[2]);
			double sampC = GongShi.GetCValueByAB(sampA, sampB);
			double sampH = GongShi.GetHValueByAB(sampA, sampB);
			////去掉2小数点后的值再判断
			double L2 = double.Parse(L.ToString("f2"));
			double A2 = double.Parse(A.ToString("f2"));
			double B2 = double.Parse(B.ToString("f2"));
			double cc = double.Parse(C.ToString("f2"));
			double hh = double.Parse(H.ToString("f2"));

			int compNum = 0;
			#region  L
			// Rule per channel: if the sample is above the reference, the candidate must be below
			// it; if the sample is below, the candidate must be above; if they are equal, the
			// candidate must equal it.
			if (sampL > Lr)
			{
				if (L2 < Lr)
				{
					compNum = compNum + 1;
				}
			}
			else if (sampL < Lr)
			{
				if (L2 > Lr)
				{
					compNum = compNum + 1;
				}
			}
			else
			{
				if (L2 == Lr)
				{
					compNum = compNum + 1;
				}
			}
			#endregion
			// Worked case, mode 1: reference 50/10/-5 and sample 55/8/-5. A candidate of 48/12/-5
			// passes all three checks, so compNum reaches 3.
			if (type1LAB_2LCH_3JDC == 1)
			{
				#region  A
				if (sampA > Ar)
				{
					if (A2 < Ar)
					{
						compNum = compNum + 1;
					}
				}
				else if (sampA < Ar)
				{
					if (A2 > Ar)
					{
						compNum = compNum + 1;
					}
				}
				else
				{
					if (A2 == Ar)
					{
						compNum = compNum + 1;
					}
				}
				#endregion

				#region  B
				if (sampB > Br)
				{
					if (B2 < Br)
					{
						compNum = compNum + 1;
					}
				}
				else if (sampB < Br)
				{
					if (B2 > Br)
					{
						compNum = compNum + 1;
					}
				}
				else
				{
					if (B2 == Br)
					{
						compNum = compNum + 1;
					}
				}
				#endregion
			}
			else
			{
				#region  C
				if (sampC > Cr)
				{
					if (cc < Cr)
					{
						compNum = compNum + 1;
					}
				}
				else if (sampC < Cr)
				{
					if (cc > Cr)
					{
						compNum = compNum + 1;
					}
				}
				else
				{
					if (cc == Cr)
					{
						compNum = compNum + 1;
					}
				}
				#endregion

				#region  H
				if (sampH > Hr)
				{
					if (hh < Hr)
					{
						compNum = compNum + 1;
					}
				}
				else if (sampH < Hr)
				{
					if (hh > Hr)
					{
						compNum = compNum + 1;
					}
				}
				else
				{
					if (hh == Hr)
					{
						compNum = compNum + 1;
					}
				}
				#endregion
			}

			// Each mode checks exactly three channels once, so 3 means every channel passed.
			if (compNum == 3)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// Same rule as the overload above, but the sample values are passed in, so queryDate
		/// parses the sample string once instead of once per candidate.
		/// </summary>
		public bool checkLABCH(double L, double A, double B, double C, double H, double JDC, int type1LAB_2LCH_3JDC, double sampL, double sampA, double sampB, double sampC, double sampH)
		{
			if (type1LAB_2LCH_3JDC == 3)
			{
				return true;
			}
			double Lr = double.Parse(double.Parse(this.textBox_L.Text).ToString("f2"));
			if (this.radioButtonSearch2.Checked)
			{
				Lr = double.Parse(double.Parse(this.textBox_L2.Text).ToString("f2"));
			}
			double Ar = double.Parse(double.Parse(this.textBox_A.Text).ToString("f2"));
			double Br = double.Parse(double.Parse(this.textBox_B.Text).ToString("f2"));
			double Cr = double.Parse(double.Parse(this.textBox_C.Text).ToString("f2"));
			double Hr = double.Parse(double.Parse(this.textBox_H.Text).ToString("f2"));

			////去掉2小数点后的值再判断
			double L2 = double.Parse(L.ToString("f2"));
			double A2 = double.Parse(A.ToString("f2"));
			double B2 = double.Parse(B.ToString("f2"));
			double cc = double.Parse(C.ToString("f2"));
			double hh = double.Parse(H.ToString("f2"));

			int compNum = 0;
			#region  L
			if (sampL > Lr)
			{
				if (L2 < Lr)
				{
					compNum = compNum + 1;
				}
			}
			else if (sampL < Lr)
			{
				if (L2 > Lr)
				{
					compNum = compNum + 1;
				}
			}
			else
			{
				if (L2 == Lr)
				{
					compNum = compNum + 1;
				}
			}
			#endregion
			if (type1LAB_2LCH_3JDC == 1)
			{
				#region  A
				if (sampA > Ar)
				{
					if (A2 < Ar)
					{
						compNum = compNum + 1;
					}
				}
				else if (sampA < Ar)
				{
					if (A2 > Ar)
					{
						compNum = compNum + 1;
					}
				}
				else
				{
					if (A2 == Ar)
					{
						compNum = compNum + 1;
					}
				}
				#endregion

				#region  B
				if (sampB > Br)
				{
					if (B2 < Br)
					{
						compNum = compNum + 1;
					}
				}
				else if (sampB < Br)
				{
					if (B2 > Br)
					{
						compNum = compNum + 1;
					}
				}
				else
				{
					if (B2 == Br)
					{
						compNum = compNum + 1;
					}
				}
				#endregion
			}
			else
			{
				#region  C
				if (sampC > Cr)
				{
					if (cc < Cr)
					{
						compNum = compNum + 1;
					}
				}
				else if (sampC < Cr)
				{
					if (cc > Cr)
					{
						compNum = compNum + 1;
					}
				}
				else
				{
					if (cc == Cr)
					{
						compNum = compNum + 1;
					}
				}
				#endregion

				#region  H
				if (sampH > Hr)
				{
					if (hh < Hr)
					{
						compNum = compNum + 1;
					}
				}
				else if (sampH < Hr)
				{
					if (hh > Hr)
					{
						compNum = compNum + 1;
					}
				}
				else
				{
					if (hh == Hr)
					{
						compNum = compNum + 1;
					}
				}
				#endregion
			}

			if (compNum == 3)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion
		#region queryDate()

		/// <summary>
		/// 		////通过数据库的数据初筛后，再匹配一遍
		/// </summary>
		private void queryDate()

		{
			// For every loaded row and every allowed ZML, computes LAB from the stored remission
			// and filters it by mode. It adds price, composition, JDC and PiPeiLv to each kept
			// point, then sizes the grid and calls showData.
			try
			{
				// The grid and row cursor are reset together so showData writes from row 0 and its
				// curr stays equal to its i.
				this.dataGridView_OLD.Rows.Clear();
				this.currenRowIndex = 0;
				Dictionary<string, double> referencesLABCH = new Dictionary<string, double>(); //参考值
				bool isL = true;
				bool isA = true;
				bool isB = true;
				bool isC = true;
				bool isH = true;
				bool isJDC = true;
				////参考点的LAB
				string lText;
				string aText;
				string bText;
				try
				{
					// In LCH mode the L reference comes from textBox_L2, the same choice
					// checkLABCH makes; a parse failure shows a message and stops before any row
					// is processed.
					lText = this.textBox_L.Text.Trim();
					aText = this.textBox_A.Text.Trim();
					bText = this.textBox_B.Text.Trim();
					if (this.radioButtonSearch2.Checked)
					{
						lText = this.textBox_L2.Text.Trim();
					}

					referencesLABCH.Add("L", double.Parse(lText));
					referencesLABCH.Add("A", double.Parse(aText));
					referencesLABCH.Add("B", double.Parse(bText));
					referencesLABCH.Add("C", double.Parse(this.textBox_C.Text));
					referencesLABCH.Add("H", double.Parse(this.textBox_H.Text));
				}
				catch (Exception e)
				{
					MessageBox.Show(LangugeText.otherForm_str2 + e.Message);
					return;
				}
				//参考点				
				string sampleDataList = PublicInfo.getSamepleDataList_SampleLab();
				string[] sampleLABinfo = sampleDataList.Split('\t');
				double sampL = double.Parse(sampleLABinfo[0]);
				double sampA = double.Parse(sampleLABinfo[1]);
				double sampB = double.Parse(sampleLABinfo[2]);
				double sampC = GongShi.GetCValueByAB(sampA, sampB);
				double sampH = GongShi.GetHValueByAB(sampA, sampB);

				//调配色的样容量
				int zmlID = int.Parse(((KeyValueBean)cmbZML.SelectedItem).getValueByKey("ID").ToString());
				// JDC is measured against this base point from InitData, not against the text
				// boxes, so the △E column and the sort order use it.
				double mkL = ZalviBex.dataBean.InitData.referenceLABCH_Base["L"];
				double mkA = ZalviBex.dataBean.InitData.referenceLABCH_Base["A"];
				double mkB = ZalviBex.dataBean.InitData.referenceLABCH_Base["B"];

				// The thickness shown per point comes from this library, which is the library
				// selected in the combo box.
				KeyValueBean selectInkLibKeyValueBean = (KeyValueBean)cbmInkLib.SelectedItem;

				#region
				List<Dictionary<string, object>> ListPoints;
				ListPoints = new List<Dictionary<string, object>>();
				IlluminantObserverTECHKON colorCalculation = new IlluminantObserverTECHKON();
				//判断选择
				int type1LAB_2LCH_3JDC = 1; //1=按L*a*b，2=按L*c*h，3=按△E*
				if (this.radioButtonSearch1.Checked)
				{
					type1LAB_2LCH_3JDC = 1;
				}
				else if (this.radioButtonSearch2.Checked)
				{
					type1LAB_2LCH_3JDC = 2;
				}
				else if (this.radiobtnDTE.Checked)
				{
					type1LAB_2LCH_3JDC = 3;
				}
				////定时
				this.timer1.Enabled = true;
				this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
				this.timer1.Start();
				this.lbProgress.Visible = true;
				this.progressBar1.Visible = true;
				// The bar's maximum is the row count; its Value follows the outer loop index.
				this.progressBar1.Maximum = dataTableAll.Rows.Count;
				for (int i = 0; i < dataTableAll.Rows.Count; i++)
				{
					#region
					this.progressBar1.Value = i;
					for (int zj = 0; zj < PublicInfo.PeiFangCompZMLIDList.Count; zj++)
					{
						// Column names are built from the ZML ID; for ID 2 the row's Remission2
						// and TransparentNum2 columns are read.
						int prepareZMLID = PublicInfo.PeiFangCompZMLIDList[zj];

						#region 调配色的样容量
						if (zmlID > 0)
						{
							if (prepareZMLID != zmlID)
							{
								continue;
							}
						}
						#endregion

						Dictionary<int, double> thisRemission =
							DataFormat.parseByteArrayToRemission(dataTableAll.Rows[i]["Remission" + prepareZMLID]);
						//反射率
						Dictionary<int, double> thisRemissionOrigin =
						DataFormat.parseByteArrayToRemission(dataTableAll.Rows[i]["Remission" + prepareZMLID]);
						//原始的反射率
						if (DataFormat.checkIsEmptyRemissionDic(thisRemission))
						{
							continue;
						}
						int L = 0;
						Dictionary<string, object> Point = new Dictionary<string, object>();
						List<Dictionary<string, double>> nameIDListNum = new List<Dictionary<string, double>>();
						double System_T = 0;
						double colorPrice = 0;
						System_T = 0; //重新置零
						#region  计算浓度值和透明度

						Dictionary<string, double> ListNameIDNum = new Dictionary<string, double>();

						// An Ink1 of 0 marks the row as an original ink itself, so its own ID at
						// share 1 (100%) is the only component.
						if (double.Parse(dataTableAll.Rows[i]["Ink1"].ToString()) == 0)
						{
							ListNameIDNum.Add("NameID", double.Parse(dataTableAll.Rows[i]["ID"].ToString()));
							ListNameIDNum.Add("Num", 1);
							System_T = System_T + double.Parse(dataTableAll.Rows[i]["TransparentNum" + prepareZMLID]
								.ToString()) / 100;
						}
						else
						{
							// Otherwise each non-zero Ink slot becomes a component with its Num
							// divided by 100. For example, Ink1 5 at 60 and Ink2 7 at 40 give
							// shares 0.6 and 0.4, and price p5×0.6 + p7×0.4.
							ListNameIDNum.Add("NameID", double.Parse(dataTableAll.Rows[i]["Ink1"].ToString()));
							ListNameIDNum.Add("Num", double.Parse(dataTableAll.Rows[i]["Num1"].ToString()) / 100);
							System_T = System_T + double.Parse(InitData.InkOriginal_ID_KeyValueBean[(int)ListNameIDNum["NameID"]].getValueByKey("TransparentNum" + prepareZMLID)
										.ToString()) / 100 * ListNameIDNum["Num"];
						}
						nameIDListNum.Add(ListNameIDNum);
						colorPrice = colorPrice + getData.getInkOriginalPriceByID((int)ListNameIDNum["NameID"]) * ListNameIDNum["Num"];

						if (double.Parse(dataTableAll.Rows[i]["Ink2"].ToString()) != 0)
						{
							Dictionary<string, double> ListNameIDNum2 = new Dictionary<string, double>();
							ListNameIDNum2.Add("NameID", double.Parse(dataTableAll.Rows[i]["Ink2"].ToString()));
							ListNameIDNum2.Add("Num", double.Parse(dataTableAll.Rows[i]["Num2"].ToString()) / 100);
							nameIDListNum.Add(ListNameIDNum2);
							colorPrice = colorPrice + getData.getInkOriginalPriceByID((int)ListNameIDNum2["NameID"]) * ListNameIDNum2["Num"];
							System_T = System_T + double.Parse(InitData.InkOriginal_ID_KeyValueBean[(int)ListNameIDNum2["NameID"]].getValueByKey("TransparentNum" + prepareZMLID)
										.ToString()) / 100 * ListNameIDNum2["Num"];
						}
						if (double.Parse(dataTableAll.Rows[i]["Ink3"].ToString()) != 0)
						{
							Dictionary<string, double> ListNameIDNum3 = new Dictionary<string, double>();
							ListNameIDNum3.Add("NameID", double.Parse(dataTableAll.Rows[i]["Ink3"].ToString()));
							ListNameIDNum3.Add("Num", double.Parse(dataTableAll.Rows[i]["Num3"].ToString()) / 100);
							nameIDListNum.Add(ListNameIDNum3);
							colorPrice = colorPrice + getData.getInkOriginalPriceByID((int)ListNameIDNum3["NameID"]) * ListNameIDNum3["Num"];
							System_T = System_T + double.Parse(InitData.InkOriginal_ID_KeyValueBean[(int)ListNameIDNum3["NameID"]].getValueByKey("TransparentNum" + prepareZMLID)
										.ToString()) / 100 * ListNameIDNum3["Num"];
						}
						if (double.Parse(dataTableAll.Rows[i]["Ink4"].ToString()) != 0)
						{
							Dictionary<string, double> ListNameIDNum4 = new Dictionary<string, double>();
							ListNameIDNum4.Add("NameID", double.Parse(dataTableAll.Rows[i]["Ink4"].ToString()));
							ListNameIDNum4.Add("Num", double.Parse(dataTableAll.Rows[i]["Num4"].ToString()) / 100);
							nameIDListNum.Add(ListNameIDNum4);
							colorPrice = colorPrice + getData.getInkOriginalPriceByID((int)ListNameIDNum4["NameID"]) * ListNameIDNum4["Num"];
							System_T = System_T + double.Parse(InitData.InkOriginal_ID_KeyValueBean[(int)ListNameIDNum4["NameID"]].getValueByKey("TransparentNum" + prepareZMLID)
										.ToString()) / 100 * ListNameIDNum4["Num"];
						}

						#endregion
						// A stored setting of "0" means none chosen, so the getData defaults are
						// used instead.
						string currentilluminant = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.inkSet_CurrentIlluminant);
						string currentObserver = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.inkSet_CurrentObserver);
						if (currentilluminant.Equals("0"))
						{
							currentilluminant = getData.getCurrentIlluminant();//默认的参数D65
						}
						if (currentObserver.Equals("0"))
						{
							currentObserver = getData.getCurrentObserver();//默认的参数1931
						}
						// LAB (with C and H) is computed from the remission under the chosen
						// illuminant and observer.
						ColorLABBean labcAndh = colorCalculation.computingLAB(currentilluminant, currentObserver, thisRemission);
						#region
						Dictionary<string, object> RemarkStrObj = new Dictionary<string, object>();
						//在这里存储一些信息
						RemarkStrObj["NOID"] = L;
						RemarkStrObj["PointType"] = TypeStatus.PointType_InkNewPoint;
						// The remark dictionary is stored as a copy; NOID here is always 0, since
						// L is never changed after it is declared.
						Point.Add("RemarkStrObj", PublicInfo.getCopyDictionary_String_Object(RemarkStrObj));

						double L2 = labcAndh.GetL();
						double A2 = labcAndh.GetA();
						double B2 = labcAndh.GetB();
						double C2 = labcAndh.GetC();
						double H2 = labcAndh.GetH();

						// Only the stored L is clamped to 0–100; the unclamped L2 is what
						// checkLABCH receives.
						Point.Add("L", L2);
						if (double.Parse(Point["L"].ToString()) < 0)
						{
							Point["L"] = 0;
						}
						else if (double.Parse(Point["L"].ToString()) > 100)
						{
							Point["L"] = 100;
						}
						Point.Add("A", A2);
						Point.Add("B", B2);
						Point.Add("C", C2);
						Point.Add("H", H2);
						// The ZML amount shown comes from the selected library's "ZML"+id value.
						Point.Add("zml", double.Parse(selectInkLibKeyValueBean.getValueByKey("ZML" + prepareZMLID)
							.ToString()));
						// JDC is stored as a two-decimal string; showData parses it back for
						// sorting and display.
						double JDC2 = GongShi.compJDCWithTwoPoint(mkL, mkA, mkB, labcAndh.GetL(), labcAndh.GetA(), labcAndh.GetB());
						Point.Add("JDC", JDC2.ToString("f2"));

						bool isAdd = false;
						// Mode 3 keeps every point, while modes 1 and 2 require checkLABCH with
						// the sample values parsed once above.
						if (type1LAB_2LCH_3JDC == 3)
						{
							isAdd = true;
						}
						else
						{
							if (checkLABCH(L2, A2, B2, C2, H2,
											JDC2, type1LAB_2LCH_3JDC, sampL, sampA, sampB, sampC, sampH))
							{
								isAdd = true;
							}
						}
						if (isAdd)
						{
							// Only kept points get composition, price, a copy of the remission and
							// PiPeiLv, which showData reads.
							Point.Add("ListNameIDNum", nameIDListNum);
							Point.Add("Price", colorPrice);
							Point.Add("Remission", PublicInfo.getCopyDictionary_Int_Double(thisRemission));
							double piPeiLv = GongShi.compSampleRemissionPiPeiLv(PublicInfo.getCopyDictionary_Int_Double(thisRemission));
							Point.Add("PiPeiLv", piPeiLv);
							ListPoints.Add(Point);
						}
						#endregion
					}
					#endregion

				}
				this.progressBar1.Value = this.progressBar1.Maximum;

				List<Dictionary<string, object>> listPoints2 = ListPoints;
				List<Dictionary<string, object>> listPoints3 = new List<Dictionary<string, object>>();
				listPoints3.AddRange(listPoints2);
				// An empty result shows a message and returns before the grid is sized.
				if (listPoints3.Count == 0)
				{
					MessageBox.Show(LangugeText.checkYouMoKu_noSearchData);
					return;
				}
				// In mode 3 the grid gets at most 50 rows; because showData fills only as many
				// rows as exist after sorting by JDC, the 50 smallest JDC values are shown.
				if (type1LAB_2LCH_3JDC == 3 && listPoints3.Count >= 50)
				{
					this.dataGridView_OLD.Rows.Add(50);
				}
				else
				{
					this.dataGridView_OLD.Rows.Add(listPoints3.Count);
				}
				showData(listPoints3, referencesLABCH);
				this.progressBar1.Visible = false;
				this.timer1.Enabled = false;
				this.lbProgress.Visible = false;
				#endregion
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		#endregion

		#region showData
		/// <summary>
		/// Sorts the points ascending by JDC, then fills one grid row per existing grid row. The
		/// caller must already have added exactly that many rows, no more than there are points.
		/// </summary>
		private void showData(List<Dictionary<string, object>> ListPoints, Dictionary<string, double> referencesLABCH)
		{
			if (ListPoints.Count > 0)
			{
				#region 排序
				// An exchange sort comparing every pair, O(n²); each swap puts copies from
				// getCopyDictionary_String_Object back into the list.
				for (int i = 0; i < ListPoints.Count; ++i)
				{
					for (int j = i + 1; j < ListPoints.Count; ++j)
					{
						if (double.Parse(ListPoints[j]["JDC"].ToString()) < double.Parse(ListPoints[i]["JDC"].ToString()))
						{
							Dictionary<string, object> temp = PublicInfo.getCopyDictionary_String_Object(ListPoints[j]);
							ListPoints[j] = PublicInfo.getCopyDictionary_String_Object(ListPoints[i]);
							ListPoints[i] = PublicInfo.getCopyDictionary_String_Object(temp);
						}
					}
				}
				#endregion
				for (int i = 0; i < this.dataGridView_OLD.Rows.Count; i++)
				{
					// curr equals i here because queryDate reset currenRowIndex to 0 before this
					// call.
					int curr = this.currenRowIndex;
					Dictionary<string, object> point = ListPoints[i];
					this.dataGridView_OLD.Rows[curr].Cells["LOLD"].Value = double.Parse(point["L"].ToString()).ToString("f2");
					this.dataGridView_OLD.Rows[curr].Cells["AOLD"].Value = double.Parse(point["A"].ToString()).ToString("f2");
					this.dataGridView_OLD.Rows[curr].Cells["BOLD"].Value = double.Parse(point["B"].ToString()).ToString("f2");
					this.dataGridView_OLD.Rows[curr].Cells["COLD"].Value = double.Parse(point["C"].ToString()).ToString("f2");
					this.dataGridView_OLD.Rows[curr].Cells["HOLD"].Value = double.Parse(point["H"].ToString()).ToString("f2");
					// JDC, price and PiPeiLv are stored as doubles rounded to two decimals, while
					// L through H are stored as formatted strings.
					this.dataGridView_OLD.Rows[curr].Cells["JDCOLD"].Value = double.Parse(double.Parse(point["JDC"].ToString()).ToString("f2"));
					this.dataGridView_OLD.Rows[curr].Cells["PriceOLD"].Value = double.Parse(double.Parse(ListPoints[i]["Price"].ToString()).ToString("f2"));
					this.dataGridView_OLD.Rows[curr].Cells["zmlOLD"].Value = ListPoints[i]["zml"];
					this.dataGridView_OLD.Rows[curr].Cells["PiPeiLvOLD"].Value = double.Parse(double.Parse(point["PiPeiLv"].ToString()).ToString("f2"));

					#region  多个油墨名称
					// The first three components fill Name1–Name3 as "name  percent%", for example
					// share 0.6 shows "60%". Any further component is appended to Name4, starting
					// from its empty value.
					List<Dictionary<string, double>> listNameIDNum = (List<Dictionary<string, double>>)ListPoints[i]["ListNameIDNum"];
					for (int j = 0; j < listNameIDNum.Count; j++)
					{
						if (listNameIDNum[j]["NameID"] != 0)
						{
							if (j <= 2)
							{
								this.dataGridView_OLD.Rows[curr].Cells["Name" + (j + 1) + "OLD"].Value = getData.getInkOriginalNameByID(int.Parse(listNameIDNum[j]["NameID"].ToString())) + "  " + listNameIDNum[j]["Num"] * 100 + "%";
							}
							else
							{
								DataGridViewCell oldCell4 = this.dataGridView_OLD.Rows[curr].Cells["Name" + 4 + "OLD"];
								oldCell4.Value = this.dataGridView_OLD.Rows[curr].Cells["Name" + 4 + "OLD"].Value + " " + getData.getInkOriginalNameByID(int.Parse(listNameIDNum[j]["NameID"].ToString())) + //名字
												 "  " + listNameIDNum[j]["Num"] * 100 + "%";//所占百分比
							}
						}
					}
					#endregion
					currenRowIndex++;
				}

			}

		}

		#endregion

		#region 表格计算菜单
		/// <summary>
		/// Runs for each painted row: it fixes the row height at 32, draws the 1-based row number
		/// in the header at x+40, and paints a 37×32 swatch at the row's left edge.
		/// </summary>
		private void dataGridView_OLD_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			this.dataGridView_OLD.Rows[e.RowIndex].Height = 32; //更改行高
			SolidBrush sb = new SolidBrush(dataGridView_OLD.RowHeadersDefaultCellStyle.ForeColor);
			//绘制行头编号
			e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture), dataGridView_OLD.DefaultCellStyle.Font, sb, e.RowBounds.Location.X + 40, e.RowBounds.Location.Y + 4);
			sb.Dispose();

			#region  填充颜色
			Color color = new Color();
			try
			{
				// The swatch colour is derived from the row's L/A/B cells through CIEEvaluator;
				// empty cells or a failed conversion leave color at its default value and the
				// swatch is still drawn.
				int[] RGB = CIEEvaluator.lABtoRGB(double.Parse(this.dataGridView_OLD.Rows[e.RowIndex].Cells["LOLD"].Value.ToString()), double.Parse(this.dataGridView_OLD.Rows[e.RowIndex].Cells["AOLD"].Value.ToString()), double.Parse(this.dataGridView_OLD.Rows[e.RowIndex].Cells["BOLD"].Value.ToString()));
				color = Color.FromArgb(RGB[0], RGB[1], RGB[2]);
			}
			catch (Exception ex)
			{
			}
			Bitmap bitmap = new Bitmap(37, 32);
			Panel p = new Panel();
			p.Width = 37;
			p.Height = 32;
			p.BackColor = color;
			// A temporary Panel is rendered into the bitmap to get a filled rectangle; both are
			// disposed after drawing.
			p.DrawToBitmap(bitmap, new Rectangle(0, 0, p.Width, p.Height));
			Point p1 = new Point(e.RowBounds.Location.X, e.RowBounds.Location.Y);
			Image image = bitmap;
			e.Graphics.DrawImage(image, p1);
			p.Dispose();
			bitmap.Dispose();
			#endregion
		}

		#endregion

		#region timer1_Tick 定时事件
		/// <summary>
		/// Shows progress as "value/maximum", for example "120/400".
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			this.lbProgress.Text = this.progressBar1.Value + "/" + this.progressBar1.Maximum;
		}
		#endregion

		#region 窗体设计器生成的代码

		/// <summary>
		/// Container for timer1; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBox_L;
		private System.Windows.Forms.TextBox textBox_A;
		private System.Windows.Forms.TextBox textBox_B;
		private System.Windows.Forms.TextBox textBox_C;
		private System.Windows.Forms.TextBox textBox_H;
		private System.Windows.Forms.Label label_1;
		private System.Windows.Forms.DataGridView dataGridView_OLD;
		private System.Windows.Forms.Button buttonChooseQuery;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Checked means L/C/H mode, which also makes textBox_L2 the L reference.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButtonSearch2;
		private System.Windows.Forms.RadioButton radioButtonSearch1;
		private System.Windows.Forms.Label label_mk_H;
		private System.Windows.Forms.Label label_mk_C;
		private System.Windows.Forms.Label label_mk_L2;
		/// <summary>
		/// L reference for L/C/H mode, initialised from the same value as textBox_L.
		/// </summary>
		private System.Windows.Forms.TextBox textBox_L2;
		private System.Windows.Forms.Label label_mk_B;
		private System.Windows.Forms.Label label_mk_A;
		private System.Windows.Forms.Label label_mk_L;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Checked means △E mode, where every point is kept and the grid is capped at 50 rows.
		/// </summary>
		private System.Windows.Forms.RadioButton radiobtnDTE;
		private System.Windows.Forms.DataGridViewTextBoxColumn Name1OLD;
		private System.Windows.Forms.DataGridViewTextBoxColumn Name2OLD;
		private System.Windows.Forms.DataGridViewTextBoxColumn Name3OLD;
		private System.Windows.Forms.DataGridViewTextBoxColumn Name4OLD;
		private System.Windows.Forms.DataGridViewTextBoxColumn LOLD;
		private System.Windows.Forms.DataGridViewTextBoxColumn AOLD;
		private System.Windows.Forms.DataGridViewTextBoxColumn BOLD;
		private System.Windows.Forms.DataGridViewTextBoxColumn COLD;
		private System.Windows.Forms.DataGridViewTextBoxColumn HOLD;
		private System.Windows.Forms.DataGridViewTextBoxColumn JDCOLD;
		private System.Windows.Forms.DataGridViewTextBoxColumn PriceOLD;
		private System.Windows.Forms.DataGridViewTextBoxColumn zmlOLD;
		private System.Windows.Forms.DataGridViewTextBoxColumn PiPeiLvOLD;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.ComboBox cbmInkLib;
		private System.Windows.Forms.Label lbProgress;
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// ZML filter; its first entry, ID 0, allows every ZML.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbZML;

		/// <summary>
		/// Designer layout: radioButtonSearch1 is checked by default, the grid is read-only, timer1
		/// ticks every 1000 ms, and the Click, RowPostPaint and Tick handlers are attached here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckYoumoKu));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.textBox_L = new System.Windows.Forms.TextBox();
			this.textBox_A = new System.Windows.Forms.TextBox();
			this.textBox_B = new System.Windows.Forms.TextBox();
			this.textBox_C = new System.Windows.Forms.TextBox();
			this.textBox_H = new System.Windows.Forms.TextBox();
			this.label_1 = new System.Windows.Forms.Label();
			this.dataGridView_OLD = new System.Windows.Forms.DataGridView();
			this.Name1OLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Name2OLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Name3OLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Name4OLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LOLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AOLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BOLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.COLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HOLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.JDCOLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PriceOLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.zmlOLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PiPeiLvOLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.buttonChooseQuery = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cmbZML = new System.Windows.Forms.ComboBox();
			this.lbProgress = new System.Windows.Forms.Label();
			this.cbmInkLib = new System.Windows.Forms.ComboBox();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label6 = new System.Windows.Forms.Label();
			this.radiobtnDTE = new System.Windows.Forms.RadioButton();
			this.label_mk_H = new System.Windows.Forms.Label();
			this.label_mk_C = new System.Windows.Forms.Label();
			this.label_mk_L2 = new System.Windows.Forms.Label();
			this.textBox_L2 = new System.Windows.Forms.TextBox();
			this.label_mk_B = new System.Windows.Forms.Label();
			this.label_mk_A = new System.Windows.Forms.Label();
			this.label_mk_L = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.radioButtonSearch2 = new System.Windows.Forms.RadioButton();
			this.radioButtonSearch1 = new System.Windows.Forms.RadioButton();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_OLD)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(56, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 20);
			this.label1.TabIndex = 1;
			this.label1.Text = "L*";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(203, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 20);
			this.label2.TabIndex = 2;
			this.label2.Text = "a*";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label3.Location = new System.Drawing.Point(370, 22);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 20);
			this.label3.TabIndex = 3;
			this.label3.Text = "b*";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label4.Location = new System.Drawing.Point(203, 62);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 20);
			this.label4.TabIndex = 4;
			this.label4.Text = "C*";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label5.Location = new System.Drawing.Point(370, 62);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 20);
			this.label5.TabIndex = 5;
			this.label5.Text = "H*";
			// 
			// textBox_L
			// 
			this.textBox_L.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox_L.Location = new System.Drawing.Point(114, 20);
			this.textBox_L.Name = "textBox_L";
			this.textBox_L.Size = new System.Drawing.Size(60, 30);
			this.textBox_L.TabIndex = 6;
			// 
			// textBox_A
			// 
			this.textBox_A.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox_A.Location = new System.Drawing.Point(260, 19);
			this.textBox_A.Name = "textBox_A";
			this.textBox_A.Size = new System.Drawing.Size(75, 30);
			this.textBox_A.TabIndex = 7;
			// 
			// textBox_B
			// 
			this.textBox_B.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox_B.Location = new System.Drawing.Point(427, 19);
			this.textBox_B.Name = "textBox_B";
			this.textBox_B.Size = new System.Drawing.Size(75, 30);
			this.textBox_B.TabIndex = 8;
			// 
			// textBox_C
			// 
			this.textBox_C.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_C.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox_C.Location = new System.Drawing.Point(260, 59);
			this.textBox_C.Name = "textBox_C";
			this.textBox_C.Size = new System.Drawing.Size(75, 30);
			this.textBox_C.TabIndex = 9;
			// 
			// textBox_H
			// 
			this.textBox_H.BackColor = System.Drawing.SystemColors.Window;
			this.textBox_H.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox_H.Location = new System.Drawing.Point(427, 59);
			this.textBox_H.Name = "textBox_H";
			this.textBox_H.Size = new System.Drawing.Size(75, 30);
			this.textBox_H.TabIndex = 10;
			// 
			// label_1
			// 
			this.label_1.AutoSize = true;
			this.label_1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_1.Location = new System.Drawing.Point(18, 130);
			this.label_1.Name = "label_1";
			this.label_1.Size = new System.Drawing.Size(129, 20);
			this.label_1.TabIndex = 12;
			this.label_1.Text = "油墨数据统计";
			// 
			// dataGridView_OLD
			// 
			dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dataGridView_OLD.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_OLD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView_OLD.ColumnHeadersHeight = 32;
			this.dataGridView_OLD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Name1OLD,
			this.Name2OLD,
			this.Name3OLD,
			this.Name4OLD,
			this.LOLD,
			this.AOLD,
			this.BOLD,
			this.COLD,
			this.HOLD,
			this.JDCOLD,
			this.PriceOLD,
			this.zmlOLD,
			this.PiPeiLvOLD});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView_OLD.DefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView_OLD.Location = new System.Drawing.Point(15, 159);
			this.dataGridView_OLD.Name = "dataGridView_OLD";
			this.dataGridView_OLD.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_OLD.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridView_OLD.RowHeadersWidth = 65;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.dataGridView_OLD.RowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dataGridView_OLD.RowTemplate.Height = 23;
			this.dataGridView_OLD.Size = new System.Drawing.Size(1710, 670);
			this.dataGridView_OLD.TabIndex = 13;
			this.dataGridView_OLD.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_OLD_RowPostPaint);
			// 
			// Name1OLD
			// 
			this.Name1OLD.HeaderText = "油墨1";
			this.Name1OLD.Name = "Name1OLD";
			this.Name1OLD.ReadOnly = true;
			this.Name1OLD.Width = 165;
			// 
			// Name2OLD
			// 
			this.Name2OLD.HeaderText = "油墨2";
			this.Name2OLD.Name = "Name2OLD";
			this.Name2OLD.ReadOnly = true;
			this.Name2OLD.Width = 165;
			// 
			// Name3OLD
			// 
			this.Name3OLD.HeaderText = "油墨3";
			this.Name3OLD.Name = "Name3OLD";
			this.Name3OLD.ReadOnly = true;
			this.Name3OLD.Width = 165;
			// 
			// Name4OLD
			// 
			this.Name4OLD.HeaderText = "油墨4";
			this.Name4OLD.Name = "Name4OLD";
			this.Name4OLD.ReadOnly = true;
			this.Name4OLD.Width = 165;
			// 
			// LOLD
			// 
			this.LOLD.HeaderText = "L*";
			this.LOLD.Name = "LOLD";
			this.LOLD.ReadOnly = true;
			this.LOLD.Width = 80;
			// 
			// AOLD
			// 
			this.AOLD.HeaderText = "A*";
			this.AOLD.Name = "AOLD";
			this.AOLD.ReadOnly = true;
			this.AOLD.Width = 80;
			// 
			// BOLD
			// 
			this.BOLD.HeaderText = "B*";
			this.BOLD.Name = "BOLD";
			this.BOLD.ReadOnly = true;
			this.BOLD.Width = 80;
			// 
			// COLD
			// 
			this.COLD.HeaderText = "C*";
			this.COLD.Name = "COLD";
			this.COLD.ReadOnly = true;
			this.COLD.Width = 80;
			// 
			// HOLD
			// 
			this.HOLD.HeaderText = "H*";
			this.HOLD.Name = "HOLD";
			this.HOLD.ReadOnly = true;
			this.HOLD.Width = 80;
			// 
			// JDCOLD
			// 
			this.JDCOLD.HeaderText = "△E*";
			this.JDCOLD.Name = "JDCOLD";
			this.JDCOLD.ReadOnly = true;
			this.JDCOLD.Width = 80;
			// 
			// PriceOLD
			// 
			this.PriceOLD.HeaderText = "单价(RMB/KG)";
			this.PriceOLD.Name = "PriceOLD";
			this.PriceOLD.ReadOnly = true;
			this.PriceOLD.Width = 210;
			// 
			// zmlOLD
			// 
			this.zmlOLD.HeaderText = "墨膜量";
			this.zmlOLD.Name = "zmlOLD";
			this.zmlOLD.ReadOnly = true;
			this.zmlOLD.Width = 130;
			// 
			// PiPeiLvOLD
			// 
			this.PiPeiLvOLD.HeaderText = "匹配率";
			this.PiPeiLvOLD.Name = "PiPeiLvOLD";
			this.PiPeiLvOLD.ReadOnly = true;
			this.PiPeiLvOLD.Width = 130;
			// 
			// buttonChooseQuery
			// 
			this.buttonChooseQuery.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.buttonChooseQuery.Location = new System.Drawing.Point(831, 54);
			this.buttonChooseQuery.Name = "buttonChooseQuery";
			this.buttonChooseQuery.Size = new System.Drawing.Size(106, 41);
			this.buttonChooseQuery.TabIndex = 14;
			this.buttonChooseQuery.Text = "搜索数据";
			this.buttonChooseQuery.UseVisualStyleBackColor = true;
			this.buttonChooseQuery.Click += new System.EventHandler(this.buttonChooseQuery_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cmbZML);
			this.groupBox1.Controls.Add(this.lbProgress);
			this.groupBox1.Controls.Add(this.cbmInkLib);
			this.groupBox1.Controls.Add(this.progressBar1);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.radiobtnDTE);
			this.groupBox1.Controls.Add(this.label_mk_H);
			this.groupBox1.Controls.Add(this.label_mk_C);
			this.groupBox1.Controls.Add(this.label_mk_L2);
			this.groupBox1.Controls.Add(this.textBox_L2);
			this.groupBox1.Controls.Add(this.label_mk_B);
			this.groupBox1.Controls.Add(this.label_mk_A);
			this.groupBox1.Controls.Add(this.label_mk_L);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.radioButtonSearch2);
			this.groupBox1.Controls.Add(this.buttonChooseQuery);
			this.groupBox1.Controls.Add(this.radioButtonSearch1);
			this.groupBox1.Controls.Add(this.textBox_H);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.textBox_L);
			this.groupBox1.Controls.Add(this.textBox_A);
			this.groupBox1.Controls.Add(this.textBox_B);
			this.groupBox1.Controls.Add(this.textBox_C);
			this.groupBox1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.groupBox1.Location = new System.Drawing.Point(355, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(960, 136);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// cmbZML
			// 
			this.cmbZML.FormattingEnabled = true;
			this.cmbZML.Location = new System.Drawing.Point(863, 19);
			this.cmbZML.Name = "cmbZML";
			this.cmbZML.Size = new System.Drawing.Size(74, 28);
			this.cmbZML.TabIndex = 37;
			// 
			// lbProgress
			// 
			this.lbProgress.AutoSize = true;
			this.lbProgress.Location = new System.Drawing.Point(786, 75);
			this.lbProgress.Name = "lbProgress";
			this.lbProgress.Size = new System.Drawing.Size(39, 20);
			this.lbProgress.TabIndex = 36;
			this.lbProgress.Text = "0/0";
			this.lbProgress.Visible = false;
			// 
			// cbmInkLib
			// 
			this.cbmInkLib.FormattingEnabled = true;
			this.cbmInkLib.Location = new System.Drawing.Point(536, 19);
			this.cbmInkLib.Name = "cbmInkLib";
			this.cbmInkLib.Size = new System.Drawing.Size(321, 28);
			this.cbmInkLib.TabIndex = 35;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(207, 106);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(730, 16);
			this.progressBar1.TabIndex = 34;
			this.progressBar1.Visible = false;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label6.Location = new System.Drawing.Point(56, 102);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(129, 20);
			this.label6.TabIndex = 33;
			this.label6.Text = "△E* 前 50个";
			// 
			// radiobtnDTE
			// 
			this.radiobtnDTE.AutoSize = true;
			this.radiobtnDTE.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radiobtnDTE.Location = new System.Drawing.Point(26, 106);
			this.radiobtnDTE.Name = "radiobtnDTE";
			this.radiobtnDTE.Size = new System.Drawing.Size(14, 13);
			this.radiobtnDTE.TabIndex = 32;
			this.radiobtnDTE.UseVisualStyleBackColor = true;
			// 
			// label_mk_H
			// 
			this.label_mk_H.AutoSize = true;
			this.label_mk_H.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_mk_H.Location = new System.Drawing.Point(397, 62);
			this.label_mk_H.Name = "label_mk_H";
			this.label_mk_H.Size = new System.Drawing.Size(19, 20);
			this.label_mk_H.TabIndex = 31;
			this.label_mk_H.Text = ">";
			// 
			// label_mk_C
			// 
			this.label_mk_C.AutoSize = true;
			this.label_mk_C.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_mk_C.Location = new System.Drawing.Point(230, 62);
			this.label_mk_C.Name = "label_mk_C";
			this.label_mk_C.Size = new System.Drawing.Size(19, 20);
			this.label_mk_C.TabIndex = 30;
			this.label_mk_C.Text = ">";
			// 
			// label_mk_L2
			// 
			this.label_mk_L2.AutoSize = true;
			this.label_mk_L2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_mk_L2.Location = new System.Drawing.Point(83, 64);
			this.label_mk_L2.Name = "label_mk_L2";
			this.label_mk_L2.Size = new System.Drawing.Size(19, 20);
			this.label_mk_L2.TabIndex = 29;
			this.label_mk_L2.Text = ">";
			// 
			// textBox_L2
			// 
			this.textBox_L2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.textBox_L2.Location = new System.Drawing.Point(114, 59);
			this.textBox_L2.Name = "textBox_L2";
			this.textBox_L2.Size = new System.Drawing.Size(60, 30);
			this.textBox_L2.TabIndex = 25;
			// 
			// label_mk_B
			// 
			this.label_mk_B.AutoSize = true;
			this.label_mk_B.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_mk_B.Location = new System.Drawing.Point(397, 23);
			this.label_mk_B.Name = "label_mk_B";
			this.label_mk_B.Size = new System.Drawing.Size(19, 20);
			this.label_mk_B.TabIndex = 28;
			this.label_mk_B.Text = ">";
			// 
			// label_mk_A
			// 
			this.label_mk_A.AutoSize = true;
			this.label_mk_A.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_mk_A.Location = new System.Drawing.Point(230, 23);
			this.label_mk_A.Name = "label_mk_A";
			this.label_mk_A.Size = new System.Drawing.Size(19, 20);
			this.label_mk_A.TabIndex = 27;
			this.label_mk_A.Text = ">";
			// 
			// label_mk_L
			// 
			this.label_mk_L.AutoSize = true;
			this.label_mk_L.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_mk_L.Location = new System.Drawing.Point(83, 23);
			this.label_mk_L.Name = "label_mk_L";
			this.label_mk_L.Size = new System.Drawing.Size(19, 20);
			this.label_mk_L.TabIndex = 14;
			this.label_mk_L.Text = ">";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label7.Location = new System.Drawing.Point(56, 62);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(29, 20);
			this.label7.TabIndex = 26;
			this.label7.Text = "L*";
			// 
			// radioButtonSearch2
			// 
			this.radioButtonSearch2.AutoSize = true;
			this.radioButtonSearch2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioButtonSearch2.Location = new System.Drawing.Point(26, 65);
			this.radioButtonSearch2.Name = "radioButtonSearch2";
			this.radioButtonSearch2.Size = new System.Drawing.Size(14, 13);
			this.radioButtonSearch2.TabIndex = 24;
			this.radioButtonSearch2.UseVisualStyleBackColor = true;
			// 
			// radioButtonSearch1
			// 
			this.radioButtonSearch1.AutoSize = true;
			this.radioButtonSearch1.Checked = true;
			this.radioButtonSearch1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioButtonSearch1.Location = new System.Drawing.Point(26, 27);
			this.radioButtonSearch1.Name = "radioButtonSearch1";
			this.radioButtonSearch1.Size = new System.Drawing.Size(14, 13);
			this.radioButtonSearch1.TabIndex = 11;
			this.radioButtonSearch1.TabStop = true;
			this.radioButtonSearch1.UseVisualStyleBackColor = true;
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// CheckYoumoKu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1737, 841);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.dataGridView_OLD);
			this.Controls.Add(this.label_1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "CheckYoumoKu";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "搜索数据";
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_OLD)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
