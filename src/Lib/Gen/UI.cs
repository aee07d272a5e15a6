using System.Drawing;
using System.Windows.Forms;

namespace CopyToSmartphone.Lib.Gen
{
    public static class UI
    {
        /// <summary>
        /// The Activity Feed, which shows the latest status in its notification panel; null until
        /// the main window is built.
        /// </summary>
        public static IStatusListener statusListener;

        public static Icon getFormIcon()
        {
            return Properties.Resources.altcform;
        }

        public static Icon getNormalTrayIcon()
        {
            return Properties.Resources.altc;
        }

        public static Icon getSyncTrayIcon()
        {
            return Properties.Resources.altc_sync;
        }

        public static void showStatus(bool executing, NotifyIcon trayIcon, string title, string body, ToolTipIcon icon)
        {
            trayIcon.ShowBalloonTip(3000, title, body, icon);

            if (statusListener != null)
            {
                statusListener.showStatus(executing, trayIcon, title, body, icon);
            }
        }
    }
}
