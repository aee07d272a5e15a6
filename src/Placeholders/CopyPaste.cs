// PLACEHOLDER (copy/paste issue): compile-level skeleton, to be replaced.
using System.Windows.Forms;
using CopyToSmartphone.Lib.Controllers;
namespace CopyToSmartphone.Lib.Gen.CopyPaste
{
    public static class CopyFunctions { public static void ExecuteFromTray(DeviceEntity device, CopyToSmartphoneForm form) { } }
    public static class PasteFunctions { public static void ExecuteFromTray(DeviceEntity device, CopyToSmartphoneForm form) { } }
    public static class HotkeyFunctions { public static NotifyIcon trayIcon; }
}
namespace CopyToSmartphone
{
    public class HKWindow : Form { public void mainForm_OnHotkeyChangedEvent() { } }
}
namespace CopyToSmartphone.Common
{
    public static class User32 { }
}
