/*
 * Fetches a device's clipboard text through WebFunctions and places it on this PC's clipboard,
 * adding a history item and reporting progress, success or failure through Program's handlers.
 * HotkeyFunctions calls ExecuteFromTray once a device is known. Failures pass through
 * CopyFunctions.getReadableError before Program shows them.
 */
using CopyToSmartphone.Lib.Controllers;
using System;
using System.Threading;
using System.Windows.Forms;

namespace CopyToSmartphone.Lib.Gen.CopyPaste
{
    public static class PasteFunctions
    {
        /// <summary>
        /// Asks the device for its clipboard text on a worker thread and puts it on this PC's
        /// clipboard back on the UI thread of form, which the clipboard requires.
        /// </summary>
        public static void ExecuteFromTray(DeviceEntity device, CopyToSmartphoneForm form)
        {
            // The in-progress status is shown before the thread starts, so the user sees it while
            // the request blocks.
            Program.handlePasteInProgress(device.Name);

            new Thread(() =>
            {
                try
                {
                    var response = WebFunctions.StartPushToPC(device);

                    // Each non-success code is turned into an exception so that every failure
                    // reaches the one catch below; unknown codes use the server's ResponseValue as
                    // the message.
                    switch (response.ResponseCode)
                    {
                        case Response.CODE_SUCCESS:
                            break;
                        case Response.CODE_DEVICE_HAD_NO_TEXT:
                            throw new Exception("The device had no text on its clipboard");
                        case Response.CODE_TIMEOUT:
                            throw new Exception("The device did not answer in time");
                        default:
                            throw new Exception(response.ResponseValue);
                    }

                    form.BeginInvoke(new VoidParamlessDelegate(() =>
                    {
                        Clipboard.SetText(response.ResponseValue);
                        HistoryItemEntity.addItem(new HistoryItemEntity { Direction = HistoryItemEntity.DIRECTION_TO_PC, DeviceName = device.Name, Text = response.ResponseValue, DateTime = DateTime.Now });
                        Program.handlePasteSuccess(device.Name, response.ResponseValue);
                    }));
                }
                catch (Exception e)
                {
                    // Errors are also marshalled to the UI thread, because Program's handlers
                    // update the tray icon and windows.
                    form.BeginInvoke(new VoidParamlessDelegate(() => Program.handlePasteErrors(device.Name, CopyFunctions.getReadableError(e))));
                }
            }) { IsBackground = true }.Start();
        }
    }
}
