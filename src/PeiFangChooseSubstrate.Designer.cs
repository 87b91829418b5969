using System.ComponentModel;
using System.Windows.Forms;
namespace ZalviBex
{
    partial class PeiFangChooseSubstrate
    {
        private IContainer components = null;

        private RadioButton radioButtonTest;
        private Button buttonTest;
        private Label labelLab;
        private RadioButton radioButtonCurrentDataBaseUse;
        private RadioButton radioButtonFromChoose;
        private ComboBox comboBoxSubstrate;
        private Button buttonOK;
        private Button buttonCancle;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radioButtonTest = new System.Windows.Forms.RadioButton();
            this.buttonTest = new System.Windows.Forms.Button();
            this.labelLab = new System.Windows.Forms.Label();
            this.radioButtonCurrentDataBaseUse = new System.Windows.Forms.RadioButton();
            this.radioButtonFromChoose = new System.Windows.Forms.RadioButton();
            this.comboBoxSubstrate = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radioButtonTest
            // 
            this.radioButtonTest.AutoSize = true;
            this.radioButtonTest.Location = new System.Drawing.Point(24, 24);
            this.radioButtonTest.Name = "radioButtonTest";
            this.radioButtonTest.TabIndex = 0;
            // 
            // buttonTest
            // 
            this.buttonTest.Location = new System.Drawing.Point(200, 19);
            this.buttonTest.Name = "buttonTest";
            this.buttonTest.Size = new System.Drawing.Size(80, 28);
            this.buttonTest.TabIndex = 1;
            this.buttonTest.Click += new System.EventHandler(this.buttonTest_Click);
            // 
            // labelLab
            // 
            this.labelLab.AutoSize = true;
            this.labelLab.Location = new System.Drawing.Point(44, 54);
            this.labelLab.Name = "labelLab";
            this.labelLab.TabIndex = 2;
            // 
            // radioButtonCurrentDataBaseUse
            // 
            this.radioButtonCurrentDataBaseUse.AutoSize = true;
            this.radioButtonCurrentDataBaseUse.Location = new System.Drawing.Point(24, 84);
            this.radioButtonCurrentDataBaseUse.Name = "radioButtonCurrentDataBaseUse";
            this.radioButtonCurrentDataBaseUse.TabIndex = 3;
            // 
            // radioButtonFromChoose
            // 
            this.radioButtonFromChoose.AutoSize = true;
            this.radioButtonFromChoose.Location = new System.Drawing.Point(24, 124);
            this.radioButtonFromChoose.Name = "radioButtonFromChoose";
            this.radioButtonFromChoose.TabIndex = 4;
            // 
            // comboBoxSubstrate
            // 
            this.comboBoxSubstrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSubstrate.Location = new System.Drawing.Point(44, 152);
            this.comboBoxSubstrate.Name = "comboBoxSubstrate";
            this.comboBoxSubstrate.Size = new System.Drawing.Size(236, 20);
            this.comboBoxSubstrate.TabIndex = 5;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(60, 196);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 30);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancle
            // 
            this.buttonCancle.Location = new System.Drawing.Point(170, 196);
            this.buttonCancle.Name = "buttonCancle";
            this.buttonCancle.Size = new System.Drawing.Size(90, 30);
            this.buttonCancle.TabIndex = 7;
            this.buttonCancle.Click += new System.EventHandler(this.buttonCancle_Click);
            // 
            // PeiFangChooseSubstrate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 246);
            this.Controls.Add(this.radioButtonTest);
            this.Controls.Add(this.buttonTest);
            this.Controls.Add(this.labelLab);
            this.Controls.Add(this.radioButtonCurrentDataBaseUse);
            this.Controls.Add(this.radioButtonFromChoose);
            this.Controls.Add(this.comboBoxSubstrate);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "PeiFangChooseSubstrate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PeiFangChooseSubstrate_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
