namespace ZalviBex.OperationForm
{
    partial class WiFiSetup
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WiFiSetup));
            this.m_chkMaskPassword = new System.Windows.Forms.CheckBox();
            this.m_lblWLANSettings = new System.Windows.Forms.Label();
            this.m_lblIPAddress = new System.Windows.Forms.Label();
            this.m_lblNetworkType = new System.Windows.Forms.Label();
            this.m_cboNetworkType = new System.Windows.Forms.ComboBox();
            this.m_lblSSID = new System.Windows.Forms.Label();
            this.m_lblDHCPMode = new System.Windows.Forms.Label();
            this.m_tbIPAddress = new System.Windows.Forms.TextBox();
            this.m_cboDHCPMode = new System.Windows.Forms.ComboBox();
            this.m_tbNetmask = new System.Windows.Forms.TextBox();
            this.m_lblNetmask = new System.Windows.Forms.Label();
            this.m_tbPassword = new System.Windows.Forms.TextBox();
            this.m_lblPassword = new System.Windows.Forms.Label();
            this.m_cboSecurityMode = new System.Windows.Forms.ComboBox();
            this.m_lblSecurityMode = new System.Windows.Forms.Label();
            this.m_btnOK = new System.Windows.Forms.Button();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_btnSearchWLans = new System.Windows.Forms.Button();
            this.m_cboSSID = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // m_chkMaskPassword
            // 
            this.m_chkMaskPassword.AutoSize = true;
            this.m_chkMaskPassword.BackColor = System.Drawing.Color.Transparent;
            this.m_chkMaskPassword.Checked = true;
            this.m_chkMaskPassword.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_chkMaskPassword.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_chkMaskPassword.Location = new System.Drawing.Point(172, 341);
            this.m_chkMaskPassword.Name = "m_chkMaskPassword";
            this.m_chkMaskPassword.Size = new System.Drawing.Size(158, 24);
            this.m_chkMaskPassword.TabIndex = 15;
            this.m_chkMaskPassword.Text = "隐藏密码     ";
            this.m_chkMaskPassword.UseVisualStyleBackColor = false;
            this.m_chkMaskPassword.CheckedChanged += new System.EventHandler(this.m_chkMaskPassword_CheckedChanged);
            // 
            // m_lblWLANSettings
            // 
            this.m_lblWLANSettings.AutoSize = true;
            this.m_lblWLANSettings.BackColor = System.Drawing.Color.Transparent;
            this.m_lblWLANSettings.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_lblWLANSettings.Location = new System.Drawing.Point(155, 9);
            this.m_lblWLANSettings.Name = "m_lblWLANSettings";
            this.m_lblWLANSettings.Size = new System.Drawing.Size(259, 20);
            this.m_lblWLANSettings.TabIndex = 0;
            this.m_lblWLANSettings.Text = "    SpectroDens Wifi 设置";
            // 
            // m_lblIPAddress
            // 
            this.m_lblIPAddress.AutoSize = true;
            this.m_lblIPAddress.BackColor = System.Drawing.Color.Transparent;
            this.m_lblIPAddress.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_lblIPAddress.Location = new System.Drawing.Point(44, 136);
            this.m_lblIPAddress.Name = "m_lblIPAddress";
            this.m_lblIPAddress.Size = new System.Drawing.Size(119, 20);
            this.m_lblIPAddress.TabIndex = 5;
            this.m_lblIPAddress.Text = "   IP 地址:";
            // 
            // m_lblNetworkType
            // 
            this.m_lblNetworkType.AutoSize = true;
            this.m_lblNetworkType.BackColor = System.Drawing.Color.Transparent;
            this.m_lblNetworkType.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_lblNetworkType.Location = new System.Drawing.Point(24, 53);
            this.m_lblNetworkType.Name = "m_lblNetworkType";
            this.m_lblNetworkType.Size = new System.Drawing.Size(139, 20);
            this.m_lblNetworkType.TabIndex = 1;
            this.m_lblNetworkType.Text = "Network type:";
            // 
            // m_cboNetworkType
            // 
            this.m_cboNetworkType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cboNetworkType.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_cboNetworkType.Items.AddRange(new object[] {
            "AdhocOpen",
            "Infrastructure"});
            this.m_cboNetworkType.Location = new System.Drawing.Point(172, 51);
            this.m_cboNetworkType.Name = "m_cboNetworkType";
            this.m_cboNetworkType.Size = new System.Drawing.Size(228, 28);
            this.m_cboNetworkType.TabIndex = 2;
            this.m_cboNetworkType.SelectedIndexChanged += new System.EventHandler(this.m_cboNetworkType_SelectedIndexChanged);
            // 
            // m_lblSSID
            // 
            this.m_lblSSID.AutoSize = true;
            this.m_lblSSID.BackColor = System.Drawing.Color.Transparent;
            this.m_lblSSID.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblSSID.Location = new System.Drawing.Point(104, 258);
            this.m_lblSSID.Name = "m_lblSSID";
            this.m_lblSSID.Size = new System.Drawing.Size(59, 20);
            this.m_lblSSID.TabIndex = 9;
            this.m_lblSSID.Text = "WLAN:";
            // 
            // m_lblDHCPMode
            // 
            this.m_lblDHCPMode.AutoSize = true;
            this.m_lblDHCPMode.BackColor = System.Drawing.Color.Transparent;
            this.m_lblDHCPMode.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_lblDHCPMode.Location = new System.Drawing.Point(54, 92);
            this.m_lblDHCPMode.Name = "m_lblDHCPMode";
            this.m_lblDHCPMode.Size = new System.Drawing.Size(109, 20);
            this.m_lblDHCPMode.TabIndex = 3;
            this.m_lblDHCPMode.Text = "     DHCP:";
            // 
            // m_tbIPAddress
            // 
            this.m_tbIPAddress.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_tbIPAddress.Location = new System.Drawing.Point(172, 133);
            this.m_tbIPAddress.Name = "m_tbIPAddress";
            this.m_tbIPAddress.ReadOnly = true;
            this.m_tbIPAddress.Size = new System.Drawing.Size(228, 30);
            this.m_tbIPAddress.TabIndex = 6;
            this.m_tbIPAddress.TextChanged += new System.EventHandler(this.m_txtIPAddress_TextChanged);
            // 
            // m_cboDHCPMode
            // 
            this.m_cboDHCPMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cboDHCPMode.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_cboDHCPMode.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.m_cboDHCPMode.Location = new System.Drawing.Point(172, 92);
            this.m_cboDHCPMode.Name = "m_cboDHCPMode";
            this.m_cboDHCPMode.Size = new System.Drawing.Size(228, 28);
            this.m_cboDHCPMode.TabIndex = 4;
            this.m_cboDHCPMode.SelectedIndexChanged += new System.EventHandler(this.m_cboDHCPMode_SelectedIndexChanged);
            // 
            // m_tbNetmask
            // 
            this.m_tbNetmask.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_tbNetmask.Location = new System.Drawing.Point(172, 175);
            this.m_tbNetmask.Name = "m_tbNetmask";
            this.m_tbNetmask.ReadOnly = true;
            this.m_tbNetmask.Size = new System.Drawing.Size(228, 30);
            this.m_tbNetmask.TabIndex = 8;
            this.m_tbNetmask.TextChanged += new System.EventHandler(this.m_txtNetmask_TextChanged);
            // 
            // m_lblNetmask
            // 
            this.m_lblNetmask.AutoSize = true;
            this.m_lblNetmask.BackColor = System.Drawing.Color.Transparent;
            this.m_lblNetmask.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_lblNetmask.Location = new System.Drawing.Point(64, 178);
            this.m_lblNetmask.Name = "m_lblNetmask";
            this.m_lblNetmask.Size = new System.Drawing.Size(99, 20);
            this.m_lblNetmask.TabIndex = 7;
            this.m_lblNetmask.Text = "网络遮罩:";
            // 
            // m_tbPassword
            // 
            this.m_tbPassword.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_tbPassword.Location = new System.Drawing.Point(172, 293);
            this.m_tbPassword.Name = "m_tbPassword";
            this.m_tbPassword.ReadOnly = true;
            this.m_tbPassword.Size = new System.Drawing.Size(228, 30);
            this.m_tbPassword.TabIndex = 14;
            this.m_tbPassword.UseSystemPasswordChar = true;
            this.m_tbPassword.TextChanged += new System.EventHandler(this.m_txtPassword_TextChanged);
            // 
            // m_lblPassword
            // 
            this.m_lblPassword.AutoSize = true;
            this.m_lblPassword.BackColor = System.Drawing.Color.Transparent;
            this.m_lblPassword.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_lblPassword.Location = new System.Drawing.Point(64, 296);
            this.m_lblPassword.Name = "m_lblPassword";
            this.m_lblPassword.Size = new System.Drawing.Size(99, 20);
            this.m_lblPassword.TabIndex = 13;
            this.m_lblPassword.Text = "    密码:";
            // 
            // m_cboSecurityMode
            // 
            this.m_cboSecurityMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_cboSecurityMode.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_cboSecurityMode.Items.AddRange(new object[] {
            "None",
            "WPA",
            "WPA2",
            "WEP"});
            this.m_cboSecurityMode.Location = new System.Drawing.Point(172, 217);
            this.m_cboSecurityMode.Name = "m_cboSecurityMode";
            this.m_cboSecurityMode.Size = new System.Drawing.Size(228, 28);
            this.m_cboSecurityMode.TabIndex = 12;
            this.m_cboSecurityMode.SelectedIndexChanged += new System.EventHandler(this.m_cboSecurityMode_SelectedIndexChanged);
            // 
            // m_lblSecurityMode
            // 
            this.m_lblSecurityMode.AutoSize = true;
            this.m_lblSecurityMode.BackColor = System.Drawing.Color.Transparent;
            this.m_lblSecurityMode.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_lblSecurityMode.Location = new System.Drawing.Point(14, 220);
            this.m_lblSecurityMode.Name = "m_lblSecurityMode";
            this.m_lblSecurityMode.Size = new System.Drawing.Size(149, 20);
            this.m_lblSecurityMode.TabIndex = 11;
            this.m_lblSecurityMode.Text = "     安全模式:";
            // 
            // m_btnOK
            // 
            this.m_btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btnOK.Enabled = false;
            this.m_btnOK.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_btnOK.Location = new System.Drawing.Point(94, 402);
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.Size = new System.Drawing.Size(150, 40);
            this.m_btnOK.TabIndex = 16;
            this.m_btnOK.Text = "  确认  ";
            this.m_btnOK.UseVisualStyleBackColor = true;
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_btnCancel.Location = new System.Drawing.Point(294, 402);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(150, 40);
            this.m_btnCancel.TabIndex = 17;
            this.m_btnCancel.Text = "   取消  ";
            this.m_btnCancel.UseVisualStyleBackColor = true;
            // 
            // m_btnSearchWLans
            // 
            this.m_btnSearchWLans.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_btnSearchWLans.Location = new System.Drawing.Point(422, 253);
            this.m_btnSearchWLans.Name = "m_btnSearchWLans";
            this.m_btnSearchWLans.Size = new System.Drawing.Size(92, 29);
            this.m_btnSearchWLans.TabIndex = 18;
            this.m_btnSearchWLans.Text = " 搜索 ";
            this.m_btnSearchWLans.UseVisualStyleBackColor = true;
            // 
            // m_cboSSID
            // 
            this.m_cboSSID.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_cboSSID.FormattingEnabled = true;
            this.m_cboSSID.Location = new System.Drawing.Point(172, 255);
            this.m_cboSSID.Name = "m_cboSSID";
            this.m_cboSSID.Size = new System.Drawing.Size(228, 28);
            this.m_cboSSID.TabIndex = 19;
            this.m_cboSSID.TextChanged += new System.EventHandler(this.m_comboSSID_TextChanged);
            // 
            // WiFiSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 488);
            this.Controls.Add(this.m_cboSSID);
            this.Controls.Add(this.m_btnSearchWLans);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.m_btnOK);
            this.Controls.Add(this.m_chkMaskPassword);
            this.Controls.Add(this.m_lblWLANSettings);
            this.Controls.Add(this.m_lblIPAddress);
            this.Controls.Add(this.m_lblNetworkType);
            this.Controls.Add(this.m_cboNetworkType);
            this.Controls.Add(this.m_lblSSID);
            this.Controls.Add(this.m_lblDHCPMode);
            this.Controls.Add(this.m_tbIPAddress);
            this.Controls.Add(this.m_cboDHCPMode);
            this.Controls.Add(this.m_tbNetmask);
            this.Controls.Add(this.m_lblNetmask);
            this.Controls.Add(this.m_tbPassword);
            this.Controls.Add(this.m_lblPassword);
            this.Controls.Add(this.m_cboSecurityMode);
            this.Controls.Add(this.m_lblSecurityMode);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WiFiSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "wifi 设置";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox m_chkMaskPassword;
        private System.Windows.Forms.Label m_lblWLANSettings;
        private System.Windows.Forms.Label m_lblIPAddress;
        private System.Windows.Forms.Label m_lblNetworkType;
        private System.Windows.Forms.ComboBox m_cboNetworkType;
        private System.Windows.Forms.Label m_lblSSID;
        private System.Windows.Forms.Label m_lblDHCPMode;
        private System.Windows.Forms.TextBox m_tbIPAddress;
        private System.Windows.Forms.ComboBox m_cboDHCPMode;
        private System.Windows.Forms.TextBox m_tbNetmask;
        private System.Windows.Forms.Label m_lblNetmask;
        private System.Windows.Forms.TextBox m_tbPassword;
        private System.Windows.Forms.Label m_lblPassword;
        private System.Windows.Forms.ComboBox m_cboSecurityMode;
        private System.Windows.Forms.Label m_lblSecurityMode;
        private System.Windows.Forms.Button m_btnOK;
        private System.Windows.Forms.Button m_btnCancel;
        private System.Windows.Forms.Button m_btnSearchWLans;
        private System.Windows.Forms.ComboBox m_cboSSID;
    }
}
