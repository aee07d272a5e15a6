/*
 * Checks a remote version file on a background thread and reports the outcome through
 * OnUpdateResponseReceived as a status, a version text and a message. The constructor creates the
 * thread, and StartCheck starts it. Handlers must therefore be attached before StartCheck, and a
 * second StartCheck throws, because a Thread starts only once. When the remote version is newer,
 * the changelog is also downloaded and passed as the message. Handlers run on the worker thread.
 */
using CopyToSmartphone.Lib.Gen;
using System;
using System.Net;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace CopyToSmartphone.Lib.Web
{
     public class UpdateStatus
    {
        public int status;
        public string version;
        public string message;

    }

    public class Updater
    {



        public event UpdateDelegate OnUpdateResponseReceived;

        private Thread checkThread;
        private bool fromUI;

        public const int UPDATE_AVAILABLE = 0;
        public const int APP_UP_TO_DATE = 1;
        public const int ERROR = 2;

        public Updater(bool fromUI = false)
        {
            this.fromUI = fromUI;
            checkThread = new Thread(() => UpdateCheck());
            checkThread.IsBackground = true;
        }

        public void StartCheck()
        {
            checkThread.Start();
        }
        
        private void UpdateCheck(int retryCount = 0)
        {
            try
            {
                WebClient webClient = new WebClient();
                webClient.Proxy = Program.proxyController.GetWebProxy();
                // The random number is sent as query parameter p, so each check requests a
                // different URL. The same p is reused for the changelog request.
                int p = new Random().Next();

                if (fromUI)
                    Thread.Sleep(500);

                // The wait grows with the cube of the retry count, which gives 0, 1, 8, 27 and 64
                // seconds for retryCount 0 through 4.
                Thread.Sleep((int)Math.Pow(retryCount, 3) * 1000);

                string result = webClient.DownloadString(Properties.Settings.Default.UpdateBaseUri + "versionPC?p=" + p);

                var remoteVersion = VersionHelper.getVersionIntFromString(result);
                var localVersion = VersionHelper.getCurrentVersionInt();

                if (remoteVersion > localVersion)
                {
                    string changelog = webClient.DownloadString(Properties.Settings.Default.UpdateBaseUri + "changelogPC?p=" + p);
                    changelog = changelog.Replace("\n", Environment.NewLine);
                    // Trims the version text before reporting it, so "2.1.000" becomes "2.1".
                    result = result.Replace(".000", "");
                    FireEvent(UPDATE_AVAILABLE, result, changelog);
                }
                else
                {
                    FireEvent(APP_UP_TO_DATE);
                }

            }
            catch (Exception e)
            {
                retryCount++;

                // A check started from the UI reports its first failure at once. A background
                // check retries by recursion, up to five attempts in total, before it reports
                // ERROR.
                if (fromUI || retryCount == 5)
                {
                    FireEvent(ERROR, null, "Unable to contact server: " + e.Message);
                }else
                {
                    UpdateCheck(retryCount);
                }
            }
        }

        private void FireEvent(int status, string version = null, string message = null)
        {
            if (OnUpdateResponseReceived != null)
                OnUpdateResponseReceived(status, version, message);
        }
    }

}
