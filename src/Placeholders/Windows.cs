// PLACEHOLDER (windows issue): compile-level skeleton, to be replaced.
using System;
using System.Drawing;
using System.Windows.Forms;
namespace CopyToSmartphone
{
    public class RegisterPCForm : MetroFramework.Forms.MetroForm { public event VoidParamlessDelegate OnRegisterSuccess; }
    public class UpdateMessageForm : MetroFramework.Forms.MetroForm { public event VoidParamlessDelegate OnWindowDone; public UpdateMessageForm(string version, string message) { } }
    public class ErrorMessageForm : MetroFramework.Forms.MetroForm { }
    public class LicensesForm : MetroFramework.Forms.MetroForm { public LicensesForm(string title, string text) { } }
}
namespace CopyToSmartphone.UserControls.Settings
{
    public class HistoryPanel : MetroFramework.Controls.MetroUserControl { public event VoidParamlessDelegate OnTimeUpdate; public void addLatestItemToTop() { } }
}
namespace CopyToSmartphone.Lib.Gen
{
    public interface IStatusListener { void showStatus(bool executing, NotifyIcon trayIcon, string title, string body, ToolTipIcon icon); }
    public static class UI
    {
        public static Icon getFormIcon() { return Properties.Resources.altcform; }
        public static Icon getNormalTrayIcon() { return Properties.Resources.altc; }
        public static Icon getSyncTrayIcon() { return Properties.Resources.altc_sync; }
        public static void showStatus(bool executing, NotifyIcon trayIcon, string title, string body, ToolTipIcon icon) { }
    }
    public static class VersionHelper
    {
        public static string getCurrentVersionForDisplay() { return "1.0"; }
        public static int getCurrentVersionInt() { return 0; }
        public static int getVersionIntFromString(string version) { return 0; }
    }
    public static class GeneralFunctions { public static string parseDate(DateTime date) { return date.ToString(); } }
}
