using CopyToSmartphone.Lib.Controllers;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CopyToSmartphone.Lib.Gen.CopyPaste
{
    /// <summary>
    /// The copy and paste actions started by the global hotkeys.
    /// </summary>
    public static class HotkeyFunctions
    {
        /// <summary>
        /// The program's tray icon, set by Program; status balloons are shown on it.
        /// </summary>
        public static NotifyIcon trayIcon;

        /// <summary>
        /// How long the device picker waits for a choice, in milliseconds.
        /// </summary>
        private const int SELECT_DEVICE_TIMEOUT = 5000;

        public static void executeCopy()
        {
            executeForDevice("Copy", device => CopyFunctions.ExecuteFromTray(device, Program.mainForm));
        }

        public static void executePaste()
        {
            executeForDevice("Paste", device => PasteFunctions.ExecuteFromTray(device, Program.mainForm));
        }

        /// <summary>
        /// Runs the action for the only device, or for the one picked in the device picker when
        /// there are several.
        /// </summary>
        private static void executeForDevice(string function, DeviceSelectedDelegate action)
        {
            List<DeviceEntity> devices = DeviceEntity.getDevices();

            if (devices.Count == 0)
            {
                Program.handleNoDevices();
            }
            else if (devices.Count == 1)
            {
                action(devices[0]);
            }
            else
            {
                SelectDeviceForm selectDeviceForm = SelectDeviceForm.getInstance(SELECT_DEVICE_TIMEOUT, function);
                selectDeviceForm.OnDeviceSelected += action;
                selectDeviceForm.OnNoDeviceSelected += Program.handlePushCancelled;
                selectDeviceForm.Show();
                // Mono's Show leaves the focus where it was; the picker's digit keys need it.
                selectDeviceForm.Activate();
            }
        }
    }
}
