using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using ZalviBex.dataBean;

namespace ZalviBex.SystemSet
{
    /// <summary>
    /// 通信设置: the serial port of the 530/6264 instruments. checkOrStartXritePortCom reads
    /// SystemInfo_PortName as the port and SystemInfo_PortSpeed as the read buffer size.
    /// </summary>
    public partial class frmEquipmentCOM : Form
    {
        private readonly int portNameKey;
        private readonly int portSpeedKey;

        public frmEquipmentCOM() : this(SystemSetDataProperty.SystemInfo_PortName, SystemSetDataProperty.SystemInfo_PortSpeed)
        {
        }

        /// <summary>
        /// The same window for another port (frmSignalSetting) stored under other keys.
        /// </summary>
        protected frmEquipmentCOM(int portNameKey, int portSpeedKey)
        {
            this.portNameKey = portNameKey;
            this.portSpeedKey = portSpeedKey;
            InitializeComponent();
            this.labelCom.Text = LangugeText.SystemInfoBase_labeCom;
            this.buttonSave.Text = LangugeText.SystemInfoBase_Save;

            this.comboBoxPortName.Items.AddRange(SerialPort.GetPortNames());
            this.comboBoxPortName.Text = getData.getSystemSetDataByKeyNum(portNameKey);
            this.textBoxPortSpeed.Text = getData.getSystemSetDataByKeyNum(portSpeedKey);
        }

        /// <summary>
        /// Saves both keys. Returns false, saving nothing, for an empty port or a speed that is
        /// not a positive whole number.
        /// </summary>
        internal bool save()
        {
            int speed;
            string portName = comboBoxPortName.Text.Trim();
            if (portName.Length == 0 || !int.TryParse(textBoxPortSpeed.Text.Trim(), out speed) || speed <= 0)
            {
                return false;
            }
            Dictionary<int, string> list = new Dictionary<int, string>();
            list[portNameKey] = portName;
            list[portSpeedKey] = speed + "";
            return SystemSetDataProperty.saveData(list);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (!save())
            {
                MessageBox.Show(LangugeText.otherForm_str134);
                return;
            }
            MessageBox.Show(LangugeText.otherForm_str129);
            applyPort();
            this.Close();
        }

        /// <summary>
        /// Reopens the instrument port with the new settings.
        /// </summary>
        protected virtual void applyPort()
        {
            if (PublicInfo.mainForm != null)
            {
                PublicInfo.mainForm.checkOrStartXritePortCom();
            }
        }
    }
}
