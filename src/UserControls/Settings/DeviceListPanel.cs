/*
 * Lists the stored devices as removable rows and registers new ones from a name and a two-part
 * code. The rows are rebuilt from DeviceEntity.getDevices on load and after every add, replace or
 * removal, and the tray is set up again after an add or a removal. Add hands the input to an
 * AddDeviceController; its success and failure events come back through Invoke onto the UI thread,
 * where the form is reset or the error shown.
 */
using CopyToSmartphone.Lib.Controllers;
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CopyToSmartphone.UserControls.Settings
{
    public partial class DeviceListPanel : MetroUserControl
    {

        public DeviceListPanel()
        {
            InitializeComponent();
            // Top-down flow without wrapping stacks the rows in one column that scrolls once it
            // overflows.
            this.pnlDevices.AutoScroll = true;

            pnlDevices.FlowDirection = FlowDirection.TopDown;
            pnlDevices.WrapContents = false;

            // Both code boxes share the controller's KeyPress handler, so each half gets the same
            // keystroke handling.
            this.txtDeviceID1.KeyPress += AddDeviceController.txtDeviceID_KeyPress;
            this.txtDeviceID2.KeyPress += AddDeviceController.txtDeviceID_KeyPress;
        }

        #region devices
        private void DeviceListPanel_Load(object sender, EventArgs e)
        {
            lblError.Text = string.Empty;
            AddDevices();
        }

        private void AddDevices()
        {
            // The old rows are disposed, not only removed, since the list is rebuilt on every change.
            for (int i = pnlDevices.Controls.Count - 1; i >= 0; i--)
                pnlDevices.Controls[i].Dispose();
            pnlDevices.Controls.Clear();

            List<Lib.Controllers.DeviceEntity> deviceEntities = Lib.Controllers.DeviceEntity.getDevices();
            for (int i = 0; i < deviceEntities.Count; i++)
            {
                // Rows are numbered from 1, so the third device gets count 3, and every row shows
                // its X.
                EditDevicePanel dp = new EditDevicePanel(i+1, deviceEntities[i], true);
                pnlDevices.Controls.Add(dp);
                dp.OnRemoveDeviceClicked += dp_OnRemoveDeviceClicked;
                
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }

        void dp_OnRemoveDeviceClicked(EditDevicePanel deviceControl)
        {
            // The whole list is rebuilt rather than one row removed, so numbering is redone:
            // removing row 2 of 3 makes the old row 3 into row 2.
            Lib.Controllers.DeviceEntity.removeDevice(deviceControl.device);
            AddDevices();

            //update tray
            Program.SetupSystemTray();
        }

        private void btnAddDevice_Click(object sender, EventArgs e)
        {
            btnAddDevice.Visible = false;
            spinner.Visible = true;
            lblError.Text = "";
            // Highlighting from an earlier error is cleared, and OnAddDeviceError turns it back on
            // only for the fields at fault.
            txtDeviceID1.UseStyleColors = false;
            txtDeviceID2.UseStyleColors = false;
            txtDeviceName.UseStyleColors = false;
            try
            {
                AddDeviceController adder = new AddDeviceController();
                adder.OnRegistrationFailed += new RegisterErrorDelegate(adder_OnRegistrationFailed);
                adder.OnRegistrationSucceeded += adder_OnRegistrationSucceeded;
                // The code halves are trimmed but the name is passed as typed. Exceptions thrown
                // here are caught below on this thread, while results reported through the events
                // arrive through Invoke.
                adder.AddDevice(txtDeviceName.Text, txtDeviceID1.Text.Trim(), txtDeviceID2.Text.Trim());
            }
            catch (Exception ex)
            {
                OnAddDeviceError(ex.Message, ex);
            }
        }

        void adder_OnRegistrationSucceeded(string GCMID, PrisaNix.Apis.instacopyweb.Ctspendpoint.v1.Data.ResponseAction action)
        {
            // Invoke blocks the caller until the handler has run on the UI thread. The service's
            // action is passed on as the program's own ResponseAction, which the handler takes.
            Invoke(new RegisterDelegate(OnAddDeviceSuccess), GCMID, action == null || action.ActionCode == null ? null : new CopyToSmartphone.Lib.ResponseAction(action.ActionCode.Value, action.ActionParameters));
        }

        void adder_OnRegistrationFailed(string message, Exception e)
        {
            // Only the exception is used, and its message becomes the error text.
            Invoke(new ErrorDelegate(OnAddDeviceError), e.Message, e);
        }

        private void OnAddDeviceSuccess(string GCMID, CopyToSmartphone.Lib.ResponseAction action)
        {
            // The action is null when the service sent none or it carried no code.
            CopyToSmartphone.Lib.ResponseActionHandler.HandleAction(action);
            AddDevices();
            btnAddDevice.Visible = true;
            spinner.Visible = false;
            txtDeviceID1.Text = string.Empty;
            txtDeviceID2.Text = string.Empty;
            txtDeviceName.Text = string.Empty;

            //update tray
            Program.SetupSystemTray();
        }

        private void OnAddDeviceError(string error, Exception e)
        {
            // Message checks come first, then exact type checks; since GetType is compared with
            // ==, a subclass of a listed type falls to the last branch.
            if (e.Message.Equals("Invalid Length") || e.GetType()==typeof(FormatException))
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
            else if (e.GetType() == typeof(CopyToSmartphone.Lib.ResponseException))
            {
                CopyToSmartphone.Lib.ResponseException re = (CopyToSmartphone.Lib.ResponseException)e;
                // Any other ResponseException message leaves lblError empty, as the click cleared
                // it, while the response's action is still handled.
                if (re.Message.Equals("Device Not Registered", StringComparison.InvariantCultureIgnoreCase))
                {
                    this.lblError.Text = "Invalid Device code, please check the app running on your device";
                }

                CopyToSmartphone.Lib.ResponseActionHandler.HandleAction(re.response.getResponseAction());
            }
            else if (e.GetType() == typeof(Lib.Controllers.DeviceAlreadyAddedException))
            {
                Lib.Controllers.DeviceAlreadyAddedException dae = (Lib.Controllers.DeviceAlreadyAddedException)e;
                // A replaced device is treated like a success: the list is rebuilt and the inputs
                // cleared, with this notice kept in lblError.
                this.lblError.Text = "Device: " + dae.originalName + " has been replaced";

                AddDevices();
                btnAddDevice.Visible = true;
                spinner.Visible = false;
                txtDeviceID1.Text = string.Empty;
                txtDeviceID2.Text = string.Empty;
                txtDeviceName.Text = string.Empty;
            }
            else
            {
                this.lblError.Text = e.Message + (e.InnerException != null ? ": " + e.InnerException.Message : "");
            }

            // Centers the label: at the designer width of 445 and the label's fixed width of 420,
            // Left is (445 - 420) / 2 = 12.
            this.lblError.Left = (this.ClientSize.Width - lblError.Width) / 2;
            btnAddDevice.Visible = true;
            spinner.Visible = false;
        }
        #endregion devices

    }
}
