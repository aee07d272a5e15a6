using CopyToSmartphone.Lib.Gen;
using System.Net;

namespace CopyToSmartphone.Lib.Web
{
    /// <summary>
    /// Keeps the user's proxy choice in the settings and builds the proxy that the update check and
    /// the relay service calls go through.
    /// </summary>
    public class ProxyController
    {
        /// <summary>
        /// The saved settings carry ProxyMode (0 None, 1 Auto-Detect, 2 Manual) and ProxyAuth.
        /// </summary>
        internal Properties.Settings config = Properties.Settings.Default;

        public string proxyAddress { get { return config.ProxyAddress; } }
        public int proxyPort { get { return config.ProxyPort; } }
        public string proxyUser { get { return config.ProxyUser; } }

        /// <summary>
        /// The password is kept encrypted in the settings.
        /// </summary>
        public string proxyPassword { get { return Encryption.Decrypt(config.ProxyPassword); } }

        public void SaveToSettings(int mode, bool auth, string address, int port, string user, string password)
        {
            config.ProxyMode = mode;
            config.ProxyAuth = auth;
            config.ProxyAddress = address;
            config.ProxyPort = port;
            config.ProxyUser = user;
            config.ProxyPassword = Encryption.Encrypt(password);
            config.Save();
        }

        /// <summary>
        /// Built on every call, so a saved change applies to the next request.
        /// </summary>
        public IWebProxy GetWebProxy()
        {
            if (config.ProxyMode == 1)
            {
                return WebRequest.GetSystemWebProxy();
            }

            if (config.ProxyMode == 2)
            {
                WebProxy proxy = new WebProxy(proxyAddress + ":" + proxyPort);
                if (config.ProxyAuth)
                {
                    proxy.Credentials = new NetworkCredential(proxyUser, proxyPassword);
                }
                return proxy;
            }

            // A proxy with no address sends every request directly, also where the caller would
            // otherwise fall back to the system's proxy.
            return new WebProxy();
        }
    }
}
