/*
 * Lets the user pick a database, a ZML entry and a set of ink originals, then stores those choices
 * in shared PublicInfo and InitData state and starts the formula computation on the main form. The
 * constructor adds the grid columns and fills the database list. Choosing a database refills the
 * ZML list and updates the shared database ID and substrate values. Choosing a ZML entry refills
 * both grids: the default dilute ink, if one is found, goes on the right, the other inks go on the
 * left, and certain ink types are then moved across automatically. operationChoose moves rows
 * between the left (candidate) and right (chosen) grids by copying cells 0 to 5 by index. OK
 * deduplicates the chosen inks by ID, records the ZML IDs, MoZhongLiang value and viscosity,
 * closes the form and then calls StartRunCompPeiFang.
 */
using ZalviBex.dataBean;
using ZalviBex.Formula;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// 计算配方选择数据库与墨层名界面
    /// </summary>
    public partial class PeiFangChooseDataBaseZMLInk : Form
    {
        /// <summary>
        /// 数据库中的墨层数据
        /// </summary>
        private List<KeyValueBean> dZMLdata = new List<KeyValueBean>();

        /// <summary>
        /// 当前数据库ID
        /// </summary>
        private int dataBaseID = -1;

        /// <summary>
        /// 当前墨种默认稀释原墨
        /// </summary>
        private KeyValueBean defaultDeluteInkOriginal = null;

        /// <summary>
        /// 操作类型
        /// </summary>
        private int operationType_Go = 1;

        /// <summary>
        /// 操作类型
        /// </summary>
        private int operationType_GoAll = 2;

        /// <summary>
        /// 操作类型
        /// </summary>
        private int operationType_Back = 3;

        /// <summary>
        /// 操作类型
        /// </summary>
        private int operationType_BackAll = 4;

        /// <summary>
        /// 初始化 <see cref="PeiFangChooseDataBaseZMLInk" /> 类的新实例。
        /// </summary>
        public PeiFangChooseDataBaseZMLInk()
        {
            // This must run first: it creates the grids and combo boxes that loadForChooseData
            // fills, and it wires the SelectedIndexChanged handlers that loadForChooseData
            // triggers.
            InitializeComponent();
            // The list starts empty. comboBoxChooseDataBase_SelectedIndexChanged refills it for
            // each selected database, and buttonOK_Click copies it into InitData.dZMLdata.
            dZMLdata = new List<KeyValueBean>();
            // Because this selects the default database, the whole chain runs during construction:
            // the database handler, then the ZML selection, then filling the grids, then the
            // automatic moves in InitInkOriginalInk_sel.
            loadForChooseData();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void loadForChooseData()
        {
            //界面初始化
            this.Text = LangugeText.PeiFangChooseDataBaseZMLInk_Txt;
            // The header shows the reference L, C and H from InitData.referenceLABCH_Base
            // formatted with "f2", so a value of 52.3 is displayed as "52.30".
            label1.Text = LangugeText.PeiFangChooseDataBaseZMLInk_BiaoZhun + "    L = " + InitData.referenceLABCH_Base["L"].ToString("f2") + "    C = " + InitData.referenceLABCH_Base["C"].ToString("f2") + "    H = " + InitData.referenceLABCH_Base["H"].ToString("f2");
            comboBoxChooseDataBase.Text = LangugeText.PeiFangChooseDataBaseZMLInk_comboBoxChooseDataBase;
            buttonOK.Text = LangugeText.PeiFangChooseDataBaseZMLInk_buttonOK;
            buttonCancle.Text = LangugeText.PeiFangChooseDataBaseZMLInk_buttonCancle;
            label2.Text = LangugeText.PeiFangChooseDataBaseZMLInk_label2;
            radioButtonWangQuan.Text = LangugeText.PeiFangChooseDataBaseZMLInk_radioButtonWangQuan;
            radioButtonXuanDing.Text = LangugeText.PeiFangChooseDataBaseZMLInk_radioButtonXuanDing;
            label3.Text = LangugeText.SystemInfoDataBase_label322;
            labelNiandu.Text = LangugeText.Peifang_nianduNum;
            // The MoZhongLiang box is prefilled from a system setting. buttonOK_Click reads it
            // with int.Parse, so a stored value such as "12.5" is refused with the Tip21 message
            // when OK is pressed.
            this.textBoxMoZhongLiang.Text = getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemInfo_PeiFangMoZhongLiang);
            // The last used viscosity is shown here. comboBoxChooseDataBase_SelectedIndexChanged
            // may overwrite it with "0" and lock the box, depending on the selected database's
            // Remark3.
            this.textBoxNiandu.Text = PublicInfo.lastXuQiuNianDu.ToString();

            // This column is added after the designer's ColorImg column, so cell indexes are 0
            // image, 1 InkValue, 2 InkValueTxt, 3 L, 4 C, 5 H. operationChoose copies cells by
            // these indexes, so both grids must keep the same add order. InkValue holds the
            // KeyValueBean object itself, and later code casts it back.
            dataGridViewForChoose.Columns.Add("InkValue", "");
            dataGridViewForChoose.Columns["InkValue"].Width = 160;
            dataGridViewForChoose.Columns["InkValue"].ReadOnly = true;
            dataGridViewForChoose.Columns["InkValue"].Visible = true;

            // Every column in the right grid carries the "Chooseed" suffix. addDataGridViewRow
            // builds cell names as base name plus suffix, and buttonOK_Click reads the beans from
            // "InkValueChooseed".
            dataGridViewChooseed.Columns.Add("InkValueChooseed", "");
            dataGridViewChooseed.Columns["InkValueChooseed"].Width = 160;
            dataGridViewChooseed.Columns["InkValueChooseed"].ReadOnly = true;
            dataGridViewChooseed.Columns["InkValueChooseed"].Visible = true;

            // This hidden column gets either the numeric ZML name or the localized "All" text from
            // addDataGridViewRow.
            dataGridViewForChoose.Columns.Add("InkValueTxt", LangugeText.PeiFangChooseDataBaseZMLInk_ZML);
            dataGridViewForChoose.Columns["InkValueTxt"].Width = 105;
            dataGridViewForChoose.Columns["InkValueTxt"].ReadOnly = true;
            dataGridViewForChoose.Columns["InkValueTxt"].Visible = false;

            dataGridViewChooseed.Columns.Add("InkValueTxtChooseed", LangugeText.PeiFangChooseDataBaseZMLInk_ZML);
            dataGridViewChooseed.Columns["InkValueTxtChooseed"].Width = 105;
            dataGridViewChooseed.Columns["InkValueTxtChooseed"].ReadOnly = true;
            dataGridViewChooseed.Columns["InkValueTxtChooseed"].Visible = false;

            // The L, C and H columns show the values that addDataGridViewRow computes from each
            // ink's remission data.
            dataGridViewForChoose.Columns.Add("L", "L");
            dataGridViewForChoose.Columns["L"].Width = 80;
            dataGridViewForChoose.Columns["L"].ReadOnly = true;
            dataGridViewChooseed.Columns.Add("LChooseed", "L");
            dataGridViewChooseed.Columns["LChooseed"].Width = 80;
            dataGridViewChooseed.Columns["LChooseed"].ReadOnly = true;

            dataGridViewForChoose.Columns.Add("C", "C");
            dataGridViewForChoose.Columns["C"].Width = 80;
            dataGridViewForChoose.Columns["C"].ReadOnly = true;
            dataGridViewChooseed.Columns.Add("CChooseed", "C");
            dataGridViewChooseed.Columns["CChooseed"].Width = 80;
            dataGridViewChooseed.Columns["CChooseed"].ReadOnly = true;

            dataGridViewForChoose.Columns.Add("H", "H");
            dataGridViewForChoose.Columns["H"].Width = 80;
            dataGridViewForChoose.Columns["H"].ReadOnly = true;
            dataGridViewChooseed.Columns.Add("HChooseed", "H");
            dataGridViewChooseed.Columns["HChooseed"].Width = 80;
            dataGridViewChooseed.Columns["HChooseed"].ReadOnly = true;

            // Center alignment is applied in code on top of the designer's MiddleLeft styles, so
            // it is the setting that takes effect.
            this.dataGridViewForChoose.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewForChoose.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewChooseed.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewChooseed.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            //加载数据库
            this.comboBoxChooseDataBase.Items.Clear();
            // Each item is a KeyValueBean taken from the dictionary's values. Later code casts
            // SelectedItem back to KeyValueBean and reads its "ID" key, so the items must stay of
            // that type.
            foreach (KeyValuePair<int, KeyValueBean> item in getData.getDataBaseListDictionary())
            {
                this.comboBoxChooseDataBase.Items.Add(item.Value);
            }
            // The default database ID is used twice: as the substrate fallback and to choose which
            // item to preselect.
            int defaultDataBaseID = getData.getDefaultDataBaseID();
            //检查PublicInfo基材是否为空
            if (PublicInfo.SubStractColorLABBeanFromCurrent == null)
            {
                // The current substrate is only filled when nothing has set it yet, so a substrate
                // chosen before this form opened is kept. comboBoxZML_SelectedIndexChanged reads
                // L, A and B from this bean.
                PublicInfo.SubStractColorLABBeanFromCurrent = getData.getSubStractByDataBaseID(defaultDataBaseID);
            }

            //默认选中默认数据库
            for (int i = 0; i < this.comboBoxChooseDataBase.Items.Count; i++)
            {
                //判断是否是默认数据库
                if (defaultDataBaseID == int.Parse((((KeyValueBean)this.comboBoxChooseDataBase.Items[i]).getValueByKey("ID").ToString())))
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, which runs
                    // comboBoxChooseDataBase_SelectedIndexChanged at once. If no item's ID matches
                    // the default, nothing is selected and both grids stay empty until the user
                    // picks a database.
                    this.comboBoxChooseDataBase.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// 屏蔽键盘事件
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void combox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Marking every key press as handled keeps typed characters out of the combo box text,
            // so a value can only come from the item list.
            e.Handled = true;
        }

        /// <summary>
        /// 选中数据库
        /// 设置墨层列表
        /// 设置用的数据库
        /// 设置量版基材
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void comboBoxChooseDataBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grids and the default dilute ink are reset before the new database's data loads,
            // so nothing from the previous database stays visible.
            this.dataGridViewChooseed.Rows.Clear();
            this.dataGridViewForChoose.Rows.Clear();
            defaultDeluteInkOriginal = null;
            this.comboBoxZML.Items.Clear();
            // This local list shadows the field of the same name. It fills the ZML combo box and
            // is then copied into the field.
            List<KeyValueBean> dZMLdata = getData.getZMLListByDataBaseKeyValueBean((KeyValueBean)this.comboBoxChooseDataBase.SelectedItem);
            for (int i = 0; i < dZMLdata.Count; i++)
            {
                this.comboBoxZML.Items.Add(dZMLdata[i]);
            }
            // Clear followed by AddRange keeps the same field list instance and replaces its
            // contents with the new database's ZML entries.
            this.dZMLdata.Clear();
            this.dZMLdata.AddRange(dZMLdata);

            // This ID gates comboBoxZML_SelectedIndexChanged (which returns while it is 0 or less)
            // and becomes PublicInfo.currentRunCompuFormulaDataBaseID.
            dataBaseID = int.Parse((((KeyValueBean)comboBoxChooseDataBase.SelectedItem).getValueByKey("ID").ToString()));
            /****************************************/
            //设置计算配方的时候数据库ID
            PublicInfo.currentRunCompuFormulaDataBaseID = this.dataBaseID;
            //如果选择当前数据库基材
            if (PublicInfo.isChooseCurrentDataBaseSubstrate)
            {
                // The shared current substrate is replaced only when
                // PublicInfo.isChooseCurrentDataBaseSubstrate is set.
                PublicInfo.SubStractColorLABBeanFromCurrent = getData.getSubStractByDataBaseID(dataBaseID);
            }
            // The database substrate is refreshed on every database change, whatever that flag is.
            PublicInfo.SubStractColorLABBeanFromDataBase = getData.getSubStractByDataBaseID(dataBaseID);

            //显示需求粘度
            Boolean SubStractNotNull = false;
            // Remark3 of the selected database decides whether viscosity can be entered. For
            // example, "x_y_1" splits into three parts and the third is "1", so the box becomes
            // editable. "x_y_0", "x_1" or an empty string lock it.
            string strRemark3 = InitData.DataBase_ID_KeyValueBean[PublicInfo.currentRunCompuFormulaDataBaseID].getValueByKey("Remark3").ToString();
            if (!strRemark3.Equals(""))
            {
                string[] remark3 = strRemark3.Split('_');
                //稀释原墨
                if ((remark3.Length == 3) && (remark3[2].Equals("1")))
                {
                    SubStractNotNull = true;
                }
            }
            if (SubStractNotNull)
            {               
                this.textBoxNiandu.ReadOnly = false;
                this.textBoxNiandu.BackColor = SystemColors.Window;
            }
            else
            {
                // Forcing "0" here means buttonOK_Click passes "0" to the main form's viscosity
                // box for such databases, instead of an earlier value.
                this.textBoxNiandu.Text = "0";
                this.textBoxNiandu.ReadOnly = true;
                this.textBoxNiandu.BackColor = SystemColors.Control;
            }

            if (comboBoxChooseDataBase.SelectedItem != null)
            {
                if (comboBoxChooseDataBase.SelectedItem != null)
                {
                    int ZMLID = -1;

                    //选择数据库墨厚为默认墨厚
                    if (bool.Parse(getData.getSystemSetDataByKeyNum(SystemSetDataProperty.SystemData2_checkBoxUseDefaultAllZML)))
                    {
                        // When the system setting is true, the loop's result is followed by a jump
                        // to the first entry, so the first ZML item ends up selected whenever the
                        // list is non-empty.
                        for (int i = 0; i < this.comboBoxZML.Items.Count; i++)
                        {
                            //判断是否是默认墨层
                            if (ZMLID == int.Parse((((KeyValueBean)this.comboBoxZML.Items[i]).getValueByKey("ID").ToString())))
                            {
                                this.comboBoxZML.SelectedIndex = i;
                                break;
                            }
                        }
                        if (this.comboBoxZML.Items.Count > 0)
                        {
                            // Changing the index from the cleared state fires
                            // comboBoxZML_SelectedIndexChanged, which fills both grids.
                            this.comboBoxZML.SelectedIndex = 0;
                        }
                    }//默认全部
                    else
                    {
                        // Otherwise the database's own DefaultZMLID chooses the entry. If no ZML
                        // item has that ID, nothing is selected and the grids stay empty.
                        ZMLID = int.Parse((((KeyValueBean)comboBoxChooseDataBase.SelectedItem).getValueByKey("DefaultZMLID").ToString()));
                        for (int i = 0; i < this.comboBoxZML.Items.Count; i++)
                        {
                            //判断是否是默认墨层
                            if (ZMLID == int.Parse((((KeyValueBean)this.comboBoxZML.Items[i]).getValueByKey("ID").ToString())))
                            {
                                this.comboBoxZML.SelectedIndex = i;
                                break;
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// 选择墨层
        /// 加载稀释原始数据
        /// 设置原始墨种
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void comboBoxZML_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every ZML change rebuilds both grids from the database, so any moves the user made
            // by hand are discarded.
            this.dataGridViewChooseed.Rows.Clear();
            this.dataGridViewForChoose.Rows.Clear();

            // This skips loading before any database has been chosen, since dataBaseID starts at
            // -1.
            if (dataBaseID <= 0)
                return;

            //默认稀释墨列表
            defaultDeluteInkOriginal = getData.getDefaultDeluteByDataBaseID(dataBaseID, PublicInfo.SubStractColorLABBeanFromCurrent.GetL(),
                        PublicInfo.SubStractColorLABBeanFromCurrent.GetA(), PublicInfo.SubStractColorLABBeanFromCurrent.GetB(),
                        InitData.referenceLABCH_Base["L"], InitData.referenceLABCH_Base["A"], InitData.referenceLABCH_Base["B"]);
            // The default dilute ink is looked up from the current substrate's L, A, B and the
            // reference L, A, B. This needs SubStractColorLABBeanFromCurrent to be non-null;
            // loadForChooseData fills it when it was null. When an ink is found it goes straight
            // into the chosen grid.
            if (defaultDeluteInkOriginal != null)
            {
                addDataGridViewRow(this.dataGridViewChooseed, defaultDeluteInkOriginal, "Chooseed");
            }
            // All ink originals for the database are listed here. Each one becomes a candidate row
            // unless it is the default dilute ink.
            List<KeyValueBean> allKeyValueBean = getData.getInkOriginalByDataBaseIDOnlyForInkStoreSet(dataBaseID, true);
            //添加可选择的墨种
            for (int i = 0; i < allKeyValueBean.Count; i++)
            {
                //检查并排晰出默认稀释墨
                if (this.defaultDeluteInkOriginal != null)
                {
                    // Matching by ID keeps the default dilute ink out of the left grid, so it does
                    // not appear on both sides.
                    if (int.Parse(defaultDeluteInkOriginal.getValueByKey("ID").ToString()) == int.Parse(allKeyValueBean[i].getValueByKey("ID").ToString()))
                    {
                        continue;
                    }
                }

                // Left-grid rows use an empty suffix. After this loop, InitInkOriginalInk_sel
                // moves certain ink types to the right automatically.
                addDataGridViewRow(this.dataGridViewForChoose, allKeyValueBean[i], "");
            }
            //初始化墨种ink_sel
            InitInkOriginalInk_sel();
        }

        /// <summary>
        /// 增加DataGridView行
        /// </summary>
        /// <param name="p_dataGridView">The p_data grid view.</param>
        /// <param name="p_keyValueBean">The p_key value bean.</param>
        /// <param name="addNameStr">列名后缀</param>
        private void addDataGridViewRow(DataGridView p_dataGridView, KeyValueBean p_keyValueBean, string addNameStr)
        {
            // Without a selected ZML entry no row is added at all, including the default dilute
            // ink.
            if (this.comboBoxZML.SelectedItem == null)
            {
                return;
            }
            // A positive ZMLID limits the loop to that one slot. Otherwise slots 1 to 4 are tried
            // in order and the first one with non-empty remission wins. For example, ZMLID 3 reads
            // only Remission3. ZMLID 0 reads Remission1, and if that is empty, Remission2, and so
            // on.
            int ZMLID = int.Parse(((KeyValueBean)this.comboBoxZML.SelectedItem).getValueByKey("ID").ToString());
            for (int i = 1; i <= 4; i++)
            {
                if (ZMLID > 0 && i != ZMLID)
                {
                    continue;
                }
                // The remission bytes of slot i are parsed into a dictionary. An empty one means
                // the ink has no data for that slot, so the ink gets no row from it.
                Dictionary<int, double> remissionDic = DataFormat.parseByteArrayToRemission(p_keyValueBean.getValueByKey("Remission" + i));
                if (DataFormat.checkIsEmptyRemissionDic(remissionDic))
                {
                    continue;
                }

                // tmpZML becomes the numeric Name of the ZML item whose ID equals slot i, read
                // with double.Parse. It stays 0 when no item has that ID.
                double tmpZML = 0;
                for (int j = 0; j < this.comboBoxZML.Items.Count; j++)
                {
                    //查找墨层量名称
                    if (i == int.Parse((((KeyValueBean)this.comboBoxZML.Items[j]).getValueByKey("ID").ToString())))
                    {
                        tmpZML = double.Parse((((KeyValueBean)this.comboBoxZML.Items[j]).getValueByKey("Name").ToString()));
                        break;
                    }
                }
                //计算LAB值
                ColorLABBean clbb = new IlluminantObserverTECHKON().computingLAB(getData.getCurrentIlluminant(), getData.getCurrentObserver(), remissionDic);
                // The swatch is made by computing LAB from the remission under the current
                // illuminant and observer, converting it to RGB, and painting a bordered label of
                // that color into an 81×55 bitmap. That is one pixel wider than the 80-pixel image
                // column.
                Label labelInk = new Label();
                labelInk.BorderStyle = BorderStyle.FixedSingle;
                int expectedHeight = 55;
                int expectedWidth = 80 + 1;
                labelInk.Size = new Size(expectedWidth, expectedHeight);
                int[] tmpInt = CIEEvaluator.lABtoRGB(clbb.GetL(), clbb.GetA(), clbb.GetB());
                labelInk.BackColor = Color.FromArgb(tmpInt[0], tmpInt[1], tmpInt[2]);
                Bitmap expectedImage = new Bitmap(expectedWidth, expectedHeight);
                labelInk.DrawToBitmap(expectedImage, new Rectangle(0, 0, expectedWidth, expectedHeight));
                // Rows.Add(1) appends one empty row. Because AllowUserToAddRows is false there is
                // no placeholder new-row, so Count - 1 is the row just added.
                p_dataGridView.Rows.Add(1);
                int rowCount = p_dataGridView.Rows.Count - 1;
                // Cell names combine the base name and the suffix, for example "ColorImgChooseed"
                // in the right grid and "ColorImg" in the left.
                p_dataGridView.Rows[rowCount].Cells["ColorImg" + addNameStr].Value = expectedImage;
                p_dataGridView.Rows[rowCount].Cells["InkValue"+ addNameStr].Value = p_keyValueBean;
                // With one ZML slot, the hidden text column holds its numeric name. In all-slot
                // mode it holds the localized "All" text instead.
                if (ZMLID > 0)
                {
                    p_dataGridView.Rows[rowCount].Cells["InkValueTxt" + addNameStr].Value = tmpZML;
                }
                else
                {
                    p_dataGridView.Rows[rowCount].Cells["InkValueTxt"+ addNameStr].Value = LangugeText.PeiFangChooseDataBaseZMLInk_All;
                }

                p_dataGridView.Rows[rowCount].Cells["L"+ addNameStr].Value = clbb.GetL();
                p_dataGridView.Rows[rowCount].Cells["C" + addNameStr].Value = clbb.GetC();
                p_dataGridView.Rows[rowCount].Cells["H" + addNameStr].Value = clbb.GetH();

                // At the 1920×1080 view size every row is set to 37 pixels. All rows are reset
                // each time because new rows start at the template height of 23.
                if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
                {
                    for (int rowIndex = 0; rowIndex < p_dataGridView.Rows.Count; rowIndex++)
                    {
                        p_dataGridView.Rows[rowIndex].Height = 37;
                    }
                }

                // Stopping after the first slot that produced a row means each ink adds at most
                // one row.
                break;
            }
        }

        /// <summary>
        /// >，从待选列表移入已选列表
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void buttonGo_Click(object sender, EventArgs e)
        {
            // This moves the selected rows from the left grid to the right, or the current row
            // when none are selected.
            operationChoose(this.operationType_Go);
        }

        /// <summary>
        /// <，从已选列表移回待选列表
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            // This moves the selected rows, or the current row, from the right grid back to the
            // left.
            operationChoose(this.operationType_Back);
        }

        /// <summary>
        /// >>，把全部待选墨种移入已选列表
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void buttonGoAll_Click(object sender, EventArgs e)
        {
            // This moves every left row to the right, except that dilute inks stay on the left
            // when a dilute ink is already chosen.
            operationChoose(this.operationType_GoAll);
        }

        /// <summary>
        /// <<，把全部已选墨种移回待选列表
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void buttonBackAll_Click(object sender, EventArgs e)
        {
            // This moves every right row back to the left, including the default dilute ink placed
            // there automatically.
            operationChoose(this.operationType_BackAll);
        }

        /// <summary>
        /// 操作墨
        /// </summary>
        /// <param name="p_type">The p_type.</param>
        public void operationChoose(int p_type)
        {
            // Every branch moves a row the same way: it appends an empty row to the other grid,
            // copies cells 0 to 5 into it, then removes the source row. The KeyValueBean in cell 1
            // moves with its row.
            if (p_type == this.operationType_Go)
            {
                // Nothing happens without a current row in the left grid.
                if (this.dataGridViewForChoose.CurrentRow != null)
                {
                    //选择多行增加
                    if (dataGridViewForChoose.SelectedRows.Count > 0)
                    {
                        // Selected rows are used when there are any. The CellClick handlers select
                        // the whole clicked row, so after a click this branch is the one that
                        // runs.
                        System.Windows.Forms.DataGridViewSelectedRowCollection drc = dataGridViewForChoose.SelectedRows;
                        for (int i = 0; i < drc.Count; i++)
                        {
                            this.dataGridViewChooseed.Rows.Add(1);
                            this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[0].Value = this.dataGridViewForChoose.Rows[drc[i].Index].Cells[0].Value;
                            this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[1].Value = this.dataGridViewForChoose.Rows[drc[i].Index].Cells[1].Value;
                            this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[2].Value = this.dataGridViewForChoose.Rows[drc[i].Index].Cells[2].Value;
                            this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[3].Value = this.dataGridViewForChoose.Rows[drc[i].Index].Cells[3].Value;
                            this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[4].Value = this.dataGridViewForChoose.Rows[drc[i].Index].Cells[4].Value;
                            this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[5].Value = this.dataGridViewForChoose.Rows[drc[i].Index].Cells[5].Value;
                            this.dataGridViewForChoose.Rows.RemoveAt(drc[i].Index);
                        }
                    }
                    else
                    {
                        // Without a row selection, only the current row is moved.
                        this.dataGridViewChooseed.Rows.Add(1);
                        this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[0].Value = this.dataGridViewForChoose.CurrentRow.Cells[0].Value;
                        this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[1].Value = this.dataGridViewForChoose.CurrentRow.Cells[1].Value;
                        this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[2].Value = this.dataGridViewForChoose.CurrentRow.Cells[2].Value;
                        this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[3].Value = this.dataGridViewForChoose.CurrentRow.Cells[3].Value;
                        this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[4].Value = this.dataGridViewForChoose.CurrentRow.Cells[4].Value;
                        this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[5].Value = this.dataGridViewForChoose.CurrentRow.Cells[5].Value;
                        this.dataGridViewForChoose.Rows.RemoveAt(this.dataGridViewForChoose.CurrentRow.Index);
                    }
                }
            }
            else if (p_type == operationType_GoAll)
            {
                // GoAll first checks whether the right grid already holds an ink whose InkType is
                // DefaultDilute or Dilute. If so, dilute inks on the left stay on the left and
                // only the others move. For example, with the default dilute ink on the right and
                // three left rows of which one is Dilute, two rows move and the dilute one stays.
                bool existDefautDelute = false;

                for (int i = 0; i < this.dataGridViewChooseed.Rows.Count; i++)
                {
                    // The InkType is read from the KeyValueBean in cell 1 with int.Parse.
                    int inkType = int.Parse(((KeyValueBean)this.dataGridViewChooseed.Rows[i].Cells[1].Value).getValueByKey("InkType").ToString());
                    if (inkType == getData.InkOriginal_InkType_DefaultDilute ||
                            inkType == getData.InkOriginal_InkType_Dilute)
                    {
                        existDefautDelute = true;
                        break;
                    }
                }

                //回滚数据
                List<object> tmpCell0 = new List<object>();
                // These six lists hold the cells of the dilute rows that are set aside, one list
                // per column index.
                List<object> tmpCell1 = new List<object>();
                List<object> tmpCell2 = new List<object>();
                List<object> tmpCell3 = new List<object>();
                List<object> tmpCell4 = new List<object>();
                List<object> tmpCell5 = new List<object>();

                // The count is captured first because every pass removes row 0, so Rows.Count
                // shrinks while the loop runs.
                int c = this.dataGridViewForChoose.Rows.Count;
                for (int i = 0; i < c; i++)
                {
                    if (existDefautDelute)
                    {
                        //是稀释墨
                        int inkType = int.Parse(((KeyValueBean)this.dataGridViewForChoose.Rows[0].Cells[1].Value).getValueByKey("InkType").ToString());
                        if (inkType == getData.InkOriginal_InkType_DefaultDilute ||
                            inkType == getData.InkOriginal_InkType_Dilute)
                        {
                            tmpCell0.Add(this.dataGridViewForChoose.Rows[0].Cells[0].Value);
                            tmpCell1.Add(this.dataGridViewForChoose.Rows[0].Cells[1].Value);
                            tmpCell2.Add(this.dataGridViewForChoose.Rows[0].Cells[2].Value);
                            tmpCell3.Add(this.dataGridViewForChoose.Rows[0].Cells[3].Value);
                            tmpCell4.Add(this.dataGridViewForChoose.Rows[0].Cells[4].Value);
                            tmpCell5.Add(this.dataGridViewForChoose.Rows[0].Cells[5].Value);
                            this.dataGridViewForChoose.Rows.RemoveAt(0);

                        }
                        else //非稀释墨 移动至右边
                        {
                            this.dataGridViewChooseed.Rows.Add(1);
                            this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[0].Value = this.dataGridViewForChoose.Rows[0].Cells[0].Value;
                            this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[1].Value = this.dataGridViewForChoose.Rows[0].Cells[1].Value;
                            this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[2].Value = this.dataGridViewForChoose.Rows[0].Cells[2].Value;
                            this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[3].Value = this.dataGridViewForChoose.Rows[0].Cells[3].Value;
                            this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[4].Value = this.dataGridViewForChoose.Rows[0].Cells[4].Value;
                            this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[5].Value = this.dataGridViewForChoose.Rows[0].Cells[5].Value;
                            this.dataGridViewForChoose.Rows.RemoveAt(0);

                        }

                    }
                    else
                    {
                        this.dataGridViewChooseed.Rows.Add(1);
                        this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[0].Value = this.dataGridViewForChoose.Rows[0].Cells[0].Value;
                        this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[1].Value = this.dataGridViewForChoose.Rows[0].Cells[1].Value;
                        this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[2].Value = this.dataGridViewForChoose.Rows[0].Cells[2].Value;
                        this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[3].Value = this.dataGridViewForChoose.Rows[0].Cells[3].Value;
                        this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[4].Value = this.dataGridViewForChoose.Rows[0].Cells[4].Value;
                        this.dataGridViewChooseed.Rows[this.dataGridViewChooseed.Rows.Count - 1].Cells[5].Value = this.dataGridViewForChoose.Rows[0].Cells[5].Value;
                        this.dataGridViewForChoose.Rows.RemoveAt(0);

                    }
                }
                // The dilute rows that were set aside are re-added at the end of the left grid, in
                // their original relative order.
                if (existDefautDelute)
                {
                    for (int i = 0; i < tmpCell0.Count; i++)
                    {
                        this.dataGridViewForChoose.Rows.Add(1);
                        this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[0].Value = tmpCell0[i];
                        this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[1].Value = tmpCell1[i];
                        this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[2].Value = tmpCell2[i];
                        this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[3].Value = tmpCell3[i];
                        this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[4].Value = tmpCell4[i];
                        this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[5].Value = tmpCell5[i];
                    }
                }
            }
            else if (p_type == operationType_Back)
            {
                // This mirrors the Go branch in the opposite direction and likewise does nothing
                // without a current row in the right grid.
                if (this.dataGridViewChooseed.CurrentRow != null)
                {
                    //选择多行增加
                    if (dataGridViewChooseed.SelectedRows.Count > 0)
                    {
                        System.Windows.Forms.DataGridViewSelectedRowCollection drc = dataGridViewChooseed.SelectedRows;
                        for (int i = 0; i < drc.Count; i++)
                        {
                            this.dataGridViewForChoose.Rows.Add(1);
                            this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[0].Value = this.dataGridViewChooseed.Rows[drc[i].Index].Cells[0].Value;
                            this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[1].Value = this.dataGridViewChooseed.Rows[drc[i].Index].Cells[1].Value;
                            this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[2].Value = this.dataGridViewChooseed.Rows[drc[i].Index].Cells[2].Value;
                            this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[3].Value = this.dataGridViewChooseed.Rows[drc[i].Index].Cells[3].Value;
                            this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[4].Value = this.dataGridViewChooseed.Rows[drc[i].Index].Cells[4].Value;
                            this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[5].Value = this.dataGridViewChooseed.Rows[drc[i].Index].Cells[5].Value;
                            this.dataGridViewChooseed.Rows.RemoveAt(drc[i].Index);
                        }
                    }
                    else
                    {
                        this.dataGridViewForChoose.Rows.Add(1);
                        this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[0].Value = this.dataGridViewChooseed.CurrentRow.Cells[0].Value;
                        this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[1].Value = this.dataGridViewChooseed.CurrentRow.Cells[1].Value;
                        this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[2].Value = this.dataGridViewChooseed.CurrentRow.Cells[2].Value;
                        this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[3].Value = this.dataGridViewChooseed.CurrentRow.Cells[3].Value;
                        this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[4].Value = this.dataGridViewChooseed.CurrentRow.Cells[4].Value;
                        this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[5].Value = this.dataGridViewChooseed.CurrentRow.Cells[5].Value;
                        this.dataGridViewChooseed.Rows.RemoveAt(this.dataGridViewChooseed.CurrentRow.Index);
                    }
                }
            }
            else if (p_type == operationType_BackAll)
            {
                // Row 0 is taken repeatedly until the right grid is empty.
                while (this.dataGridViewChooseed.Rows.Count > 0)
                {
                    this.dataGridViewForChoose.Rows.Add(1);
                    this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[0].Value = this.dataGridViewChooseed.Rows[0].Cells[0].Value;
                    this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[1].Value = this.dataGridViewChooseed.Rows[0].Cells[1].Value;
                    this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[2].Value = this.dataGridViewChooseed.Rows[0].Cells[2].Value;
                    this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[3].Value = this.dataGridViewChooseed.Rows[0].Cells[3].Value;
                    this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[4].Value = this.dataGridViewChooseed.Rows[0].Cells[4].Value;
                    this.dataGridViewForChoose.Rows[this.dataGridViewForChoose.Rows.Count - 1].Cells[5].Value = this.dataGridViewChooseed.Rows[0].Cells[5].Value;
                    this.dataGridViewChooseed.Rows.RemoveAt(0);
                }
            }

            // Moved rows are newly added rows with the template height, so the 37-pixel height is
            // reapplied to both grids.
            if (PublicInfo.viewSize_Current == PublicInfo.viewSize_1920X1080)
            {
                for (int rowIndex = 0; rowIndex < this.dataGridViewForChoose.Rows.Count; rowIndex++)
                {
                    this.dataGridViewForChoose.Rows[rowIndex].Height = 37;
                }
                for (int rowIndex = 0; rowIndex < this.dataGridViewChooseed.Rows.Count; rowIndex++)
                {
                    this.dataGridViewChooseed.Rows[rowIndex].Height = 37;
                }
            }
        }

        /// <summary>
        /// 确定按钮，启用配方计算，计算
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The designer hides radioButtonWangQuan and checks radioButtonXuanDing, so with those
            // settings this stores false.
            PublicInfo.wanQuanJiSuang = radioButtonWangQuan.Checked;
            //检查是否录入墨种
            if (this.dataGridViewChooseed.Rows.Count == 0)
            {
                // With no chosen ink, a message is shown and the form stays open.
                MessageBox.Show(LangugeText.PeiFangChooseDataBaseZMLInk_Tip1);
            }
            else
            {
                //获取墨层量
                try
                {
                    // The value is parsed as an integer after trimming. "12" is accepted, while
                    // "12.5" or an empty box shows Tip21 and returns before any other shared value
                    // below is set.
                    PublicInfo.peiFangMoZHongLiangTMP = int.Parse(this.textBoxMoZhongLiang.Text.Trim());
                }
                catch (Exception)
                {
                    MessageBox.Show(LangugeText.PeiFangChooseDataBaseZMLInk_Tip21);
                    return;
                }

                /************数据库*************/
                int dataBaseID = int.Parse((((KeyValueBean)this.comboBoxChooseDataBase.SelectedItem).getValueByKey("ID").ToString()));
                // The local dataBaseID shadows the field and is re-read from the combo box. It is
                // stored as currentCompFormulaDataBaseID, which is separate from
                // currentRunCompuFormulaDataBaseID set on selection.
                PublicInfo.currentCompFormulaDataBaseID = dataBaseID;

                //如果选择当前数据库基材
                if (PublicInfo.isChooseCurrentDataBaseSubstrate)
                {
                    // The substrate is refreshed exactly as in the database selection handler, so
                    // the computation uses the substrate of the database shown.
                    PublicInfo.SubStractColorLABBeanFromCurrent = getData.getSubStractByDataBaseID(dataBaseID);
                }
                PublicInfo.SubStractColorLABBeanFromDataBase = getData.getSubStractByDataBaseID(dataBaseID);

                /********************************/
                /**********墨种列表**************/
                PublicInfo.PeiFangCompInkOriginalList = new List<KeyValueBean>();
                for (int i = 0; i < this.dataGridViewChooseed.Rows.Count; i++)
                {
                    // The chosen inks are collected in the right grid's row order from the
                    // KeyValueBean cells.
                    PublicInfo.PeiFangCompInkOriginalList.Add((KeyValueBean)this.dataGridViewChooseed.Rows[i].Cells["InkValueChooseed"].Value);
                }

                //过滤掉同一个墨种
                for (int i = 0; i < PublicInfo.PeiFangCompInkOriginalList.Count; i++)
                {
                    // Later duplicates by ID are removed and the first occurrence is kept. j--
                    // rechecks the index that RemoveAt refilled. For example, IDs [5,7,5,5] become
                    // [5,7].
                    for (int j = i + 1; j < PublicInfo.PeiFangCompInkOriginalList.Count; j++)
                    {
                        if (int.Parse(PublicInfo.PeiFangCompInkOriginalList[i].getValueByKey("ID").ToString()) == int.Parse(PublicInfo.PeiFangCompInkOriginalList[j].getValueByKey("ID").ToString()))
                        {
                            PublicInfo.PeiFangCompInkOriginalList.RemoveAt(j);
                            j--;
                        }
                    }
                }
                /********************************/
                /*************墨厚***************/
                PublicInfo.PeiFangCompZMLIDList = new List<int>();
                // A positive ZML ID is used alone. Otherwise all four slots 1 to 4 are listed,
                // matching the slots that addDataGridViewRow scans in all-slot mode.
                int ID = int.Parse(((KeyValueBean)this.comboBoxZML.SelectedItem).getValueByKey("ID").ToString());
                if (ID > 0)
                {
                    PublicInfo.PeiFangCompZMLIDList.Add(ID);
                }
                else
                {
                    PublicInfo.PeiFangCompZMLIDList.Add(1);
                    PublicInfo.PeiFangCompZMLIDList.Add(2);
                    PublicInfo.PeiFangCompZMLIDList.Add(3);
                    PublicInfo.PeiFangCompZMLIDList.Add(4);
                }
                /********************************/

                PublicInfo.mainForm.textBoxNianDu.Text = this.textBoxNiandu.Text;
                /*****读取黏度***/
                try
                {
                    Boolean SubStractNotNull = false;
                    // The same Remark3 rule as in the selection handler decides whether the typed
                    // viscosity is used, this time looked up through currentCompFormulaDataBaseID.
                    string strRemark3 = InitData.DataBase_ID_KeyValueBean[PublicInfo.currentCompFormulaDataBaseID].getValueByKey("Remark3").ToString();
                    if (!strRemark3.Equals(""))
                    {
                        string[] remark3 = strRemark3.Split('_');
                        //稀释原墨
                        if ((remark3.Length == 3) && (remark3[2].Equals("1")))
                        {
                            SubStractNotNull = true;
                        }
                    }
                    if (SubStractNotNull)
                    {
                        // When the rule is not met, the previous lastXuQiuNianDu is kept and saved
                        // again. If parsing fails, the catch sets it to 0 and the save below is
                        // skipped.
                        PublicInfo.lastXuQiuNianDu = double.Parse(this.textBoxNiandu.Text.Trim());
                    }


                    Dictionary<int, string> systemSetDataDic = new Dictionary<int, string>();
                    // The viscosity is persisted through SystemSetDataProperty.saveData under the
                    // NianDuXuQiu key, so loadForChooseData shows it next time.
                    systemSetDataDic[SystemSetDataProperty.NianDuXuQiu] = PublicInfo.lastXuQiuNianDu.ToString();
                    SystemSetDataProperty.saveData(systemSetDataDic);
                }
                catch (Exception)
                {
                    PublicInfo.lastXuQiuNianDu = 0;
                }

                /********************************/

                ZalviBex.dataBean.InitData.dZMLdata.Clear();
                // InitData.dZMLdata receives the ZML list of the last selected database.
                ZalviBex.dataBean.InitData.dZMLdata.AddRange(this.dZMLdata);
                // The form is shrunk and made fully transparent, then closed. StartRunCompPeiFang
                // runs only after Close returns, reading the PublicInfo values set above.
                this.Size = new Size(0, 0);
                this.Opacity = 0;
                Close();

                PublicInfo.mainForm.StartRunCompPeiFang();
            }
        }

        /// <summary>
        /// 取消按钮，退出
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void buttonCancle_Click(object sender, EventArgs e)
        {
            // Cancel only closes the form. Shared values already set by the selection handlers,
            // such as currentRunCompuFormulaDataBaseID and the substrates, are not rolled back.
            Close();
        }

        private void listBoxForChoose_DrawItem(object sender, DrawItemEventArgs e)
        {
            
        }

        /// <summary>
        /// 点击墨层行 左边墨种放开
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void dataGridViewForChoose_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking any cell selects its whole row, so operationChoose finds it in
            // SelectedRows.
            if (dataGridViewForChoose.CurrentCell == null)
            {
                return;
            }
            dataGridViewForChoose.Rows[dataGridViewForChoose.CurrentCell.RowIndex].Selected = true;
        }

        /// <summary>
        /// 点击墨层行 右边墨种放开
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void dataGridViewChooseed_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // This does the same for the right grid, so Back finds the clicked row in
            // SelectedRows.
            if (dataGridViewChooseed.CurrentCell == null)
            {
                return;
            }
            dataGridViewChooseed.Rows[dataGridViewChooseed.CurrentCell.RowIndex].Selected = true;
        }

        /// <summary>
        /// 初始化墨种ink_sel
        /// </summary>
        private void InitInkOriginalInk_sel()
        {
            // This scans the left grid and moves each ink whose InkType is DefaultDilute, IsRed,
            // IsYellow, IsBlue or IsBlack to the right. It does this by making the row current and
            // selected, then calling operationChoose with the Go type.
            for (int rowIndex = 0; rowIndex < this.dataGridViewForChoose.Rows.Count; rowIndex++)
            {
                KeyValueBean keyValueBean = (KeyValueBean)this.dataGridViewForChoose.Rows[rowIndex].Cells["InkValue"].Value;
                if (keyValueBean != null)
                {
                    // Concatenating with "" turns the InkType value into a string for
                    // Convert.ToInt32.
                    var inkType = keyValueBean.getValueByKey("InkType") + "";
                    //默认稀释墨及红黄蓝黑墨直接加入
                    if (Convert.ToInt32(inkType) == getData.InkOriginal_InkType_DefaultDilute ||
                        Convert.ToInt32(inkType) == getData.InkOriginal_InkType_IsRed ||
                        Convert.ToInt32(inkType) == getData.InkOriginal_InkType_IsYellow ||
                        Convert.ToInt32(inkType) == getData.InkOriginal_InkType_IsBlue ||
                        Convert.ToInt32(inkType) == getData.InkOriginal_InkType_IsBlack)
                    {
                        // The grid gets focus, and the row is both selected and made current, so
                        // the Go branch finds it through SelectedRows or CurrentRow.
                        this.dataGridViewForChoose.Select();
                        this.dataGridViewForChoose.Rows[rowIndex].Selected = true;
                        this.dataGridViewForChoose.CurrentCell = this.dataGridViewForChoose.Rows[rowIndex].Cells[0];
                        // These sleeps block the UI thread for 150 ms per moved row, so five
                        // automatic moves hold the form for about 750 ms.
                        System.Threading.Thread.Sleep(100);

                        operationChoose(operationType_Go);
                        System.Threading.Thread.Sleep(50);
                        // The moved row was removed, so the next row shifts into this index.
                        // Stepping back makes the loop examine it instead of skipping it.
                        rowIndex--;
                    }
                }
            }
        }
    }
}
