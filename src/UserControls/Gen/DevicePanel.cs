/*
 * Shows one device as a small row with its id and name labels, and reports clicks on the row as an
 * OnDeviceClicked event carrying the DeviceEntity. The constructor stores the device, id and edit
 * flag, and the Load handler copies them into the labels and routes the labels' clicks to the
 * panel's click handler. Hovering the labels switches their style colors on and off unless the
 * panel is in edit mode.
 */
using CopyToSmartphone.Lib.Controllers;
using CopyToSmartphone.Lib.Gen;
using MetroFramework.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CopyToSmartphone.UserControls.Gen
{
    public class DevicePanel : MetroFramework.Controls.MetroUserControl
    {
        public DeviceEntity device;
        /// <summary>
        /// Shown as the text of lblDeviceID on Load; it is stored separately from device and is not
        /// read from it.
        /// </summary>
        public int deviceId;
        /// <summary>
        /// When true, mouse-over on the labels leaves their colors unchanged.
        /// </summary>
        bool editMode;

        private MetroLabel lblDeviceID;
        private MetroLabel lblDeviceName;
        private MetroLabel metroLabel1;

        /// <summary>
        /// Raised when the device panel or one of its labels is clicked.
        /// </summary>
        public event DeviceSelectedDelegate OnDeviceClicked;

        /// <summary>
        /// Creates an empty DevicePanel to be used in the designer.
        /// </summary>
        public DevicePanel()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Creates a DevicePanel with all the device data
        /// </summary>
        public DevicePanel(int id, DeviceEntity device, bool editMode)
        {
            this.device = device;
            this.deviceId = id;
            this.editMode = editMode;
            InitializeComponent();
        }

        private void DevicePanel_Load(object sender, EventArgs e)
        {
            lblDeviceID.Text = deviceId.ToString();
            lblDeviceName.Text = device.Name;

            // Clicks on a child label do not reach the panel's own Click, so these two labels are
            // routed to the same handler; metroLabel1 is not wired, so its clicks are not
            // reported.
            lblDeviceID.Click += this.DevicePanel_Click;
            lblDeviceName.Click += this.DevicePanel_Click;
        }

        /// <summary>
        /// Guards against raising the click event again while its handlers still run; the flag is
        /// reset afterwards, so every later click is reported too.
        /// </summary>
        private bool clickFired = false;
        private void DevicePanel_Click(object sender, EventArgs e)
        {
            if (clickFired) return;
            clickFired = true;
            // Subscribers get the DeviceEntity itself, not the id shown in lblDeviceID.
            if (OnDeviceClicked != null) OnDeviceClicked(device);
            clickFired = false;
        }

        /// <summary>
        /// Turns style colors on for all three labels, and HoverLeave turns them off again; the
        /// label mouse handlers call these only outside edit mode, while other callers can use them
        /// in any mode.
        /// </summary>
        public void HoverEnter()
        {
            lblDeviceID.UseStyleColors = true;
            lblDeviceName.UseStyleColors = true;
            metroLabel1.UseStyleColors = true;
        }

        public void HoverLeave()
        {
            lblDeviceID.UseStyleColors = false;
            lblDeviceName.UseStyleColors = false;
            metroLabel1.UseStyleColors = false;
        }

        private void labels_MouseEnter(object sender, EventArgs e)
        {
            if (!editMode)
            {
                HoverEnter();
            }
        }

        private void labels_MouseLeave(object sender, EventArgs e)
        {
            if (!editMode)
            {
                HoverLeave();
            }
        }

        private void InitializeComponent()
        {
            this.lblDeviceID = new MetroFramework.Controls.MetroLabel();
            this.lblDeviceName = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // lblDeviceID
            // 
            this.lblDeviceID.AutoSize = true;
            this.lblDeviceID.Location = new System.Drawing.Point(16, 5);
            this.lblDeviceID.Name = "lblDeviceID";
            this.lblDeviceID.Size = new System.Drawing.Size(14, 19);
            this.lblDeviceID.TabIndex = 0;
            this.lblDeviceID.Text = "1";
            this.lblDeviceID.UseStyleColors = true;
            this.lblDeviceID.MouseEnter += new System.EventHandler(this.labels_MouseEnter);
            this.lblDeviceID.MouseLeave += new System.EventHandler(this.labels_MouseLeave);
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.AutoSize = true;
            this.lblDeviceName.Location = new System.Drawing.Point(62, 5);
            this.lblDeviceName.MaximumSize = new System.Drawing.Size(120, 0);
            this.lblDeviceName.MinimumSize = new System.Drawing.Size(120, 0);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(120, 19);
            this.lblDeviceName.TabIndex = 1;
            this.lblDeviceName.Text = "Device";
            this.lblDeviceName.MouseEnter += new System.EventHandler(this.labels_MouseEnter);
            this.lblDeviceName.MouseLeave += new System.EventHandler(this.labels_MouseLeave);
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(39, 5);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(15, 19);
            this.metroLabel1.TabIndex = 2;
            this.metroLabel1.Text = "-";
            this.metroLabel1.MouseEnter += new System.EventHandler(this.labels_MouseEnter);
            this.metroLabel1.MouseLeave += new System.EventHandler(this.labels_MouseLeave);
            // 
            // DevicePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.lblDeviceName);
            this.Controls.Add(this.lblDeviceID);
            this.Name = "DevicePanel";
            this.Size = new System.Drawing.Size(185, 30);
            this.Load += new System.EventHandler(this.DevicePanel_Load);
            this.Click += new System.EventHandler(this.DevicePanel_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
