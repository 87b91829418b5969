using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

using ZalviBex.Util;

namespace ZalviBex
{
    partial class SystemInfoDataBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemInfoDataBase));
            this.textBox_ZML1 = new System.Windows.Forms.TextBox();
            this.btCancel = new System.Windows.Forms.Button();
            this.dataGridView_dataBaseList = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGZML1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGZML2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGZML3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGZML4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGRefillingCapacityUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGSubstrateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.include = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataBaseList_Name = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.bt_add_DataBaseList = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox_ZML2 = new System.Windows.Forms.TextBox();
            this.textBox_ZML3 = new System.Windows.Forms.TextBox();
            this.textBox_ZML4 = new System.Windows.Forms.TextBox();
            this.comboBoxRefilingCapacityNunit = new System.Windows.Forms.ComboBox();
            this.comboBoxSubstrate = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.btUpdateDataBaseList = new System.Windows.Forms.Button();
            this.labeDefaultZMLID = new System.Windows.Forms.Label();
            this.comboBoxDeFaultZMLID = new System.Windows.Forms.ComboBox();
            this.buttonZMLUnit = new System.Windows.Forms.Button();
            this.buttonDiCai = new System.Windows.Forms.Button();
            this.checkBoxInclude = new System.Windows.Forms.CheckBox();
            this.labelMs = new System.Windows.Forms.Label();
            this.cmbM = new System.Windows.Forms.ComboBox();
            this.labelndce = new System.Windows.Forms.Label();
            this.textBoxNumber = new System.Windows.Forms.TextBox();
            this.labelNumber = new System.Windows.Forms.Label();
            this.textBoxSecond = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBoxNdjs = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_dataBaseList)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox_ZML1
            // 
            this.textBox_ZML1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_ZML1.Location = new System.Drawing.Point(826, 19);
            this.textBox_ZML1.Name = "textBox_ZML1";
            this.textBox_ZML1.Size = new System.Drawing.Size(50, 30);
            this.textBox_ZML1.TabIndex = 78;
            // 
            // btCancel
            // 
            this.btCancel.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btCancel.Location = new System.Drawing.Point(1293, 160);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(80, 40);
            this.btCancel.TabIndex = 76;
            this.btCancel.Text = "取消";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // dataGridView_dataBaseList
            // 
            this.dataGridView_dataBaseList.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_dataBaseList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_dataBaseList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_dataBaseList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_dataBaseList.ColumnHeadersHeight = 32;
            this.dataGridView_dataBaseList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.DGName,
            this.DGZML1,
            this.DGZML2,
            this.DGZML3,
            this.DGZML4,
            this.DGRefillingCapacityUnit,
            this.DGSubstrateName,
            this.DGStatus,
            this.include,
            this.Remark2});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_dataBaseList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_dataBaseList.Location = new System.Drawing.Point(12, 218);
            this.dataGridView_dataBaseList.Name = "dataGridView_dataBaseList";
            this.dataGridView_dataBaseList.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_dataBaseList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView_dataBaseList.RowHeadersWidth = 50;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridView_dataBaseList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView_dataBaseList.RowTemplate.Height = 23;
            this.dataGridView_dataBaseList.Size = new System.Drawing.Size(1479, 415);
            this.dataGridView_dataBaseList.TabIndex = 70;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // DGName
            // 
            this.DGName.HeaderText = "油墨品牌";
            this.DGName.Name = "DGName";
            this.DGName.ReadOnly = true;
            this.DGName.Width = 180;
            // 
            // DGZML1
            // 
            this.DGZML1.HeaderText = "墨膜量1";
            this.DGZML1.Name = "DGZML1";
            this.DGZML1.ReadOnly = true;
            this.DGZML1.Width = 145;
            // 
            // DGZML2
            // 
            this.DGZML2.HeaderText = "墨膜量2";
            this.DGZML2.Name = "DGZML2";
            this.DGZML2.ReadOnly = true;
            this.DGZML2.Width = 145;
            // 
            // DGZML3
            // 
            this.DGZML3.HeaderText = "墨膜量3";
            this.DGZML3.Name = "DGZML3";
            this.DGZML3.ReadOnly = true;
            this.DGZML3.Width = 145;
            // 
            // DGZML4
            // 
            this.DGZML4.HeaderText = "墨膜量4";
            this.DGZML4.Name = "DGZML4";
            this.DGZML4.ReadOnly = true;
            this.DGZML4.Width = 145;
            // 
            // DGRefillingCapacityUnit
            // 
            this.DGRefillingCapacityUnit.HeaderText = "墨膜量单位";
            this.DGRefillingCapacityUnit.Name = "DGRefillingCapacityUnit";
            this.DGRefillingCapacityUnit.ReadOnly = true;
            this.DGRefillingCapacityUnit.Width = 150;
            // 
            // DGSubstrateName
            // 
            this.DGSubstrateName.HeaderText = "底材";
            this.DGSubstrateName.Name = "DGSubstrateName";
            this.DGSubstrateName.ReadOnly = true;
            this.DGSubstrateName.Width = 150;
            // 
            // DGStatus
            // 
            this.DGStatus.HeaderText = "默认";
            this.DGStatus.Name = "DGStatus";
            this.DGStatus.ReadOnly = true;
            this.DGStatus.Width = 110;
            // 
            // include
            // 
            this.include.HeaderText = "包含";
            this.include.Name = "include";
            this.include.ReadOnly = true;
            this.include.Width = 130;
            // 
            // Remark2
            // 
            this.Remark2.HeaderText = "测量模式";
            this.Remark2.Name = "Remark2";
            this.Remark2.ReadOnly = true;
            this.Remark2.Width = 180;
            // 
            // dataBaseList_Name
            // 
            this.dataBaseList_Name.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataBaseList_Name.Location = new System.Drawing.Point(826, 107);
            this.dataBaseList_Name.Name = "dataBaseList_Name";
            this.dataBaseList_Name.Size = new System.Drawing.Size(158, 30);
            this.dataBaseList_Name.TabIndex = 69;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(719, 110);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(99, 20);
            this.label36.TabIndex = 68;
            this.label36.Text = " 油墨品牌";
            // 
            // bt_add_DataBaseList
            // 
            this.bt_add_DataBaseList.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_add_DataBaseList.Location = new System.Drawing.Point(1173, 160);
            this.bt_add_DataBaseList.Name = "bt_add_DataBaseList";
            this.bt_add_DataBaseList.Size = new System.Drawing.Size(80, 40);
            this.bt_add_DataBaseList.TabIndex = 62;
            this.bt_add_DataBaseList.Text = "保存";
            this.bt_add_DataBaseList.UseVisualStyleBackColor = true;
            this.bt_add_DataBaseList.Click += new System.EventHandler(this.bt_add_DataBaseList_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.Location = new System.Drawing.Point(135, 62);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(99, 20);
            this.label33.TabIndex = 46;
            this.label33.Text = " 底    材";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(579, 22);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(239, 20);
            this.label32.TabIndex = 44;
            this.label32.Text = "                 墨膜量";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(25, 19);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(209, 20);
            this.label29.TabIndex = 2;
            this.label29.Text = "          墨膜量单位";
            // 
            // textBox_ZML2
            // 
            this.textBox_ZML2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_ZML2.Location = new System.Drawing.Point(880, 19);
            this.textBox_ZML2.Name = "textBox_ZML2";
            this.textBox_ZML2.Size = new System.Drawing.Size(50, 30);
            this.textBox_ZML2.TabIndex = 79;
            // 
            // textBox_ZML3
            // 
            this.textBox_ZML3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_ZML3.Location = new System.Drawing.Point(934, 19);
            this.textBox_ZML3.Name = "textBox_ZML3";
            this.textBox_ZML3.Size = new System.Drawing.Size(50, 30);
            this.textBox_ZML3.TabIndex = 80;
            // 
            // textBox_ZML4
            // 
            this.textBox_ZML4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_ZML4.Location = new System.Drawing.Point(990, 19);
            this.textBox_ZML4.Name = "textBox_ZML4";
            this.textBox_ZML4.Size = new System.Drawing.Size(50, 30);
            this.textBox_ZML4.TabIndex = 81;
            // 
            // comboBoxRefilingCapacityNunit
            // 
            this.comboBoxRefilingCapacityNunit.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxRefilingCapacityNunit.FormattingEnabled = true;
            this.comboBoxRefilingCapacityNunit.Location = new System.Drawing.Point(241, 16);
            this.comboBoxRefilingCapacityNunit.Name = "comboBoxRefilingCapacityNunit";
            this.comboBoxRefilingCapacityNunit.Size = new System.Drawing.Size(149, 28);
            this.comboBoxRefilingCapacityNunit.TabIndex = 82;
            this.comboBoxRefilingCapacityNunit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // comboBoxSubstrate
            // 
            this.comboBoxSubstrate.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxSubstrate.FormattingEnabled = true;
            this.comboBoxSubstrate.Location = new System.Drawing.Point(241, 59);
            this.comboBoxSubstrate.Name = "comboBoxSubstrate";
            this.comboBoxSubstrate.Size = new System.Drawing.Size(149, 28);
            this.comboBoxSubstrate.TabIndex = 83;
            this.comboBoxSubstrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(403, 105);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(101, 32);
            this.button1.TabIndex = 87;
            this.button1.Text = "刷新";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button8
            // 
            this.button8.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button8.Location = new System.Drawing.Point(1305, 648);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(122, 40);
            this.button8.TabIndex = 86;
            this.button8.Text = "默认选中";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button7.Location = new System.Drawing.Point(1152, 648);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(122, 40);
            this.button7.TabIndex = 85;
            this.button7.Text = "删除选中";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // btUpdateDataBaseList
            // 
            this.btUpdateDataBaseList.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btUpdateDataBaseList.Location = new System.Drawing.Point(990, 648);
            this.btUpdateDataBaseList.Name = "btUpdateDataBaseList";
            this.btUpdateDataBaseList.Size = new System.Drawing.Size(122, 40);
            this.btUpdateDataBaseList.TabIndex = 84;
            this.btUpdateDataBaseList.Text = "修改选中";
            this.btUpdateDataBaseList.UseVisualStyleBackColor = true;
            this.btUpdateDataBaseList.Click += new System.EventHandler(this.btUpdateDataBaseList_Click_1);
            // 
            // labeDefaultZMLID
            // 
            this.labeDefaultZMLID.AutoSize = true;
            this.labeDefaultZMLID.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labeDefaultZMLID.Location = new System.Drawing.Point(599, 68);
            this.labeDefaultZMLID.Name = "labeDefaultZMLID";
            this.labeDefaultZMLID.Size = new System.Drawing.Size(219, 20);
            this.labeDefaultZMLID.TabIndex = 89;
            this.labeDefaultZMLID.Text = "       默认墨膜量序号";
            // 
            // comboBoxDeFaultZMLID
            // 
            this.comboBoxDeFaultZMLID.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxDeFaultZMLID.FormattingEnabled = true;
            this.comboBoxDeFaultZMLID.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxDeFaultZMLID.Location = new System.Drawing.Point(826, 65);
            this.comboBoxDeFaultZMLID.Name = "comboBoxDeFaultZMLID";
            this.comboBoxDeFaultZMLID.Size = new System.Drawing.Size(158, 28);
            this.comboBoxDeFaultZMLID.TabIndex = 90;
            this.comboBoxDeFaultZMLID.Text = "1";
            this.comboBoxDeFaultZMLID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // buttonZMLUnit
            // 
            this.buttonZMLUnit.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonZMLUnit.Location = new System.Drawing.Point(403, 15);
            this.buttonZMLUnit.Name = "buttonZMLUnit";
            this.buttonZMLUnit.Size = new System.Drawing.Size(139, 34);
            this.buttonZMLUnit.TabIndex = 113;
            this.buttonZMLUnit.Text = "墨膜量单位";
            this.buttonZMLUnit.UseVisualStyleBackColor = true;
            this.buttonZMLUnit.Click += new System.EventHandler(this.buttonZMLUnit_Click);
            // 
            // buttonDiCai
            // 
            this.buttonDiCai.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonDiCai.Location = new System.Drawing.Point(403, 60);
            this.buttonDiCai.Name = "buttonDiCai";
            this.buttonDiCai.Size = new System.Drawing.Size(101, 32);
            this.buttonDiCai.TabIndex = 114;
            this.buttonDiCai.Text = "底材库";
            this.buttonDiCai.UseVisualStyleBackColor = true;
            this.buttonDiCai.Click += new System.EventHandler(this.buttonDiCai_Click);
            // 
            // checkBoxInclude
            // 
            this.checkBoxInclude.AutoSize = true;
            this.checkBoxInclude.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxInclude.Location = new System.Drawing.Point(241, 109);
            this.checkBoxInclude.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxInclude.Name = "checkBoxInclude";
            this.checkBoxInclude.Size = new System.Drawing.Size(148, 24);
            this.checkBoxInclude.TabIndex = 115;
            this.checkBoxInclude.Text = "包含镜面反射";
            this.checkBoxInclude.UseVisualStyleBackColor = true;
            // 
            // labelMs
            // 
            this.labelMs.AutoSize = true;
            this.labelMs.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelMs.Location = new System.Drawing.Point(15, 160);
            this.labelMs.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMs.Name = "labelMs";
            this.labelMs.Size = new System.Drawing.Size(219, 20);
            this.labelMs.TabIndex = 116;
            this.labelMs.Text = "             测量条件";
            // 
            // cmbM
            // 
            this.cmbM.AutoCompleteCustomSource.AddRange(new string[] {
            "",
            "MO",
            "M1",
            "M2",
            "M3"});
            this.cmbM.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbM.FormattingEnabled = true;
            this.cmbM.Items.AddRange(new object[] {
            "M0",
            "M1",
            "M2",
            "M3"});
            this.cmbM.Location = new System.Drawing.Point(241, 157);
            this.cmbM.Margin = new System.Windows.Forms.Padding(2);
            this.cmbM.Name = "cmbM";
            this.cmbM.Size = new System.Drawing.Size(149, 28);
            this.cmbM.TabIndex = 117;
            this.cmbM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // labelndce
            // 
            this.labelndce.AutoSize = true;
            this.labelndce.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelndce.Location = new System.Drawing.Point(548, 163);
            this.labelndce.Name = "labelndce";
            this.labelndce.Size = new System.Drawing.Size(179, 20);
            this.labelndce.TabIndex = 118;
            this.labelndce.Text = "       粘度：蔡恩";
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxNumber.Location = new System.Drawing.Point(733, 160);
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Size = new System.Drawing.Size(74, 30);
            this.textBoxNumber.TabIndex = 119;
            this.textBoxNumber.Text = "3";
            // 
            // labelNumber
            // 
            this.labelNumber.AutoSize = true;
            this.labelNumber.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelNumber.Location = new System.Drawing.Point(814, 164);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(69, 20);
            this.labelNumber.TabIndex = 120;
            this.labelNumber.Text = "号杯  ";
            // 
            // textBoxSecond
            // 
            this.textBoxSecond.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxSecond.Location = new System.Drawing.Point(891, 160);
            this.textBoxSecond.Name = "textBoxSecond";
            this.textBoxSecond.Size = new System.Drawing.Size(61, 30);
            this.textBoxSecond.TabIndex = 121;
            this.textBoxSecond.Text = "15";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(961, 164);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 20);
            this.label3.TabIndex = 122;
            this.label3.Text = "S";
            // 
            // checkBoxNdjs
            // 
            this.checkBoxNdjs.AutoSize = true;
            this.checkBoxNdjs.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxNdjs.Location = new System.Drawing.Point(994, 163);
            this.checkBoxNdjs.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxNdjs.Name = "checkBoxNdjs";
            this.checkBoxNdjs.Size = new System.Drawing.Size(158, 24);
            this.checkBoxNdjs.TabIndex = 123;
            this.checkBoxNdjs.Text = "粘度计算     ";
            this.checkBoxNdjs.UseVisualStyleBackColor = true;
            // 
            // SystemInfoDataBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1504, 700);
            this.Controls.Add(this.checkBoxNdjs);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxSecond);
            this.Controls.Add(this.labelNumber);
            this.Controls.Add(this.textBoxNumber);
            this.Controls.Add(this.labelndce);
            this.Controls.Add(this.cmbM);
            this.Controls.Add(this.labelMs);
            this.Controls.Add(this.checkBoxInclude);
            this.Controls.Add(this.buttonDiCai);
            this.Controls.Add(this.buttonZMLUnit);
            this.Controls.Add(this.comboBoxDeFaultZMLID);
            this.Controls.Add(this.labeDefaultZMLID);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.btUpdateDataBaseList);
            this.Controls.Add(this.comboBoxSubstrate);
            this.Controls.Add(this.comboBoxRefilingCapacityNunit);
            this.Controls.Add(this.textBox_ZML4);
            this.Controls.Add(this.textBox_ZML3);
            this.Controls.Add(this.textBox_ZML2);
            this.Controls.Add(this.textBox_ZML1);
            this.Controls.Add(this.dataBaseList_Name);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.dataGridView_dataBaseList);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.bt_add_DataBaseList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SystemInfoDataBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基本设置";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_dataBaseList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private TextBox textBox_ZML1;
        private Button btCancel;
        private DataGridView dataGridView_dataBaseList;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn DGName;
        private DataGridViewTextBoxColumn DGZML1;
        private DataGridViewTextBoxColumn DGZML2;
        private DataGridViewTextBoxColumn DGZML3;
        private DataGridViewTextBoxColumn DGZML4;
        private DataGridViewTextBoxColumn DGRefillingCapacityUnit;
        private DataGridViewTextBoxColumn DGSubstrateName;
        private DataGridViewTextBoxColumn DGStatus;
        private TextBox dataBaseList_Name;
        private Label label36;
        private Button bt_add_DataBaseList;
        private Label label33;
        private Label label32;
        private Label label29;
        private TextBox textBox_ZML2;
        private TextBox textBox_ZML3;
        private TextBox textBox_ZML4;
        private ComboBox comboBoxRefilingCapacityNunit;
        private ComboBox comboBoxSubstrate;
        private Button button1;
        private Button button8;
        private Button button7;
        private Button btUpdateDataBaseList;
        private int instrumentsID = 0;//仪器型号
        private int updateDataBaseListID = -1;
        private Label labeDefaultZMLID;
        private ComboBox comboBoxDeFaultZMLID;
        private Button buttonZMLUnit;
        private Button buttonDiCai;
        private CheckBox checkBoxInclude;
        private DataGridViewTextBoxColumn include;
        private Label labelMs;
        private ComboBox cmbM;
        private DataGridViewTextBoxColumn Remark2;
        private Label labelndce;
        private TextBox textBoxNumber;
        private Label labelNumber;
        private TextBox textBoxSecond;
        private Label label3;
        private CheckBox checkBoxNdjs;
    }
}
