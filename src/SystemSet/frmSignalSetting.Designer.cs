namespace ZalviBex.SystemSet
{
    partial class frmSignalSetting
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmSignalSetting
            // 
            this.Name = "frmSignalSetting";
            this.Text = "通讯设置";
            this.ResumeLayout(false);

        }
    }
}
