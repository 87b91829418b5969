using System.ComponentModel;
using System.Windows.Forms;
namespace ZalviBex
{
    partial class YouMoYangPing
    {
        private IContainer components = null;

        private Label labelDataBase;
        private ComboBox comboBoxDataBase;
        private Label labelZML;
        private ComboBox comboBoxZML;
        private DataGridView dataGridView1;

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
            this.labelDataBase = new System.Windows.Forms.Label();
            this.comboBoxDataBase = new System.Windows.Forms.ComboBox();
            this.labelZML = new System.Windows.Forms.Label();
            this.comboBoxZML = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDataBase
            // 
            this.labelDataBase.AutoSize = true;
            this.labelDataBase.Location = new System.Drawing.Point(12, 15);
            this.labelDataBase.Name = "labelDataBase";
            // 
            // comboBoxDataBase
            // 
            this.comboBoxDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDataBase.Location = new System.Drawing.Point(70, 12);
            this.comboBoxDataBase.Name = "comboBoxDataBase";
            this.comboBoxDataBase.Size = new System.Drawing.Size(220, 20);
            this.comboBoxDataBase.TabIndex = 0;
            this.comboBoxDataBase.SelectedIndexChanged += new System.EventHandler(this.comboBoxDataBase_SelectedIndexChanged);
            // 
            // labelZML
            // 
            this.labelZML.AutoSize = true;
            this.labelZML.Location = new System.Drawing.Point(310, 15);
            this.labelZML.Name = "labelZML";
            // 
            // comboBoxZML
            // 
            this.comboBoxZML.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZML.Location = new System.Drawing.Point(360, 12);
            this.comboBoxZML.Name = "comboBoxZML";
            this.comboBoxZML.Size = new System.Drawing.Size(90, 20);
            this.comboBoxZML.TabIndex = 1;
            this.comboBoxZML.SelectedIndexChanged += new System.EventHandler(this.comboBoxZML_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.Add("YMColor", "");
            this.dataGridView1.Columns.Add("YMName", "");
            this.dataGridView1.Columns.Add("L", "L");
            this.dataGridView1.Columns.Add("A", "a");
            this.dataGridView1.Columns.Add("B", "b");
            this.dataGridView1.Columns.Add("C", "C");
            this.dataGridView1.Columns.Add("H", "H");
            this.dataGridView1.Location = new System.Drawing.Point(12, 44);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 32;
            this.dataGridView1.Size = new System.Drawing.Size(660, 440);
            this.dataGridView1.TabIndex = 2;
            // 
            // YouMoYangPing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 496);
            this.Controls.Add(this.labelDataBase);
            this.Controls.Add(this.comboBoxDataBase);
            this.Controls.Add(this.labelZML);
            this.Controls.Add(this.comboBoxZML);
            this.Controls.Add(this.dataGridView1);
            this.Name = "YouMoYangPing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
