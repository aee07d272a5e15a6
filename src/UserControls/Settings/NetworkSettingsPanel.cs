using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace CopyToSmartphone.UserControls.Settings
{
    /// <summary>
    /// Panel for Network settings
    /// </summary>
    public partial class NetworkSettingsPanel : MetroUserControl
    {

        /// <summary>
        /// Proxy Server options to use for UI
        /// </summary>
        ProxySetting[] settings = new ProxySetting[]{
            new ProxySetting(){ mode = 0, Value = "None"},
            new ProxySetting(){ mode = 1, Value = "Auto-Detect"},
            new ProxySetting(){ mode = 2, Value = "Manual"}
        };

        /// <summary>
        /// Constructor
        /// </summary>
        public NetworkSettingsPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// on load, initialize fields with existing settings
        /// </summary>
        private void NetworkSettingsPanel_Load(object sender, EventArgs e)
        {
            //Populate proxy option list from options list above
            foreach( ProxySetting setting in settings)
            {
                // The combo box holds the ProxySetting objects themselves. It shows their Value
                // through ToString, which is also the text that FindStringExact matches below.
                this.cmbProxyType.Items.Add(setting);
            }

            //Set to the user's saved setting
            this.cmbProxyType.SelectedIndex = cmbProxyType.FindStringExact(settings.Where(x => x.mode == Program.proxyController.config.ProxyMode).FirstOrDefault().Value);

            //Populate Textboxes
            this.chkProxyAuthReq.Checked = Program.proxyController.config.ProxyAuth;
            // Filling these fields fires their TextChanged handlers and enables Save, as selecting
            // the index above does. Save is switched off again only after every field is set.
            this.txtProxyUsername.Text = Program.proxyController.proxyUser;
            this.txtProxyPassword.Text = Program.proxyController.proxyPassword;
            this.txtProxyAddress.Text = Program.proxyController.proxyAddress;
            this.txtProxyPort.Text = Program.proxyController.proxyPort.ToString();
            this.txtProxyPassword.Text = Program.proxyController.proxyPassword;
            
            //Enabled/Disable options based on selection
            useProxyChanged();

            //Disable the save button
            btnSaveSettings.Enabled = false;
        }

        /// <summary>
        /// Update UI when selecting a different proxy server mode
        /// </summary>
        private void cmbProxyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSaveSettings.Enabled = true;
            useProxyChanged();
        }

        /// <summary>
        /// Save settings is enabled if any field is changed
        /// </summary>
        private void txtProxyAddress_TextChanged(object sender, EventArgs e)
        {
            btnSaveSettings.Enabled = true;
        }

        /// <summary>
        /// Save settings is enabled if any field is changed
        /// </summary>
        private void txtProxyUsername_TextChanged(object sender, EventArgs e)
        {
            btnSaveSettings.Enabled = true;
        }

        /// <summary>
        /// Save settings is enabled if any field is changed
        /// </summary>
        private void txtProxyPort_TextChanged(object sender, EventArgs e)
        {
            btnSaveSettings.Enabled = true;
        }

        /// <summary>
        /// Update UI to match selection
        /// </summary>
        private void chkProxyAuthReq_CheckedChanged(object sender, EventArgs e)
        {
            btnSaveSettings.Enabled = true;
            proxyAuthChecked();
        }

        /// <summary>
        /// Enabled related fields for user entry 
        /// </summary>
        private void useProxyChanged()
        {
            // Only Manual (mode 2) unlocks the address, the port and the authentication checkbox.
            // SelectedItem must already be set, as the load handler does before calling this.
            bool useproxy = ((ProxySetting)cmbProxyType.SelectedItem).mode == 2;
            txtProxyAddress.Enabled = useproxy;
            txtProxyPort.Enabled = useproxy;
            chkProxyAuthReq.Enabled = useproxy;
            // This runs again here because the login fields depend on whether the checkbox is
            // enabled, not just whether it is checked.
            proxyAuthChecked();
        }


        /// <summary>
        /// Enabled related fields for user entry 
        /// </summary>
        private void proxyAuthChecked()
        {
            // If the checkbox stays checked while None or Auto-Detect is selected, the username
            // and password fields stay locked.
            txtProxyUsername.Enabled = chkProxyAuthReq.Checked && chkProxyAuthReq.Enabled;
            txtProxyPassword.Enabled = chkProxyAuthReq.Checked && chkProxyAuthReq.Enabled;
        }

        /// <summary>
        /// On save, check if manual proxy entered fields are valid, save settings and disable save button if so
        /// </summary>
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            //Reset the borders
            txtProxyUsername.UseStyleColors = false;
            txtProxyPassword.UseStyleColors = false;
            txtProxyAddress.UseStyleColors = false;
            txtProxyPort.UseStyleColors = false;
            lblError.Text = "";
            // Checks run only on enabled fields, so None and Auto-Detect skip all of them. Each
            // failure overwrites lblError, so only the last message shows while every failing
            // field stays highlighted.
            bool valid = true;
            //Check against blanks
            if (txtProxyAddress.Enabled)
            {
                if (txtProxyAddress.Text == string.Empty)
                {
                    txtProxyAddress.UseStyleColors = true;
                    lblError.Text = "Invalid Proxy Address";
                    valid = false;
                }

                if (txtProxyPort.Text == string.Empty)
                {
                    txtProxyPort.UseStyleColors = true;
                    lblError.Text = "Invalid Proxy Port";
                    valid = false;
                }

                try
                {
                    new Uri(txtProxyAddress.Text + ":" + txtProxyPort.Text);
                }catch
                {
                    lblError.Text = "Invalid Proxy details. The address must begin with http(s)://";
                    txtProxyPort.UseStyleColors = true;
                    txtProxyAddress.UseStyleColors = true;
                    valid = false;
                }
            }

            if (txtProxyUsername.Enabled)
            {
                if (txtProxyUsername.Text == string.Empty)
                {
                    txtProxyUsername.UseStyleColors = true;
                    lblError.Text = "Invalid Username";
                    valid = false;
                }

                if (txtProxyPassword.Text == string.Empty)
                {
                    txtProxyPassword.UseStyleColors = true;
                    lblError.Text = "Invalid Password";
                    valid = false;
                }
            }

            //Update the UI for those invalid fields
            this.Refresh();

            // The control repaints before returning, so the highlighted borders appear even when
            // the save is refused.
            if (!valid) return;

            //save settings
            int savemode = ((ProxySetting)cmbProxyType.SelectedItem).mode;
            // Every field is passed whatever the mode, so the address, port and login are stored
            // even under None or Auto-Detect, where the port was not checked and may be empty (0).
            int saveport;
            int.TryParse(txtProxyPort.Text, out saveport);
            Program.proxyController.SaveToSettings(savemode, 
                chkProxyAuthReq.Checked, 
                txtProxyAddress.Text, 
                saveport, 
                txtProxyUsername.Text, 
                txtProxyPassword.Text);

            //Block future edits
            btnSaveSettings.Enabled = false;
        }


        /// <summary>
        /// Only allow numeric entries when typing port
        /// </summary>
        private void txtProxyPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            int val = 0;
            // Each keystroke is tested on its own, so only the digits 0 to 9 get through. Control
            // keys such as Backspace also pass, so the field can still be edited.
            if (!int.TryParse(e.KeyChar.ToString(), out val))
            {
                if (!char.IsControl(e.KeyChar)) e.Handled = true;
            }
        }

        private void lblProxy_Click(object sender, EventArgs e)
        {

        }
    }

    /// <summary>
    /// mode uses the same numbers as config.ProxyMode, and Value is the display text.
    /// </summary>
    class ProxySetting
    {
        public int mode { get; set; }

        public string Value { get; set; }

        public override string ToString()
        {
            // The combo box display and FindStringExact both rely on this text.
            return Value;
        }
    }
}
