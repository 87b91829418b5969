using System;
using System.Windows.Forms;

namespace ZalviBex.OperationForm
{
    /// <summary>
    /// The computation log of a formula or correction. Callers set or append sLog after the form
    /// is made and before Show(), so the text is put in the box on Load.
    /// </summary>
    public partial class frmComputeLog : Form
    {
        public string sLog { get; set; } = "";

        public frmComputeLog()
        {
            InitializeComponent();
            this.Text = LangugeText.ComputeLog_Tittle;
        }

        public frmComputeLog(MainForm mainForm) : this()
        {
            this.Owner = mainForm;
        }

        private void frmComputeLog_Load(object sender, EventArgs e)
        {
            // Logs mix "\r\n" and "\n" line ends; the rich text box takes both.
            richTextBoxLog.Text = sLog;
        }
    }
}
