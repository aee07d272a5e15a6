/*
 * A settings window that starts hidden and hosts one panel per tab, relaying hotkey changes and
 * copy-paste success between those panels and its owner. A user close only makes it transparent
 * and raises OnMinimizeEvent, while any other close reason disposes it and exits the application.
 */
using CopyToSmartphone.UserControls;
using CopyToSmartphone.UserControls.Settings;
using MetroFramework.Forms;
using System;
using System.Windows.Forms;

namespace CopyToSmartphone
{
    public partial class CopyToSmartphoneForm : MetroForm
    {
        public event VoidParamlessDelegate OnHotkeyChangedEvent;
        public event VoidParamlessDelegate OnMinimizeEvent;

        /// <summary>
        /// Null until Load runs, so success notifications that arrive earlier are dropped.
        /// </summary>
        private HistoryPanel historyPanel;

        public CopyToSmartphoneForm()
        {
            ShowInTaskbar = false;
            this.Visible = false;
            // Opacity 0 keeps the window invisible, and the Shown handler sets it back to 1.
            this.Opacity = 0;
            this.InitializeComponent();
            this.WindowState = FormWindowState.Minimized;
            this.lblVersion.Text = "v " + CopyToSmartphone.Lib.Gen.VersionHelper.getCurrentVersionForDisplay();
        }

        public void hkWindow_OnCopyPasteSuccess()
        {
            if (historyPanel != null)
            {
                historyPanel.addLatestItemToTop();
            }
        }

        private void minimizeToTray()
        {
            // Hides by transparency rather than closing, so the same form and its panels are
            // reused when it is shown again.
            this.Opacity = 0;
            if (this.OnMinimizeEvent != null)
            {
                this.OnMinimizeEvent();
            }
        }

        private void CopyToSmartphoneForm_Load(object sender, EventArgs e)
        {
            this.historyPanel = new HistoryPanel();
            this.tabHistory.Controls.Add(this.historyPanel);

            HotkeyConfigPanel configurationPanel = new HotkeyConfigPanel();
            configurationPanel.OnHotkeyChangedEvent += config_OnHotkeyChangedEvent;

            DeviceListPanel deviceListPanel = new DeviceListPanel();

            NetworkSettingsPanel networkSettingsPanel = new NetworkSettingsPanel();

            AboutPanel aboutPanel = new AboutPanel();

            this.tabConfigureHK.Controls.Add(configurationPanel);
            this.tabDevices.Controls.Add(deviceListPanel);
            this.tabNetwork.Controls.Add(networkSettingsPanel);
            this.tabAbout.Controls.Add(aboutPanel);

            this.CenterToScreen();
        }

        private void config_OnHotkeyChangedEvent()
        {
            if (this.OnHotkeyChangedEvent != null)
            {
                this.OnHotkeyChangedEvent();
            }
        }

        private void CopyToSmartphoneForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only UserClosing is cancelled. Closes caused by shutdown or Application.Exit fall to
            // the else branch, and e.Cancel stops the close after hiding.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                minimizeToTray();
                e.Cancel = true;
            }
            else
            {
                // Exceptions from Dispose and from Exit are swallowed, so one failing step does
                // not stop the other.
                try
                {
                    this.Dispose();
                }
                catch
                {
                }
                try
                {
                    Application.Exit();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// It is public and not wired in the designer code, so it must be subscribed from outside.
        /// It reverses the transparency set in the constructor and in minimizeToTray.
        /// </summary>
        public void CopyToSmartphoneForm_Shown(object sender, EventArgs e)
        {
            this.CenterToScreen();
            this.Opacity = 1;
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch
            {
            }
        }
    }
}
