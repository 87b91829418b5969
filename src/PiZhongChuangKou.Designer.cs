namespace ZalviBex
{
    partial class PiZhongChuangKou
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
            this.labelPiZhong = new System.Windows.Forms.Label();
            this.textBoxPiZhong = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPiZhong
            // 
            this.labelPiZhong.Font = new System.Drawing.Font("宋体", 15F);
            this.labelPiZhong.Location = new System.Drawing.Point(20, 30);
            this.labelPiZhong.Name = "labelPiZhong";
            this.labelPiZhong.Size = new System.Drawing.Size(110, 25);
            this.labelPiZhong.TabIndex = 0;
            this.labelPiZhong.Text = "皮重";
            // 
            // textBoxPiZhong
            // 
            this.textBoxPiZhong.Font = new System.Drawing.Font("宋体", 15F);
            this.textBoxPiZhong.Location = new System.Drawing.Point(140, 27);
            this.textBoxPiZhong.MaxLength = 20;
            this.textBoxPiZhong.Name = "textBoxPiZhong";
            this.textBoxPiZhong.Size = new System.Drawing.Size(150, 30);
            this.textBoxPiZhong.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("宋体", 15F);
            this.buttonOK.Location = new System.Drawing.Point(170, 75);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(120, 40);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // PiZhongChuangKou
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 135);
            this.Controls.Add(this.labelPiZhong);
            this.Controls.Add(this.textBoxPiZhong);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PiZhongChuangKou";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "皮重窗口";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelPiZhong;
        private System.Windows.Forms.TextBox textBoxPiZhong;
        private System.Windows.Forms.Button buttonOK;
    }
}
