namespace CopyToSmartphone.UserControls.Settings
{
    partial class NetworkSettingsPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProxy = new MetroFramework.Controls.MetroLabel();
            this.cmbProxyType = new MetroFramework.Controls.MetroComboBox();
            this.txtProxyPassword = new MetroFramework.Controls.MetroTextBox();
            this.txtProxyUsername = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.chkProxyAuthReq = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.txtProxyPort = new MetroFramework.Controls.MetroTextBox();
            this.txtProxyAddress = new MetroFramework.Controls.MetroTextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.lblError = new System.Windows.Forms.Label();
            this.btnSaveSettings = new MetroFramework.Controls.MetroButton();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // lblProxy
            // 
            this.lblProxy.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.lblProxy.Location = new System.Drawing.Point(25, 66);
            this.lblProxy.Name = "lblProxy";
            this.lblProxy.Size = new System.Drawing.Size(87, 23);
            this.lblProxy.TabIndex = 64;
            this.lblProxy.Text = "Proxy Mode";
            this.lblProxy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProxy.Click += new System.EventHandler(this.lblProxy_Click);
            // 
            // cmbProxyType
            // 
            this.cmbProxyType.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmbProxyType.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProxyType.FormattingEnabled = true;
            this.cmbProxyType.IntegralHeight = false;
            this.cmbProxyType.ItemHeight = 17;
            this.cmbProxyType.Location = new System.Drawing.Point(120, 66);
            this.cmbProxyType.Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.cmbProxyType.Name = "cmbProxyType";
            this.cmbProxyType.Size = new System.Drawing.Size(264, 23);
            this.cmbProxyType.TabIndex = 63;
            this.cmbProxyType.SelectedIndexChanged += new System.EventHandler(this.cmbProxyType_SelectedIndexChanged);
            // 
            // txtProxyPassword
            // 
            this.txtProxyPassword.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtProxyPassword.Location = new System.Drawing.Point(289, 187);
            this.txtProxyPassword.Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.txtProxyPassword.MaxLength = 50;
            this.txtProxyPassword.Name = "txtProxyPassword";
            this.txtProxyPassword.PasswordChar = '●';
            this.txtProxyPassword.Size = new System.Drawing.Size(95, 23);
            this.txtProxyPassword.TabIndex = 61;
            // 
            // txtProxyUsername
            // 
            this.txtProxyUsername.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtProxyUsername.Location = new System.Drawing.Point(120, 187);
            this.txtProxyUsername.Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.txtProxyUsername.Name = "txtProxyUsername";
            this.txtProxyUsername.Size = new System.Drawing.Size(95, 23);
            this.txtProxyUsername.TabIndex = 60;
            this.txtProxyUsername.TextChanged += new System.EventHandler(this.txtProxyUsername_TextChanged);
            // 
            // metroLabel3
            // 
            this.metroLabel3.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.metroLabel3.Location = new System.Drawing.Point(223, 187);
            this.metroLabel3.Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(56, 23);
            this.metroLabel3.TabIndex = 59;
            this.metroLabel3.Text = "Password";
            this.metroLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkProxyAuthReq
            // 
            this.chkProxyAuthReq.AutoSize = true;
            this.chkProxyAuthReq.Location = new System.Drawing.Point(120, 152);
            this.chkProxyAuthReq.Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.chkProxyAuthReq.Name = "chkProxyAuthReq";
            this.chkProxyAuthReq.Size = new System.Drawing.Size(150, 15);
            this.chkProxyAuthReq.TabIndex = 58;
            this.chkProxyAuthReq.Text = "Requires Authentication";
            this.chkProxyAuthReq.CheckedChanged += new System.EventHandler(this.chkProxyAuthReq_CheckedChanged);
            // 
            // metroLabel4
            // 
            this.metroLabel4.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.metroLabel4.Location = new System.Drawing.Point(54, 187);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(58, 23);
            this.metroLabel4.TabIndex = 57;
            this.metroLabel4.Text = "Username";
            this.metroLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProxyPort
            // 
            this.txtProxyPort.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtProxyPort.Location = new System.Drawing.Point(288, 109);
            this.txtProxyPort.Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.txtProxyPort.MaxLength = 10;
            this.txtProxyPort.Name = "txtProxyPort";
            this.txtProxyPort.Size = new System.Drawing.Size(42, 23);
            this.txtProxyPort.TabIndex = 56;
            this.txtProxyPort.Text = "8080";
            this.txtProxyPort.TextChanged += new System.EventHandler(this.txtProxyPort_TextChanged);
            this.txtProxyPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProxyPort_KeyPress);
            // 
            // txtProxyAddress
            // 
            this.txtProxyAddress.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtProxyAddress.Location = new System.Drawing.Point(120, 109);
            this.txtProxyAddress.Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.txtProxyAddress.Name = "txtProxyAddress";
            this.txtProxyAddress.Size = new System.Drawing.Size(114, 23);
            this.txtProxyAddress.TabIndex = 55;
            this.txtProxyAddress.TextChanged += new System.EventHandler(this.txtProxyAddress_TextChanged);
            // 
            // metroLabel2
            // 
            this.metroLabel2.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.metroLabel2.Location = new System.Drawing.Point(244, 109);
            this.metroLabel2.Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(34, 23);
            this.metroLabel2.TabIndex = 54;
            this.metroLabel2.Text = "Port";
            this.metroLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // metroLabel1
            // 
            this.metroLabel1.FontSize = MetroFramework.Drawing.MetroFontSize.Small;
            this.metroLabel1.Location = new System.Drawing.Point(63, 109);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(49, 23);
            this.metroLabel1.TabIndex = 53;
            this.metroLabel1.Text = "Address";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblError
            // 
            this.lblError.AutoSize = true;
            this.lblError.BackColor = System.Drawing.Color.White;
            this.lblError.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblError.Enabled = false;
            this.lblError.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(74)))), ((int)(((byte)(73)))));
            this.lblError.Location = new System.Drawing.Point(12, 246);
            this.lblError.MaximumSize = new System.Drawing.Size(303, 0);
            this.lblError.MinimumSize = new System.Drawing.Size(303, 39);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(303, 39);
            this.lblError.TabIndex = 65;
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Location = new System.Drawing.Point(349, 246);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(77, 30);
            this.btnSaveSettings.TabIndex = 62;
            this.btnSaveSettings.Text = "Save";
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // metroLabel6
            // 
            this.metroLabel6.Location = new System.Drawing.Point(15, 15);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(89, 19);
            this.metroLabel6.TabIndex = 67;
            this.metroLabel6.Text = "Proxy Server";
            this.metroLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // NetworkSettingsPanel
            // 
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.lblProxy);
            this.Controls.Add(this.cmbProxyType);
            this.Controls.Add(this.btnSaveSettings);
            this.Controls.Add(this.txtProxyPassword);
            this.Controls.Add(this.txtProxyUsername);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.chkProxyAuthReq);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.txtProxyPort);
            this.Controls.Add(this.txtProxyAddress);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Name = "NetworkSettingsPanel";
            this.Size = new System.Drawing.Size(445, 300);
            this.Load += new System.EventHandler(this.NetworkSettingsPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblError;
        private MetroFramework.Controls.MetroLabel lblProxy;
        private MetroFramework.Controls.MetroComboBox cmbProxyType;
        private MetroFramework.Controls.MetroTextBox txtProxyPassword;
        private MetroFramework.Controls.MetroTextBox txtProxyUsername;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroCheckBox chkProxyAuthReq;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroTextBox txtProxyPort;
        private MetroFramework.Controls.MetroTextBox txtProxyAddress;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroButton btnSaveSettings;
        private MetroFramework.Controls.MetroLabel metroLabel6;
    }
}
