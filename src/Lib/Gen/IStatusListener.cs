using System.Windows.Forms;

namespace CopyToSmartphone.Lib.Gen
{
    /// <summary>
    /// Receives each status that UI.showStatus shows on the tray icon.
    /// </summary>
    public interface IStatusListener
    {
        void showStatus(bool executing, NotifyIcon trayIcon, string title, string body, ToolTipIcon icon);
    }
}
