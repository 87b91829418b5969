using System.Windows.Forms;

namespace ZalviBex.managePassword
{
	public partial class frmPassWordUpdate : Form
	{
		private System.ComponentModel.IContainer components = null;

		private Label labelOld;
		private TextBox textBoxOld;
		private Label labelNew;
		private TextBox textBoxNew;
		private Label labelConfirm;
		private TextBox textBoxConfirm;
		private RadioButton radioButtonLogin;
		private RadioButton radioButtonDataBase;
		private Button buttonOK;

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
            this.labelOld = new System.Windows.Forms.Label();
            this.textBoxOld = new System.Windows.Forms.TextBox();
            this.labelNew = new System.Windows.Forms.Label();
            this.textBoxNew = new System.Windows.Forms.TextBox();
            this.labelConfirm = new System.Windows.Forms.Label();
            this.textBoxConfirm = new System.Windows.Forms.TextBox();
            this.radioButtonLogin = new System.Windows.Forms.RadioButton();
            this.radioButtonDataBase = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelOld
            // 
            this.labelOld.AutoSize = true;
            this.labelOld.Location = new System.Drawing.Point(12, 23);
            this.labelOld.Name = "labelOld";
            this.labelOld.Size = new System.Drawing.Size(120, 12);
            this.labelOld.TabIndex = 0;
            // 
            // textBoxOld
            // 
            this.textBoxOld.Location = new System.Drawing.Point(140, 20);
            this.textBoxOld.Name = "textBoxOld";
            this.textBoxOld.PasswordChar = '*';
            this.textBoxOld.Size = new System.Drawing.Size(160, 21);
            this.textBoxOld.TabIndex = 1;
            // 
            // labelNew
            // 
            this.labelNew.AutoSize = true;
            this.labelNew.Location = new System.Drawing.Point(12, 63);
            this.labelNew.Name = "labelNew";
            this.labelNew.Size = new System.Drawing.Size(120, 12);
            this.labelNew.TabIndex = 2;
            // 
            // textBoxNew
            // 
            this.textBoxNew.Location = new System.Drawing.Point(140, 60);
            this.textBoxNew.Name = "textBoxNew";
            this.textBoxNew.PasswordChar = '*';
            this.textBoxNew.Size = new System.Drawing.Size(160, 21);
            this.textBoxNew.TabIndex = 3;
            // 
            // labelConfirm
            // 
            this.labelConfirm.AutoSize = true;
            this.labelConfirm.Location = new System.Drawing.Point(12, 103);
            this.labelConfirm.Name = "labelConfirm";
            this.labelConfirm.Size = new System.Drawing.Size(120, 12);
            this.labelConfirm.TabIndex = 4;
            // 
            // textBoxConfirm
            // 
            this.textBoxConfirm.Location = new System.Drawing.Point(140, 100);
            this.textBoxConfirm.Name = "textBoxConfirm";
            this.textBoxConfirm.PasswordChar = '*';
            this.textBoxConfirm.Size = new System.Drawing.Size(160, 21);
            this.textBoxConfirm.TabIndex = 5;
            // 
            // radioButtonLogin
            // 
            this.radioButtonLogin.AutoSize = true;
            this.radioButtonLogin.Location = new System.Drawing.Point(40, 140);
            this.radioButtonLogin.Name = "radioButtonLogin";
            this.radioButtonLogin.Size = new System.Drawing.Size(110, 16);
            this.radioButtonLogin.TabIndex = 6;
            // 
            // radioButtonDataBase
            // 
            this.radioButtonDataBase.AutoSize = true;
            this.radioButtonDataBase.Checked = true;
            this.radioButtonDataBase.Location = new System.Drawing.Point(170, 140);
            this.radioButtonDataBase.Name = "radioButtonDataBase";
            this.radioButtonDataBase.Size = new System.Drawing.Size(110, 16);
            this.radioButtonDataBase.TabIndex = 7;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(120, 175);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(90, 28);
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonOK.TabIndex = 8;
            // 
            // frmPassWordUpdate
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 220);
            this.Controls.Add(this.labelOld);
            this.Controls.Add(this.textBoxOld);
            this.Controls.Add(this.labelNew);
            this.Controls.Add(this.textBoxNew);
            this.Controls.Add(this.labelConfirm);
            this.Controls.Add(this.textBoxConfirm);
            this.Controls.Add(this.radioButtonLogin);
            this.Controls.Add(this.radioButtonDataBase);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmPassWordUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "密码修改";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
