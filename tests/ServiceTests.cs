/*
 * Runs the service-facing controllers against a local RelayServer that reports version 1.1.000
 * with two release-note lines. AddDeviceController and Updater answer through events. Their
 * helpers wait on a ManualResetEvent that either handler sets, and return the handler's arguments
 * as an array. PointAt redirects both base URIs, so a test can switch to another server, or to one
 * that has been stopped.
 */
using CopyToSmartphone.Lib.Controllers;
using CopyToSmartphone.Lib.Web;
using CopyToSmartphone.Properties;
using System;
using System.Linq;
using System.Net;
using System.Threading;
using Xunit;

namespace CopyToSmartphone.Tests
{
    /// <summary>
    /// The relay service client, the update check and the proxy settings, against the stand-in server.
    /// </summary>
    public class ServiceTests : IDisposable
    {
        private readonly RelayServer.Server server;
        /// <summary>
        /// Initialised here so the constructor and the tests build URLs from the same port.
        /// </summary>
        private readonly int port = RelayServer.Server.FreePort();

        public ServiceTests()
        {
            // Newer than the running 1.0, and the notes use \n, which the update check is expected
            // to turn into Environment.NewLine.
            server = new RelayServer.Server(port, "1.1.000", "Faster pairing\nFixes");
            server.Start();
            PointAt(port);
            Settings.Default.ProxyMode = 0;
            Program.proxyController = new ProxyController();
            DeviceEntity.setupCache();
        }

        public void Dispose()
        {
            server.Stop();
        }

        private static void PointAt(int port)
        {
            Settings.Default["ServiceBaseUri"] = "http://127.0.0.1:" + port + "/_ah/api/ctspendpoint/v1/";
            Settings.Default["UpdateBaseUri"] = "http://127.0.0.1:" + port + "/";
        }

        private string[] AddDevice(string name, string code)
        {
            string[] result = null;
            var done = new ManualResetEvent(false);
            var adder = new AddDeviceController();
            // Success and failure both set done, so the wait ends on whichever fires; result holds
            // "ok" with the id, or "failed" with the message.
            adder.OnRegistrationSucceeded += (gcmID, action) => { result = new[] { "ok", gcmID }; done.Set(); };
            adder.OnRegistrationFailed += (message, e) => { result = new[] { "failed", message }; done.Set(); };
            // Splits the code into its first four characters and the rest, as the two code boxes
            // in RegisterPCForm do.
            adder.AddDevice(name, code.Substring(0, 4), code.Substring(4));
            // Fails if neither event fires within 10 seconds.
            Assert.True(done.WaitOne(10000));
            return result;
        }

        [Fact]
        public void RegisterPC_GoodCodeStoresTheDevice_BadCodeGivesTheServersMessage()
        {
            string gcmID = "phone-" + Guid.NewGuid();
            string code = new WebClient().UploadString("http://127.0.0.1:" + port + "/_ah/api/ctspendpoint/v1/registerDevice/" + gcmID, "");
            // Takes the sixth piece of the response split on double quotes as the pairing code.
            code = code.Split('"')[5];

            Assert.Equal(new[] { "ok", gcmID }, AddDevice("Pixel", code));
            DeviceEntity stored = DeviceEntity.getDevices().Single(d => d.GCMID == gcmID);
            Assert.Equal("Pixel", stored.Name);
            // Removed so other tests do not find this device.
            DeviceEntity.removeDevice(stored);

            // Picks whichever of two fixed codes differs from the real one, so the bad code never
            // matches by chance.
            Assert.Equal(new[] { "failed", "Device Not Registered" }, AddDevice("Pixel", code == "12345678" ? "87654321" : "12345678"));
        }

        private static object[] CheckForUpdate()
        {
            object[] result = null;
            var done = new ManualResetEvent(false);
            var updater = new Updater(true);
            updater.OnUpdateResponseReceived += (status, version, message) => { result = new object[] { status, version, message }; done.Set(); };
            updater.StartCheck();
            Assert.True(done.WaitOne(30000));
            return result;
        }

        [Fact]
        public void Updater_ReportsNewerVersion_UpToDate_AndServerDown()
        {
            // 1.1.000 is shown as "1.1", and the notes' \n becomes the platform newline.
            Assert.Equal(new object[] { Updater.UPDATE_AVAILABLE, "1.1", "Faster pairing" + Environment.NewLine + "Fixes" }, CheckForUpdate());

            int samePort = RelayServer.Server.FreePort();
            var same = new RelayServer.Server(samePort, "1.0.000", "");
            same.Start();
            PointAt(samePort);
            // A server reporting the same version as the program gives APP_UP_TO_DATE.
            Assert.Equal(Updater.APP_UP_TO_DATE, CheckForUpdate()[0]);
            same.Stop();

            // The URIs still point at samePort, whose server is now stopped, so the check cannot
            // connect.
            object[] down = CheckForUpdate();
            Assert.Equal(Updater.ERROR, down[0]);
            Assert.StartsWith("Unable to contact server: ", (string)down[2]);
        }

        [Fact]
        public void Response_WithOnlyACode_PrintsAnEmptyText()
        {
            // A response built from only a code prints the code, a bar and an empty text.
            Assert.Equal("0|", new CopyToSmartphone.Lib.Response("0").toString());
        }

        [Fact]
        public void ProxyController_ThreeModesFromSavedSettings()
        {
            var target = new Uri("http://relay.example/");
            string copyKey = Settings.Default.HKKeyCopy;
            // Mode 2 is a manual proxy with credentials; the saved password must not be the plain
            // text.
            Program.proxyController.SaveToSettings(2, true, "http://proxy.example", 3128, "ann", "secret");
            Assert.NotEqual("secret", Settings.Default.ProxyPassword);

            // Read back from the saved file, as at the next start; settings left alone keep their values.
            Settings.Default.Reload();
            Assert.Equal(copyKey, Settings.Default.HKKeyCopy);
            var restarted = new ProxyController();
            // The new controller builds its proxy from the reloaded settings: host plus port, and
            // the password read back as plain text.
            IWebProxy manual = restarted.GetWebProxy();
            Assert.Equal(new Uri("http://proxy.example:3128/"), manual.GetProxy(target));
            Assert.Equal("secret", ((NetworkCredential)manual.Credentials).Password);

            restarted.SaveToSettings(1, false, "http://proxy.example", 3128, "", "");
            // The test expects mode 1 to follow the http_proxy environment variable.
            Environment.SetEnvironmentVariable("http_proxy", "http://system.example:8080");
            try
            {
                Assert.Equal(new Uri("http://system.example:8080/"), new ProxyController().GetWebProxy().GetProxy(target));
            }
            finally
            {
                // Cleared in finally so the variable cannot leak into other tests even when the
                // assertion fails.
                Environment.SetEnvironmentVariable("http_proxy", null);
            }

            restarted.SaveToSettings(0, false, "http://proxy.example", 3128, "", "");
            // With mode 0 GetProxy returns the target itself, meaning the request bypasses any
            // proxy.
            Assert.Equal(target, new ProxyController().GetWebProxy().GetProxy(target));
        }
    }
}
