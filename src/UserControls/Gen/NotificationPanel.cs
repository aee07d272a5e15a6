using System;
using System.Windows.Forms;
using CopyToSmartphone.Lib.Gen;
using MetroFramework.Controls;

namespace CopyToSmartphone.UserControls.Gen
{
    /// <summary>
    /// Panel for recent notifications
    /// </summary>
    public partial class NotificationPanel : MetroUserControl, IStatusListener

    {
        /// <summary>
        /// Event for when the history item is selected for deletion
        /// </summary>
        public event HistoryItemDelegate onItemDeleted;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="executing">executing (or error/complete)</param>
        /// <param name="trayIcon">Tray icon</param>
        /// <param name="title">Title of the command</param>
        /// <param name="body">Contents of command or status</param>
        /// <param name="icon">IConTYpe</param>
        public NotificationPanel(bool executing, NotifyIcon trayIcon, string title, string body, ToolTipIcon icon)
        {
            InitializeComponent();
            // The initial state goes through the same path as later status updates.
            showStatus(executing,trayIcon, title, body, icon);
        }

       

        /// <summary>
        /// Inform the parent form that this item was selected for deletion
        /// </summary>
        private void lblDelete_Click(object sender, EventArgs e)
        {
            // This passes the panel itself so the parent can tell which item to remove. Nothing is
            // raised when there are no subscribers.
            if(this.onItemDeleted != null) this.onItemDeleted(this);
        }

        /// <summary>
        /// Used to update the status of the history item
        /// </summary>
        /// <param name="executing">is this item still executing?</param>
        public void showStatus(bool executing, NotifyIcon trayIcon, string title, string body, ToolTipIcon icon)
        {
            // The spinner and the delete link are never shown together, so an item cannot be
            // deleted while it is still executing.
            spinnerExecuting.Visible = executing;
            lblDelete.Visible = !executing;
            lblStatus.Text = body;

        }

        private void metroPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
