/*
 * Shows update status and information links, and keeps the check-on-startup setting in sync with
 * its checkbox. If Program.updateStatus already holds a result, the constructor displays it
 * through updateStatusReceived. "Check Now" creates an Updater and subscribes to its response; the
 * handler uses Invoke so updateStatusReceived runs on the UI thread. updateStatusReceived sets the
 * status text and chooses whether the download or the check button is shown, since both sit in the
 * same spot. The legal links open modal LicensesForm dialogs with text from resources.
 */
using CopyToSmartphone.Lib.Web;
using MetroFramework.Controls;
using System;

namespace CopyToSmartphone.UserControls
{
    public partial class AboutPanel : MetroUserControl
    {
        public AboutPanel()
        {
            InitializeComponent();

            spinner.Visible = false;
            btnDownload.Visible = false;

            // Assigning Checked here can raise CheckedChanged, which saves the same value back to
            // settings.
            chkUpdateOnStartup.Checked = Properties.Settings.Default.CheckForUpdatesOnStart;

            // Reuses a result that is already stored instead of waiting for a new check.
            if(Program.updateStatus != null)
            {
                updateStatusReceived(Program.updateStatus.status, Program.updateStatus.version, Program.updateStatus.message);
            }
        }
        private void linkLORREVEL_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("www.studio-home.example");
        }

        /// <summary>
        /// The button stays disabled and the spinner stays visible until updateStatusReceived runs.
        /// Each click creates a fresh Updater.
        /// </summary>
        private void btnUpdateCheck_Click(object sender, EventArgs e)
        {
            lblUpdateStatus.Text = "Checking for updates";
            btnUpdateCheck.Enabled = false;
            spinner.Visible = true;

            var u = new Updater(true);
            u.OnUpdateResponseReceived += new UpdateDelegate(updater_OnUpdateResponseReceived);
            u.StartCheck();
        }

        /// <summary>
        /// Marshals the response onto the UI thread before any control is touched.
        /// </summary>
        private void updater_OnUpdateResponseReceived(int status, string version, string message)
        {
            Invoke(new UpdateDelegate(updateStatusReceived), status, version, message);
        }

        /// <summary>
        /// Any other status value leaves the text and the Enabled state unchanged, but the
        /// visibility updates below still run.
        /// </summary>
        public void updateStatusReceived(int status, string version, string message)
        {
            if (status == Updater.APP_UP_TO_DATE)
            {
                lblUpdateStatus.Text =  "The app is up to date!";
                btnUpdateCheck.Enabled = true;
            }
            else if (status == Updater.UPDATE_AVAILABLE)
            {
                // With version "2.1" and message "Fixes", this shows "New Version: 2.1", a blank
                // line, then "Fixes".
                lblUpdateStatus.Text = "New Version: " + version + Environment.NewLine + Environment.NewLine + message;
            }
            else if (status == Updater.ERROR)
            {
                lblUpdateStatus.Text = message;
                btnUpdateCheck.Enabled = true;
            }

            // The download and check buttons share one spot, so exactly one of them is visible.
            // After an available update the check button stays disabled.
            btnDownload.Visible = (status == Updater.UPDATE_AVAILABLE);
            btnUpdateCheck.Visible = !btnDownload.Visible;
            spinner.Visible = false;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.appsite.example/setup.exe");
        }

        private void linkWebsite_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.appsite.example");
        }

        private void chkUpdateOnStartup_CheckedChanged(object sender, EventArgs e)
        {
            // Saved on every toggle, so the choice persists without a separate save step.
            Properties.Settings.Default.CheckForUpdatesOnStart = chkUpdateOnStartup.Checked;
            Properties.Settings.Default.Save();
        }

        private void linkTOS_Click(object sender, EventArgs e)
        {
            // ShowDialog does not dispose the form, so it is disposed explicitly once the dialog
            // returns.
            var lf = new LicensesForm("Terms of Service", Properties.Resources.tos);
            lf.ShowDialog();
            lf.Dispose();
        }

        private void linkPP_Click(object sender, EventArgs e)
        {
            var lf = new LicensesForm("Privacy Policy", Properties.Resources.pp);
            lf.ShowDialog();
            lf.Dispose();
        }

        private void linkLicenses_Click(object sender, EventArgs e)
        {
            var lf = new LicensesForm("Software Licenses", Properties.Resources.licenses);
            lf.ShowDialog();
            lf.Dispose();
        }

        private void AboutPanel_Load(object sender, EventArgs e)
        {

        }
    }
}
