/*
 * Runs a single-instance Windows tray application. A named mutex blocks second copies, and the
 * caches are loaded on a background thread while the UI thread waits. After that, either a
 * registration form or the hidden main form plus its tray icon is created. The tray menu copies or
 * pastes clipboard text for a chosen device by passing its DeviceEntity to CopyFunctions or
 * PasteFunctions. The static state that runMainForm and SetupSystemTray set up is used by the
 * public handle methods, and the process stays on a formless message loop until the Exit item
 * calls Application.Exit.
 */
using CopyToSmartphone.Lib.Controllers;
using CopyToSmartphone.Lib.Gen;
using CopyToSmartphone.Lib.Gen.CopyPaste;
using CopyToSmartphone.Lib.Web;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace CopyToSmartphone
{
    public static class Program
    {
        private static string appGuid = "ed50e3f8-0e87-40f1-ba73-f771720a97e8";
        public static short hotkeyIDCopy;
        public static short hotkeyIDPaste;
        public const bool Debug = false;
        public const string WebHost = "https://clipboard-relay.example/";
        public static bool firstRun = false;
        public static bool appExit = false;
        public static Icon iconNormal, iconSync;
        public static ContextMenu trayMenu;
        public static CopyToSmartphoneForm mainForm;
        public static ProxyController proxyController;
        private static HKWindow hkForm;
        private static RegisterPCForm register;
        private static UpdateMessageForm updateForm;
        private static NotifyIcon trayIcon;
        public static UpdateStatus updateStatus = null;

        /// <summary>
        /// Starts unsignalled; cacheSetupDone sets it once when the background cache load ends,
        /// which releases the wait in runProgram.
        /// </summary>
        static ManualResetEvent sync = new ManualResetEvent(false);

        [STAThread]
        static void Main()
        {
            
            // The "Global\\" prefix puts the mutex in the machine-wide namespace, so copies
            // started from other sessions are blocked too; the using block holds it for as long as
            // runProgram runs, message loop included.
            using (System.Threading.Mutex mutexApp =
              new System.Threading.Mutex(false, "Global\\" + appGuid))
            {
                // A zero timeout never blocks: WaitOne returns false at once when another instance
                // owns the mutex, and this one shows an error dialog and quits.
                if (!mutexApp.WaitOne(0, false))
                {
                    new ErrorMessageForm().ShowDialog();
                    return;
                }


                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                runProgram();
            }
        }

        public static void runProgram()
        {
            //do setup code in the background
            VoidParamlessDelegate setup = new VoidParamlessDelegate(setupCache);
            // The callback fires on the worker thread whether setupCache returns or throws, so the
            // wait below is released in both cases.
            AsyncCallback setupDone = new AsyncCallback(cacheSetupDone);
            IAsyncResult setupHandle = setup.BeginInvoke(setupDone, null);

            //wait for setup to be completely done
            sync.WaitOne();
            // Rethrows here whatever setupCache threw, instead of going on with unloaded caches.
            setup.EndInvoke(setupHandle);

            proxyController = new ProxyController();

            //Register this computer if necessary
            if (DeviceEntity.getDevices().Count()==0)
            {
                // With no devices only the registration form opens; the main form and tray are
                // built after registration succeeds.
                runRegisterForm();
            }
            else          
            {
                checkUpdatesBeforeMainForm();                
            }

            // A message loop with no main form, so closing windows does not end the process; it
            // runs until OnExit calls Application.Exit, after which Main releases the mutex.
            Application.Run();
        }

        private static void setupCache()
        {
            HistoryItemEntity.setupCache();
            DeviceEntity.setupCache();
        }

        private static void cacheSetupDone(IAsyncResult result)
        {
            sync.Set();
        }

        private static void runRegisterForm()
        {
            register = new RegisterPCForm();
            register.OnRegisterSuccess += new VoidParamlessDelegate(register_OnRegisterSuccess);
            register.Show();
        }

        static void register_OnRegisterSuccess()
        {
            // The registration form is hidden, taken off the taskbar and disposed before the main
            // form is built and shown with show set to true.
            register.Hide();
            register.ShowInTaskbar = false;
            register.Dispose();
            runMainForm(true);
        }

        /// <summary>
        /// Recursively loads each referenced assembly, writes its full path to the console and
        /// descends into its references; an assembly reachable along several paths is printed once
        /// per path.
        /// </summary>
        private static void listExecutingAssemblies(Assembly name)
        {
            foreach (AssemblyName x in name.GetReferencedAssemblies())
            {
                Assembly y = System.Reflection.Assembly.Load(x);
                Console.WriteLine(Path.GetFullPath(y.Location));
                listExecutingAssemblies(y);
            }
        }

        private static void checkUpdatesBeforeMainForm()
        {
            // The main form and tray are built first; the update check follows only when the
            // CheckForUpdatesOnStart setting is true.
            runMainForm(false);

            if (CopyToSmartphone.Properties.Settings.Default.CheckForUpdatesOnStart==false)
            {
                return;
            }

            Updater updater = new Updater(false);
            updater.OnUpdateResponseReceived += updater_OnUpdateResponseReceived;
            updater.StartCheck();
        }

        private static void updater_OnUpdateResponseReceived(int status, string version, string message)
        {
            if (status == Updater.UPDATE_AVAILABLE)
            {
                updateStatus = new UpdateStatus() { version = version, message = message, status = status };
                updateForm = new UpdateMessageForm(version, message);
                updateForm.OnWindowDone += updateForm_OnWindowDone;
                // Shown modally from the updater callback; an available update is the only status
                // that leads to a dialog, other responses are ignored.
                updateForm.ShowDialog();
            }
        }

        static void updateForm_OnWindowDone()
        {
            // Disposal failures are swallowed, and in that case updateForm stays non-null.
            try
            {
                updateForm.Dispose();
                updateForm = null;
            }
            catch
            {

            }
        }

        private static void runMainForm(bool show = false)
        {
            // Runs first because the handle methods and HotkeyFunctions use the tray icon it
            // creates.
            SetupSystemTray();
            hkForm = new HKWindow();
            mainForm = new CopyToSmartphoneForm();
            mainForm.OnHotkeyChangedEvent += hkForm.mainForm_OnHotkeyChangedEvent;
            mainForm.OnMinimizeEvent += mainForm_OnMinimizeEvent;
            // Show followed at once by Hide creates the form's window while leaving it invisible,
            // so the app starts out living only in the tray.
            mainForm.Show();
            mainForm.Hide();

            mainForm.Icon = UI.getFormIcon();
            mainForm.ShowIcon = true;
            // show is true only after a fresh registration; otherwise the form waits for the tray
            // item or a double-click.
            if (show)
            {
                OnShowMain(null, null);
            }
        }

        static void mainForm_OnMinimizeEvent()
        {
            // Clearing ShowInTaskbar matters because OnShowMain treats it as the already-shown
            // flag and would otherwise return without showing the form.
            mainForm.Hide();
            mainForm.ShowInTaskbar = false;
        }

        #region "Tray icon"

        public static void SetupSystemTray()
        {
            // Icons are loaded once, with a null iconSync marking the first call.
            if (iconSync == null)
            {
                iconSync = UI.getSyncTrayIcon();
                iconNormal = UI.getNormalTrayIcon();
            }

            if (trayMenu == null)
            {
                trayMenu = new ContextMenu();
            }
            // Items are cleared and rebuilt on every call, so calling again refreshes the device
            // entries; the NotifyIcon keeps pointing at this same ContextMenu object.
            trayMenu.MenuItems.Clear();
            trayMenu.MenuItems.Add("Show Alt-C", OnShowMain);
            trayMenu.MenuItems.Add("-");

            foreach (MenuItem x in getDeviceMenuItems())
	        {
		        trayMenu.MenuItems.Add(x);
	        }
            trayMenu.MenuItems.Add("-");
            trayMenu.MenuItems.Add("Exit", OnExit);

            // Only the first call creates the NotifyIcon and hands it to HotkeyFunctions; later
            // calls reuse it.
            if (trayIcon == null)
            {
                trayIcon = new NotifyIcon();
                trayIcon.Text = "Alt-C";
                trayIcon.Icon = iconNormal;
                trayIcon.DoubleClick += new EventHandler(trayIcon_DoubleClick);
                trayIcon.ContextMenu = trayMenu;
                trayIcon.Visible = true;

                HotkeyFunctions.trayIcon = trayIcon;
            }
        }

        private static List<MenuItem> getDeviceMenuItems()
        {
            List<MenuItem> menuItems = new List<MenuItem>();

            List<DeviceEntity> devices = DeviceEntity.getDevices();

            MenuItem copyText = null;
            MenuItem pasteText = null;

            // One device gives two flat items naming it. Otherwise each action becomes a parent
            // with one child per device, so devices A and B give a copy submenu listing A and B.
            // With zero devices both submenus are empty.
            if (devices.Count==1)
            {
                DeviceEntity de = devices.First();
                copyText = new MenuItem("Copy clipboard text to " + de.Name, OnCopyClicked);
                // The Tag carries the device that OnCopyClicked and OnPasteClicked cast back from
                // the clicked item.
                copyText.Tag = de;
                pasteText = new MenuItem("Paste clipboard text from " + de.Name, OnPasteClicked);
                pasteText.Tag = de;               
            }
            else
            {
                List<MenuItem> listCopyDevices = new List<MenuItem>();
                List<MenuItem> listPasteDevices = new List<MenuItem>();

                foreach (DeviceEntity de in devices)
                {
                    MenuItem clipboardDevice = new MenuItem(de.Name, OnCopyClicked);
                    clipboardDevice.Tag = de;
                    MenuItem clipboardPasteDevice = new MenuItem(de.Name, OnPasteClicked);
                    clipboardPasteDevice.Tag = de;

                    listCopyDevices.Add(clipboardDevice);
                    listPasteDevices.Add(clipboardPasteDevice);
                }
                
                // Parent items get no handler or Tag; only the per-device children dispatch.
                copyText = new MenuItem("Copy clipboard text to", listCopyDevices.ToArray());
                pasteText = new MenuItem("Paste clipboard text from", listPasteDevices.ToArray());
            }

            menuItems.Add(copyText);
            menuItems.Add(pasteText);


            
            return menuItems;
        }

        private static void OnCopyClicked(object sender, EventArgs e)
        {
            CopyFunctions.ExecuteFromTray((DeviceEntity)((MenuItem)sender).Tag, mainForm);
        }

        private static void OnPasteClicked(object sender, EventArgs e)
        {
            PasteFunctions.ExecuteFromTray((DeviceEntity)((MenuItem)sender).Tag, mainForm);
        }

        private static void trayIcon_DoubleClick(object sender, EventArgs e)
        {
            OnShowMain(sender, e);
        }

        private static void OnExit(object sender, EventArgs e)
        {
            appExit = true;
            // Hiding the icon before exit keeps it from lingering in the notification area.
            HotkeyFunctions.trayIcon.Visible = false;
            // Disposal errors are ignored so that Application.Exit is always reached.
            try
            {
                mainForm.Dispose();
            }
            catch
            {

            }
            Application.Exit();
        }

        private static void OnShowMain(object sender, EventArgs e)
        {
            if (mainForm.ShowInTaskbar == true)
            {
                return;
            }

            mainForm.ShowInTaskbar = true;
            mainForm.Visible = true;
            mainForm.WindowState = FormWindowState.Normal;
            // The Shown handler is called directly because making an existing form visible again
            // does not raise Shown.
            mainForm.CopyToSmartphoneForm_Shown(null, null);
            mainForm.BringToFront();
        }

        #endregion tray icons

        #region Handlers

        /// <summary>
        /// Every handler here dereferences trayIcon without a check, so SetupSystemTray must
        /// already have run; in-progress handlers switch to iconSync and the others switch back to
        /// iconNormal.
        /// </summary>
        public static void handleNoDevices()
        {
            trayIcon.Icon = iconNormal;
            UI.showStatus(false, HotkeyFunctions.trayIcon, "Alt-C Failed", "Please add at least one device before copying", ToolTipIcon.Error);
        }

        public static void handleCopyInProgress(String deviceName)
        {
            trayIcon.Icon = iconSync;
            UI.showStatus(true,HotkeyFunctions.trayIcon,"Alt-C", "Copying text to "+deviceName, ToolTipIcon.Info);
        }

        public static void handlePasteInProgress(String deviceName)
        {
            trayIcon.Icon = iconSync;
            UI.showStatus(true, HotkeyFunctions.trayIcon, "Alt-C", "Pasting text from " + deviceName, ToolTipIcon.Info);
        }
        
        public static void handlePushSuccess(String deviceName)
        {
            trayIcon.Icon = iconNormal;
            UI.showStatus(false, HotkeyFunctions.trayIcon, "Alt-C", "Text copied to " + deviceName, ToolTipIcon.Info);

            // Success also notifies the main form, but only once it exists.
            if (mainForm != null)
            {
                mainForm.hkWindow_OnCopyPasteSuccess();
            }
        }
        
        public static void handlePasteSuccess(string deviceName,string text)
        {
            trayIcon.Icon = iconNormal;
            UI.showStatus(false, HotkeyFunctions.trayIcon, "Alt-C", "Text pasted from " + deviceName, ToolTipIcon.Info);
            
            if (mainForm != null)
            {
                mainForm.hkWindow_OnCopyPasteSuccess();
            }
        }

        public static void handlePushErrors(string deviceName, Exception e)
        {
            trayIcon.Icon = iconNormal;
            UI.showStatus(false, HotkeyFunctions.trayIcon, "Alt-C Failed", "Couldn't copy text to " + deviceName + Environment.NewLine + e.Message, ToolTipIcon.Error);
        }

        public static void handlePasteErrors(string deviceName, Exception e)
        {
            // A two-argument call binds here rather than to the optional-parameter overload,
            // because C# prefers a candidate with no omitted optional arguments; this overload
            // forwards null.
            handlePasteErrors(deviceName, e, null);
        }

        public static void handlePasteErrors(string deviceName, Exception e, string additionalInfo = null)
        {
            trayIcon.Icon = iconNormal;
            // additionalInfo is added on its own line only when not null, so "Phone", "Timeout"
            // and "Retry" yield "Couldn't paste text from Phone", "Timeout" and "Retry" on three
            // lines.
            UI.showStatus(false, HotkeyFunctions.trayIcon, "Alt-C Failed", "Couldn't paste text from " + deviceName + Environment.NewLine + e.Message + (additionalInfo!=null?Environment.NewLine+additionalInfo:""), ToolTipIcon.Error);
        }
        
        public static void handlePushCancelled()
        {
            trayIcon.Icon = iconNormal;
            UI.showStatus(false, HotkeyFunctions.trayIcon, "Alt-C Cancelled", "No device was selected", ToolTipIcon.Error);
        }
        #endregion
    }

}
