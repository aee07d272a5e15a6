using CopyToSmartphone.Lib.Controllers;
using CopyToSmartphone.Lib.Web;
using CopyToSmartphone.Properties;
using Google;
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CopyToSmartphone.Lib.Gen.CopyPaste
{
    public static class CopyFunctions
    {
        /// <summary>
        /// Sends the clipboard's text to the device. The clipboard is read on the calling UI
        /// thread, the request runs on a worker thread, and the outcome is reported through
        /// Program's handlers back on the UI thread of form.
        /// </summary>
        public static void ExecuteFromTray(DeviceEntity device, CopyToSmartphoneForm form)
        {
            string text = null;
            try
            {
                text = Clipboard.GetText();
            }
            // Mono throws when the clipboard holds only data it cannot read as text, such as an
            // image; that counts as no text.
            catch { }

            if (string.IsNullOrEmpty(text))
            {
                Program.handlePushErrors(device.Name, new Exception("The clipboard holds no text to copy"));
                return;
            }

            Program.handleCopyInProgress(device.Name);

            new Thread(() =>
            {
                try
                {
                    CopyString copyString = new CopyString { sender = Encryption.Decrypt(Settings.Default.PCID), receiver = device.GCMID, text = text };
                    var response = WebFunctions.PushToDevice(device, copyString);

                    if (response.ResponseCode != Response.CODE_SUCCESS)
                        throw new Exception(response.ResponseValue);

                    form.BeginInvoke(new VoidParamlessDelegate(() =>
                    {
                        HistoryItemEntity.addItem(new HistoryItemEntity { Direction = HistoryItemEntity.DIRECTION_TO_DEVICE, DeviceName = device.Name, Text = text, DateTime = DateTime.Now });
                        Program.handlePushSuccess(device.Name);
                    }));
                }
                catch (Exception e)
                {
                    form.BeginInvoke(new VoidParamlessDelegate(() => Program.handlePushErrors(device.Name, getReadableError(e))));
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Replaces what the relay client throws with a message a user can read; our own errors,
        /// such as DeviceNotRegisteredException, already read well and pass through.
        /// </summary>
        internal static Exception getReadableError(Exception e)
        {
            if (e is HttpRequestException || e is WebException || e is TaskCanceledException)
                return new Exception("The server could not be reached, please check your internet connection", e);

            if (e is GoogleApiException)
                return new Exception("The server could not handle the request, please try again later", e);

            return e;
        }
    }
}
