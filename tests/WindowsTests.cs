/*
 * Tests forms and controls directly: the history feed, the first-start registration form, device
 * panel clicks, the network settings tab, version helpers and relative date text. For asynchronous
 * work, waitFor pumps the message loop with Application.DoEvents, so UI-thread callbacks can run.
 * It tries up to 200 times, 50 ms apart. Tests write the per-user database through ALTCModel and
 * rebuild the static caches with setupCache, so panels load what was stored.
 */
using CopyToSmartphone.Lib.Controllers;
using CopyToSmartphone.Lib.Gen;
using CopyToSmartphone.Lib.Web;
using CopyToSmartphone.Properties;
using CopyToSmartphone.UserControls.Gen;
using CopyToSmartphone.UserControls.Settings;
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CopyToSmartphone.Tests
{
    public class WindowsTests
    {
        private static HistoryItemEntity item(string text, DateTime time)
        {
            return new HistoryItemEntity { DeviceName = "Phone", Text = text, DateTime = time, Direction = (int)HistoryDirectionEnum.To };
        }

        private static string[] shown(HistoryPanel panel)
        {
            // The first child of the panel holds one HistoryItemPanel per shown item, in display
            // order.
            return panel.Controls[0].Controls.OfType<HistoryItemPanel>().Select(p => p.item.Text).ToArray();
        }

        private static void waitFor(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(condition());
        }

        [Fact]
        public void ActivityFeedShowsItemsNewestFirstAddsOnTopAndRemoves()
        {
            using (var context = new ALTCModel())
            {
                // Clears the table and stores two items so the feed starts from a known state.
                context.historyItems.RemoveRange(context.historyItems);
                context.historyItems.Add(item("older", DateTime.Now.AddHours(-2)));
                context.historyItems.Add(item("newer", DateTime.Now));
                context.SaveChanges();
            }
            // Reloads the history cache from the database before building the panel.
            HistoryItemEntity.setupCache();
            var panel = new HistoryPanel();
            Assert.Equal(new[] { "newer", "older" }, shown(panel));

            // The first shown item is the newest; its context menu's Remove entry deletes it.
            panel.Controls[0].Controls.OfType<HistoryItemPanel>().First().ContextMenuStrip.Items["menuItemRemove"].PerformClick();
            Assert.Equal(new[] { "older" }, shown(panel));

            // A copy adds its item, then the window puts it on top.
            HistoryItemEntity.addItem(item("latest", DateTime.Now));
            panel.addLatestItemToTop();
            Assert.Equal(new[] { "latest", "older" }, shown(panel));

            // After a restart the removed item stays away.
            waitFor(() => { using (var context = new ALTCModel()) return context.historyItems.Count() == 2; });
            HistoryItemEntity.setupCache();
            Assert.Equal(new[] { "latest", "older" }, shown(new HistoryPanel()));
        }

        [Fact]
        public void FirstStartRegistersTheCodeFromThePhoneAndStoresThisPCsId()
        {
            int port = RelayServer.Server.FreePort();
            var server = new RelayServer.Server(port, "1.0.000", "");
            server.Start();
            string api = "http://127.0.0.1:" + port + "/_ah/api/ctspendpoint/v1/";
            Settings.Default["ServiceBaseUri"] = api;
            Settings.Default.ProxyMode = 0;
            // A blank PCID means a successful registration must store a new one.
            Settings.Default.PCID = "";
            Program.proxyController = new ProxyController();
            DeviceEntity.setupCache();
            string gcmID = "phone-" + Guid.NewGuid();
            // The sixth piece of the response split on double quotes is the pairing code.
            string code = new WebClient().UploadString(api + "registerDevice/" + gcmID, "").Split('"')[5];

            bool registered = false;
            var form = new RegisterPCForm();
            form.OnRegisterSuccess += () => registered = true;
            form.Show();
            form.Controls["txtDeviceName"].Text = "Pixel";
            form.Controls["txtDeviceID1"].Text = code.Substring(0, 4);
            ((Button)form.Controls["btnRegister"]).PerformClick();
            // With only the first code box filled, the form reports Invalid Code.
            Assert.Equal("Invalid Code", form.Controls["lblError"].Text);

            form.Controls["txtDeviceID2"].Text = code.Substring(4);
            ((Button)form.Controls["btnRegister"]).PerformClick();
            // Registration finishes later, so the loop is pumped until the success event fires.
            waitFor(() => registered);
            Assert.Equal("Pixel", DeviceEntity.getDevices().Single(d => d.GCMID == gcmID).Name);
            // The stored PCID now decrypts to a non-empty id.
            Assert.NotEmpty(Encryption.Decrypt(Settings.Default.PCID));
            form.Dispose();
            server.Stop();
        }

        [Fact]
        public void DevicePanelReportsEveryClick()
        {
            var device = new DeviceEntity { Name = "Pixel", GCMID = "phone-1" };
            int clicks = 0;
            var panel = new DevicePanel(1, device, false);
            panel.OnDeviceClicked += d => clicks++;
            // Calling the protected OnClick through reflection raises Click as a real click does.
            var onClick = typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            onClick.Invoke(panel, new object[] { EventArgs.Empty });
            onClick.Invoke(panel, new object[] { EventArgs.Empty });
            // Each click raises its own OnDeviceClicked event.
            Assert.Equal(2, clicks);
        }

        [Fact]
        public void NetworkTabSavesNoneAfterTheManualPortWasCleared()
        {
            // Starts in manual proxy mode.
            Settings.Default.ProxyMode = 2;
            Program.proxyController = new ProxyController();
            var form = new Form();
            var panel = new NetworkSettingsPanel();
            form.Controls.Add(panel);
            form.Show();
            // Clears the port, chooses the first proxy type and saves.
            panel.Controls["txtProxyPort"].Text = "";
            ((ComboBox)panel.Controls["cmbProxyType"]).SelectedIndex = 0;
            ((Button)panel.Controls["btnSaveSettings"]).PerformClick();
            form.Dispose();

            // Reloading reads the saved file, so the assertion sees the stored value, not the one
            // in memory.
            Settings.Default.Reload();
            Assert.Equal(0, Settings.Default.ProxyMode);
        }

        [Fact]
        public void UpdateVersionsCompareWithCurrent()
        {
            int current = VersionHelper.getCurrentVersionInt();
            // Version strings map to integers that compare in version order with the running
            // version.
            Assert.True(VersionHelper.getVersionIntFromString("1.1.000") > current);
            Assert.True(VersionHelper.getVersionIntFromString("0.9.000") < current);
            Assert.Equal("1.0", VersionHelper.getCurrentVersionForDisplay());
        }

        [Fact]
        public void ParseDateIsRelativeForTheLastDay()
        {
            Assert.Equal("Just now", GeneralFunctions.parseDate(DateTime.Now.AddSeconds(-30)));
            // 5.5 minutes is expected to show as "5 mins ago", the part minute dropped.
            Assert.Equal("5 mins ago", GeneralFunctions.parseDate(DateTime.Now.AddMinutes(-5.5)));
            // 90 minutes is expected to show as "1 hour ago", the part hour dropped.
            Assert.Equal("1 hour ago", GeneralFunctions.parseDate(DateTime.Now.AddMinutes(-90)));
            DateTime old = DateTime.Now.AddDays(-3);
            // Three days back falls outside the last day, so the date is printed in "d MMM yyyy"
            // form.
            Assert.Equal(old.ToString("d MMM yyyy"), GeneralFunctions.parseDate(old));
        }
    }
}
