namespace ZalviBex.userControl
{
    partial class signText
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
            this.labelText = new System.Windows.Forms.Label();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelText.Font = new System.Drawing.Font("宋体", 12F);
            this.labelText.Location = new System.Drawing.Point(0, 6);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(70, 20);
            this.labelText.TabIndex = 0;
            this.labelText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxValue
            // 
            this.textBoxValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxValue.Font = new System.Drawing.Font("宋体", 12F);
            this.textBoxValue.Location = new System.Drawing.Point(74, 3);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(84, 26);
            this.textBoxValue.TabIndex = 1;
            // 
            // signText
            // 
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.textBoxValue);
            this.Name = "signText";
            this.Size = new System.Drawing.Size(160, 32);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.TextBox textBoxValue;
    }
}
