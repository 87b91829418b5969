namespace ZalviBex.OperationForm
{
    public partial class ColorContrastForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorContrastForm));
            this.labelRefColor1 = new System.Windows.Forms.Label();
            this.labelRef1 = new System.Windows.Forms.Label();
            this.labelIlluObs1 = new System.Windows.Forms.Label();
            this.labelSampleColor1 = new System.Windows.Forms.Label();
            this.labelSamp1 = new System.Windows.Forms.Label();
            this.labelSamp2 = new System.Windows.Forms.Label();
            this.labelSampleColor2 = new System.Windows.Forms.Label();
            this.labelIlluObs2 = new System.Windows.Forms.Label();
            this.labelRef2 = new System.Windows.Forms.Label();
            this.labelRefColor2 = new System.Windows.Forms.Label();
            this.labelSamp3 = new System.Windows.Forms.Label();
            this.labelSampleColor3 = new System.Windows.Forms.Label();
            this.labelIlluObs3 = new System.Windows.Forms.Label();
            this.labelRef3 = new System.Windows.Forms.Label();
            this.labelRefColor3 = new System.Windows.Forms.Label();
            this.labelSamp4 = new System.Windows.Forms.Label();
            this.labelSampleColor4 = new System.Windows.Forms.Label();
            this.labelIlluObs4 = new System.Windows.Forms.Label();
            this.labelRef4 = new System.Windows.Forms.Label();
            this.labelRefColor4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelRefColor1
            // 
            this.labelRefColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRefColor1.Location = new System.Drawing.Point(12, 51);
            this.labelRefColor1.Name = "labelRefColor1";
            this.labelRefColor1.Size = new System.Drawing.Size(156, 469);
            this.labelRefColor1.TabIndex = 0;
            // 
            // labelRef1
            // 
            this.labelRef1.AutoSize = true;
            this.labelRef1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRef1.Location = new System.Drawing.Point(16, 24);
            this.labelRef1.Name = "labelRef1";
            this.labelRef1.Size = new System.Drawing.Size(49, 20);
            this.labelRef1.TabIndex = 1;
            this.labelRef1.Text = "标准";
            // 
            // labelIlluObs1
            // 
            this.labelIlluObs1.AutoSize = true;
            this.labelIlluObs1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelIlluObs1.Location = new System.Drawing.Point(100, 533);
            this.labelIlluObs1.Name = "labelIlluObs1";
            this.labelIlluObs1.Size = new System.Drawing.Size(119, 20);
            this.labelIlluObs1.TabIndex = 4;
            this.labelIlluObs1.Text = "D50/2 △E=0";
            // 
            // labelSampleColor1
            // 
            this.labelSampleColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSampleColor1.Location = new System.Drawing.Point(167, 51);
            this.labelSampleColor1.Name = "labelSampleColor1";
            this.labelSampleColor1.Size = new System.Drawing.Size(156, 469);
            this.labelSampleColor1.TabIndex = 15;
            // 
            // labelSamp1
            // 
            this.labelSamp1.AutoSize = true;
            this.labelSamp1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSamp1.Location = new System.Drawing.Point(171, 24);
            this.labelSamp1.Name = "labelSamp1";
            this.labelSamp1.Size = new System.Drawing.Size(49, 20);
            this.labelSamp1.TabIndex = 16;
            this.labelSamp1.Text = "样品";
            // 
            // labelSamp2
            // 
            this.labelSamp2.AutoSize = true;
            this.labelSamp2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSamp2.Location = new System.Drawing.Point(524, 24);
            this.labelSamp2.Name = "labelSamp2";
            this.labelSamp2.Size = new System.Drawing.Size(49, 20);
            this.labelSamp2.TabIndex = 21;
            this.labelSamp2.Text = "样品";
            // 
            // labelSampleColor2
            // 
            this.labelSampleColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSampleColor2.Location = new System.Drawing.Point(521, 51);
            this.labelSampleColor2.Name = "labelSampleColor2";
            this.labelSampleColor2.Size = new System.Drawing.Size(156, 469);
            this.labelSampleColor2.TabIndex = 20;
            // 
            // labelIlluObs2
            // 
            this.labelIlluObs2.AutoSize = true;
            this.labelIlluObs2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelIlluObs2.Location = new System.Drawing.Point(453, 533);
            this.labelIlluObs2.Name = "labelIlluObs2";
            this.labelIlluObs2.Size = new System.Drawing.Size(119, 20);
            this.labelIlluObs2.TabIndex = 19;
            this.labelIlluObs2.Text = "D50/2 △E=0";
            // 
            // labelRef2
            // 
            this.labelRef2.AutoSize = true;
            this.labelRef2.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRef2.Location = new System.Drawing.Point(369, 24);
            this.labelRef2.Name = "labelRef2";
            this.labelRef2.Size = new System.Drawing.Size(49, 20);
            this.labelRef2.TabIndex = 18;
            this.labelRef2.Text = "标准";
            // 
            // labelRefColor2
            // 
            this.labelRefColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRefColor2.Location = new System.Drawing.Point(366, 51);
            this.labelRefColor2.Name = "labelRefColor2";
            this.labelRefColor2.Size = new System.Drawing.Size(156, 469);
            this.labelRefColor2.TabIndex = 17;
            // 
            // labelSamp3
            // 
            this.labelSamp3.AutoSize = true;
            this.labelSamp3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSamp3.Location = new System.Drawing.Point(885, 24);
            this.labelSamp3.Name = "labelSamp3";
            this.labelSamp3.Size = new System.Drawing.Size(49, 20);
            this.labelSamp3.TabIndex = 26;
            this.labelSamp3.Text = "样品";
            // 
            // labelSampleColor3
            // 
            this.labelSampleColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSampleColor3.Location = new System.Drawing.Point(883, 51);
            this.labelSampleColor3.Name = "labelSampleColor3";
            this.labelSampleColor3.Size = new System.Drawing.Size(156, 469);
            this.labelSampleColor3.TabIndex = 25;
            // 
            // labelIlluObs3
            // 
            this.labelIlluObs3.AutoSize = true;
            this.labelIlluObs3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelIlluObs3.Location = new System.Drawing.Point(814, 533);
            this.labelIlluObs3.Name = "labelIlluObs3";
            this.labelIlluObs3.Size = new System.Drawing.Size(119, 20);
            this.labelIlluObs3.TabIndex = 24;
            this.labelIlluObs3.Text = "D50/2 △E=0";
            // 
            // labelRef3
            // 
            this.labelRef3.AutoSize = true;
            this.labelRef3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRef3.Location = new System.Drawing.Point(730, 24);
            this.labelRef3.Name = "labelRef3";
            this.labelRef3.Size = new System.Drawing.Size(49, 20);
            this.labelRef3.TabIndex = 23;
            this.labelRef3.Text = "标准";
            // 
            // labelRefColor3
            // 
            this.labelRefColor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRefColor3.Location = new System.Drawing.Point(728, 51);
            this.labelRefColor3.Name = "labelRefColor3";
            this.labelRefColor3.Size = new System.Drawing.Size(156, 469);
            this.labelRefColor3.TabIndex = 22;
            // 
            // labelSamp4
            // 
            this.labelSamp4.AutoSize = true;
            this.labelSamp4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelSamp4.Location = new System.Drawing.Point(1249, 24);
            this.labelSamp4.Name = "labelSamp4";
            this.labelSamp4.Size = new System.Drawing.Size(49, 20);
            this.labelSamp4.TabIndex = 31;
            this.labelSamp4.Text = "样品";
            // 
            // labelSampleColor4
            // 
            this.labelSampleColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelSampleColor4.Location = new System.Drawing.Point(1247, 51);
            this.labelSampleColor4.Name = "labelSampleColor4";
            this.labelSampleColor4.Size = new System.Drawing.Size(156, 469);
            this.labelSampleColor4.TabIndex = 30;
            // 
            // labelIlluObs4
            // 
            this.labelIlluObs4.AutoSize = true;
            this.labelIlluObs4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelIlluObs4.Location = new System.Drawing.Point(1178, 533);
            this.labelIlluObs4.Name = "labelIlluObs4";
            this.labelIlluObs4.Size = new System.Drawing.Size(119, 20);
            this.labelIlluObs4.TabIndex = 29;
            this.labelIlluObs4.Text = "D50/2 △E=0";
            // 
            // labelRef4
            // 
            this.labelRef4.AutoSize = true;
            this.labelRef4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelRef4.Location = new System.Drawing.Point(1094, 24);
            this.labelRef4.Name = "labelRef4";
            this.labelRef4.Size = new System.Drawing.Size(49, 20);
            this.labelRef4.TabIndex = 28;
            this.labelRef4.Text = "标准";
            // 
            // labelRefColor4
            // 
            this.labelRefColor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelRefColor4.Location = new System.Drawing.Point(1092, 51);
            this.labelRefColor4.Name = "labelRefColor4";
            this.labelRefColor4.Size = new System.Drawing.Size(156, 469);
            this.labelRefColor4.TabIndex = 27;
            // 
            // ColorContrastForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1416, 570);
            this.Controls.Add(this.labelSamp4);
            this.Controls.Add(this.labelSampleColor4);
            this.Controls.Add(this.labelIlluObs4);
            this.Controls.Add(this.labelRef4);
            this.Controls.Add(this.labelRefColor4);
            this.Controls.Add(this.labelSamp3);
            this.Controls.Add(this.labelSampleColor3);
            this.Controls.Add(this.labelIlluObs3);
            this.Controls.Add(this.labelRef3);
            this.Controls.Add(this.labelRefColor3);
            this.Controls.Add(this.labelSamp2);
            this.Controls.Add(this.labelSampleColor2);
            this.Controls.Add(this.labelIlluObs2);
            this.Controls.Add(this.labelRef2);
            this.Controls.Add(this.labelRefColor2);
            this.Controls.Add(this.labelSamp1);
            this.Controls.Add(this.labelSampleColor1);
            this.Controls.Add(this.labelIlluObs1);
            this.Controls.Add(this.labelRef1);
            this.Controls.Add(this.labelRefColor1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColorContrastForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "颜色对比";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelRefColor1;
        private System.Windows.Forms.Label labelRef1;
        private System.Windows.Forms.Label labelIlluObs1;
        private System.Windows.Forms.Label labelSampleColor1;
        private System.Windows.Forms.Label labelSamp1;
        private System.Windows.Forms.Label labelSamp2;
        private System.Windows.Forms.Label labelSampleColor2;
        private System.Windows.Forms.Label labelIlluObs2;
        private System.Windows.Forms.Label labelRef2;
        private System.Windows.Forms.Label labelRefColor2;
        private System.Windows.Forms.Label labelSamp3;
        private System.Windows.Forms.Label labelSampleColor3;
        private System.Windows.Forms.Label labelIlluObs3;
        private System.Windows.Forms.Label labelRef3;
        private System.Windows.Forms.Label labelRefColor3;
        private System.Windows.Forms.Label labelSamp4;
        private System.Windows.Forms.Label labelSampleColor4;
        private System.Windows.Forms.Label labelIlluObs4;
        private System.Windows.Forms.Label labelRef4;
        private System.Windows.Forms.Label labelRefColor4;
    }
}
