/*
 * Registers a device from an eight-digit code typed in two halves. AddDevice checks the input and
 * starts a worker thread, which gets a token from WebFunctions.RegisterPC, saves it as the GCMID
 * through DeviceEntity.addDevice, and raises one of the two events on that same thread. The static
 * KeyPress handler keeps each half to four digits.
 */
using System;
using System.Data.Entity.Core;
using System.Threading;
using System.Windows.Forms;

namespace CopyToSmartphone.Lib.Controllers
{
    using PrisaNix.Apis.instacopyweb.Ctspendpoint.v1.Data;

    public class AddDeviceController
    {
        public event RegisterSuccessDelegate OnRegistrationSucceeded;

        public event RegisterErrorDelegate OnRegistrationFailed;

        public AddDeviceController()
        {
        }

        public void AddDevice(string name, string code1, string code2)
        {
            string code = (code1.Trim() + code2.Trim());

            // A non-digit or empty code throws FormatException here, before the name and length
            // checks run; any eight digits fit in an int.
            var upin = Convert.ToInt32(code);

            if (name == string.Empty)
            {
                throw new Exception("Invalid Name");
            }
            else if (code.Length != 8)
            {
                throw new Exception("Invalid Length");
            }
            else
            {
                // The code goes on as the trimmed string, not as the parsed number, so leading
                // zeros survive: "0012" and "3456" are sent as "00123456".
                new Thread(OnRegisterPC).Start(new object[] { name, code1.Trim() + code2.Trim() });
            }
        }

        private void OnRegisterPC(object parameters)
        {

            object[] parms = (object[])parameters;
            string name = parms[0].ToString(),
                   upin = parms[1].ToString(),
                   token = "";
            ResponseAction action = null;
            try
            {
                Response response = WebFunctions.RegisterPC(upin);

                // A failed response's value becomes the failure message; on success the value is
                // the token that is stored as the GCMID.
                if (response.ResponseCode != Lib.Response.CODE_SUCCESS)
                    throw new Exception(response.ResponseValue);

                token = response.ResponseValue;
                action = response.ResponseAction;
            }
            catch (Exception ex)
            {
                OnRegisterError(ex.Message, ex);

                return;
            }

            // Called outside the try, since OnRegisterSuccess reports a failure while saving the
            // device itself.
            OnRegisterSuccess(name, token, action);
        }

        private void OnRegisterError(string message, Exception e)
        {
            RegisterErrorDelegate handler = OnRegistrationFailed;
            handler?.Invoke(message, e);
        }

        private void OnRegisterSuccess(string name, string GCMID, ResponseAction action)
        {
            try
            {
                // For a GCMID already stored, addDevice renames that device and throws
                // DeviceAlreadyAddedException, so the success event is skipped.
                DeviceEntity.addDevice(new DeviceEntity { Name = name, GCMID = GCMID });

                RegisterSuccessDelegate handler = this.OnRegistrationSucceeded;
                handler?.Invoke(GCMID, action);
            }
            catch (DeviceAlreadyAddedException de)
            {
                RegisterErrorDelegate handler = OnRegistrationFailed;
                // Reported with an empty message; the exception carries the stored device's former
                // name.
                handler?.Invoke(string.Empty, de);
            }
            catch (EntityException exc)
            {
                // A database failure shows its message and stack trace in dialogs, down to two
                // inner exceptions, before the failure event is raised.
                MessageBox.Show(exc.Message + Environment.NewLine + exc.StackTrace);

                if (exc.InnerException != null)
                    MessageBox.Show(exc.InnerException.Message + Environment.NewLine + exc.InnerException.StackTrace);

                if (exc.InnerException != null && exc.InnerException.InnerException != null)
                    MessageBox.Show(exc.InnerException.InnerException.Message + Environment.NewLine + exc.InnerException.InnerException.StackTrace);

                OnRegisterError(exc.Message, exc);
            }
        }

        public static void txtDeviceID_KeyPress(object sender, KeyPressEventArgs e)
        {
            MetroFramework.Controls.MetroTextBox txt = (MetroFramework.Controls.MetroTextBox)sender;
            int tmp = 0;
            // Non-control keys are blocked unless they are digits typed into a box holding fewer
            // than four trimmed characters; backspace and other control keys pass.
            if (!int.TryParse(e.KeyChar.ToString(), out tmp) || txt.Text.Trim().Length == 4)
            {
                if (!char.IsControl(e.KeyChar))
                {
                    e.Handled = true;

                    return;
                }
            }

            // ascii handling
            if (e.KeyChar == 8 || e.KeyChar == '.')
                return;

            // A digit typed into a box holding three characters makes four, so Tab is sent to move
            // the focus on.
            if (txt.Text.Trim().Length == 3)
                SendKeys.SendWait("{TAB}");
        }
    }
}
