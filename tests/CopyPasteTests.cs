/*
 * Drives copy and paste end to end against a local RelayServer started on a free port, with the
 * program's settings pointed at it. The constructor resets shared static state first: the caches,
 * the tray, a hidden main form and the status listener. Tests then trigger an action through the
 * tray functions or by handing WM_HOTKEY to an HKWindow. They pump the UI message loop until the
 * tray icon is back to normal. Finally they check the server's stored clipboard, the system
 * clipboard, the last status text and the newest history item. Dispose stops the server and
 * detaches the recorder.
 */
using CopyToSmartphone.Common;
using CopyToSmartphone.Lib.Controllers;
using CopyToSmartphone.Lib.Gen;
using CopyToSmartphone.Lib.Gen.CopyPaste;
using CopyToSmartphone.Lib.Web;
using CopyToSmartphone.Properties;
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CopyToSmartphone.Tests
{
    /// <summary>
    /// Copy to and paste from a phone through the tray actions and the hotkeys, against the stand-in server.
    /// </summary>
    public class CopyPasteTests : IDisposable
    {
        private readonly RelayServer.Server server;
        /// <summary>
        /// Endpoint base URL including this test's port, used by Phone to talk to the server
        /// directly.
        /// </summary>
        private readonly string api;
        /// <summary>
        /// Installed as UI.statusListener, so every status the program shows lands here.
        /// </summary>
        private readonly StatusRecorder status = new StatusRecorder();

        /// <summary>
        /// Keeps the last status the program showed.
        /// </summary>
        private class StatusRecorder : IStatusListener
        {
            /// <summary>
            /// Overwritten by each call, so only the latest status survives for the assertions.
            /// </summary>
            public string body;

            /// <summary>
            /// Only the body is kept; the executing flag, icon, title and tooltip icon are ignored.
            /// </summary>
            public void showStatus(bool executing, NotifyIcon trayIcon, string title, string body, ToolTipIcon icon)
            {
                this.body = body;
            }
        }

        public CopyPasteTests()
        {
            // A fresh port per test instance keeps each test's server separate.
            int port = RelayServer.Server.FreePort();
            // The server reports version 1.0.000 with empty release notes.
            server = new RelayServer.Server(port, "1.0.000", "");
            server.Start();
            api = "http://127.0.0.1:" + port + "/_ah/api/ctspendpoint/v1/";
            // All service calls made during these tests go to the local server through this base
            // URI.
            Settings.Default["ServiceBaseUri"] = api;
            Settings.Default.ProxyMode = 0;
            // PCID is kept encrypted in settings; other tests read it back with
            // Encryption.Decrypt.
            Settings.Default.PCID = Encryption.Encrypt("pc-1");
            Program.proxyController = new ProxyController();
            HistoryItemEntity.setupCache();
            DeviceEntity.setupCache();
            // Sets up the tray icon whose Icon WaitUntilDone compares with Program.iconNormal.
            Program.SetupSystemTray();
            // Alt+C copies and Alt+V pastes; SavedHotkeys_ReplaceTheRegisteredOnes later probes
            // that Alt+C is free again.
            Settings.Default.HKModifiersCopy = Settings.Default.HKModifiersPaste = "Alt";
            Settings.Default.HKKeyCopy = "C";
            Settings.Default.HKKeyPaste = "V";
            // Show then Hide creates the form's window handle while leaving it invisible.
            Program.mainForm = new CopyToSmartphoneForm();
            Program.mainForm.Show();
            Program.mainForm.Hide();
            UI.statusListener = status;
        }

        public void Dispose()
        {
            server.Stop();
            Program.mainForm.Dispose();
            // Cleared so a later test's status calls do not reach this instance's recorder.
            UI.statusListener = null;
        }

        /// <summary>
        /// A phone known to the server (with a clipboard text if given), not stored as a device.
        /// </summary>
        private DeviceEntity Phone(string text = null)
        {
            // A new Guid keeps each phone's GCMID distinct across tests sharing the same server
            // and database.
            var phone = new DeviceEntity { Name = "Pixel", GCMID = "phone-" + Guid.NewGuid() };
            // Registers the GCMID with the server so copies to it succeed.
            new WebClient().UploadString(api + "registerDevice/" + phone.GCMID, "");
            if (text != null)
                new WebClient().UploadString(api + "pushToPC/pc/" + phone.GCMID + "/" + Uri.EscapeDataString(Uri.EscapeDataString("{\"text\":\"" + text + "\"}")), "");
            return phone;
        }

        /// <summary>
        /// Runs the UI thread's messages until a success or error handler has put the tray icon back.
        /// </summary>
        private static void WaitUntilDone()
        {
            // At most 2000 rounds of 10 ms, about 20 seconds, stopping early once the icon is
            // normal. DoEvents lets handlers posted to the UI thread run.
            for (int i = 0; i < 2000 && HotkeyFunctions.trayIcon.Icon != Program.iconNormal; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Fails the test if the icon is still not normal when the rounds run out.
            Assert.Same(Program.iconNormal, HotkeyFunctions.trayIcon.Icon);
        }

        private static HistoryItemEntity Latest()
        {
            // Null when there is no history; the first item is the newest.
            return HistoryItemEntity.getHistoryItems().FirstOrDefault();
        }

        [Fact]
        public void Copy_SendsClipboardTextAndRecordsIt()
        {
            DeviceEntity phone = Phone();
            Clipboard.SetText("to the phone");

            CopyFunctions.ExecuteFromTray(phone, Program.mainForm);
            WaitUntilDone();

            // The server's clipboard for that GCMID holds what was copied.
            Assert.Equal("to the phone", server.Clipboard(phone.GCMID));
            Assert.Equal("Text copied to Pixel", status.body);
            // Comparing arrays shows all three fields at once when one is wrong.
            Assert.Equal(new object[] { "Pixel", "to the phone", HistoryItemEntity.DIRECTION_TO_DEVICE }, new object[] { Latest().DeviceName, Latest().Text, Latest().Direction });
        }

        [Fact]
        public void Copy_ToDeviceUnknownToServer_RecordsNothing()
        {
            // Kept so Assert.Same can later prove that no new item was added.
            HistoryItemEntity before = Latest();
            Clipboard.SetText("lost");

            // This GCMID was never registered, so the server rejects the copy.
            CopyFunctions.ExecuteFromTray(new DeviceEntity { Name = "Old", GCMID = "gone" }, Program.mainForm);
            WaitUntilDone();

            Assert.Same(before, Latest());
            Assert.Contains("please re-add the device", status.body);
        }

        [Fact]
        public void Paste_PutsPhoneTextOnClipboardAndRecordsIt()
        {
            DeviceEntity phone = Phone("from the phone");
            // Starting from "old" proves the paste replaced the clipboard.
            Clipboard.SetText("old");

            PasteFunctions.ExecuteFromTray(phone, Program.mainForm);
            WaitUntilDone();

            Assert.Equal("from the phone", Clipboard.GetText());
            Assert.Equal("Text pasted from Pixel", status.body);
            Assert.Equal(new object[] { "Pixel", "from the phone", HistoryItemEntity.DIRECTION_TO_PC }, new object[] { Latest().DeviceName, Latest().Text, Latest().Direction });
        }

        [Fact]
        public void Paste_FromPhoneWithoutText_LeavesClipboardAndRecordsNothing()
        {
            HistoryItemEntity before = Latest();
            Clipboard.SetText("kept");

            // The phone has pushed no text, so there is nothing to paste.
            PasteFunctions.ExecuteFromTray(Phone(), Program.mainForm);
            WaitUntilDone();

            Assert.Equal("kept", Clipboard.GetText());
            Assert.Same(before, Latest());
            Assert.Contains("no text", status.body);
        }

        /// <summary>
        /// Empties the stored devices first, so afterwards exactly the given phones are stored;
        /// with no arguments it leaves none.
        /// </summary>
        private static void StoreDevices(params DeviceEntity[] phones)
        {
            foreach (DeviceEntity device in DeviceEntity.getDevices())
                DeviceEntity.removeDevice(device);
            foreach (DeviceEntity phone in phones)
                DeviceEntity.addDevice(phone);
        }

        /// <summary>
        /// Delivers WM_HOTKEY for the id to the window, as Windows does when the hotkey is pressed.
        /// </summary>
        private static void PressHotkey(HKWindow window, short id)
        {
            // wParam carries the hotkey id and lParam is zero.
            Message m = Message.Create(window.Handle, User32.WM_HOTKEY, (IntPtr)id, IntPtr.Zero);
            // Calling the protected WndProc through reflection handles the message at once,
            // without the message queue.
            typeof(HKWindow).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { m });
        }

        private static void Release(HKWindow window)
        {
            // Unregisters both ids before disposing, so their key combinations are not left held
            // by this window.
            User32.UnregisterHotKey(window.Handle, Program.hotkeyIDCopy);
            User32.UnregisterHotKey(window.Handle, Program.hotkeyIDPaste);
            window.Dispose();
        }

        [Fact]
        public void CopyHotkey_WithoutDevice_AsksForOne_WithOneDevice_CopiesToIt()
        {
            DeviceEntity phone = Phone();
            // With no stored device the copy hotkey can only prompt.
            StoreDevices();
            Clipboard.SetText("by hotkey");
            var window = new HKWindow();

            PressHotkey(window, Program.hotkeyIDCopy);
            // Checked right after the press, so this prompt is shown without waiting on the UI
            // loop.
            Assert.Contains("add at least one device", status.body);

            // With one stored device the copy goes straight to it, with no picker.
            StoreDevices(phone);
            PressHotkey(window, Program.hotkeyIDCopy);
            WaitUntilDone();
            Release(window);

            Assert.Equal("by hotkey", server.Clipboard(phone.GCMID));
        }

        [Fact]
        public void CopyHotkey_WithTwoDevices_DigitKeyPicksTheDevice()
        {
            DeviceEntity first = Phone(), second = Phone();
            StoreDevices(first, second);
            Clipboard.SetText("to the second");
            var window = new HKWindow();

            PressHotkey(window, Program.hotkeyIDCopy);
            // Single fails unless exactly one picker is open.
            SelectDeviceForm picker = Application.OpenForms.OfType<SelectDeviceForm>().Single();
            // Feeds the digit 2 to the picker through its protected OnKeyPress; the second device
            // is expected to receive the text.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(picker, new object[] { new KeyPressEventArgs('2') });
            WaitUntilDone();
            Release(window);
            // Leaves no stored devices behind for later tests.
            StoreDevices();

            // Null means the first phone received nothing.
            Assert.Null(server.Clipboard(first.GCMID));
            Assert.Equal("to the second", server.Clipboard(second.GCMID));
        }

        [Fact]
        public void SavedHotkeys_ReplaceTheRegisteredOnes()
        {
            var window = new HKWindow();

            Settings.Default.HKModifiersCopy = "Ctrl,Shift";
            Settings.Default.HKKeyCopy = "K";
            // Runs the handler that re-registers the hotkeys from the saved settings.
            window.mainForm_OnHotkeyChangedEvent();

            // RegisterHotKey fails for a combination already registered, so false shows
            // Ctrl+Shift+K is now held. True for Alt+C shows the old combination was released.
            Assert.False(User32.RegisterHotKey(IntPtr.Zero, 9, User32.Modifiers.Ctrl | User32.Modifiers.Shift, 'K'));
            Assert.True(User32.RegisterHotKey(IntPtr.Zero, 9, User32.Modifiers.Alt, 'C'));
            // Frees the probe registration again.
            User32.UnregisterHotKey(IntPtr.Zero, 9);
            Release(window);
        }
    }
}
