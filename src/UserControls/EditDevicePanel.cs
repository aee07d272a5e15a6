/*
 * Shows one device as a row: a Gen.DevicePanel built from the count and device fills the top-left
 * of a white panel, and an optional X link raises OnRemoveDeviceClicked with this row so its owner
 * can delete the device it holds.
 */
using CopyToSmartphone.Lib;
using MetroFramework.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CopyToSmartphone.UserControls
{
    public partial class EditDevicePanel : MetroUserControl
    {
        public Lib.Controllers.DeviceEntity device;

        public EditDevicePanel()
        {
            InitializeComponent();
        }

        public EditDevicePanel(int count, Lib.Controllers.DeviceEntity device, bool showX)
        {
            InitializeComponent();
            this.device = device;

            CopyToSmartphone.UserControls.Gen.DevicePanel dp = new Gen.DevicePanel(count, device, true);
            dp.Location = new Point(0, 0);
            whitePanel.Controls.Add(dp);

            lblDelete.Visible = showX;
        }

        private void lblDelete_Click(object sender, EventArgs e)
        {
            // The row itself is passed so the listener can read its device field.
            if (OnRemoveDeviceClicked != null) OnRemoveDeviceClicked(this);
        }

        public event Settings.DeviceRemovedDelegate OnRemoveDeviceClicked;

    }
}
