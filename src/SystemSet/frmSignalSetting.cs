using ZalviBex.dataBean;

namespace ZalviBex.SystemSet
{
    /// <summary>
    /// 通讯设置 of the dispensing machine (配料机): its serial port and baud rate, stored as
    /// PeiLiaoJiSet_PortName and PeiLiaoJiSet_PortSpeed, which the main window's initPeiLiaoShuChu
    /// applies to its dispenser port.
    /// </summary>
    public partial class frmSignalSetting : frmEquipmentCOM
    {
        public frmSignalSetting() : base(SystemSetDataProperty.PeiLiaoJiSet_PortName, SystemSetDataProperty.PeiLiaoJiSet_PortSpeed)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reopens the dispenser port with the new settings.
        /// </summary>
        protected override void applyPort()
        {
            if (PublicInfo.mainForm != null)
            {
                PublicInfo.mainForm.initPeiLiaoShuChu();
            }
        }
    }
}
