namespace ZalviBex.SystemSet
{
    partial class frmEquipmentInfoSetting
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEquipmentInfoSetting));
            this.comboBoxObserver2 = new System.Windows.Forms.ComboBox();
            this.comboBoxIlluminant2 = new System.Windows.Forms.ComboBox();
            this.comboBoxObserver1 = new System.Windows.Forms.ComboBox();
            this.comboBoxIlluminant1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.readAVGCount = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBoxInstruments = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_PolarizationFilter = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox_WhiteReference = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox_DensityFilter = new System.Windows.Forms.ComboBox();
            this.comboBoxObserverDefault = new System.Windows.Forms.ComboBox();
            this.comboBoxIlluminantDefault = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btSetDatCatcher = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbModel = new System.Windows.Forms.ComboBox();
            this.comboBoxObserver3 = new System.Windows.Forms.ComboBox();
            this.comboBoxIlluminant3 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxObserver4 = new System.Windows.Forms.ComboBox();
            this.comboBoxIlluminant4 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBoxObserver2
            // 
            this.comboBoxObserver2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxObserver2.FormattingEnabled = true;
            this.comboBoxObserver2.Location = new System.Drawing.Point(736, 241);
            this.comboBoxObserver2.MaxLength = 20;
            this.comboBoxObserver2.Name = "comboBoxObserver2";
            this.comboBoxObserver2.Size = new System.Drawing.Size(75, 28);
            this.comboBoxObserver2.TabIndex = 93;
            this.comboBoxObserver2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // comboBoxIlluminant2
            // 
            this.comboBoxIlluminant2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxIlluminant2.FormattingEnabled = true;
            this.comboBoxIlluminant2.Location = new System.Drawing.Point(645, 240);
            this.comboBoxIlluminant2.MaxLength = 20;
            this.comboBoxIlluminant2.Name = "comboBoxIlluminant2";
            this.comboBoxIlluminant2.Size = new System.Drawing.Size(75, 28);
            this.comboBoxIlluminant2.TabIndex = 94;
            this.comboBoxIlluminant2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // comboBoxObserver1
            // 
            this.comboBoxObserver1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxObserver1.FormattingEnabled = true;
            this.comboBoxObserver1.Location = new System.Drawing.Point(320, 240);
            this.comboBoxObserver1.MaxLength = 20;
            this.comboBoxObserver1.Name = "comboBoxObserver1";
            this.comboBoxObserver1.Size = new System.Drawing.Size(75, 28);
            this.comboBoxObserver1.TabIndex = 91;
            this.comboBoxObserver1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // comboBoxIlluminant1
            // 
            this.comboBoxIlluminant1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxIlluminant1.FormattingEnabled = true;
            this.comboBoxIlluminant1.Location = new System.Drawing.Point(231, 240);
            this.comboBoxIlluminant1.MaxLength = 20;
            this.comboBoxIlluminant1.Name = "comboBoxIlluminant1";
            this.comboBoxIlluminant1.Size = new System.Drawing.Size(75, 28);
            this.comboBoxIlluminant1.TabIndex = 92;
            this.comboBoxIlluminant1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(510, 243);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(129, 20);
            this.label8.TabIndex = 90;
            this.label8.Text = "   同色异谱2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(96, 244);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(129, 20);
            this.label5.TabIndex = 89;
            this.label5.Text = "   同色异谱1";
            // 
            // readAVGCount
            // 
            this.readAVGCount.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.readAVGCount.Location = new System.Drawing.Point(231, 126);
            this.readAVGCount.Name = "readAVGCount";
            this.readAVGCount.Size = new System.Drawing.Size(159, 30);
            this.readAVGCount.TabIndex = 103;
            // 
            // label27
            // 
            this.label27.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(26, 131);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(199, 20);
            this.label27.TabIndex = 102;
            this.label27.Text = "测量平均次数";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonSave.Location = new System.Drawing.Point(341, 382);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(100, 40);
            this.buttonSave.TabIndex = 106;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.button1_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(116, 44);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(109, 20);
            this.label34.TabIndex = 108;
            this.label34.Text = "  仪\u3000\u3000器";
            // 
            // comboBoxInstruments
            // 
            this.comboBoxInstruments.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxInstruments.FormattingEnabled = true;
            this.comboBoxInstruments.Location = new System.Drawing.Point(231, 39);
            this.comboBoxInstruments.Name = "comboBoxInstruments";
            this.comboBoxInstruments.Size = new System.Drawing.Size(159, 28);
            this.comboBoxInstruments.TabIndex = 109;
            this.comboBoxInstruments.SelectedIndexChanged += new System.EventHandler(this.comboBoxInstruments_SelectedIndexChanged);
            this.comboBoxInstruments.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(450, 126);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(189, 20);
            this.label10.TabIndex = 118;
            this.label10.Text = "          偏光滤镜";
            // 
            // comboBox_PolarizationFilter
            // 
            this.comboBox_PolarizationFilter.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_PolarizationFilter.FormattingEnabled = true;
            this.comboBox_PolarizationFilter.Items.AddRange(new object[] {
            "AUTO",
            "ON",
            "OFF"});
            this.comboBox_PolarizationFilter.Location = new System.Drawing.Point(645, 123);
            this.comboBox_PolarizationFilter.Name = "comboBox_PolarizationFilter";
            this.comboBox_PolarizationFilter.Size = new System.Drawing.Size(166, 28);
            this.comboBox_PolarizationFilter.TabIndex = 119;
            this.comboBox_PolarizationFilter.Text = "noPOL";
            this.comboBox_PolarizationFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(76, 170);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(149, 20);
            this.label11.TabIndex = 120;
            this.label11.Text = "    白位参考值";
            // 
            // comboBox_WhiteReference
            // 
            this.comboBox_WhiteReference.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_WhiteReference.FormattingEnabled = true;
            this.comboBox_WhiteReference.Items.AddRange(new object[] {
            "AUTO",
            "PAPER",
            "ABSOLUTE"});
            this.comboBox_WhiteReference.Location = new System.Drawing.Point(231, 167);
            this.comboBox_WhiteReference.Name = "comboBox_WhiteReference";
            this.comboBox_WhiteReference.Size = new System.Drawing.Size(159, 28);
            this.comboBox_WhiteReference.TabIndex = 121;
            this.comboBox_WhiteReference.Text = "ABSOLUTE";
            this.comboBox_WhiteReference.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(499, 165);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(139, 20);
            this.label12.TabIndex = 122;
            this.label12.Text = "     密度滤镜";
            // 
            // comboBox_DensityFilter
            // 
            this.comboBox_DensityFilter.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_DensityFilter.FormattingEnabled = true;
            this.comboBox_DensityFilter.Items.AddRange(new object[] {
            "DIN_16536",
            "DIN_16536_NB",
            "ISO_I",
            "ISO_T",
            "ISO_E"});
            this.comboBox_DensityFilter.Location = new System.Drawing.Point(645, 162);
            this.comboBox_DensityFilter.Name = "comboBox_DensityFilter";
            this.comboBox_DensityFilter.Size = new System.Drawing.Size(166, 28);
            this.comboBox_DensityFilter.TabIndex = 123;
            this.comboBox_DensityFilter.Text = "DIN_16536";
            this.comboBox_DensityFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // comboBoxObserverDefault
            // 
            this.comboBoxObserverDefault.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxObserverDefault.FormattingEnabled = true;
            this.comboBoxObserverDefault.Location = new System.Drawing.Point(733, 84);
            this.comboBoxObserverDefault.MaxLength = 20;
            this.comboBoxObserverDefault.Name = "comboBoxObserverDefault";
            this.comboBoxObserverDefault.Size = new System.Drawing.Size(78, 28);
            this.comboBoxObserverDefault.TabIndex = 125;
            this.comboBoxObserverDefault.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // comboBoxIlluminantDefault
            // 
            this.comboBoxIlluminantDefault.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxIlluminantDefault.FormattingEnabled = true;
            this.comboBoxIlluminantDefault.Location = new System.Drawing.Point(645, 84);
            this.comboBoxIlluminantDefault.MaxLength = 20;
            this.comboBoxIlluminantDefault.Name = "comboBoxIlluminantDefault";
            this.comboBoxIlluminantDefault.Size = new System.Drawing.Size(79, 28);
            this.comboBoxIlluminantDefault.TabIndex = 126;
            this.comboBoxIlluminantDefault.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(410, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(229, 20);
            this.label3.TabIndex = 124;
            this.label3.Text = "          默认光源角度";
            // 
            // btSetDatCatcher
            // 
            this.btSetDatCatcher.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btSetDatCatcher.Location = new System.Drawing.Point(401, 38);
            this.btSetDatCatcher.Name = "btSetDatCatcher";
            this.btSetDatCatcher.Size = new System.Drawing.Size(30, 30);
            this.btSetDatCatcher.TabIndex = 136;
            this.btSetDatCatcher.Text = "S";
            this.btSetDatCatcher.UseVisualStyleBackColor = true;
            this.btSetDatCatcher.Visible = false;
            this.btSetDatCatcher.Click += new System.EventHandler(this.btSetDatCatcher_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(6, 87);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(219, 20);
            this.label17.TabIndex = 139;
            this.label17.Text = "             测量条件";
            // 
            // cmbModel
            // 
            this.cmbModel.AutoCompleteCustomSource.AddRange(new string[] {
            "M0",
            "M1",
            "M2",
            "M3"});
            this.cmbModel.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbModel.FormattingEnabled = true;
            this.cmbModel.Items.AddRange(new object[] {
            "M0",
            "M1",
            "M2",
            "M3"});
            this.cmbModel.Location = new System.Drawing.Point(231, 84);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new System.Drawing.Size(159, 28);
            this.cmbModel.TabIndex = 140;
            this.cmbModel.SelectedIndexChanged += new System.EventHandler(this.cmbModel_SelectedIndexChanged);
            this.cmbModel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.combox_KeyPress);
            // 
            // comboBoxObserver3
            // 
            this.comboBoxObserver3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxObserver3.FormattingEnabled = true;
            this.comboBoxObserver3.Location = new System.Drawing.Point(320, 283);
            this.comboBoxObserver3.MaxLength = 20;
            this.comboBoxObserver3.Name = "comboBoxObserver3";
            this.comboBoxObserver3.Size = new System.Drawing.Size(75, 28);
            this.comboBoxObserver3.TabIndex = 142;
            // 
            // comboBoxIlluminant3
            // 
            this.comboBoxIlluminant3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxIlluminant3.FormattingEnabled = true;
            this.comboBoxIlluminant3.Location = new System.Drawing.Point(231, 283);
            this.comboBoxIlluminant3.MaxLength = 20;
            this.comboBoxIlluminant3.Name = "comboBoxIlluminant3";
            this.comboBoxIlluminant3.Size = new System.Drawing.Size(75, 28);
            this.comboBoxIlluminant3.TabIndex = 143;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(96, 286);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(129, 20);
            this.label18.TabIndex = 141;
            this.label18.Text = "   同色异谱3";
            // 
            // comboBoxObserver4
            // 
            this.comboBoxObserver4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxObserver4.FormattingEnabled = true;
            this.comboBoxObserver4.Location = new System.Drawing.Point(736, 284);
            this.comboBoxObserver4.MaxLength = 20;
            this.comboBoxObserver4.Name = "comboBoxObserver4";
            this.comboBoxObserver4.Size = new System.Drawing.Size(75, 28);
            this.comboBoxObserver4.TabIndex = 145;
            // 
            // comboBoxIlluminant4
            // 
            this.comboBoxIlluminant4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBoxIlluminant4.FormattingEnabled = true;
            this.comboBoxIlluminant4.Location = new System.Drawing.Point(645, 283);
            this.comboBoxIlluminant4.MaxLength = 20;
            this.comboBoxIlluminant4.Name = "comboBoxIlluminant4";
            this.comboBoxIlluminant4.Size = new System.Drawing.Size(75, 28);
            this.comboBoxIlluminant4.TabIndex = 146;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(510, 286);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(129, 20);
            this.label19.TabIndex = 144;
            this.label19.Text = "   同色异谱4";
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new System.Drawing.Point(454, 382);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 40);
            this.btnClose.TabIndex = 106;
            this.btnClose.Text = "取消";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmEquipmentInfoSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 446);
            this.Controls.Add(this.comboBoxObserver4);
            this.Controls.Add(this.comboBoxIlluminant4);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.comboBoxObserver3);
            this.Controls.Add(this.comboBoxIlluminant3);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cmbModel);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.btSetDatCatcher);
            this.Controls.Add(this.comboBoxObserverDefault);
            this.Controls.Add(this.comboBoxIlluminantDefault);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox_DensityFilter);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.comboBox_WhiteReference);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.comboBox_PolarizationFilter);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.comboBoxInstruments);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.readAVGCount);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.comboBoxObserver2);
            this.Controls.Add(this.comboBoxIlluminant2);
            this.Controls.Add(this.comboBoxObserver1);
            this.Controls.Add(this.comboBoxIlluminant1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmEquipmentInfoSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "仪器参数设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox comboBoxObserver2;
        private System.Windows.Forms.ComboBox comboBoxIlluminant2;
        private System.Windows.Forms.ComboBox comboBoxObserver1;
        private System.Windows.Forms.ComboBox comboBoxIlluminant1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox readAVGCount;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox comboBoxInstruments;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox comboBox_PolarizationFilter;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox_WhiteReference;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBox_DensityFilter;
        private System.Windows.Forms.ComboBox comboBoxObserverDefault;
        private System.Windows.Forms.ComboBox comboBoxIlluminantDefault;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btSetDatCatcher;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbModel;
        private System.Windows.Forms.ComboBox comboBoxObserver3;
        private System.Windows.Forms.ComboBox comboBoxIlluminant3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox comboBoxObserver4;
        private System.Windows.Forms.ComboBox comboBoxIlluminant4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnClose;
    }
}
