using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalviBex.OperationForm
{
    public partial class amendmentChoose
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(amendmentChoose));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonLess = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.labelDTE = new System.Windows.Forms.Label();
            this.textBoxZML = new System.Windows.Forms.TextBox();
            this.labelZML = new System.Windows.Forms.Label();
            this.rbRow4_zml = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonFSLLess = new System.Windows.Forms.Button();
            this.buttonFSVAdd = new System.Windows.Forms.Button();
            this.cbR3C_FSL_47 = new System.Windows.Forms.RadioButton();
            this.cbR3C_FSL_input = new System.Windows.Forms.RadioButton();
            this.tb_FangSeLv = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbR2C_H = new System.Windows.Forms.CheckBox();
            this.cbR2C_C = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbR1C_B = new System.Windows.Forms.CheckBox();
            this.cbR1C_A = new System.Windows.Forms.CheckBox();
            this.cbR1C_L = new System.Windows.Forms.CheckBox();
            this.rbRow3 = new System.Windows.Forms.RadioButton();
            this.rbRow2 = new System.Windows.Forms.RadioButton();
            this.rbRow1 = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.rbRow4_zml);
            this.groupBox1.Controls.Add(this.buttonOK);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.rbRow3);
            this.groupBox1.Controls.Add(this.rbRow2);
            this.groupBox1.Controls.Add(this.rbRow1);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(12, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(374, 493);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonLess);
            this.groupBox5.Controls.Add(this.buttonAdd);
            this.groupBox5.Controls.Add(this.labelDTE);
            this.groupBox5.Controls.Add(this.textBoxZML);
            this.groupBox5.Controls.Add(this.labelZML);
            this.groupBox5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox5.Location = new System.Drawing.Point(53, 310);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(283, 111);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            // 
            // buttonLess
            // 
            this.buttonLess.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonLess.Location = new System.Drawing.Point(192, 30);
            this.buttonLess.Name = "buttonLess";
            this.buttonLess.Size = new System.Drawing.Size(25, 25);
            this.buttonLess.TabIndex = 12;
            this.buttonLess.Text = "-";
            this.buttonLess.UseVisualStyleBackColor = true;
            this.buttonLess.Click += new System.EventHandler(this.buttonLess_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonAdd.Location = new System.Drawing.Point(162, 30);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(25, 25);
            this.buttonAdd.TabIndex = 11;
            this.buttonAdd.Text = "+";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // labelDTE
            // 
            this.labelDTE.AutoSize = true;
            this.labelDTE.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelDTE.Location = new System.Drawing.Point(38, 76);
            this.labelDTE.Name = "labelDTE";
            this.labelDTE.Size = new System.Drawing.Size(119, 20);
            this.labelDTE.TabIndex = 9;
            this.labelDTE.Text = "△ECMC1.4:1";
            this.labelDTE.Visible = false;
            // 
            // textBoxZML
            // 
            this.textBoxZML.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxZML.Location = new System.Drawing.Point(80, 28);
            this.textBoxZML.Name = "textBoxZML";
            this.textBoxZML.ReadOnly = true;
            this.textBoxZML.Size = new System.Drawing.Size(67, 30);
            this.textBoxZML.TabIndex = 8;
            // 
            // labelZML
            // 
            this.labelZML.AutoSize = true;
            this.labelZML.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelZML.Location = new System.Drawing.Point(25, 33);
            this.labelZML.Name = "labelZML";
            this.labelZML.Size = new System.Drawing.Size(49, 20);
            this.labelZML.TabIndex = 0;
            this.labelZML.Text = "墨量";
            // 
            // rbRow4_zml
            // 
            this.rbRow4_zml.AutoSize = true;
            this.rbRow4_zml.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbRow4_zml.Location = new System.Drawing.Point(20, 366);
            this.rbRow4_zml.Name = "rbRow4_zml";
            this.rbRow4_zml.Size = new System.Drawing.Size(14, 13);
            this.rbRow4_zml.TabIndex = 6;
            this.rbRow4_zml.TabStop = true;
            this.rbRow4_zml.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonOK.Location = new System.Drawing.Point(239, 434);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(97, 44);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonFSLLess);
            this.groupBox4.Controls.Add(this.buttonFSVAdd);
            this.groupBox4.Controls.Add(this.cbR3C_FSL_47);
            this.groupBox4.Controls.Add(this.cbR3C_FSL_input);
            this.groupBox4.Controls.Add(this.tb_FangSeLv);
            this.groupBox4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(53, 154);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(283, 151);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            // 
            // buttonFSLLess
            // 
            this.buttonFSLLess.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonFSLLess.Location = new System.Drawing.Point(139, 105);
            this.buttonFSLLess.Name = "buttonFSLLess";
            this.buttonFSLLess.Size = new System.Drawing.Size(25, 25);
            this.buttonFSLLess.TabIndex = 13;
            this.buttonFSLLess.Text = "-";
            this.buttonFSLLess.UseVisualStyleBackColor = true;
            this.buttonFSLLess.Click += new System.EventHandler(this.buttonFSLLess_Click);
            // 
            // buttonFSVAdd
            // 
            this.buttonFSVAdd.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonFSVAdd.Location = new System.Drawing.Point(109, 105);
            this.buttonFSVAdd.Name = "buttonFSVAdd";
            this.buttonFSVAdd.Size = new System.Drawing.Size(25, 25);
            this.buttonFSVAdd.TabIndex = 12;
            this.buttonFSVAdd.Text = "+";
            this.buttonFSVAdd.UseVisualStyleBackColor = true;
            this.buttonFSVAdd.Click += new System.EventHandler(this.buttonFSVAdd_Click);
            // 
            // cbR3C_FSL_47
            // 
            this.cbR3C_FSL_47.AutoSize = true;
            this.cbR3C_FSL_47.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbR3C_FSL_47.Location = new System.Drawing.Point(9, 25);
            this.cbR3C_FSL_47.Name = "cbR3C_FSL_47";
            this.cbR3C_FSL_47.Size = new System.Drawing.Size(167, 24);
            this.cbR3C_FSL_47.TabIndex = 3;
            this.cbR3C_FSL_47.TabStop = true;
            this.cbR3C_FSL_47.Text = "反射率 400-700";
            this.cbR3C_FSL_47.UseVisualStyleBackColor = true;
            // 
            // cbR3C_FSL_input
            // 
            this.cbR3C_FSL_input.AutoSize = true;
            this.cbR3C_FSL_input.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbR3C_FSL_input.Location = new System.Drawing.Point(9, 67);
            this.cbR3C_FSL_input.Name = "cbR3C_FSL_input";
            this.cbR3C_FSL_input.Size = new System.Drawing.Size(137, 24);
            this.cbR3C_FSL_input.TabIndex = 2;
            this.cbR3C_FSL_input.TabStop = true;
            this.cbR3C_FSL_input.Text = "反射率     ";
            this.cbR3C_FSL_input.UseVisualStyleBackColor = true;
            // 
            // tb_FangSeLv
            // 
            this.tb_FangSeLv.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_FangSeLv.Location = new System.Drawing.Point(29, 103);
            this.tb_FangSeLv.Name = "tb_FangSeLv";
            this.tb_FangSeLv.ReadOnly = true;
            this.tb_FangSeLv.Size = new System.Drawing.Size(67, 30);
            this.tb_FangSeLv.TabIndex = 1;
            this.tb_FangSeLv.Text = "400";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbR2C_H);
            this.groupBox3.Controls.Add(this.cbR2C_C);
            this.groupBox3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(53, 91);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(283, 57);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            // 
            // cbR2C_H
            // 
            this.cbR2C_H.AutoSize = true;
            this.cbR2C_H.Enabled = false;
            this.cbR2C_H.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbR2C_H.Location = new System.Drawing.Point(131, 24);
            this.cbR2C_H.Name = "cbR2C_H";
            this.cbR2C_H.Size = new System.Drawing.Size(48, 24);
            this.cbR2C_H.TabIndex = 1;
            this.cbR2C_H.Text = "H*";
            this.cbR2C_H.UseVisualStyleBackColor = true;
            // 
            // cbR2C_C
            // 
            this.cbR2C_C.AutoSize = true;
            this.cbR2C_C.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbR2C_C.Location = new System.Drawing.Point(9, 24);
            this.cbR2C_C.Name = "cbR2C_C";
            this.cbR2C_C.Size = new System.Drawing.Size(98, 24);
            this.cbR2C_C.TabIndex = 0;
            this.cbR2C_C.Text = "△C > 0";
            this.cbR2C_C.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbR1C_B);
            this.groupBox2.Controls.Add(this.cbR1C_A);
            this.groupBox2.Controls.Add(this.cbR1C_L);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(53, 29);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(283, 55);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // cbR1C_B
            // 
            this.cbR1C_B.AutoSize = true;
            this.cbR1C_B.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbR1C_B.Location = new System.Drawing.Point(146, 20);
            this.cbR1C_B.Name = "cbR1C_B";
            this.cbR1C_B.Size = new System.Drawing.Size(48, 24);
            this.cbR1C_B.TabIndex = 2;
            this.cbR1C_B.Text = "b*";
            this.cbR1C_B.UseVisualStyleBackColor = true;
            // 
            // cbR1C_A
            // 
            this.cbR1C_A.AutoSize = true;
            this.cbR1C_A.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbR1C_A.Location = new System.Drawing.Point(78, 20);
            this.cbR1C_A.Name = "cbR1C_A";
            this.cbR1C_A.Size = new System.Drawing.Size(48, 24);
            this.cbR1C_A.TabIndex = 1;
            this.cbR1C_A.Text = "a*";
            this.cbR1C_A.UseVisualStyleBackColor = true;
            // 
            // cbR1C_L
            // 
            this.cbR1C_L.AutoSize = true;
            this.cbR1C_L.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbR1C_L.Location = new System.Drawing.Point(9, 20);
            this.cbR1C_L.Name = "cbR1C_L";
            this.cbR1C_L.Size = new System.Drawing.Size(48, 24);
            this.cbR1C_L.TabIndex = 0;
            this.cbR1C_L.Text = "L*";
            this.cbR1C_L.UseVisualStyleBackColor = true;
            // 
            // rbRow3
            // 
            this.rbRow3.AutoSize = true;
            this.rbRow3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbRow3.Location = new System.Drawing.Point(20, 227);
            this.rbRow3.Name = "rbRow3";
            this.rbRow3.Size = new System.Drawing.Size(14, 13);
            this.rbRow3.TabIndex = 2;
            this.rbRow3.TabStop = true;
            this.rbRow3.UseVisualStyleBackColor = true;
            this.rbRow3.CheckedChanged += new System.EventHandler(this.rbRow3_CheckedChanged);
            // 
            // rbRow2
            // 
            this.rbRow2.AutoSize = true;
            this.rbRow2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbRow2.Location = new System.Drawing.Point(20, 120);
            this.rbRow2.Name = "rbRow2";
            this.rbRow2.Size = new System.Drawing.Size(14, 13);
            this.rbRow2.TabIndex = 1;
            this.rbRow2.TabStop = true;
            this.rbRow2.UseVisualStyleBackColor = true;
            this.rbRow2.CheckedChanged += new System.EventHandler(this.rbRow2_CheckedChanged);
            // 
            // rbRow1
            // 
            this.rbRow1.AutoSize = true;
            this.rbRow1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbRow1.Location = new System.Drawing.Point(20, 54);
            this.rbRow1.Name = "rbRow1";
            this.rbRow1.Size = new System.Drawing.Size(14, 13);
            this.rbRow1.TabIndex = 0;
            this.rbRow1.TabStop = true;
            this.rbRow1.UseVisualStyleBackColor = true;
            this.rbRow1.CheckedChanged += new System.EventHandler(this.rbRow1_CheckedChanged);
            // 
            // amendmentChoose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 516);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "amendmentChoose";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "配方修正";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.amendmentChoose_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
