using System.Windows.Forms;
using ZalviBex.dataBean;

namespace ZalviBex.SystemSet
{
    /// <summary>
    /// 通讯设置 of the dispensing machine (配料机): its serial port and baud rate, stored as
    /// PeiLiaoJiSet_PortName and PeiLiaoJiSet_PortSpeed. The main window opens that port at start
    /// (initPeiLiaoShuChu).
    /// </summary>
    public partial class frmSignalSetting : frmEquipmentCOM
    {
        public frmSignalSetting() : base(SystemSetDataProperty.PeiLiaoJiSet_PortName, SystemSetDataProperty.PeiLiaoJiSet_PortSpeed)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dispenser port is opened when the program starts.
        /// </summary>
        protected override void applyPort()
        {
            MessageBox.Show(LangugeText.otherForm_str214);
        }
    }
}
