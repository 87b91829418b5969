using System.ComponentModel;
using System.Windows.Forms;
namespace ZalviBex.InkSet
{
    partial class InkStore
    {
        private IContainer components = null;

        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabelDataBase;
        private ToolStripComboBox toolStripComboBoxDataBase;
        private ToolStripLabel toolStripLabelZML;
        private ToolStripComboBox toolStripComboBoxZML;
        private ToolStripButton toolStripButtonAdd;
        private ToolStripButton toolStripButtonDelete;
        private ToolStripButton toolStripButtonSave;
        private ToolStripButton toolStripButtonMeasure;
        private ToolStripButton toolStripButtonAutoSave;
        private DataGridView dataGridViewInk;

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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelDataBase = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxDataBase = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelZML = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxZML = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMeasure = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAutoSave = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewInk = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInk)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelDataBase,
            this.toolStripComboBoxDataBase,
            this.toolStripLabelZML,
            this.toolStripComboBoxZML,
            this.toolStripButtonAdd,
            this.toolStripButtonDelete,
            this.toolStripButtonSave,
            this.toolStripButtonMeasure,
            this.toolStripButtonAutoSave});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1100, 28);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripComboBoxDataBase
            // 
            this.toolStripComboBoxDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxDataBase.Name = "toolStripComboBoxDataBase";
            this.toolStripComboBoxDataBase.Size = new System.Drawing.Size(220, 28);
            this.toolStripComboBoxDataBase.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxDataBase_SelectedIndexChanged);
            // 
            // toolStripComboBoxZML
            // 
            this.toolStripComboBoxZML.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxZML.Name = "toolStripComboBoxZML";
            this.toolStripComboBoxZML.Size = new System.Drawing.Size(80, 28);
            this.toolStripComboBoxZML.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxZML_SelectedIndexChanged);
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.toolStripButtonAdd_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButtonSave_Click);
            // 
            // toolStripButtonMeasure
            // 
            this.toolStripButtonMeasure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonMeasure.Name = "toolStripButtonMeasure";
            this.toolStripButtonMeasure.Click += new System.EventHandler(this.toolStripButtonMeasure_Click);
            // 
            // toolStripButtonAutoSave
            // 
            this.toolStripButtonAutoSave.CheckOnClick = true;
            this.toolStripButtonAutoSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAutoSave.Name = "toolStripButtonAutoSave";
            // 
            // dataGridViewInk
            // 
            this.dataGridViewInk.AllowUserToAddRows = false;
            this.dataGridViewInk.AutoGenerateColumns = false;
            this.dataGridViewInk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewInk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewInk.Location = new System.Drawing.Point(0, 28);
            this.dataGridViewInk.MultiSelect = false;
            this.dataGridViewInk.Name = "dataGridViewInk";
            this.dataGridViewInk.RowTemplate.Height = 28;
            this.dataGridViewInk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewInk.Size = new System.Drawing.Size(1100, 572);
            this.dataGridViewInk.TabIndex = 1;
            this.dataGridViewInk.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridViewInk_DataError);
            // 
            // InkStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.dataGridViewInk);
            this.Controls.Add(this.toolStrip1);
            this.Name = "InkStore";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.InkStore_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewInk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
