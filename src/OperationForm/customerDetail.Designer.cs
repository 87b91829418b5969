using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ZalviBex.OperationForm
{
	public partial class customerDetail : Form
	{
		private IContainer components = null;

		private TextBox bianTongTextBox;

		private Label labelbianhao;

		private TextBox specifyColorTextBox;

		private Label labelzhuangsehao;

		private Button buttonOK;

		private Label label1remark;

		private TextBox tbCustomeRemark;

		private Label labelStore;

		private TextBox textBoxStore;

		private Label labelyinCai;
		private TextBox textBoxYingCai;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(customerDetail));
            this.bianTongTextBox = new System.Windows.Forms.TextBox();
            this.labelbianhao = new System.Windows.Forms.Label();
            this.specifyColorTextBox = new System.Windows.Forms.TextBox();
            this.labelzhuangsehao = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.label1remark = new System.Windows.Forms.Label();
            this.tbCustomeRemark = new System.Windows.Forms.TextBox();
            this.labelStore = new System.Windows.Forms.Label();
            this.textBoxStore = new System.Windows.Forms.TextBox();
            this.labelyinCai = new System.Windows.Forms.Label();
            this.textBoxYingCai = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // bianTongTextBox
            // 
            this.bianTongTextBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bianTongTextBox.Location = new System.Drawing.Point(128, 12);
            this.bianTongTextBox.MaxLength = 20;
            this.bianTongTextBox.Name = "bianTongTextBox";
            this.bianTongTextBox.Size = new System.Drawing.Size(170, 30);
            this.bianTongTextBox.TabIndex = 9;
            // 
            // labelbianhao
            // 
            this.labelbianhao.AutoSize = true;
            this.labelbianhao.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelbianhao.Location = new System.Drawing.Point(12, 15);
            this.labelbianhao.Name = "labelbianhao";
            this.labelbianhao.Size = new System.Drawing.Size(99, 20);
            this.labelbianhao.TabIndex = 8;
            this.labelbianhao.Text = "     编号";
            // 
            // specifyColorTextBox
            // 
            this.specifyColorTextBox.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.specifyColorTextBox.Location = new System.Drawing.Point(56, 198);
            this.specifyColorTextBox.MaxLength = 20;
            this.specifyColorTextBox.Name = "specifyColorTextBox";
            this.specifyColorTextBox.Size = new System.Drawing.Size(170, 30);
            this.specifyColorTextBox.TabIndex = 7;
            this.specifyColorTextBox.Visible = false;
            // 
            // labelzhuangsehao
            // 
            this.labelzhuangsehao.AutoSize = true;
            this.labelzhuangsehao.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelzhuangsehao.Location = new System.Drawing.Point(-60, 201);
            this.labelzhuangsehao.Name = "labelzhuangsehao";
            this.labelzhuangsehao.Size = new System.Drawing.Size(99, 20);
            this.labelzhuangsehao.TabIndex = 6;
            this.labelzhuangsehao.Text = "     色号";
            this.labelzhuangsehao.Visible = false;
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonOK.Location = new System.Drawing.Point(211, 176);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(87, 36);
            this.buttonOK.TabIndex = 10;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // label1remark
            // 
            this.label1remark.AutoSize = true;
            this.label1remark.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1remark.Location = new System.Drawing.Point(-60, 164);
            this.label1remark.Name = "label1remark";
            this.label1remark.Size = new System.Drawing.Size(99, 20);
            this.label1remark.TabIndex = 11;
            this.label1remark.Text = "     名称";
            this.label1remark.Visible = false;
            // 
            // tbCustomeRemark
            // 
            this.tbCustomeRemark.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbCustomeRemark.Location = new System.Drawing.Point(56, 161);
            this.tbCustomeRemark.MaxLength = 20;
            this.tbCustomeRemark.Name = "tbCustomeRemark";
            this.tbCustomeRemark.Size = new System.Drawing.Size(170, 30);
            this.tbCustomeRemark.TabIndex = 12;
            this.tbCustomeRemark.Visible = false;
            // 
            // labelStore
            // 
            this.labelStore.AutoSize = true;
            this.labelStore.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelStore.Location = new System.Drawing.Point(52, 106);
            this.labelStore.Name = "labelStore";
            this.labelStore.Size = new System.Drawing.Size(59, 20);
            this.labelStore.TabIndex = 13;
            this.labelStore.Text = " 仓储";
            // 
            // textBoxStore
            // 
            this.textBoxStore.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxStore.Location = new System.Drawing.Point(128, 103);
            this.textBoxStore.MaxLength = 20;
            this.textBoxStore.Name = "textBoxStore";
            this.textBoxStore.Size = new System.Drawing.Size(170, 30);
            this.textBoxStore.TabIndex = 14;
            // 
            // labelyinCai
            // 
            this.labelyinCai.AutoSize = true;
            this.labelyinCai.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelyinCai.Location = new System.Drawing.Point(22, 61);
            this.labelyinCai.Name = "labelyinCai";
            this.labelyinCai.Size = new System.Drawing.Size(89, 20);
            this.labelyinCai.TabIndex = 15;
            this.labelyinCai.Text = "    印材";
            // 
            // textBoxYingCai
            // 
            this.textBoxYingCai.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxYingCai.Location = new System.Drawing.Point(128, 58);
            this.textBoxYingCai.MaxLength = 20;
            this.textBoxYingCai.Name = "textBoxYingCai";
            this.textBoxYingCai.Size = new System.Drawing.Size(170, 30);
            this.textBoxYingCai.TabIndex = 16;
            // 
            // customerDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 249);
            this.Controls.Add(this.textBoxYingCai);
            this.Controls.Add(this.labelyinCai);
            this.Controls.Add(this.textBoxStore);
            this.Controls.Add(this.labelStore);
            this.Controls.Add(this.tbCustomeRemark);
            this.Controls.Add(this.label1remark);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.bianTongTextBox);
            this.Controls.Add(this.labelbianhao);
            this.Controls.Add(this.specifyColorTextBox);
            this.Controls.Add(this.labelzhuangsehao);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "customerDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
