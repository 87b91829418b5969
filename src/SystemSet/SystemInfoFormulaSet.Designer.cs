namespace ZalviBex.SystemSet
{
    partial class SystemInfoFormulaSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemInfoFormulaSet));
            this.textBoxCompPointCount = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_peifangpl = new System.Windows.Forms.ComboBox();
            this.button_ok = new System.Windows.Forms.Button();
            this.groupBox_SECaiGS = new System.Windows.Forms.GroupBox();
            this.rdb_DTECMC1D4B1 = new System.Windows.Forms.RadioButton();
            this.rdb_DTE2000 = new System.Windows.Forms.RadioButton();
            this.rdb_DTELAB = new System.Windows.Forms.RadioButton();
            this.rdb_DET94 = new System.Windows.Forms.RadioButton();
            this.rdb_DTECMC2B1 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radio_HeGe_3 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tb_HeGe2_DTL_MIN = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_HeGe2_DTb_MIN = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_HeGe2_DTa_MIN = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tb_HeGe3_DTC_MAX = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_HeGe3_DTE_MIN = new System.Windows.Forms.TextBox();
            this.tb_HeGe3_DTH_MIN = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tb_HeGe1_DTE_MIN = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radio_HeGe_2 = new System.Windows.Forms.RadioButton();
            this.radio_HeGe_1 = new System.Windows.Forms.RadioButton();
            this.checkBoxDiCaiYunSuang = new System.Windows.Forms.CheckBox();
            this.checkBoxPeiFangLieBiao = new System.Windows.Forms.CheckBox();
            this.checkBoxIsUseDefaultDataBase = new System.Windows.Forms.CheckBox();
            this.groupBox_SECaiGS.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxCompPointCount
            // 
            this.textBoxCompPointCount.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxCompPointCount.Location = new System.Drawing.Point(155, 491);
            this.textBoxCompPointCount.Name = "textBoxCompPointCount";
            this.textBoxCompPointCount.Size = new System.Drawing.Size(191, 30);
            this.textBoxCompPointCount.TabIndex = 95;
            this.textBoxCompPointCount.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(10, 494);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(139, 20);
            this.label20.TabIndex = 94;
            this.label20.Text = "     配方数量";
            this.label20.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(272, 494);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(199, 20);
            this.label7.TabIndex = 85;
            this.label7.Text = "           配方排列";
            this.label7.Visible = false;
            // 
            // comboBox_peifangpl
            // 
            this.comboBox_peifangpl.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_peifangpl.FormattingEnabled = true;
            this.comboBox_peifangpl.Location = new System.Drawing.Point(477, 491);
            this.comboBox_peifangpl.Name = "comboBox_peifangpl";
            this.comboBox_peifangpl.Size = new System.Drawing.Size(191, 28);
            this.comboBox_peifangpl.TabIndex = 86;
            this.comboBox_peifangpl.Visible = false;
            this.comboBox_peifangpl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // button_ok
            // 
            this.button_ok.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_ok.Location = new System.Drawing.Point(674, 479);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(80, 40);
            this.button_ok.TabIndex = 97;
            this.button_ok.Text = "保存";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // groupBox_SECaiGS
            // 
            this.groupBox_SECaiGS.Controls.Add(this.rdb_DTECMC1D4B1);
            this.groupBox_SECaiGS.Controls.Add(this.rdb_DTE2000);
            this.groupBox_SECaiGS.Controls.Add(this.rdb_DTELAB);
            this.groupBox_SECaiGS.Controls.Add(this.rdb_DET94);
            this.groupBox_SECaiGS.Controls.Add(this.rdb_DTECMC2B1);
            this.groupBox_SECaiGS.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox_SECaiGS.Location = new System.Drawing.Point(27, 17);
            this.groupBox_SECaiGS.Name = "groupBox_SECaiGS";
            this.groupBox_SECaiGS.Size = new System.Drawing.Size(332, 441);
            this.groupBox_SECaiGS.TabIndex = 98;
            this.groupBox_SECaiGS.TabStop = false;
            this.groupBox_SECaiGS.Text = "色差公式";
            // 
            // rdb_DTECMC1D4B1
            // 
            this.rdb_DTECMC1D4B1.AutoSize = true;
            this.rdb_DTECMC1D4B1.Location = new System.Drawing.Point(62, 130);
            this.rdb_DTECMC1D4B1.Name = "rdb_DTECMC1D4B1";
            this.rdb_DTECMC1D4B1.Size = new System.Drawing.Size(157, 24);
            this.rdb_DTECMC1D4B1.TabIndex = 65;
            this.rdb_DTECMC1D4B1.TabStop = true;
            this.rdb_DTECMC1D4B1.Text = "△E CMC 1.4:1";
            this.rdb_DTECMC1D4B1.UseVisualStyleBackColor = true;
            // 
            // rdb_DTE2000
            // 
            this.rdb_DTE2000.AutoSize = true;
            this.rdb_DTE2000.Location = new System.Drawing.Point(62, 219);
            this.rdb_DTE2000.Name = "rdb_DTE2000";
            this.rdb_DTE2000.Size = new System.Drawing.Size(107, 24);
            this.rdb_DTE2000.TabIndex = 64;
            this.rdb_DTE2000.TabStop = true;
            this.rdb_DTE2000.Text = "△E 2000";
            this.rdb_DTE2000.UseVisualStyleBackColor = true;
            // 
            // rdb_DTELAB
            // 
            this.rdb_DTELAB.AutoSize = true;
            this.rdb_DTELAB.Location = new System.Drawing.Point(62, 44);
            this.rdb_DTELAB.Name = "rdb_DTELAB";
            this.rdb_DTELAB.Size = new System.Drawing.Size(97, 24);
            this.rdb_DTELAB.TabIndex = 60;
            this.rdb_DTELAB.TabStop = true;
            this.rdb_DTELAB.Text = "△E LAB";
            this.rdb_DTELAB.UseVisualStyleBackColor = true;
            // 
            // rdb_DET94
            // 
            this.rdb_DET94.AutoSize = true;
            this.rdb_DET94.Location = new System.Drawing.Point(62, 174);
            this.rdb_DET94.Name = "rdb_DET94";
            this.rdb_DET94.Size = new System.Drawing.Size(87, 24);
            this.rdb_DET94.TabIndex = 63;
            this.rdb_DET94.TabStop = true;
            this.rdb_DET94.Text = "△E 94";
            this.rdb_DET94.UseVisualStyleBackColor = true;
            // 
            // rdb_DTECMC2B1
            // 
            this.rdb_DTECMC2B1.AutoSize = true;
            this.rdb_DTECMC2B1.Location = new System.Drawing.Point(62, 87);
            this.rdb_DTECMC2B1.Name = "rdb_DTECMC2B1";
            this.rdb_DTECMC2B1.Size = new System.Drawing.Size(137, 24);
            this.rdb_DTECMC2B1.TabIndex = 62;
            this.rdb_DTECMC2B1.TabStop = true;
            this.rdb_DTECMC2B1.Text = "△E CMC 2:1";
            this.rdb_DTECMC2B1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radio_HeGe_3);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.radio_HeGe_2);
            this.groupBox1.Controls.Add(this.radio_HeGe_1);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(422, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(332, 443);
            this.groupBox1.TabIndex = 99;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "合格范围";
            // 
            // radio_HeGe_3
            // 
            this.radio_HeGe_3.AutoSize = true;
            this.radio_HeGe_3.Location = new System.Drawing.Point(41, 318);
            this.radio_HeGe_3.Name = "radio_HeGe_3";
            this.radio_HeGe_3.Size = new System.Drawing.Size(14, 13);
            this.radio_HeGe_3.TabIndex = 12;
            this.radio_HeGe_3.TabStop = true;
            this.radio_HeGe_3.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tb_HeGe2_DTL_MIN);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.tb_HeGe2_DTb_MIN);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.tb_HeGe2_DTa_MIN);
            this.groupBox3.Location = new System.Drawing.Point(64, 117);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(205, 139);
            this.groupBox3.TabIndex = 100;
            this.groupBox3.TabStop = false;
            // 
            // tb_HeGe2_DTL_MIN
            // 
            this.tb_HeGe2_DTL_MIN.Location = new System.Drawing.Point(120, 21);
            this.tb_HeGe2_DTL_MIN.Name = "tb_HeGe2_DTL_MIN";
            this.tb_HeGe2_DTL_MIN.Size = new System.Drawing.Size(38, 30);
            this.tb_HeGe2_DTL_MIN.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "|△L*| ≤";
            // 
            // tb_HeGe2_DTb_MIN
            // 
            this.tb_HeGe2_DTb_MIN.Location = new System.Drawing.Point(120, 97);
            this.tb_HeGe2_DTb_MIN.Name = "tb_HeGe2_DTb_MIN";
            this.tb_HeGe2_DTb_MIN.Size = new System.Drawing.Size(38, 30);
            this.tb_HeGe2_DTb_MIN.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 102);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 20);
            this.label6.TabIndex = 8;
            this.label6.Text = "|△b*| ≤";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 61);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 20);
            this.label5.TabIndex = 6;
            this.label5.Text = "|△a*| ≤";
            // 
            // tb_HeGe2_DTa_MIN
            // 
            this.tb_HeGe2_DTa_MIN.Location = new System.Drawing.Point(120, 58);
            this.tb_HeGe2_DTa_MIN.Name = "tb_HeGe2_DTa_MIN";
            this.tb_HeGe2_DTa_MIN.Size = new System.Drawing.Size(38, 30);
            this.tb_HeGe2_DTa_MIN.TabIndex = 7;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tb_HeGe3_DTC_MAX);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.tb_HeGe3_DTE_MIN);
            this.groupBox4.Controls.Add(this.tb_HeGe3_DTH_MIN);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Location = new System.Drawing.Point(64, 284);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(205, 136);
            this.groupBox4.TabIndex = 100;
            this.groupBox4.TabStop = false;
            // 
            // tb_HeGe3_DTC_MAX
            // 
            this.tb_HeGe3_DTC_MAX.Location = new System.Drawing.Point(125, 22);
            this.tb_HeGe3_DTC_MAX.Name = "tb_HeGe3_DTC_MAX";
            this.tb_HeGe3_DTC_MAX.ReadOnly = true;
            this.tb_HeGe3_DTC_MAX.Size = new System.Drawing.Size(38, 30);
            this.tb_HeGe3_DTC_MAX.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(35, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 20);
            this.label8.TabIndex = 10;
            this.label8.Text = "△C* ＞";
            // 
            // tb_HeGe3_DTE_MIN
            // 
            this.tb_HeGe3_DTE_MIN.Location = new System.Drawing.Point(125, 59);
            this.tb_HeGe3_DTE_MIN.Name = "tb_HeGe3_DTE_MIN";
            this.tb_HeGe3_DTE_MIN.Size = new System.Drawing.Size(38, 30);
            this.tb_HeGe3_DTE_MIN.TabIndex = 14;
            // 
            // tb_HeGe3_DTH_MIN
            // 
            this.tb_HeGe3_DTH_MIN.Location = new System.Drawing.Point(125, 97);
            this.tb_HeGe3_DTH_MIN.Name = "tb_HeGe3_DTH_MIN";
            this.tb_HeGe3_DTH_MIN.Size = new System.Drawing.Size(38, 30);
            this.tb_HeGe3_DTH_MIN.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(45, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 20);
            this.label9.TabIndex = 13;
            this.label9.Text = "△E ≤";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 103);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(99, 20);
            this.label10.TabIndex = 15;
            this.label10.Text = "|△H*| ≤";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tb_HeGe1_DTE_MIN);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(64, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(205, 65);
            this.groupBox2.TabIndex = 100;
            this.groupBox2.TabStop = false;
            // 
            // tb_HeGe1_DTE_MIN
            // 
            this.tb_HeGe1_DTE_MIN.Location = new System.Drawing.Point(120, 23);
            this.tb_HeGe1_DTE_MIN.Name = "tb_HeGe1_DTE_MIN";
            this.tb_HeGe1_DTE_MIN.Size = new System.Drawing.Size(38, 30);
            this.tb_HeGe1_DTE_MIN.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(45, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "△E ≤";
            // 
            // radio_HeGe_2
            // 
            this.radio_HeGe_2.AutoSize = true;
            this.radio_HeGe_2.Location = new System.Drawing.Point(44, 154);
            this.radio_HeGe_2.Name = "radio_HeGe_2";
            this.radio_HeGe_2.Size = new System.Drawing.Size(14, 13);
            this.radio_HeGe_2.TabIndex = 5;
            this.radio_HeGe_2.TabStop = true;
            this.radio_HeGe_2.UseVisualStyleBackColor = true;
            // 
            // radio_HeGe_1
            // 
            this.radio_HeGe_1.AutoSize = true;
            this.radio_HeGe_1.Location = new System.Drawing.Point(44, 51);
            this.radio_HeGe_1.Name = "radio_HeGe_1";
            this.radio_HeGe_1.Size = new System.Drawing.Size(14, 13);
            this.radio_HeGe_1.TabIndex = 2;
            this.radio_HeGe_1.TabStop = true;
            this.radio_HeGe_1.UseVisualStyleBackColor = true;
            // 
            // checkBoxDiCaiYunSuang
            // 
            this.checkBoxDiCaiYunSuang.AutoSize = true;
            this.checkBoxDiCaiYunSuang.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxDiCaiYunSuang.Location = new System.Drawing.Point(27, 489);
            this.checkBoxDiCaiYunSuang.Name = "checkBoxDiCaiYunSuang";
            this.checkBoxDiCaiYunSuang.TabIndex = 101;
            this.checkBoxDiCaiYunSuang.Text = "底材运算";
            this.checkBoxDiCaiYunSuang.UseVisualStyleBackColor = true;
            // 
            // checkBoxPeiFangLieBiao
            // 
            this.checkBoxPeiFangLieBiao.AutoSize = true;
            this.checkBoxPeiFangLieBiao.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxPeiFangLieBiao.Location = new System.Drawing.Point(187, 489);
            this.checkBoxPeiFangLieBiao.Name = "checkBoxPeiFangLieBiao";
            this.checkBoxPeiFangLieBiao.TabIndex = 102;
            this.checkBoxPeiFangLieBiao.Text = "配方列表";
            this.checkBoxPeiFangLieBiao.UseVisualStyleBackColor = true;
            // 
            // checkBoxIsUseDefaultDataBase
            // 
            this.checkBoxIsUseDefaultDataBase.AutoSize = true;
            this.checkBoxIsUseDefaultDataBase.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBoxIsUseDefaultDataBase.Location = new System.Drawing.Point(347, 489);
            this.checkBoxIsUseDefaultDataBase.Name = "checkBoxIsUseDefaultDataBase";
            this.checkBoxIsUseDefaultDataBase.TabIndex = 103;
            this.checkBoxIsUseDefaultDataBase.Text = "默认油墨库";
            this.checkBoxIsUseDefaultDataBase.UseVisualStyleBackColor = true;
            // 
            // SystemInfoFormulaSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 538);
            this.Controls.Add(this.checkBoxDiCaiYunSuang);
            this.Controls.Add(this.checkBoxPeiFangLieBiao);
            this.Controls.Add(this.checkBoxIsUseDefaultDataBase);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.groupBox_SECaiGS);
            this.Controls.Add(this.textBoxCompPointCount);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBox_peifangpl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SystemInfoFormulaSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "配方要求";
            this.groupBox_SECaiGS.ResumeLayout(false);
            this.groupBox_SECaiGS.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxCompPointCount;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox_peifangpl;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.GroupBox groupBox_SECaiGS;
        private System.Windows.Forms.RadioButton rdb_DTECMC1D4B1;
        private System.Windows.Forms.RadioButton rdb_DTE2000;
        private System.Windows.Forms.RadioButton rdb_DTELAB;
        private System.Windows.Forms.RadioButton rdb_DET94;
        private System.Windows.Forms.RadioButton rdb_DTECMC2B1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tb_HeGe3_DTH_MIN;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_HeGe3_DTE_MIN;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RadioButton radio_HeGe_3;
        private System.Windows.Forms.TextBox tb_HeGe3_DTC_MAX;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_HeGe2_DTb_MIN;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_HeGe2_DTa_MIN;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radio_HeGe_2;
        private System.Windows.Forms.TextBox tb_HeGe2_DTL_MIN;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radio_HeGe_1;
        private System.Windows.Forms.TextBox tb_HeGe1_DTE_MIN;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxDiCaiYunSuang;
        private System.Windows.Forms.CheckBox checkBoxPeiFangLieBiao;
        private System.Windows.Forms.CheckBox checkBoxIsUseDefaultDataBase;
    }
}
