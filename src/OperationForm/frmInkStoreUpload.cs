/*
 * Shows the ink records of one library in a grid, with L, a, b, C and H computed from each
 * record's stored reflectance, and moves those records between the database, .xls workbooks and a
 * remote library. Loading fills cmbInkData and cmbZML, and then a one-shot timer runs sourch.
 * sourch fills the grid and the parallel field list, one dictionary per row in the same order.
 * Export reads grid cells and list's Ink1 and writes one sheet per entry of zml_id_list. Upload
 * reads only list, sending base inks before mixed inks so the mixed inks can point at the base
 * inks' new IDs. Import writes straight into ink_store and leaves the grid as it was.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ZalviBex.Util;
using MySql.Data.MySqlClient;
using System.Data;
using System.Drawing;
using System.IO;
using ZalviBex.dataBean;
using ZalviBex.InkSet;
using ZalviBex.Formula;
namespace ZalviBex.OperationForm
{
    /// <summary>
    /// 油墨同步
    /// </summary>
    public class frmInkStoreUpload : Form
    {
        /// <summary>
        /// Owns timer1, which is created with this container, so Dispose releases the timer through
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private DataGridView DataGridView_InkOriginal;
        private Panel panel1;
        private Label label1;
        private ComboBox cmbInkData;
        private ComboBox cmbZML;
        private Label label2;
        private Button btnUpload;
        private ComboBox cmbInkDataUpload;
        private Label label3;
        private Button btnSourch;
        private ProgressBar progressBar1;
        private Timer timer1;
        private Button btnImport;
        private Button btnExport;
        private Button btnDel;
        private CheckBox chbSelectAll;
        /// <summary>
        /// Counts timer1 ticks; timer1_Tick acts only while this is 1, so the automatic first query
        /// runs at most once.
        /// </summary>
        private int iTick = 0;
        private DataGridViewTextBoxColumn colOrder;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colInkData1;
        private DataGridViewTextBoxColumn colInkData2;
        private DataGridViewTextBoxColumn colInkData3;
        private DataGridViewTextBoxColumn colInkData4;
        private DataGridViewTextBoxColumn colInkDataNum1;
        private DataGridViewTextBoxColumn colInkDataNum2;
        private DataGridViewTextBoxColumn colInkDataNum3;
        private DataGridViewTextBoxColumn colInkDataNum4;
        private DataGridViewTextBoxColumn colInkDataL;
        private DataGridViewTextBoxColumn colInkDataA;
        private DataGridViewTextBoxColumn colInkDataB;
        private DataGridViewTextBoxColumn colInkDataC;
        private DataGridViewTextBoxColumn colInkDataH;
        private DataGridViewTextBoxColumn tag;
        private DataGridViewTextBoxColumn tag1;
        private DataGridViewTextBoxColumn tag2;
        private DataGridViewTextBoxColumn tag3;
        private DataGridViewTextBoxColumn tag4;
        /// <summary>
        /// One dictionary per grid row, in grid order, built by sourch with the keys ID, Name, Ink1
        /// to Ink4, Num1 to Num4, TransparentNum, colorBean and Price. btnUpload_Click later adds
        /// the keys lib and uploadID to these same dictionaries.
        /// </summary>
        private List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
        /// <summary>
        /// Integers parsed from each cmbZML item's text, skipping items that don't parse, so it can
        /// be shorter than cmbZML.Items. Its count sets how many reflectance tags sourch fills and
        /// how many sheets export writes; the values themselves are used only as sheet names.
        /// </summary>
        private List<int> zml_id_list = new List<int>();
        /// <summary>
        /// Any failure while applying the language pack is swallowed, so the form still opens with
        /// its designer texts.
        /// </summary>
        public frmInkStoreUpload()
        {
            InitializeComponent();
            try
            {
                this.SetFormLanguge();
            }
            catch (Exception)
            {
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out a two-row table: a 60-pixel top panel holding the pickers and buttons, and the
        /// grid filling the rest. The upload picker, its label, the upload and delete buttons, the
        /// select-all box and the progress bar start hidden, as do columns tag to tag4, which hold
        /// reflectance dictionaries rather than text. timer1 is set to a 1000 ms interval but isn't
        /// started here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.DataGridView_InkOriginal = new DataGridView();
            this.panel1 = new Panel();
            this.chbSelectAll = new CheckBox();
            this.progressBar1 = new ProgressBar();
            this.btnDel = new Button();
            this.btnExport = new Button();
            this.btnImport = new Button();
            this.btnSourch = new Button();
            this.btnUpload = new Button();
            this.cmbZML = new ComboBox();
            this.cmbInkDataUpload = new ComboBox();
            this.cmbInkData = new ComboBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.timer1 = new Timer(this.components);
            this.colOrder = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colInkData1 = new DataGridViewTextBoxColumn();
            this.colInkData2 = new DataGridViewTextBoxColumn();
            this.colInkData3 = new DataGridViewTextBoxColumn();
            this.colInkData4 = new DataGridViewTextBoxColumn();
            this.colInkDataNum1 = new DataGridViewTextBoxColumn();
            this.colInkDataNum2 = new DataGridViewTextBoxColumn();
            this.colInkDataNum3 = new DataGridViewTextBoxColumn();
            this.colInkDataNum4 = new DataGridViewTextBoxColumn();
            this.colInkDataL = new DataGridViewTextBoxColumn();
            this.colInkDataA = new DataGridViewTextBoxColumn();
            this.colInkDataB = new DataGridViewTextBoxColumn();
            this.colInkDataC = new DataGridViewTextBoxColumn();
            this.colInkDataH = new DataGridViewTextBoxColumn();
            this.tag = new DataGridViewTextBoxColumn();
            this.tag1 = new DataGridViewTextBoxColumn();
            this.tag2 = new DataGridViewTextBoxColumn();
            this.tag3 = new DataGridViewTextBoxColumn();
            this.tag4 = new DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_InkOriginal)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.DataGridView_InkOriginal, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(1320, 665);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // DataGridView_InkOriginal
            // 
            this.DataGridView_InkOriginal.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DataGridView_InkOriginal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.DataGridView_InkOriginal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DataGridView_InkOriginal.ColumnHeadersHeight = 32;
            this.DataGridView_InkOriginal.Columns.AddRange(new DataGridViewColumn[] {
            this.colOrder,
            this.colName,
            this.colInkData1,
            this.colInkData2,
            this.colInkData3,
            this.colInkData4,
            this.colInkDataNum1,
            this.colInkDataNum2,
            this.colInkDataNum3,
            this.colInkDataNum4,
            this.colInkDataL,
            this.colInkDataA,
            this.colInkDataB,
            this.colInkDataC,
            this.colInkDataH,
            this.tag,
            this.tag1,
            this.tag2,
            this.tag3,
            this.tag4});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.DataGridView_InkOriginal.DefaultCellStyle = dataGridViewCellStyle3;
            this.DataGridView_InkOriginal.Dock = DockStyle.Fill;
            this.DataGridView_InkOriginal.Location = new Point(3, 63);
            this.DataGridView_InkOriginal.Name = "DataGridView_InkOriginal";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.DataGridView_InkOriginal.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DataGridView_InkOriginal.RowHeadersWidth = 5;
            dataGridViewCellStyle5.Font = new Font("宋体", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DataGridView_InkOriginal.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.DataGridView_InkOriginal.RowTemplate.Height = 30;
            this.DataGridView_InkOriginal.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView_InkOriginal.Size = new Size(1314, 599);
            this.DataGridView_InkOriginal.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chbSelectAll);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnDel);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnImport);
            this.panel1.Controls.Add(this.btnSourch);
            this.panel1.Controls.Add(this.btnUpload);
            this.panel1.Controls.Add(this.cmbZML);
            this.panel1.Controls.Add(this.cmbInkDataUpload);
            this.panel1.Controls.Add(this.cmbInkData);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1314, 54);
            this.panel1.TabIndex = 1;
            // 
            // chbSelectAll
            // 
            this.chbSelectAll.AutoSize = true;
            this.chbSelectAll.Location = new Point(896, 18);
            this.chbSelectAll.Name = "chbSelectAll";
            this.chbSelectAll.Size = new Size(48, 16);
            this.chbSelectAll.TabIndex = 5;
            this.chbSelectAll.Text = "全选";
            this.chbSelectAll.UseVisualStyleBackColor = true;
            this.chbSelectAll.Visible = false;
            this.chbSelectAll.CheckStateChanged += new EventHandler(this.chbSelectAll_CheckStateChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.progressBar1.Location = new Point(0, 44);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(1314, 10);
            this.progressBar1.TabIndex = 4;
            this.progressBar1.Visible = false;
            // 
            // btnDel
            // 
            this.btnDel.Font = new Font("宋体", 15F);
            this.btnDel.Location = new Point(799, 11);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(91, 30);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Visible = false;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // btnExport
            // 
            this.btnExport.Font = new Font("宋体", 15F);
            this.btnExport.Location = new Point(702, 11);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(91, 30);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnImport
            // 
            this.btnImport.Font = new Font("宋体", 15F);
            this.btnImport.Location = new Point(605, 11);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(91, 30);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "导入";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            // 
            // btnSourch
            // 
            this.btnSourch.Font = new Font("宋体", 15F);
            this.btnSourch.Location = new Point(508, 11);
            this.btnSourch.Name = "btnSourch";
            this.btnSourch.Size = new Size(91, 30);
            this.btnSourch.TabIndex = 3;
            this.btnSourch.Text = "查询";
            this.btnSourch.UseVisualStyleBackColor = true;
            this.btnSourch.Click += new EventHandler(this.btnSourch_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnUpload.Font = new Font("宋体", 15F);
            this.btnUpload.Location = new Point(1212, 12);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new Size(91, 30);
            this.btnUpload.TabIndex = 3;
            this.btnUpload.Text = "同步";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Visible = false;
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            // 
            // cmbZML
            // 
            this.cmbZML.Font = new Font("宋体", 15F);
            this.cmbZML.FormattingEnabled = true;
            this.cmbZML.Location = new Point(402, 13);
            this.cmbZML.Name = "cmbZML";
            this.cmbZML.Size = new Size(87, 28);
            this.cmbZML.TabIndex = 2;
            // 
            // cmbInkDataUpload
            // 
            this.cmbInkDataUpload.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmbInkDataUpload.Font = new Font("宋体", 15F);
            this.cmbInkDataUpload.FormattingEnabled = true;
            this.cmbInkDataUpload.Location = new Point(1039, 13);
            this.cmbInkDataUpload.Name = "cmbInkDataUpload";
            this.cmbInkDataUpload.Size = new Size(158, 28);
            this.cmbInkDataUpload.TabIndex = 1;
            this.cmbInkDataUpload.Visible = false;
            // 
            // cmbInkData
            // 
            this.cmbInkData.Font = new Font("宋体", 15F);
            this.cmbInkData.FormattingEnabled = true;
            this.cmbInkData.Location = new Point(89, 13);
            this.cmbInkData.Name = "cmbInkData";
            this.cmbInkData.Size = new Size(221, 28);
            this.cmbInkData.TabIndex = 1;
            this.cmbInkData.SelectedIndexChanged += new EventHandler(this.cmbInkData_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 15F);
            this.label3.Location = new Point(958, 16);
            this.label3.Name = "label3";
            this.label3.Size = new Size(89, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "目标库：";
            this.label3.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 15F);
            this.label2.Location = new Point(321, 16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(89, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "墨膜量：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 15F);
            this.label1.Location = new Point(9, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(89, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "数据库：";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // colOrder
            // 
            this.colOrder.HeaderText = "序号";
            this.colOrder.Name = "colOrder";
            this.colOrder.Width = 80;
            // 
            // colName
            // 
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.Width = 130;
            // 
            // colInkData1
            // 
            this.colInkData1.HeaderText = "墨1";
            this.colInkData1.Name = "colInkData1";
            this.colInkData1.Width = 130;
            // 
            // colInkData2
            // 
            this.colInkData2.HeaderText = "墨2";
            this.colInkData2.Name = "colInkData2";
            this.colInkData2.Width = 130;
            // 
            // colInkData3
            // 
            this.colInkData3.HeaderText = "墨3";
            this.colInkData3.Name = "colInkData3";
            this.colInkData3.Width = 130;
            // 
            // colInkData4
            // 
            this.colInkData4.HeaderText = "墨4";
            this.colInkData4.Name = "colInkData4";
            this.colInkData4.Width = 130;
            // 
            // colInkDataNum1
            // 
            this.colInkDataNum1.HeaderText = "比例1";
            this.colInkDataNum1.Name = "colInkDataNum1";
            // 
            // colInkDataNum2
            // 
            this.colInkDataNum2.HeaderText = "比例2";
            this.colInkDataNum2.Name = "colInkDataNum2";
            // 
            // colInkDataNum3
            // 
            this.colInkDataNum3.HeaderText = "比例3";
            this.colInkDataNum3.Name = "colInkDataNum3";
            // 
            // colInkDataNum4
            // 
            this.colInkDataNum4.HeaderText = "比例4";
            this.colInkDataNum4.Name = "colInkDataNum4";
            // 
            // colInkDataL
            // 
            this.colInkDataL.HeaderText = "L";
            this.colInkDataL.Name = "colInkDataL";
            // 
            // colInkDataA
            // 
            this.colInkDataA.HeaderText = "A";
            this.colInkDataA.Name = "colInkDataA";
            // 
            // colInkDataB
            // 
            this.colInkDataB.HeaderText = "B";
            this.colInkDataB.Name = "colInkDataB";
            // 
            // colInkDataC
            // 
            this.colInkDataC.HeaderText = "C";
            this.colInkDataC.Name = "colInkDataC";
            // 
            // colInkDataH
            // 
            this.colInkDataH.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colInkDataH.HeaderText = "H";
            this.colInkDataH.MinimumWidth = 70;
            this.colInkDataH.Name = "colInkDataH";
            // 
            // tag
            // 
            this.tag.HeaderText = "tag";
            this.tag.Name = "tag";
            this.tag.Visible = false;
            // 
            // tag1
            // 
            this.tag1.HeaderText = "tag1";
            this.tag1.Name = "tag1";
            this.tag1.Visible = false;
            // 
            // tag2
            // 
            this.tag2.HeaderText = "tag2";
            this.tag2.Name = "tag2";
            this.tag2.Visible = false;
            // 
            // tag3
            // 
            this.tag3.HeaderText = "tag3";
            this.tag3.Name = "tag3";
            this.tag3.Visible = false;
            // 
            // tag4
            // 
            this.tag4.HeaderText = "tag4";
            this.tag4.Name = "tag4";
            this.tag4.Visible = false;
            // 
            // frmInkStoreUpload
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1320, 665);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmInkStoreUpload";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据同步";
            this.Load += new EventHandler(this.frmInkStoreUpload_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView_InkOriginal)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Fills the pickers first, because the timer's tick reads their selected items. Starting
        /// the timer here puts the first query about one second after loading. Any error is
        /// swallowed so the form still shows.
        /// </summary>
        private void frmInkStoreUpload_Load(object sender, EventArgs e)
        {
            try
            {
                this.InitInkData();
                this.timer1.Enabled = true;
                this.timer1.Start();
            }
            catch (Exception)
            {
            }
        }
        #region 事件
        private void timer1_Tick(object sender, EventArgs e)
        {
            Console.WriteLine("------------------------");
            try
            {
                // iTick is raised before the check. If the first tick throws, for example because
                // a picker has no selection, the catch skips Stop and the timer keeps firing, but
                // every later tick returns at the check.
                this.iTick++;
                if (this.iTick > 1)
                {
                    return;
                }
                // Reads the "ID" entry of the selected library and of the selected ZML item. A
                // null selection or non-numeric ID throws, and the catch below swallows it.
                int inkID = int.Parse(((KeyValueBean)this.cmbInkData.SelectedItem).getValueByKey("ID").ToString());
                int iZML = int.Parse(((KeyValueBean)this.cmbZML.SelectedItem).getValueByKey("ID").ToString());
                this.sourch(inkID, iZML);
                // Reached only after a successful query, so a failed first tick leaves the timer
                // running.
                this.timer1.Enabled = false;
                this.timer1.Stop();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 加载语言包
        /// </summary>
        private void SetFormLanguge()
        {
        }
        /// <summary>
        /// 加载数据库
        /// </summary>
        private void InitInkData()
        {
            try
            {
                // Rebuilds both pickers, each from empty, from getData. The remote-library picker
                // is appended to rather than cleared, so it is filled only once, on load.
                this.cmbInkData.Items.Clear();
                Dictionary<int, KeyValueBean> dic = getData.getDataBaseListDictionary();
                foreach (KeyValuePair<int, KeyValueBean> item in dic)
                {
                    this.cmbInkData.Items.Add(item.Value);
                }
                if (dic.Count > 0)
                {
                    // Setting SelectedIndex raises cmbInkData_SelectedIndexChanged, which fills
                    // cmbZML and zml_id_list. The lines below then rebuild both from the same
                    // source.
                    this.cmbInkData.SelectedIndex = 0;
                }
                this.cmbZML.Items.Clear();
                this.zml_id_list.Clear();
                List<KeyValueBean> zmlList = getData.getZMLListByDataBaseKeyValueBean((KeyValueBean)this.cmbInkData.SelectedItem);
                for (int i = 0; i < zmlList.Count; i++)
                {
                    this.cmbZML.Items.Add(zmlList[i]);
                    try
                    {
                        // Only items whose text parses as an integer reach zml_id_list. A
                        // non-numeric item stays in cmbZML, but it shifts the tag and sheet
                        // numbering against the picker.
                        this.zml_id_list.Add(int.Parse(zmlList[i].ToString()));
                    }
                    catch (Exception)
                    {
                    }
                }
                if (this.cmbZML.Items.Count > 0)
                {
                    this.cmbZML.SelectedIndex = 0;
                }
                // Remote libraries come from columns id and lname. When the query returns no rows,
                // the upload picker stays empty and btnUpload_Click sees a null selection.
                DataTable tbLib = new InkStoreDao().getRemotingLibrary();
                if (tbLib != null && tbLib.Rows.Count > 0)
                {
                    // Placeholder entry with ID "0", selected first. btnUpload_Click refuses to
                    // run while it is selected.
                    KeyValueBean keyValue = new KeyValueBean();
                    keyValue.add("ID", "0");
                    keyValue.add("Name", "请选库");
                    keyValue.SetToString("请选库");
                    this.cmbInkDataUpload.Items.Add(keyValue);
                    for (int i = 0; i < tbLib.Rows.Count; i++)
                    {
                        KeyValueBean keyValue2 = new KeyValueBean();
                        keyValue2.add("ID", tbLib.Rows[i]["id"] + "");
                        keyValue2.add("Name", tbLib.Rows[i]["lname"] + "");
                        keyValue2.SetToString(tbLib.Rows[i]["lname"] + "");
                        this.cmbInkDataUpload.Items.Add(keyValue2);
                    }
                    this.cmbInkDataUpload.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btnSourch_Click(object sender, EventArgs e)
        {
            try
            {
                // Same selection parsing as the timer's first query. A null or non-numeric
                // selection throws and is swallowed, so the grid keeps its rows.
                int inkID = int.Parse(((KeyValueBean)this.cmbInkData.SelectedItem).getValueByKey("ID").ToString());
                int iZML = int.Parse(((KeyValueBean)this.cmbZML.SelectedItem).getValueByKey("ID").ToString());
                this.sourch(inkID, iZML);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 上传
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Both guards are needed because upload reads only list, while the grid row count
            // stands in for "a query has run".
            if (this.DataGridView_InkOriginal.Rows.Count <= 0)
            {
                return;
            }
            if (this.list.Count <= 0)
            {
                return;
            }
            InkStoreDao inkStoreDao = new InkStoreDao();
            string sLibary = "";
            string libName = "";
            // With no selected item the ID check is skipped and sLibary stays empty, so the
            // removal and upload calls get an empty library string.
            KeyValueBean keyValueBean = (KeyValueBean)this.cmbInkDataUpload.SelectedItem;
            if (keyValueBean != null)
            {
                string ID = keyValueBean.getValueByKey("ID") + "";
                libName = keyValueBean.getValueByKey("Name") + "";
                if (ID == "0")
                {
                    MessageBox.Show(this, "请选中数据库", "提示");
                    return;
                }
                sLibary = ID;
            }
            DialogResult dialogResult = MessageBox.Show("确定要同步基础数据吗？", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Cancel)
            {
                return;
            }
            this.progressBar1.Visible = true;
            // One step for the removal plus one per record. Example: 10 records give Maximum 12;
            // the removal sets Value to 1, and the ten uploads raise it to 11 before the bar is
            // hidden.
            this.progressBar1.Maximum = this.list.Count + 2;
            // The uploads run only when the removal reports a count above zero. Otherwise the bar
            // is hidden and no message is shown.
            int iResult = inkStoreDao.RemoveRemoteLibData(sLibary);
            if (iResult > 0)
            {
                this.progressBar1.Value = 1;
                List<Dictionary<string, object>> listRemissDifferent = new List<Dictionary<string, object>>();
                List<Dictionary<string, object>> listRemissSame = new List<Dictionary<string, object>>();
                // Every list entry is tagged with the target library in place. An entry whose Ink1
                // is empty or "0" counts as a base ink; any other entry is a mixed ink that refers
                // to base inks.
                for (int i = 0; i < this.list.Count; i++)
                {
                    Dictionary<string, object> dic = this.list[i];
                    if (dic.ContainsKey("lib"))
                    {
                        dic["lib"] = sLibary;
                    }
                    else
                    {
                        dic.Add("lib", sLibary);
                    }
                    string ink1 = dic["Ink1"] + "";
                    if (ink1 == "" || ink1 == "0")
                    {
                        listRemissSame.Add(dic);
                    }
                    else
                    {
                        listRemissDifferent.Add(dic);
                    }
                }
                // StartUpload and StopUpload bracket every UploadInkByTwo call below.
                inkStoreDao.StartUpload();
                for (int i = 0; i < listRemissSame.Count; i++)
                {
                    Dictionary<string, object> dic = listRemissSame[i];
                    // Base inks go first, and the ID each upload returns is kept under uploadID so
                    // the mixed inks below can be remapped to it.
                    string uploadID = inkStoreDao.UploadInkByTwo(dic);
                    if (dic.ContainsKey("uploadID"))
                    {
                        dic["uploadID"] = uploadID;
                    }
                    else
                    {
                        dic.Add("uploadID", uploadID);
                    }
                    this.progressBar1.Value += 1;
                }
                // Each mixed ink's four ink slots are compared with the local ID of every base
                // ink. A matching slot takes that base ink's uploadID. Example: Ink1 "12", where
                // base ID "12" was uploaded as "305", becomes "305". Slots matching no base ink
                // keep their local ID.
                for (int i = 0; i < listRemissDifferent.Count; i++)
                {
                    Dictionary<string, object> dic = listRemissDifferent[i];
                    string ink1 = dic["Ink1"] + "";
                    string ink2 = dic["Ink2"] + "";
                    string ink3 = dic["Ink3"] + "";
                    string ink4 = dic["Ink4"] + "";
                    for (int z = 0; z < listRemissSame.Count; z++)
                    {
                        Dictionary<string, object> dic2 = listRemissSame[z];
                        string id = dic2["ID"] + "";
                        string uploadID = dic2["uploadID"] + "";
                        if (ink1 == id)
                        {
                            // This writes into the list entry itself, so after an upload list
                            // holds remote IDs in Ink1 to Ink4 until sourch reloads it.
                            dic["Ink1"] = uploadID;
                        }
                        if (ink2 == id)
                        {
                            dic["Ink2"] = uploadID;
                        }
                        if (ink3 == id)
                        {
                            dic["Ink3"] = uploadID;
                        }
                        if (ink4 == id)
                        {
                            dic["Ink4"] = uploadID;
                        }
                    }
                    // The ID returned for a mixed ink is not kept, because nothing refers to mixed
                    // inks.
                    inkStoreDao.UploadInkByTwo(dic);
                    this.progressBar1.Value += 1;
                }
                inkStoreDao.StopUpload();
                MessageBox.Show("同步成功！", "提示");
            }
            this.progressBar1.Visible = false;
        }
        /// <summary>
        /// 导入
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "*.xls|*.xls";
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // iZML is read here but is overwritten for each sheet below, so the sheet
                // position, not the picker, decides which Remission column a sheet updates.
                int inkID = int.Parse(((KeyValueBean)this.cmbInkData.SelectedItem).getValueByKey("ID").ToString());
                int iZML = int.Parse(((KeyValueBean)this.cmbZML.SelectedItem).getValueByKey("ID").ToString());
                // One DataTable per workbook sheet. Sheet i+1 supplies the reflectance column with
                // suffix i+1, matching the sheet order that btnExport_Click writes.
                List<DataTable> tbRes = frmPantoneSetList.ImportMoreSheets(fileDialog.FileName);
                //先删除此基础方案下的墨膜量以上的所有墨
                string sql = "delete from ink_store where Ink1>0 and InkID=" + inkID;
                // The delete runs only when the workbook gave at least one sheet. It removes every
                // record of the library whose Ink1 is above zero, and keeps the base inks (Ink1=0)
                // so that names can still be matched to their IDs.
                MySqlCommand cmd = new MySqlCommand(sql, SQLManage.getConnection());
                if (tbRes != null && tbRes.Count > 0)
                {
                    cmd.ExecuteNonQuery();
                }
                SQLManage.closeDB();
                //先读取所有零墨 , 方便比对
                DataTable tbResTemp = new DataTable();
                // tbResTemp holds the library's base inks for name-to-ID lookup. cmdata1 is kept
                // so the same query can refill it after a new base ink is inserted.
                string sqlTemp = "select * from ink_store where Ink1=0 and InkID=" + inkID;
                MySqlDataAdapter cmdata1 = new MySqlDataAdapter(sqlTemp, SQLManage.getConnection());
                cmdata1.Fill(tbResTemp);
                int iTotal = 0;
                // First pass, only to size the progress bar. replaceTB changes each sheet in
                // place, so the names are already IDs when the second pass calls it again.
                if (tbRes != null && tbRes.Count > 0)
                {
                    for (int i = 0; i < tbRes.Count; i++)
                    {
                        DataTable tb = tbRes[i];
                        // Sheet 1 gives iZML 1, sheet 2 gives 2, and so on, which selects
                        // Remission1, Remission2 and so on in the update below.
                        iZML = i + 1;
                        if (tbResTemp != null && tbResTemp.Rows.Count > 0)
                        {
                            tb = replaceTB(tbResTemp, tb);
                        }
                        if (tb != null && tb.Rows.Count > 0)
                        {
                            iTotal += tb.Rows.Count;
                        }
                    }
                }
                this.progressBar1.Show();
                this.progressBar1.Value = 0;
                this.progressBar1.Maximum = iTotal;
                if (tbRes != null && tbRes.Count > 0)
                {
                    for (int i = 0; i < tbRes.Count; i++)
                    {
                        DataTable tb = tbRes[i];
                        iZML = i + 1;
                        if (tbResTemp != null && tbResTemp.Rows.Count > 0)
                        {
                            tb = replaceTB(tbResTemp, tb);
                        }
                        if (tb != null && tb.Rows.Count > 0)
                        {
                            // Row 0 of each sheet is skipped, as the header row. Columns follow
                            // the export layout: 1 name, 2 to 5 inks, 6 to 9 ratios, 15 to 45
                            // reflectance. Columns 10 to 14 (L, a, b, C, H) are not read.
                            for (int j = 1; j < tb.Rows.Count; j++)
                            {
                                string sj = j + "";
                                string sName = tb.Rows[j][1] + "";
                                string mode1 = tb.Rows[j][2] + "";
                                // A row with an empty first ink cell is skipped. Base inks must
                                // therefore carry "0" there, which is what export writes for them.
                                if (string.IsNullOrEmpty(mode1) == true)
                                {
                                    continue;
                                }
                                string mode2 = tb.Rows[j][3] + "";
                                string mode3 = tb.Rows[j][4] + "";
                                string mode4 = tb.Rows[j][5] + "";
                                // A row whose ink cells still hold a name with no matching base
                                // ink is skipped.
                                if (!isInkIdCell(mode1) || !isInkIdCell(mode2) || !isInkIdCell(mode3) || !isInkIdCell(mode4))
                                {
                                    continue;
                                }
                                string quantity1 = tb.Rows[j][6] + "";
                                string quantity2 = tb.Rows[j][7] + "";
                                string quantity3 = tb.Rows[j][8] + "";
                                string quantity4 = tb.Rows[j][9] + "";
                                string remission = "";
                                string sremission = "";
                                // Joins the 31 reflectance cells, with tabs for the stored string
                                // and with pipes for parsing. Example: 0.1 and 0.2 give "0.1\t0.2"
                                // and "0.1|0.2". While both strings are still empty, an empty cell
                                // adds nothing, so leading empty cells are dropped without a
                                // separator.
                                for (int z = 0; z < 31; z++)
                                {
                                    string data = tb.Rows[j][z + 15] + "";
                                    if (remission == "")
                                    {
                                        remission += data;
                                        sremission += data;
                                    }
                                    else
                                    {
                                        remission += "\t" + data;
                                        sremission += "|" + data;
                                    }
                                }
                                string sTemp;
                                // With exactly two inks, the pair is ordered by descending ink ID,
                                // and each ratio moves with its ink. Example: inks 3 and 7 with
                                // ratios 40 and 60 become 7 and 3 with 60 and 40.
                                if ((mode3.Equals("") || mode3.Equals("0")) && !mode2.Equals("") && !mode2.Equals("0"))
                                {
                                    //前两个交换
                                    if (int.Parse(mode1) < int.Parse(mode2))//交换
                                    {
                                        sTemp = mode1;
                                        mode1 = mode2;
                                        mode2 = sTemp;
                                        sTemp = quantity1;
                                        quantity1 = quantity2;
                                        quantity2 = sTemp;
                                    }
                                }
                                else if ((mode4.Equals("") || mode4.Equals("0")) && !mode3.Equals("") && !mode3.Equals("0"))
                                {
                                    //前三个交换
                                    if (int.Parse(mode1) < int.Parse(mode2))//交换
                                    {
                                        sTemp = mode1;
                                        mode1 = mode2;
                                        mode2 = sTemp;
                                        sTemp = quantity1;
                                        quantity1 = quantity2;
                                        quantity2 = sTemp;
                                    }
                                    if (int.Parse(mode2) < int.Parse(mode3))//交换
                                    {
                                        sTemp = mode2;
                                        mode2 = mode3;
                                        mode3 = sTemp;
                                        sTemp = quantity2;
                                        quantity2 = quantity3;
                                        quantity3 = sTemp;
                                    }
                                    if (int.Parse(mode1) < int.Parse(mode2))//交换
                                    {
                                        sTemp = mode1;
                                        mode1 = mode2;
                                        mode2 = sTemp;
                                        sTemp = quantity1;
                                        quantity1 = quantity2;
                                        quantity2 = sTemp;
                                    }
                                }
                                // Empty cells become "0" only after the ordering above, whose
                                // tests check for both "" and "0".
                                if (mode1.Equals(""))
                                {
                                    mode1 = "0";
                                }
                                if (mode2.Equals(""))
                                {
                                    mode2 = "0";
                                }
                                if (mode3.Equals(""))
                                {
                                    mode3 = "0";
                                }
                                if (mode4.Equals(""))
                                {
                                    mode4 = "0";
                                }
                                if (quantity1.Equals(""))
                                {
                                    quantity1 = "0";
                                }
                                if (quantity2.Equals(""))
                                {
                                    quantity2 = "0";
                                }
                                if (quantity3.Equals(""))
                                {
                                    quantity3 = "0";
                                }
                                if (quantity4.Equals(""))
                                {
                                    quantity4 = "0";
                                }
                                DataTable tbRes2 = new DataTable();
                                // The select and the update find a base ink (no inks) by its name too.
                                string nameMatch = mode1 == "0" ? " and Name=@Name" : "";
                                // Looks for an existing record of this library with the same four
                                // ink IDs and the same four ratios. Its result decides between the
                                // update and the insert below.
                                string sql1 = "select * from ink_store where InkID=" + inkID + " and Ink1=@Ink1 and Ink2=@Ink2 and Ink3=@Ink3 and Ink4=@Ink4 and Num1=@Num1 and Num2=@Num2 and Num3=@Num3 and Num4=@Num4" + nameMatch;
                                MySqlCommand cmdSelect = new MySqlCommand(sql1, SQLManage.getConnection());
                                cmdSelect.Parameters.AddWithValue("@Ink1", mode1);
                                cmdSelect.Parameters.AddWithValue("@Ink2", mode2);
                                cmdSelect.Parameters.AddWithValue("@Ink3", mode3);
                                cmdSelect.Parameters.AddWithValue("@Ink4", mode4);
                                cmdSelect.Parameters.AddWithValue("@Num1", quantity1);
                                cmdSelect.Parameters.AddWithValue("@Num2", quantity2);
                                cmdSelect.Parameters.AddWithValue("@Num3", quantity3);
                                cmdSelect.Parameters.AddWithValue("@Num4", quantity4);
                                cmdSelect.Parameters.AddWithValue("@Name", sName);
                                MySqlDataAdapter cmdata = new MySqlDataAdapter(cmdSelect);
                                cmdata.Fill(tbRes2);
                                // The pipe-joined text is normalized to 31 values, then turned
                                // into a wavelength-to-value dictionary and into the byte form
                                // stored in the Remission blob columns.
                                sremission = DataFormat.parse36NumStrTo31NumStr(sremission);
                                Dictionary<int, double> remissionDictionary = new Dictionary<int, double>();
                                remissionDictionary = DataFormat.parseInstrumentsRemissionStrToDictionary(sremission);
                                byte[] remissionByte = DataFormat.parseRemissionToByteArray(remissionDictionary);
                                // A new record gets this sheet's reflectance in all four Remission
                                // and RemissionStr columns. Later sheets then overwrite only their
                                // own column through the update. A record first seen on sheet 2
                                // therefore keeps sheet 2's data in columns 1, 3 and 4 unless
                                // those sheets also match it.
                                MySqlCommand cmd1 = new MySqlCommand("insert into ink_store(Name,Price,InkID,Ink1,Num1,Ink2,Num2,Ink3,Num3,Ink4,Num4,Remission1,Remission2,Remission3,Remission4,PageNum,OrderNum,InkType,TransparentNum1,TransparentNum2,TransparentNum3,TransparentNum4,Remark1,Remark2,Remark3,Remark4,RemissionStr1,RemissionStr2,RemissionStr3,RemissionStr4) values(@Name,@Price,@InkID,@Ink1,@Num1,@Ink2,@Num2,@Ink3,@Num3,@Ink4,@Num4,@Remission1,@Remission2,@Remission3,@Remission4,@PageNum,@OrderNum,@InkType,@TransparentNum1,@TransparentNum2,@TransparentNum3,@TransparentNum4,@Remark1,@Remark2,@Remark3,@Remark4,@RemissionStr1,@RemissionStr2,@RemissionStr3,@RemissionStr4)", SQLManage.getConnection());
                                // Column2 is DataTable's default name for the second column, so
                                // either way this is the same cell as sName whenever the sheet
                                // carries default column names.
                                cmd1.Parameters.Add(new MySqlParameter("@Name", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Name", DataRowVersion.Current, tb.Columns.Contains("Column2") ? tb.Rows[j]["Column2"] + "" : tb.Rows[j][1] + ""));
                                // Fixed values for the fields the sheet doesn't carry: price 0,
                                // page 1, order 0, ink type 1, and "0" for the transparency and
                                // remark fields.
                                cmd1.Parameters.Add(new MySqlParameter("@Price", MySqlDbType.Decimal, 0, ParameterDirection.Input, false, 0, 0, "Price", DataRowVersion.Current, 0));
                                cmd1.Parameters.Add(new MySqlParameter("@InkID", MySqlDbType.Int32, 0, ParameterDirection.Input, false, 0, 0, "InkID", DataRowVersion.Current, inkID));
                                cmd1.Parameters.Add(new MySqlParameter("@Ink1", MySqlDbType.Int32, 0, ParameterDirection.Input, false, 0, 0, "Ink1", DataRowVersion.Current, mode1));
                                cmd1.Parameters.Add(new MySqlParameter("@Num1", MySqlDbType.Decimal, 0, ParameterDirection.Input, false, 0, 0, "Num1", DataRowVersion.Current, quantity1));
                                cmd1.Parameters.Add(new MySqlParameter("@Ink2", MySqlDbType.Int32, 0, ParameterDirection.Input, false, 0, 0, "Ink2", DataRowVersion.Current, mode2));
                                cmd1.Parameters.Add(new MySqlParameter("@Num2", MySqlDbType.Decimal, 0, ParameterDirection.Input, false, 0, 0, "Num2", DataRowVersion.Current, quantity2));
                                cmd1.Parameters.Add(new MySqlParameter("@Ink3", MySqlDbType.Int32, 0, ParameterDirection.Input, false, 0, 0, "Ink3", DataRowVersion.Current, mode3));
                                cmd1.Parameters.Add(new MySqlParameter("@Num3", MySqlDbType.Decimal, 0, ParameterDirection.Input, false, 0, 0, "Num3", DataRowVersion.Current, quantity3));
                                cmd1.Parameters.Add(new MySqlParameter("@Ink4", MySqlDbType.Int32, 0, ParameterDirection.Input, false, 0, 0, "Ink4", DataRowVersion.Current, mode4));
                                cmd1.Parameters.Add(new MySqlParameter("@Num4", MySqlDbType.Decimal, 0, ParameterDirection.Input, false, 0, 0, "Num4", DataRowVersion.Current, quantity4));
                                cmd1.Parameters.Add(new MySqlParameter("@Remission1", MySqlDbType.Blob, 0, ParameterDirection.Input, false, 0, 0, "Remission1", DataRowVersion.Current, remissionByte));
                                cmd1.Parameters.Add(new MySqlParameter("@Remission2", MySqlDbType.Blob, 0, ParameterDirection.Input, false, 0, 0, "Remission2", DataRowVersion.Current, remissionByte));
                                cmd1.Parameters.Add(new MySqlParameter("@Remission3", MySqlDbType.Blob, 0, ParameterDirection.Input, false, 0, 0, "Remission3", DataRowVersion.Current, remissionByte));
                                cmd1.Parameters.Add(new MySqlParameter("@Remission4", MySqlDbType.Blob, 0, ParameterDirection.Input, false, 0, 0, "Remission4", DataRowVersion.Current, remissionByte));
                                cmd1.Parameters.Add(new MySqlParameter("@PageNum", MySqlDbType.Int32, 0, ParameterDirection.Input, false, 0, 0, "PageNum", DataRowVersion.Current, 1));
                                cmd1.Parameters.Add(new MySqlParameter("@OrderNum", MySqlDbType.Int32, 0, ParameterDirection.Input, false, 0, 0, "OrderNum", DataRowVersion.Current, 0));
                                cmd1.Parameters.Add(new MySqlParameter("@InkType", MySqlDbType.Int32, 0, ParameterDirection.Input, false, 0, 0, "InkType", DataRowVersion.Current, 1));
                                cmd1.Parameters.Add(new MySqlParameter("@TransparentNum1", MySqlDbType.Decimal, 0, ParameterDirection.Input, false, 0, 0, "TransparentNum1", DataRowVersion.Current, "0"));
                                cmd1.Parameters.Add(new MySqlParameter("@TransparentNum2", MySqlDbType.Decimal, 0, ParameterDirection.Input, false, 0, 0, "TransparentNum2", DataRowVersion.Current, "0"));
                                cmd1.Parameters.Add(new MySqlParameter("@TransparentNum3", MySqlDbType.Decimal, 0, ParameterDirection.Input, false, 0, 0, "TransparentNum3", DataRowVersion.Current, "0"));
                                cmd1.Parameters.Add(new MySqlParameter("@TransparentNum4", MySqlDbType.Decimal, 0, ParameterDirection.Input, false, 0, 0, "TransparentNum4", DataRowVersion.Current, "0"));
                                cmd1.Parameters.Add(new MySqlParameter("@Remark1", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark1", DataRowVersion.Current, "0"));
                                cmd1.Parameters.Add(new MySqlParameter("@Remark2", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark2", DataRowVersion.Current, "0"));
                                cmd1.Parameters.Add(new MySqlParameter("@Remark3", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark3", DataRowVersion.Current, "0"));
                                cmd1.Parameters.Add(new MySqlParameter("@Remark4", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "Remark4", DataRowVersion.Current, "0"));
                                cmd1.Parameters.Add(new MySqlParameter("@RemissionStr1", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "RemissionStr1", DataRowVersion.Current, remission));
                                cmd1.Parameters.Add(new MySqlParameter("@RemissionStr2", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "RemissionStr2", DataRowVersion.Current, remission));
                                cmd1.Parameters.Add(new MySqlParameter("@RemissionStr3", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "RemissionStr3", DataRowVersion.Current, remission));
                                cmd1.Parameters.Add(new MySqlParameter("@RemissionStr4", MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "RemissionStr4", DataRowVersion.Current, remission));
                                // Updates only the reflectance pair for this sheet's index.
                                // Example: sheet 3 writes Remission3 and RemissionStr3 and leaves
                                // the other three pairs as they were.
                                MySqlCommand cmd11 = new MySqlCommand("update ink_store set Remission" + iZML + "=@Remission" + iZML + ",RemissionStr" + iZML + "=@RemissionStr" + iZML + " where InkID=" + inkID + " and Ink1=@Ink1 and Ink2=@Ink2 and Ink3=@Ink3 and Ink4=@Ink4 and Num1=@Num1 and Num2=@Num2 and Num3=@Num3 and Num4=@Num4" + nameMatch, SQLManage.getConnection());
                                cmd11.Parameters.Add(new MySqlParameter("@Remission" + iZML, MySqlDbType.Blob, 0, ParameterDirection.Input, false, 0, 0, "Remission" + iZML, DataRowVersion.Current, remissionByte));
                                cmd11.Parameters.Add(new MySqlParameter("@RemissionStr" + iZML, MySqlDbType.VarChar, 0, ParameterDirection.Input, false, 0, 0, "RemissionStr" + iZML, DataRowVersion.Current, remission));
                                cmd11.Parameters.AddWithValue("@Ink1", mode1);
                                cmd11.Parameters.AddWithValue("@Ink2", mode2);
                                cmd11.Parameters.AddWithValue("@Ink3", mode3);
                                cmd11.Parameters.AddWithValue("@Ink4", mode4);
                                cmd11.Parameters.AddWithValue("@Num1", quantity1);
                                cmd11.Parameters.AddWithValue("@Num2", quantity2);
                                cmd11.Parameters.AddWithValue("@Num3", quantity3);
                                cmd11.Parameters.AddWithValue("@Num4", quantity4);
                                cmd11.Parameters.AddWithValue("@Name", sName);
                                // Rows whose reflectance parses as empty are neither inserted nor
                                // updated. Otherwise the match from cmdSelect decides between
                                // update and insert. Zero-ink rows match the kept base ink of the
                                // same name, so they are updated rather than duplicated. A base ink
                                // inserted here is read into the base list again, and the sheet's
                                // names are looked up again, so later rows naming it get its ID.
                                if (DataFormat.checkIsEmptyRemissionDic(remissionDictionary) == false)
                                {
                                    if (tbRes2 != null && tbRes2.Rows.Count > 0)
                                    {
                                        cmd11.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        cmd1.ExecuteNonQuery();
                                        if (mode1 == "0")
                                        {
                                            tbResTemp.Clear();
                                            cmdata1.Fill(tbResTemp);
                                            tb = replaceTB(tbResTemp, tb);
                                        }
                                    }
                                }
                                // Prints the sheet row index to the console as a progress trace.
                                Console.WriteLine(sj);
                            }
                        }
                    }
                }
                // The bar's Value is never advanced during the import, so it is reset to its
                // designer range here.
                this.progressBar1.Visible = false;
                this.progressBar1.Value = 0;
                this.progressBar1.Maximum = 100;
                SQLManage.closeDB();
                MessageBox.Show("导入成功");
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Returning here skips the completion message at the end.
                if (this.DataGridView_InkOriginal.Rows.Count == 0)
                {
                    return;
                }
                List<DataTable> listTable = new List<DataTable>();
                List<string> sheetname = new List<string>();
                // One sheet per zml_id_list entry, named by that entry's integer. Each sheet has
                // the same fixed columns, while its reflectance comes from the matching tag
                // column.
                for (int i = 0; i < this.zml_id_list.Count; i++)
                {
                    sheetname.Add(this.zml_id_list[i] + "");
                    DataTable tb = new DataTable();
                    tb.Columns.Add("编号");
                    tb.Columns.Add("名称");
                    tb.Columns.Add("墨1");
                    tb.Columns.Add("墨2");
                    tb.Columns.Add("墨3");
                    tb.Columns.Add("墨4");
                    tb.Columns.Add("比例1");
                    tb.Columns.Add("比例2");
                    tb.Columns.Add("比例3");
                    tb.Columns.Add("比例4");
                    tb.Columns.Add("L");
                    tb.Columns.Add("a");
                    tb.Columns.Add("b");
                    tb.Columns.Add("C");
                    tb.Columns.Add("H");
                    tb.Columns.Add("400");
                    // Wavelength headers are added while filling the first rows with reflectance,
                    // until the table has 46 columns: 15 fixed ones, "400", then 410 to 700 in steps of 10. That
                    // makes 31 reflectance columns.
                    int iPlus = 400;
                    for (int j = 0; j < this.DataGridView_InkOriginal.Rows.Count; j++)
                    {
                        tb.Rows.Add();
                        tb.Rows[tb.Rows.Count - 1][0] = j + 1;
                        tb.Rows[tb.Rows.Count - 1][1] = this.DataGridView_InkOriginal.Rows[j].Cells["colName"].Value + "";
                        // For base inks the first ink cell is written as "0" rather than the
                        // grid's empty name, because import skips rows whose first ink cell is
                        // empty. The other ink cells hold names, which import maps back to IDs.
                        tb.Rows[tb.Rows.Count - 1][2] = this.list[j]["Ink1"] + "" == "0" ? "0" : this.DataGridView_InkOriginal.Rows[j].Cells["colInkData1"].Value + "";
                        tb.Rows[tb.Rows.Count - 1][3] = this.DataGridView_InkOriginal.Rows[j].Cells["colInkData2"].Value + "";
                        tb.Rows[tb.Rows.Count - 1][4] = this.DataGridView_InkOriginal.Rows[j].Cells["colInkData3"].Value + "";
                        tb.Rows[tb.Rows.Count - 1][5] = this.DataGridView_InkOriginal.Rows[j].Cells["colInkData4"].Value + "";
                        tb.Rows[tb.Rows.Count - 1][6] = this.DataGridView_InkOriginal.Rows[j].Cells["colInkDataNum1"].Value + "";
                        tb.Rows[tb.Rows.Count - 1][7] = this.DataGridView_InkOriginal.Rows[j].Cells["colInkDataNum2"].Value + "";
                        tb.Rows[tb.Rows.Count - 1][8] = this.DataGridView_InkOriginal.Rows[j].Cells["colInkDataNum3"].Value + "";
                        tb.Rows[tb.Rows.Count - 1][9] = this.DataGridView_InkOriginal.Rows[j].Cells["colInkDataNum4"].Value + "";
                        tb.Rows[tb.Rows.Count - 1][10] = this.DataGridView_InkOriginal.Rows[j].Cells["colInkDataL"].Value + "";
                        tb.Rows[tb.Rows.Count - 1][11] = this.DataGridView_InkOriginal.Rows[j].Cells["colInkDataA"].Value + "";
                        tb.Rows[tb.Rows.Count - 1][12] = this.DataGridView_InkOriginal.Rows[j].Cells["colInkDataB"].Value + "";
                        tb.Rows[tb.Rows.Count - 1][13] = this.DataGridView_InkOriginal.Rows[j].Cells["colInkDataC"].Value + "";
                        tb.Rows[tb.Rows.Count - 1][14] = this.DataGridView_InkOriginal.Rows[j].Cells["colInkDataH"].Value + "";
                        // A row with no stored reflectance keeps only its fixed columns.
                        if (this.DataGridView_InkOriginal.Rows[j].Cells["tag"].Value == null)
                        {
                            continue;
                        }
                        try
                        {
                            // Sheet i reads tag column i+1, which sourch filled from
                            // Remission(i+1). A cell holding no dictionary leaves the row's
                            // reflectance blank.
                            Dictionary<int, double> dic = (Dictionary<int, double>)this.DataGridView_InkOriginal.Rows[j].Cells["tag" + (i + 1)].Value;
                            if (dic == null)
                            {
                                continue;
                            }
                            int iRem = 0;
                            // The wavelength is the key into the dictionary. A missing key throws,
                            // and the catch leaves the rest of that row blank.
                            for (int ie = ColorLABBean.REMISSION_START; ie <= ColorLABBean.REMISSION_END; ie += ColorLABBean.REMISSION_STEP)
                            {
                                string ieString = dic[ie].ToString(PublicInfo.remissionToStringF);
                                tb.Rows[tb.Rows.Count - 1][iRem + 15] = ieString;
                                iRem++;
                                // One column is added after each write until there are 46, so the
                                // next write at index iRem+15 always has a column. Example: with
                                // 16 columns, the write at index 15 is followed by column "410".
                                if (tb.Columns.Count < 46)
                                {
                                    iPlus += 10;
                                    tb.Columns.Add(iPlus + "");
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    listTable.Add(tb);
                }
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                DialogResult result = folderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string text = folderBrowserDialog.SelectedPath;
                    // The file goes into the chosen folder, named with a timestamp to the second,
                    // so repeated exports don't overwrite each other.
                    text = text + "\\油墨库" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
                    MemoryStream backMS = frmPantoneSetList.ExportMoreSheets(listTable, null, sheetname, text, false, true);
                }
            }
            catch (Exception ex)
            {
                // After an error is shown, execution still reaches the completion message, as it
                // does when the folder dialog is cancelled.
                MessageBox.Show(ex.Message, "错误提示");
            }
            MessageBox.Show("导出完成");
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 全选
        /// </summary>
        private void chbSelectAll_CheckStateChanged(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// 选库发生变化
        /// </summary>
        private void cmbInkData_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the ZML picker and zml_id_list are rebuilt here. The grid and list keep the
                // earlier library's records until a query runs again.
                if (this.cmbInkData.Items.Count > 0)
                {
                    this.cmbZML.Items.Clear();
                    this.zml_id_list.Clear();
                    List<KeyValueBean> zmlList = getData.getZMLListByDataBaseKeyValueBean((KeyValueBean)this.cmbInkData.SelectedItem);
                    for (int i = 0; i < zmlList.Count; i++)
                    {
                        this.cmbZML.Items.Add(zmlList[i]);
                        try
                        {
                            // Same parsing rule as in InitInkData, so the tag and sheet numbering
                            // follows the items that parse.
                            this.zml_id_list.Add(int.Parse(zmlList[i].ToString()));
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (this.cmbZML.Items.Count > 0)
                    {
                        this.cmbZML.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        ///     查询
        /// </summary>
        private void sourch(int inkID, int iZMLID)
        {
            try
            {
                // Illuminant D50 and the 2-degree observer are passed to computingLAB for every
                // row.
                string illuminant = "D50";
                string observer = "2";
                // The grid and list are emptied together, so that list index j always describes
                // grid row j.
                this.DataGridView_InkOriginal.Rows.Clear();
                DataTable dt = new InkStoreDao().getInkDataByLibrary(inkID);
                // The base inks of the library, used only to show names instead of IDs in the four
                // ink columns.
                DataTable dt_base = new InkStoreDao().getInkData_BaseByLibrary(inkID);
                this.progressBar1.Visible = true;
                this.list.Clear();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Value is set to the row index, so it ends at Count-1, just short of Maximum,
                    // before the bar is hidden.
                    this.progressBar1.Maximum = dt.Rows.Count;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // A row that throws is skipped, and the loop goes on with the next row.
                        try
                        {
                            string ID = dt.Rows[i]["ID"] + "";
                            string Name = dt.Rows[i]["Name"] + "";
                            string Ink1 = dt.Rows[i]["Ink1"] + "";
                            string Ink1Name = getInkDataNameByID(dt_base, Ink1);
                            string Num1 = dt.Rows[i]["Num1"] + "";
                            string Ink2 = dt.Rows[i]["Ink2"] + "";
                            string Ink2Name = getInkDataNameByID(dt_base, Ink2);
                            string Num2 = dt.Rows[i]["Num2"] + "";
                            string Ink3 = dt.Rows[i]["Ink3"] + "";
                            string Ink3Name = getInkDataNameByID(dt_base, Ink3);
                            string Num3 = dt.Rows[i]["Num3"] + "";
                            string Ink4 = dt.Rows[i]["Ink4"] + "";
                            string Ink4Name = getInkDataNameByID(dt_base, Ink4);
                            string Num4 = dt.Rows[i]["Num4"] + "";
                            string Price = dt.Rows[i]["Price"] + "";
                            if (Num1 == "")
                            {
                                Num1 = "0";
                            }
                            if (Num2 == "")
                            {
                                Num2 = "0";
                            }
                            if (Num3 == "")
                            {
                                Num3 = "0";
                            }
                            if (Num4 == "")
                            {
                                Num4 = "0";
                            }
                            if (Price == "")
                            {
                                Price = "0";
                            }
                            // L, a, b, C and H come from the reflectance column of the ZML picked
                            // in the query. Example: iZMLID 2 reads Remission2.
                            Dictionary<int, double> dic = DataFormat.parseByteArrayToRemission(dt.Rows[i]["Remission" + iZMLID]);
                            IlluminantObserverTECHKON techkon = new IlluminantObserverTECHKON();
                            ColorLABBean colorBean = techkon.computingLAB(illuminant, observer, dic);
                            // Missing number fields were set to "0" above, but TransparentNum is
                            // kept as read, and is empty when the column is null.
                            string TransparentNum = dt.Rows[i]["TransparentNum" + iZMLID] + "";
                            Dictionary<string, object> dictionary = new Dictionary<string, object>();
                            dictionary.Add("ID", ID);
                            dictionary.Add("Name", Name);
                            dictionary.Add("Ink1", Ink1);
                            dictionary.Add("Num1", Num1);
                            dictionary.Add("Ink2", Ink2);
                            dictionary.Add("Num2", Num2);
                            dictionary.Add("Ink3", Ink3);
                            dictionary.Add("Num3", Num3);
                            dictionary.Add("Ink4", Ink4);
                            dictionary.Add("Num4", Num4);
                            dictionary.Add("TransparentNum", TransparentNum);
                            dictionary.Add("colorBean", colorBean);
                            dictionary.Add("Price", Price);
                            // The list entry is added before its grid row. btnUpload_Click reads
                            // list, and btnExport_Click reads the grid and list's Ink1.
                            this.list.Add(dictionary);
                            double L = colorBean.GetL();
                            double A = colorBean.GetA();
                            double B = colorBean.GetB();
                            double C = colorBean.GetC();
                            double H = colorBean.GetH();
                            this.DataGridView_InkOriginal.Rows.Add();
                            // The row number is 1-based, because it is taken after the row is
                            // added.
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colOrder"].Value = this.DataGridView_InkOriginal.Rows.Count;
                            Color color = Color.Transparent;
                            // The order cell is tinted with the record's own colour. If the
                            // Lab-to-RGB conversion throws, the cell stays transparent.
                            try
                            {
                                int[] ints = CIEEvaluator.lABtoRGB(L, A, B);
                                color = Color.FromArgb(ints[0], ints[1], ints[2]);
                            }
                            catch (Exception)
                            {
                            }
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colOrder"].Style.BackColor = color;
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colName"].Value = Name;
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colInkData1"].Value = Ink1Name;
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colInkData2"].Value = Ink2Name;
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colInkData3"].Value = Ink3Name;
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colInkData4"].Value = Ink4Name;
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colInkDataNum1"].Value = Num1;
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colInkDataNum2"].Value = Num2;
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colInkDataNum3"].Value = Num3;
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colInkDataNum4"].Value = Num4;
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colInkDataL"].Value = L;
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colInkDataA"].Value = A;
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colInkDataB"].Value = B;
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colInkDataC"].Value = C;
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["colInkDataH"].Value = H;
                            // The hidden tag column keeps the reflectance of the queried ZML.
                            this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["tag"].Value = dic;
                            // Position j fills tag(j+1) from Remission(j+1), independent of the
                            // integer stored at that position. A failing position is skipped and
                            // leaves its cell empty.
                            for (int j = 0; j < this.zml_id_list.Count; j++)
                            {
                                try
                                {
                                    int zmlKeyID = this.zml_id_list[j];
                                    Dictionary<int, double> dicTemp2 = DataFormat.parseByteArrayToRemission(dt.Rows[i]["Remission" + (j + 1)]);
                                    this.DataGridView_InkOriginal.Rows[this.DataGridView_InkOriginal.Rows.Count - 1].Cells["tag" + (j + 1)].Value = dicTemp2;
                                }
                                catch (Exception)
                                {
                                }
                            }
                            this.progressBar1.Value = i;
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                this.progressBar1.Visible = false;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Maps an ink ID to its base ink's name by a linear scan over the base table. "0", empty,
        /// or an ID not found all give an empty name, which is why base inks show empty ink cells.
        /// </summary>
        private string getInkDataNameByID(DataTable tbbase, string sid)
        {
            string sName = "";
            if (sid == "0" || sid == "")
            {
                return sName;
            }
            if (tbbase != null && tbbase.Rows.Count > 0)
            {
                for (int i = 0; i < tbbase.Rows.Count; i++)
                {
                    string iD = tbbase.Rows[i]["ID"] + "";
                    if (iD == sid)
                    {
                        return tbbase.Rows[i]["Name"] + "";
                    }
                }
            }
            return sName;
        }
        /// <summary>
        /// For each row of sheet tb2 whose first ink is set and not "0", replaces each ink cell
        /// holding a base ink's name with that ink's ID from tb1. Example: cells "White" and "Red",
        /// with base rows (4, White) and (9, Red), become "4" and "9". Cells with no matching name
        /// keep their text, and base-ink rows are left as they are. tb2 is changed in place and
        /// returned.
        /// </summary>
        public static DataTable replaceTB(DataTable tb1, DataTable tb2)
        {
            for (int j = 0; j < tb2.Rows.Count; j++)
            {
                // Column3 to Column6 are DataTable's default names for positions 2 to 5, so either
                // branch reads the same cell when the sheet uses default names.
                string mode1 = tb2.Columns.Contains("Column3") ? tb2.Rows[j]["Column3"] + "" : tb2.Rows[j][2] + "";
                if (!(mode1 == "0") && !(mode1 == ""))
                {
                    string mode2 = tb2.Columns.Contains("Column4") ? tb2.Rows[j]["Column4"] + "" : tb2.Rows[j][3] + "";
                    string mode3 = tb2.Columns.Contains("Column5") ? tb2.Rows[j]["Column5"] + "" : tb2.Rows[j][4] + "";
                    string mode4 = tb2.Columns.Contains("Column6") ? tb2.Rows[j]["Column6"] + "" : tb2.Rows[j][5] + "";
                    mode1 = replaceTBink(tb1, mode1);
                    if (mode1 != "")
                    {
                        if (tb2.Columns.Contains("Column3"))
                        {
                            tb2.Rows[j]["Column3"] = mode1;
                        }
                        else
                        {
                            tb2.Rows[j][2] = mode1;
                        }
                    }
                    mode2 = replaceTBink(tb1, mode2);
                    if (mode2 != "")
                    {
                        if (tb2.Columns.Contains("Column4"))
                        {
                            tb2.Rows[j]["Column4"] = mode2;
                        }
                        else
                        {
                            tb2.Rows[j][3] = mode2;
                        }
                    }
                    mode3 = replaceTBink(tb1, mode3);
                    if (mode3 != "")
                    {
                        if (tb2.Columns.Contains("Column5"))
                        {
                            tb2.Rows[j]["Column5"] = mode3;
                        }
                        else
                        {
                            tb2.Rows[j][4] = mode3;
                        }
                    }
                    mode4 = replaceTBink(tb1, mode4);
                    if (mode4 != "")
                    {
                        if (tb2.Columns.Contains("Column6"))
                        {
                            tb2.Rows[j]["Column6"] = mode4;
                        }
                        else
                        {
                            tb2.Rows[j][5] = mode4;
                        }
                    }
                }
            }
            return tb2;
        }
        /// <summary>
        /// True for an empty cell or any text that parses as an integer. A name left unmapped by
        /// replaceTB, such as "Red", gives false, and import then skips the row.
        /// </summary>
        private static bool isInkIdCell(string s)
        {
            int n;
            return s == "" || int.TryParse(s, out n);
        }
        /// <summary>
        /// Returns the ID of the first base ink whose Name matches exactly, or an empty string when
        /// the name is empty or matches none. Callers treat the empty result as "leave the cell as
        /// it is".
        /// </summary>
        private static string replaceTBink(DataTable tb1, string sinkname)
        {
            string sid = "";
            if (sinkname == "")
            {
                return sid;
            }
            for (int i = 0; i < tb1.Rows.Count; i++)
            {
                string ID = tb1.Rows[i]["ID"] + "";
                string Name = tb1.Rows[i]["Name"] + "";
                if (Name == sinkname)
                {
                    sid = ID;
                    break;
                }
            }
            return sid;
        }
    }
}
