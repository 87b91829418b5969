/*
 * Dialog for editing a Wi-Fi setup: callers fill it through the properties, show it, and read the
 * properties back after OK. Three backing strings keep the typed static IP, netmask and password.
 * Switching DHCP on or security to None puts placeholder or empty text into a read-only box, and
 * the backing strings keep the typed values through that. Each change handler updates the
 * dependent controls and then calls checkDataValidity, which alone decides whether OK is enabled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;

namespace ZalviBex.OperationForm
{
    public partial class WiFiSetup : Form
    {
        /// <summary>
        /// Holds the last password set or typed; the text box is copied here only while it is
        /// editable.
        /// </summary>
        private string m_password = "";
        /// <summary>
        /// Static IP kept while the box shows "Auto detect" under DHCP, and written back when DHCP
        /// is switched to Disabled.
        /// </summary>
        private string m_wiFiAddress = "";
        private string m_netMask = "";

        public WiFiSetup()
        {
            InitializeComponent();
            // Runs before any selection exists, so the DHCP index is -1 and the IP checks are
            // skipped; the SSID box is empty, so OK starts disabled.
            checkDataValidity();

            // Replaces the designer texts with localized ones from LangugeText.
            this.Text = LangugeText.wifiSet;
            m_lblWLANSettings.Text = LangugeText.wifi_m_lblWLANSettings;
            m_lblNetworkType.Text = LangugeText.m_lblNetworkType;
            m_lblDHCPMode.Text = LangugeText.m_lblDHCPMode;
            m_lblIPAddress.Text = LangugeText.m_lblIPAddress;
            m_lblNetmask.Text = LangugeText.m_lblNetmask;
            m_lblSecurityMode.Text = LangugeText.m_lblSecurityMode;
            m_lblSSID.Text = LangugeText.m_lblSSID;
            m_lblPassword.Text = LangugeText.m_lblPassword;
            m_chkMaskPassword.Text = LangugeText.m_chkMaskPassword;
            m_btnSearchWLans.Text = LangugeText.m_btnSearchWLans;
            m_btnOK.Text = LangugeText.m_btnOK;
            m_btnCancel.Text = LangugeText.m_btnCancel;
        }

        public string Password
        {
            get { return m_password; }
            // Writing the box raises m_txtPassword_TextChanged, which copies the same value back
            // only if the box is editable, then rechecks OK.
            set
            {
                m_password = value;
                m_tbPassword.Text = m_password;
            }
        }

        public string WiFiIPAddress
        {
            get { return m_wiFiAddress; }
            // The box is written even under DHCP; the next change of the DHCP selection replaces
            // it with "Auto detect" or this stored value.
            set
            {
                m_wiFiAddress = value;
                m_tbIPAddress.Text = m_wiFiAddress;
            }
        }

        public string NetMask
        {
            get { return m_netMask; }
            set
            {
                m_netMask = value;
                m_tbNetmask.Text = m_netMask;
            }
        }

        public string NetworkType
        {
            get { return m_cboNetworkType.Text; }
            set { m_cboNetworkType.Text = value; }
        }

        /// <summary>
        /// Index 1 is "Enabled" in the designer list, and no selection (-1) reads as false. The
        /// setter fires the DHCP handler only when the index actually changes.
        /// </summary>
        public bool DHCPMode
        {
            get { return (m_cboDHCPMode.SelectedIndex == 1); }
            set
            {
                if (value)
                {
                    m_cboDHCPMode.SelectedIndex = 1;
                }
                else
                {
                    m_cboDHCPMode.SelectedIndex = 0;
                }
            }
        }

        public string SSID
        {
            get { return m_cboSSID.Text; }
            set { m_cboSSID.Text = value; }
        }

        public string SecurityMode
        {
            get { return m_cboSecurityMode.Text; }
            set { m_cboSecurityMode.Text = value; }
        }

        /// <summary>
        /// Any choice other than index 1 ("Infrastructure"), including no selection, forces DHCP to
        /// Disabled and security to None and locks both combos. Those assignments run their own
        /// handlers, which refresh the IP, netmask and password boxes.
        /// </summary>
        private void m_cboNetworkType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cboNetworkType.SelectedIndex != 1)
            {
                m_cboDHCPMode.SelectedIndex = 0;
                m_cboDHCPMode.Enabled = false;
                m_cboSecurityMode.SelectedIndex = 0;
                m_cboSecurityMode.Enabled = false;

                m_btnSearchWLans.Text = LangugeText.m_btnSearchWLans;
            }
            else
            {
                m_cboDHCPMode.Enabled = true;
                m_cboSecurityMode.Enabled = true;

                m_btnSearchWLans.Text = LangugeText.m_btnSearchWLans;
            }
            checkDataValidity();
        }

        /// <summary>
        /// Index 0 is Disabled: the stored values go back into editable boxes.
        /// </summary>
        private void m_cboDHCPMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_cboDHCPMode.SelectedIndex == 0)
            {
                m_tbIPAddress.Text = m_wiFiAddress;
                m_tbIPAddress.ReadOnly = false;
                m_tbNetmask.Text = m_netMask;
                m_tbNetmask.ReadOnly = false;
            }
            else
            {
                // ReadOnly is set before the placeholder text, so the TextChanged handlers do not
                // copy "Auto detect" into the backing fields.
                m_tbIPAddress.ReadOnly = true;
                m_tbIPAddress.Text = "Auto detect";
                m_tbNetmask.ReadOnly = true;
                m_tbNetmask.Text = "Auto detect";
            }
            checkDataValidity();
        }

        private void m_txtIPAddress_TextChanged(object sender, EventArgs e)
        {
            // Only editable text is kept, so placeholders never reach m_wiFiAddress.
            if (!m_tbIPAddress.ReadOnly)
            {
                m_wiFiAddress = m_tbIPAddress.Text;
            }
            checkDataValidity();
        }

        private void m_txtNetmask_TextChanged(object sender, EventArgs e)
        {
            if (!m_tbNetmask.ReadOnly)
            {
                m_netMask = m_tbNetmask.Text;
            }
            checkDataValidity();
        }

        private void m_chkMaskPassword_CheckedChanged(object sender, EventArgs e)
        {
            // Checked masks the characters; unchecking shows the password.
            m_tbPassword.UseSystemPasswordChar = m_chkMaskPassword.Checked;
        }

        private void m_cboSecurityMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "None": the box is locked before being cleared, so m_password survives
            // and comes back when a secured mode is chosen.
            if (m_cboSecurityMode.SelectedIndex == 0)
            {
                m_tbPassword.ReadOnly = true;
                m_tbPassword.Text = "";
            }
            else
            {
                m_tbPassword.Text = m_password;
                m_tbPassword.ReadOnly = false;
            }
            checkDataValidity();
        }

        private void m_txtPassword_TextChanged(object sender, EventArgs e)
        {
            if (!m_tbPassword.ReadOnly)
            {
                m_password = m_tbPassword.Text;
            }
            checkDataValidity();
        }

        private void checkDataValidity()
        {
            bool isFilledUp = true;
            IPAddress ip;
            if (m_cboDHCPMode.SelectedIndex == 0)
            {
                isFilledUp = IPAddress.TryParse(m_tbIPAddress.Text, out ip);
                // The netmask is parsed only if the IP already passed.
                isFilledUp = isFilledUp ? IPAddress.TryParse(m_tbNetmask.Text, out ip) : isFilledUp;    
            }
            isFilledUp = isFilledUp ? (m_cboSSID.Text != "") : isFilledUp;

            if (isFilledUp)
            {
                m_btnOK.Enabled = true;
            }
            else
            {
                m_btnOK.Enabled = false;
            }
        }

        private void m_comboSSID_TextChanged(object sender, EventArgs e)
        {
            // The SSID combo is editable, so both typed text and picked items reach this check.
            checkDataValidity();
        }
    }
}
