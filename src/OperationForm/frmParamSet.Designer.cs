namespace ZalviBex.OperationForm
{
    partial class frmParamSet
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
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxLoginName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxOneEnterTimes = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tbDataCatherPath = new System.Windows.Forms.TextBox();
            this.textBoxOneEnterPWD = new System.Windows.Forms.TextBox();
            this.textBoxTwoEnterTimes = new System.Windows.Forms.TextBox();
            this.textBoxTwoEnterPWD = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rdYPGP_all = new System.Windows.Forms.RadioButton();
            this.rdYPGP_zuixin = new System.Windows.Forms.RadioButton();
            this.rdYPGP_last = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBoxBuGuoLvXiangTongMZL = new System.Windows.Forms.CheckBox();
            this.cBUsePeiFangYangPingDianXiuZheng = new System.Windows.Forms.CheckBox();
            this.txbprH = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txbprW = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.buttonToGreen1 = new System.Windows.Forms.Button();
            this.buttonToRed0 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnResultSet = new System.Windows.Forms.Button();
            this.btnResultYinziParamSet = new System.Windows.Forms.Button();
            this.btnYinziParamSet = new System.Windows.Forms.Button();
            this.btnPANTONE = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.checkBoxViewComputeStep = new System.Windows.Forms.CheckBox();
            this.btnUpload = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("宋体", 15F);
            this.label38.Location = new System.Drawing.Point(245, 138);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(129, 20);
            this.label38.TabIndex = 154;
            this.label38.Text = "登陆用户名：";
            this.label38.Visible = false;
            // 
            // textBoxLoginName
            // 
            this.textBoxLoginName.Font = new System.Drawing.Font("宋体", 15F);
            this.textBoxLoginName.Location = new System.Drawing.Point(380, 135);
            this.textBoxLoginName.Name = "textBoxLoginName";
            this.textBoxLoginName.Size = new System.Drawing.Size(466, 30);
            this.textBoxLoginName.TabIndex = 155;
            this.textBoxLoginName.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 15F);
            this.label7.Location = new System.Drawing.Point(205, 180);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(169, 20);
            this.label7.TabIndex = 146;
            this.label7.Text = "登陆第一层密码：";
            this.label7.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 15F);
            this.label8.Location = new System.Drawing.Point(205, 224);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(169, 20);
            this.label8.TabIndex = 147;
            this.label8.Text = "登陆第二层密码：";
            this.label8.Visible = false;
            // 
            // textBoxOneEnterTimes
            // 
            this.textBoxOneEnterTimes.Font = new System.Drawing.Font("宋体", 15F);
            this.textBoxOneEnterTimes.Location = new System.Drawing.Point(728, 177);
            this.textBoxOneEnterTimes.Name = "textBoxOneEnterTimes";
            this.textBoxOneEnterTimes.Size = new System.Drawing.Size(118, 30);
            this.textBoxOneEnterTimes.TabIndex = 152;
            this.textBoxOneEnterTimes.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("宋体", 15F);
            this.label36.Location = new System.Drawing.Point(613, 180);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(109, 20);
            this.label36.TabIndex = 148;
            this.label36.Text = "输入次数：";
            this.label36.Visible = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("宋体", 15F);
            this.label37.Location = new System.Drawing.Point(613, 226);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(109, 20);
            this.label37.TabIndex = 149;
            this.label37.Text = "输入次数：";
            this.label37.Visible = false;
            // 
            // tbDataCatherPath
            // 
            this.tbDataCatherPath.Font = new System.Drawing.Font("宋体", 15F);
            this.tbDataCatherPath.Location = new System.Drawing.Point(380, 266);
            this.tbDataCatherPath.Name = "tbDataCatherPath";
            this.tbDataCatherPath.Size = new System.Drawing.Size(466, 30);
            this.tbDataCatherPath.TabIndex = 157;
            this.tbDataCatherPath.Visible = false;
            // 
            // textBoxOneEnterPWD
            // 
            this.textBoxOneEnterPWD.Font = new System.Drawing.Font("宋体", 15F);
            this.textBoxOneEnterPWD.Location = new System.Drawing.Point(380, 177);
            this.textBoxOneEnterPWD.Name = "textBoxOneEnterPWD";
            this.textBoxOneEnterPWD.Size = new System.Drawing.Size(126, 30);
            this.textBoxOneEnterPWD.TabIndex = 150;
            this.textBoxOneEnterPWD.Visible = false;
            // 
            // textBoxTwoEnterTimes
            // 
            this.textBoxTwoEnterTimes.Font = new System.Drawing.Font("宋体", 15F);
            this.textBoxTwoEnterTimes.Location = new System.Drawing.Point(728, 221);
            this.textBoxTwoEnterTimes.Name = "textBoxTwoEnterTimes";
            this.textBoxTwoEnterTimes.Size = new System.Drawing.Size(118, 30);
            this.textBoxTwoEnterTimes.TabIndex = 153;
            this.textBoxTwoEnterTimes.Visible = false;
            // 
            // textBoxTwoEnterPWD
            // 
            this.textBoxTwoEnterPWD.Font = new System.Drawing.Font("宋体", 15F);
            this.textBoxTwoEnterPWD.Location = new System.Drawing.Point(380, 221);
            this.textBoxTwoEnterPWD.Name = "textBoxTwoEnterPWD";
            this.textBoxTwoEnterPWD.Size = new System.Drawing.Size(126, 30);
            this.textBoxTwoEnterPWD.TabIndex = 151;
            this.textBoxTwoEnterPWD.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 15F);
            this.label13.Location = new System.Drawing.Point(75, 269);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(299, 20);
            this.label13.TabIndex = 156;
            this.label13.Text = "Xrite Exact DataCatcher路径：";
            this.label13.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.rdYPGP_all);
            this.groupBox5.Controls.Add(this.rdYPGP_zuixin);
            this.groupBox5.Controls.Add(this.rdYPGP_last);
            this.groupBox5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(139, 343);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(718, 172);
            this.groupBox5.TabIndex = 158;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "主界面样品反射率图";
            this.groupBox5.Visible = false;
            // 
            // rdYPGP_all
            // 
            this.rdYPGP_all.AutoSize = true;
            this.rdYPGP_all.Location = new System.Drawing.Point(19, 102);
            this.rdYPGP_all.Name = "rdYPGP_all";
            this.rdYPGP_all.Size = new System.Drawing.Size(187, 24);
            this.rdYPGP_all.TabIndex = 82;
            this.rdYPGP_all.TabStop = true;
            this.rdYPGP_all.Text = "显示所有读入样品";
            this.rdYPGP_all.UseVisualStyleBackColor = true;
            // 
            // rdYPGP_zuixin
            // 
            this.rdYPGP_zuixin.AutoSize = true;
            this.rdYPGP_zuixin.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdYPGP_zuixin.Location = new System.Drawing.Point(19, 30);
            this.rdYPGP_zuixin.Name = "rdYPGP_zuixin";
            this.rdYPGP_zuixin.Size = new System.Drawing.Size(187, 24);
            this.rdYPGP_zuixin.TabIndex = 81;
            this.rdYPGP_zuixin.TabStop = true;
            this.rdYPGP_zuixin.Text = "只留当前样品光谱";
            this.rdYPGP_zuixin.UseVisualStyleBackColor = true;
            // 
            // rdYPGP_last
            // 
            this.rdYPGP_last.AutoSize = true;
            this.rdYPGP_last.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdYPGP_last.Location = new System.Drawing.Point(19, 65);
            this.rdYPGP_last.Name = "rdYPGP_last";
            this.rdYPGP_last.Size = new System.Drawing.Size(227, 24);
            this.rdYPGP_last.TabIndex = 80;
            this.rdYPGP_last.TabStop = true;
            this.rdYPGP_last.Text = "显示所有修正后的样品";
            this.rdYPGP_last.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 15F);
            this.label11.Location = new System.Drawing.Point(160, 521);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(249, 20);
            this.label11.TabIndex = 162;
            this.label11.Text = "配方列表不过滤相同墨总量";
            this.label11.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 15F);
            this.label10.Location = new System.Drawing.Point(158, 562);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(189, 20);
            this.label10.TabIndex = 159;
            this.label10.Text = "使用配方样品点修正";
            this.label10.Visible = false;
            // 
            // checkBoxBuGuoLvXiangTongMZL
            // 
            this.checkBoxBuGuoLvXiangTongMZL.AccessibleDescription = "";
            this.checkBoxBuGuoLvXiangTongMZL.AutoSize = true;
            this.checkBoxBuGuoLvXiangTongMZL.Location = new System.Drawing.Point(138, 521);
            this.checkBoxBuGuoLvXiangTongMZL.Name = "checkBoxBuGuoLvXiangTongMZL";
            this.checkBoxBuGuoLvXiangTongMZL.Size = new System.Drawing.Size(15, 14);
            this.checkBoxBuGuoLvXiangTongMZL.TabIndex = 161;
            this.checkBoxBuGuoLvXiangTongMZL.UseVisualStyleBackColor = true;
            this.checkBoxBuGuoLvXiangTongMZL.Visible = false;
            // 
            // cBUsePeiFangYangPingDianXiuZheng
            // 
            this.cBUsePeiFangYangPingDianXiuZheng.AutoSize = true;
            this.cBUsePeiFangYangPingDianXiuZheng.Location = new System.Drawing.Point(138, 564);
            this.cBUsePeiFangYangPingDianXiuZheng.Name = "cBUsePeiFangYangPingDianXiuZheng";
            this.cBUsePeiFangYangPingDianXiuZheng.Size = new System.Drawing.Size(15, 14);
            this.cBUsePeiFangYangPingDianXiuZheng.TabIndex = 160;
            this.cBUsePeiFangYangPingDianXiuZheng.UseVisualStyleBackColor = true;
            this.cBUsePeiFangYangPingDianXiuZheng.Visible = false;
            // 
            // txbprH
            // 
            this.txbprH.Font = new System.Drawing.Font("宋体", 15F);
            this.txbprH.Location = new System.Drawing.Point(728, 309);
            this.txbprH.Name = "txbprH";
            this.txbprH.Size = new System.Drawing.Size(118, 30);
            this.txbprH.TabIndex = 173;
            this.txbprH.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 15F);
            this.label20.Location = new System.Drawing.Point(533, 312);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(189, 20);
            this.label20.TabIndex = 172;
            this.label20.Text = "配方打印纸张高度：";
            this.label20.Visible = false;
            // 
            // txbprW
            // 
            this.txbprW.Font = new System.Drawing.Font("宋体", 15F);
            this.txbprW.Location = new System.Drawing.Point(380, 309);
            this.txbprW.Name = "txbprW";
            this.txbprW.Size = new System.Drawing.Size(126, 30);
            this.txbprW.TabIndex = 170;
            this.txbprW.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 15F);
            this.label19.Location = new System.Drawing.Point(185, 309);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(189, 20);
            this.label19.TabIndex = 171;
            this.label19.Text = "配方打印纸张宽度：";
            this.label19.Visible = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("宋体", 15F);
            this.label51.Location = new System.Drawing.Point(130, 650);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(209, 20);
            this.label51.TabIndex = 169;
            this.label51.Text = "当前油墨库颜色标识：";
            this.label51.Visible = false;
            // 
            // buttonToGreen1
            // 
            this.buttonToGreen1.Font = new System.Drawing.Font("宋体", 15F);
            this.buttonToGreen1.Location = new System.Drawing.Point(494, 638);
            this.buttonToGreen1.Name = "buttonToGreen1";
            this.buttonToGreen1.Size = new System.Drawing.Size(137, 45);
            this.buttonToGreen1.TabIndex = 168;
            this.buttonToGreen1.Text = "全部更新为绿";
            this.buttonToGreen1.UseVisualStyleBackColor = true;
            this.buttonToGreen1.Visible = false;
            this.buttonToGreen1.Click += new System.EventHandler(this.buttonToGreen1_Click);
            // 
            // buttonToRed0
            // 
            this.buttonToRed0.Font = new System.Drawing.Font("宋体", 15F);
            this.buttonToRed0.Location = new System.Drawing.Point(345, 638);
            this.buttonToRed0.Name = "buttonToRed0";
            this.buttonToRed0.Size = new System.Drawing.Size(137, 45);
            this.buttonToRed0.TabIndex = 167;
            this.buttonToRed0.Text = "全部更新为红";
            this.buttonToRed0.UseVisualStyleBackColor = true;
            this.buttonToRed0.Visible = false;
            this.buttonToRed0.Click += new System.EventHandler(this.buttonToRed0_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("宋体", 15F);
            this.button2.Location = new System.Drawing.Point(416, 685);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(113, 45);
            this.button2.TabIndex = 166;
            this.button2.Text = "查看修正";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("宋体", 15F);
            this.button1.Location = new System.Drawing.Point(467, 30);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(113, 45);
            this.button1.TabIndex = 165;
            this.button1.Text = "保存";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnResultSet
            // 
            this.btnResultSet.Font = new System.Drawing.Font("宋体", 15F);
            this.btnResultSet.Location = new System.Drawing.Point(348, 30);
            this.btnResultSet.Name = "btnResultSet";
            this.btnResultSet.Size = new System.Drawing.Size(113, 45);
            this.btnResultSet.TabIndex = 174;
            this.btnResultSet.Text = "结论设置";
            this.btnResultSet.UseVisualStyleBackColor = true;
            this.btnResultSet.Click += new System.EventHandler(this.btnResultSet_Click);
            // 
            // btnResultYinziParamSet
            // 
            this.btnResultYinziParamSet.Font = new System.Drawing.Font("宋体", 15F);
            this.btnResultYinziParamSet.Location = new System.Drawing.Point(258, 685);
            this.btnResultYinziParamSet.Name = "btnResultYinziParamSet";
            this.btnResultYinziParamSet.Size = new System.Drawing.Size(152, 45);
            this.btnResultYinziParamSet.TabIndex = 174;
            this.btnResultYinziParamSet.Text = "结果因子设置";
            this.btnResultYinziParamSet.UseVisualStyleBackColor = true;
            this.btnResultYinziParamSet.Visible = false;
            this.btnResultYinziParamSet.Click += new System.EventHandler(this.btnResultYinziParamSet_Click);
            // 
            // btnYinziParamSet
            // 
            this.btnYinziParamSet.Font = new System.Drawing.Font("宋体", 15F);
            this.btnYinziParamSet.Location = new System.Drawing.Point(139, 685);
            this.btnYinziParamSet.Name = "btnYinziParamSet";
            this.btnYinziParamSet.Size = new System.Drawing.Size(113, 45);
            this.btnYinziParamSet.TabIndex = 174;
            this.btnYinziParamSet.Text = "因子设置";
            this.btnYinziParamSet.UseVisualStyleBackColor = true;
            this.btnYinziParamSet.Visible = false;
            this.btnYinziParamSet.Click += new System.EventHandler(this.btnYinziParamSet_Click);
            // 
            // btnPANTONE
            // 
            this.btnPANTONE.Font = new System.Drawing.Font("宋体", 15F);
            this.btnPANTONE.Location = new System.Drawing.Point(535, 685);
            this.btnPANTONE.Name = "btnPANTONE";
            this.btnPANTONE.Size = new System.Drawing.Size(140, 45);
            this.btnPANTONE.TabIndex = 174;
            this.btnPANTONE.Text = "PANTONE管理";
            this.btnPANTONE.UseVisualStyleBackColor = true;
            this.btnPANTONE.Visible = false;
            this.btnPANTONE.Click += new System.EventHandler(this.btnPANTONE_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("宋体", 15F);
            this.label35.Location = new System.Drawing.Point(160, 600);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(129, 20);
            this.label35.TabIndex = 175;
            this.label35.Text = "查看运算过程";
            this.label35.Visible = false;
            // 
            // checkBoxViewComputeStep
            // 
            this.checkBoxViewComputeStep.AccessibleDescription = "";
            this.checkBoxViewComputeStep.AutoSize = true;
            this.checkBoxViewComputeStep.Location = new System.Drawing.Point(138, 601);
            this.checkBoxViewComputeStep.Name = "checkBoxViewComputeStep";
            this.checkBoxViewComputeStep.Size = new System.Drawing.Size(15, 14);
            this.checkBoxViewComputeStep.TabIndex = 176;
            this.checkBoxViewComputeStep.UseVisualStyleBackColor = true;
            this.checkBoxViewComputeStep.Visible = false;
            // 
            // btnUpload
            // 
            this.btnUpload.Font = new System.Drawing.Font("宋体", 15F);
            this.btnUpload.Location = new System.Drawing.Point(20, 685);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(113, 45);
            this.btnUpload.TabIndex = 166;
            this.btnUpload.Text = "数据同步";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Visible = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // frmParamSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 101);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.checkBoxViewComputeStep);
            this.Controls.Add(this.btnYinziParamSet);
            this.Controls.Add(this.btnResultYinziParamSet);
            this.Controls.Add(this.btnPANTONE);
            this.Controls.Add(this.btnResultSet);
            this.Controls.Add(this.txbprH);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txbprW);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.buttonToGreen1);
            this.Controls.Add(this.buttonToRed0);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.checkBoxBuGuoLvXiangTongMZL);
            this.Controls.Add(this.cBUsePeiFangYangPingDianXiuZheng);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.textBoxLoginName);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxOneEnterTimes);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.tbDataCatherPath);
            this.Controls.Add(this.textBoxOneEnterPWD);
            this.Controls.Add(this.textBoxTwoEnterTimes);
            this.Controls.Add(this.textBoxTwoEnterPWD);
            this.Controls.Add(this.label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmParamSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统参数-参数设置";
            this.Load += new System.EventHandler(this.frmParamSet_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBoxLoginName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxOneEnterTimes;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbDataCatherPath;
        private System.Windows.Forms.TextBox textBoxOneEnterPWD;
        private System.Windows.Forms.TextBox textBoxTwoEnterTimes;
        private System.Windows.Forms.TextBox textBoxTwoEnterPWD;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rdYPGP_all;
        private System.Windows.Forms.RadioButton rdYPGP_zuixin;
        private System.Windows.Forms.RadioButton rdYPGP_last;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkBoxBuGuoLvXiangTongMZL;
        private System.Windows.Forms.CheckBox cBUsePeiFangYangPingDianXiuZheng;
        private System.Windows.Forms.TextBox txbprH;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txbprW;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Button buttonToGreen1;
        private System.Windows.Forms.Button buttonToRed0;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnResultSet;
        private System.Windows.Forms.Button btnResultYinziParamSet;
        private System.Windows.Forms.Button btnYinziParamSet;
        private System.Windows.Forms.Button btnPANTONE;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.CheckBox checkBoxViewComputeStep;
        private System.Windows.Forms.Button btnUpload;
    }
}
