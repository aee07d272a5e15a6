using MetroFramework.Forms;
using System;
using System.Windows.Forms;

namespace CopyToSmartphone
{
    /// <summary>
    /// Tells of a newer version found at start and shows its changelog.
    /// </summary>
    public partial class UpdateMessageForm : MetroForm
    {
        public event VoidParamlessDelegate OnWindowDone;

        public UpdateMessageForm(string version, string message)
        {
            InitializeComponent();
            Icon = Lib.Gen.UI.getFormIcon();
            lblVersion.Text = "New Version: " + version;
            txtChangelog.Text = message;
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.appsite.example/setup.exe");
            Close();
        }

        private void UpdateMessageForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (OnWindowDone != null)
            {
                OnWindowDone();
            }
        }
    }
}
