namespace ZalviBex.OperationForm
{
    partial class exactRead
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
            this.components = new System.ComponentModel.Container();
            this.labelTip = new System.Windows.Forms.Label();
            this.textBoxRead = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.timerRead = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelTip
            // 
            this.labelTip.Font = new System.Drawing.Font("宋体", 15F);
            this.labelTip.Location = new System.Drawing.Point(15, 15);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(400, 25);
            this.labelTip.TabIndex = 0;
            this.labelTip.Text = "输入...";
            // 
            // textBoxRead
            // 
            this.textBoxRead.AcceptsReturn = true;
            this.textBoxRead.Font = new System.Drawing.Font("宋体", 12F);
            this.textBoxRead.Location = new System.Drawing.Point(15, 45);
            this.textBoxRead.Multiline = true;
            this.textBoxRead.Name = "textBoxRead";
            this.textBoxRead.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRead.Size = new System.Drawing.Size(400, 150);
            this.textBoxRead.TabIndex = 1;
            this.textBoxRead.TextChanged += new System.EventHandler(this.textBoxRead_TextChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("宋体", 15F);
            this.buttonOK.Location = new System.Drawing.Point(295, 205);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(120, 40);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "确定";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // timerRead
            // 
            this.timerRead.Interval = 200;
            this.timerRead.Tick += new System.EventHandler(this.timerRead_Tick);
            // 
            // exactRead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 260);
            this.Controls.Add(this.labelTip);
            this.Controls.Add(this.textBoxRead);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "exactRead";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "输入...";
            this.Shown += new System.EventHandler(this.exactRead_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.exactRead_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelTip;
        private System.Windows.Forms.TextBox textBoxRead;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Timer timerRead;
    }
}
