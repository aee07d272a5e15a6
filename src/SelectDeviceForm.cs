/*
 * Shows a small top-most popup in the bottom-right corner that lists the devices from
 * DeviceEntity.getDevices as numbered DevicePanels, and lets the user pick one by clicking it or
 * by pressing its digit key. A pick raises OnDeviceSelected with the chosen DeviceEntity and sets
 * eventFired. When Load finishes, a background thread sleeps for timeout and then closes the form
 * on the UI thread. FormClosing raises OnNoDeviceSelected unless eventFired is already set, so a
 * timeout or a manual close with no pick reports "no device". Set timeout through getInstance
 * before the form is shown, because the timeout thread reads it.
 */
using CopyToSmartphone.Lib.Controllers;
using CopyToSmartphone.UserControls.Gen;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CopyToSmartphone
{
    public partial class SelectDeviceForm : MetroForm
    {
        public event DeviceSelectedDelegate OnDeviceSelected;
        public event VoidParamlessDelegate OnNoDeviceSelected;

        /// <summary>
        /// Upper bound for digit-key choices; keys outside 1..deviceCount are ignored.
        /// </summary>
        private int deviceCount;
        /// <summary>
        /// Keys are 1-based and match the number passed to each DevicePanel, so with three devices
        /// the keys 1, 2 and 3 map to devices[0], [1] and [2].
        /// </summary>
        private Dictionary<int, DeviceEntity> deviceMap;
        /// <summary>
        /// Holds the most recent instance; each getInstance call overwrites it.
        /// </summary>
        private static SelectDeviceForm selectDeviceForm;
        private Thread timeoutThread;
        /// <summary>
        /// Set once a device is chosen, so that FormClosing skips the "no device" event.
        /// </summary>
        private bool eventFired;
        /// <summary>
        /// Milliseconds, passed to Thread.Sleep in Timeout.
        /// </summary>
        public int timeout { get; set; }

        public SelectDeviceForm(string function)
		{
			InitializeComponent();
            deviceMap = new Dictionary<int, DeviceEntity>();
		}

        /// <summary>
        /// Builds a new form on every call rather than reusing one.
        /// </summary>
        public static SelectDeviceForm getInstance(int timeout, string function)
        {
            selectDeviceForm = new SelectDeviceForm(function);
            selectDeviceForm.timeout = timeout;
            return selectDeviceForm;
        }

        private void SelectDevice_Load(object sender, EventArgs e)
        {
            // Devices are added first so the final height is known before the form is positioned
            // against the screen's bottom edge.
            AddDevicesAndAdjustHeight();
            PositionToBottomRight();
            // Runs after the device panels exist, so their key presses are forwarded too.
            AddEventHandlers(Controls);
            pnlDeviceList.Focus();

            // The timeout runs on a separate thread started at load, so the countdown begins once
            // the list is laid out and shown. It is a background thread, so it never holds the
            // program open at exit.
            timeoutThread = new Thread(new ThreadStart(Timeout));
            timeoutThread.IsBackground = true;
            timeoutThread.Start();
        }

        private void PositionToBottomRight()
        {
            // For a 1920x1040 working area and a 208x200 form, the location is (1712, 840).
            this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - Width, Screen.PrimaryScreen.WorkingArea.Height - Height);
        }

        private void AddDevicesAndAdjustHeight()
        {
            var devices = DeviceEntity.getDevices();
            int height = 0;

            deviceCount = devices.Count;

            // Panels are stacked with a 2-pixel gap and centred: a client width of 208 and a panel
            // width of 180 give x = 14. With no devices, the form keeps its designer height and
            // the list panel stays 0 high.
            for (int i = 0; i < devices.Count; i++)
            {
                deviceMap.Add(i + 1, devices[i]);
                var dp = new DevicePanel(i + 1, devices[i], false);
                int w = (ClientSize.Width - dp.Width) / 2;
                dp.Location = new Point(w, height);
                pnlDeviceList.Controls.Add(dp);
                dp.OnDeviceClicked += new DeviceSelectedDelegate(dp_OnDeviceClicked);
                dp.MouseEnter += new EventHandler(dp_MouseEnter);
                dp.MouseLeave += new EventHandler(dp_MouseLeave);
                height += dp.Height + 2;
            }

            Height += height;
            pnlDeviceList.Height += height;
        }

        private void dp_MouseLeave(object sender, EventArgs e)
        {
            ((DevicePanel)sender).HoverLeave();
        }

        private void dp_MouseEnter(object sender, EventArgs e)
        {
            ((DevicePanel)sender).HoverEnter();
        }

        /// <summary>
        /// A click hides the form instead of closing it. It stays open until the timeout thread
        /// closes it, and by then eventFired suppresses the "no device" event.
        /// </summary>
        private void dp_OnDeviceClicked(DeviceEntity d)
        {
            if (OnDeviceSelected != null)
            {
                OnDeviceSelected(d);
                eventFired = true;

                Hide();
            }
        }

        /// <summary>
        /// Recurses into children so every nested control forwards key presses, whichever one has
        /// focus.
        /// </summary>
        private void AddEventHandlers(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                AddEventHandlers(control.Controls);
                control.KeyPress += new KeyPressEventHandler(SelectDevice_KeyPress);
            }
        }

        private void SelectDevice_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (OnDeviceSelected != null)
                {
                    // Non-digit keys make Convert throw, and the catch below swallows only that,
                    // so other keys are ignored.
                    var n = Convert.ToInt16(new string(new[] { e.KeyChar }));

                    if (n > 0 && n <= deviceCount)
                    {
                        // Clearing this before CloseForm closes the form keeps FormClosing from
                        // reporting "no device" for a valid key choice.
                        OnNoDeviceSelected = null;

                        CloseForm();

                        // Stops the sleeping timeout thread so it does not try to close the form
                        // again later.
                        timeoutThread.Abort();

                        OnDeviceSelected(deviceMap[n]);

                        eventFired = true;
                    }
                }
            }
            catch (FormatException) { }
        }

        /// <summary>
        /// Covers any close without a choice, whether from the timeout or from the user.
        /// </summary>
        private void SelectDevice_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (eventFired)
                return;
            
            if (OnNoDeviceSelected != null)
                OnNoDeviceSelected();
        }

        /// <summary>
        /// Invoke moves Close onto the UI thread. Any exception it throws, such as when the form is
        /// already gone, is caught and ignored.
        /// </summary>
        private void Timeout()
        {
            Thread.Sleep(timeout);

            try
            {
                Invoke(new VoidParamlessDelegate(CloseForm));
            }
            catch { }
        }
        
        private void CloseForm()
        {
            Close();
        }
    }
}
