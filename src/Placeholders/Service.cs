// PLACEHOLDER (service issue): compile-level skeleton, to be replaced.
using System;
namespace PrisaNix.Apis.instacopyweb.Ctspendpoint.v1
{
    public abstract class CtspendpointBaseServiceRequest<TResponse> : Google.Apis.Requests.ClientServiceRequest<TResponse>
    {
        protected CtspendpointBaseServiceRequest(Google.Apis.Services.IClientService service) : base(service) { }
    }
}
namespace CopyToSmartphone.Lib.Web
{
    public class ProxyController
    {
        internal Properties.Settings config = Properties.Settings.Default;
        public string proxyAddress, proxyUser, proxyPassword;
        public int proxyPort;
        public void SaveToSettings(int mode, bool auth, string address, int port, string user, string password) { }
        public System.Net.IWebProxy GetWebProxy() { return null; }
    }
}
