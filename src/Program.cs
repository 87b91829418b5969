using System;
using System.Windows.Forms;

using ZalviBex.OperationForm;
using ZalviBex.dataBean;
using ZalviBex.Formula;
using System.Diagnostics;

namespace ZalviBex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            string getProcessName = "ZalviBex";
            Process[] vProcesses = Process.GetProcessesByName(getProcessName);
            // GetProcessesByName also returns this process, so two or more matches means another
            // copy of ZalviBex is already running and this one stops before loading anything.
            if (vProcesses.Length >= 2)
            {
                MessageBox.Show("程序已在运行!(program is started)");
                Application.Exit();
                return;
            }

            PublicInfo.viewSize_Current = PublicInfo.viewSize_1920X1080;
            PublicInfo.YongJiuShiYong_0unNow_1No_2Yes = 2;

            InitData.initAllStaticData();

            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LangugeText.reSetLanguage();
            Application.Run(new frmLogin());
        }
    }
}
