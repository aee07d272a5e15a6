using CopyToSmartphone.Lib.Controllers;
using CopyToSmartphone.Lib.Gen;
using MetroFramework.Forms;
using System;
using System.Windows.Forms;

namespace CopyToSmartphone
{
    /// <summary>
    /// First-run window: pairs the first device with this computer.
    /// </summary>
    public partial class RegisterPCForm : MetroForm
    {
        public event VoidParamlessDelegate OnRegisterSuccess;

        public RegisterPCForm()
        {
            InitializeComponent();
            Icon = UI.getFormIcon();
            lblError.Text = string.Empty;
            spinner.Visible = false;

            this.txtDeviceID1.KeyPress += AddDeviceController.txtDeviceID_KeyPress;
            this.txtDeviceID2.KeyPress += AddDeviceController.txtDeviceID_KeyPress;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Button and spinner swap while the server is asked, as on the Devices tab.
            btnRegister.Visible = false;
            spinner.Visible = true;
            lblError.Text = "";
            txtDeviceID1.UseStyleColors = false;
            txtDeviceID2.UseStyleColors = false;
            txtDeviceName.UseStyleColors = false;
            try
            {
                AddDeviceController adder = new AddDeviceController();
                adder.OnRegistrationFailed += adder_OnRegistrationFailed;
                adder.OnRegistrationSucceeded += adder_OnRegistrationSucceeded;
                adder.AddDevice(txtDeviceName.Text, txtDeviceID1.Text.Trim(), txtDeviceID2.Text.Trim());
            }
            catch (Exception ex)
            {
                OnAddDeviceError(ex);
            }
        }

        // The controller raises its events on its own thread.
        private void adder_OnRegistrationSucceeded(string GCMID, PrisaNix.Apis.instacopyweb.Ctspendpoint.v1.Data.ResponseAction action)
        {
            Invoke(new VoidParamlessDelegate(OnAddDeviceSuccess));
        }

        private void adder_OnRegistrationFailed(string message, Exception e)
        {
            Invoke(new Action<Exception>(OnAddDeviceError), e);
        }

        private void OnAddDeviceSuccess()
        {
            // The id this computer is known by to the server is made once and kept encrypted.
            if (string.IsNullOrEmpty(Properties.Settings.Default.PCID))
            {
                Properties.Settings.Default.PCID = Encryption.Encrypt(Guid.NewGuid().ToString());
                Properties.Settings.Default.Save();
            }

            if (OnRegisterSuccess != null)
            {
                OnRegisterSuccess();
            }
        }

        /// <summary>
        /// Shows the same texts as the Devices tab.
        /// </summary>
        private void OnAddDeviceError(Exception e)
        {
            if (e.Message.Equals("Invalid Length") || e.GetType() == typeof(FormatException))
            {
                this.lblError.Text = "Invalid Code";
                this.txtDeviceID1.UseStyleColors = true;
                this.txtDeviceID2.UseStyleColors = true;
            }
            else if (e.Message.Equals("Invalid Name"))
            {
                this.lblError.Text = "Invalid Device Name";
                this.txtDeviceName.UseStyleColors = true;
            }
            else if (e.GetType() == typeof(System.Net.WebException))
            {
                this.lblError.Text = "Problem contacting the server, please check your internet connection";
            }
            else
            {
                this.lblError.Text = e.Message + (e.InnerException != null ? ": " + e.InnerException.Message : "");
            }

            btnRegister.Visible = true;
            spinner.Visible = false;
        }

        private void RegisterPCForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Nothing else is on screen before a device is registered.
            if (DeviceEntity.getDevices().Count == 0)
            {
                Application.Exit();
            }
        }
    }
}
