using CopyToSmartphone.Lib.Controllers;
using CopyToSmartphone.Lib.Gen;
using CopyToSmartphone.UserControls.Gen;
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CopyToSmartphone.UserControls.Settings
{
    /// <summary>
    /// The Activity Feed: the latest status on top, then the history items, newest first.
    /// </summary>
    public partial class HistoryPanel : MetroUserControl, IStatusListener
    {
        /// <summary>
        /// Raised every minute so the items refresh their relative times.
        /// </summary>
        public event VoidParamlessDelegate OnTimeUpdate;

        /// <summary>
        /// Null until a status arrives and again once its X removed it.
        /// </summary>
        private NotificationPanel notificationPanel;

        public HistoryPanel()
        {
            InitializeComponent();

            List<HistoryItemEntity> items = HistoryItemEntity.getHistoryItems();
            for (int i = 0; i < items.Count; i++)
            {
                addItem(items[i], i == items.Count - 1, i);
            }

            UI.statusListener = this;
        }

        /// <summary>
        /// Shows the newest history item on top, below the status.
        /// </summary>
        public void addLatestItemToTop()
        {
            addItem(HistoryItemEntity.getHistoryItems()[0], false, notificationPanel == null ? 0 : 1);
        }

        private void addItem(HistoryItemEntity item, bool isLast, int index)
        {
            HistoryItemPanel panel = new HistoryItemPanel(item, this, isLast);
            panel.onItemDeleted += item_onItemDeleted;
            pnlItems.Controls.Add(panel);
            pnlItems.Controls.SetChildIndex(panel, index);
        }

        public void showStatus(bool executing, NotifyIcon trayIcon, string title, string body, ToolTipIcon icon)
        {
            if (notificationPanel != null)
            {
                notificationPanel.showStatus(executing, trayIcon, title, body, icon);
                return;
            }

            notificationPanel = new NotificationPanel(executing, trayIcon, title, body, icon);
            notificationPanel.onItemDeleted += item_onItemDeleted;
            pnlItems.Controls.Add(notificationPanel);
            pnlItems.Controls.SetChildIndex(notificationPanel, 0);
        }

        private void item_onItemDeleted(MetroUserControl item)
        {
            if (item == notificationPanel)
            {
                notificationPanel = null;
            }
            else
            {
                HistoryItemEntity.removeItem(((HistoryItemPanel)item).item);
            }

            // The flow panel closes up the gap.
            pnlItems.Controls.Remove(item);
            item.Dispose();
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            if (OnTimeUpdate != null)
            {
                OnTimeUpdate();
            }
        }
    }
}
