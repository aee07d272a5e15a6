// Stand-in for the relay web service and the update host: see Program.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace RelayServer
{
    public class Server
    {
        private const string ApiPath = "/_ah/api/ctspendpoint/v1/";

        private readonly HttpListener listener = new HttpListener();
        private readonly string version, changelog;
        private readonly JavaScriptSerializer json = new JavaScriptSerializer();
        private readonly Random random = new Random();

        // The phones that registered: code -> gcmID, and gcmID -> clipboard text (null while empty).
        private readonly Dictionary<string, string> codes = new Dictionary<string, string>();
        private readonly Dictionary<string, string> clipboards = new Dictionary<string, string>();

        public Server(int port, string version, string changelog)
        {
            this.version = version;
            this.changelog = changelog;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public static int FreePort()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            int port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try { Handle(listener.GetContext()); }
                    catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException) { }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
            listener.Close();
        }

        /// <summary>
        /// The text the phone with this gcmID holds now, or null.
        /// </summary>
        public string Clipboard(string gcmID)
        {
            lock (clipboards) return clipboards.TryGetValue(gcmID, out string text) ? text : null;
        }

        private void Handle(HttpListenerContext context)
        {
            string path = context.Request.RawUrl.Split('?')[0];
            bool api = path.StartsWith(ApiPath);
            Console.WriteLine(context.Request.HttpMethod + " " + (api ? path.Substring(ApiPath.Length).Split('/')[0] : path));
            string body = null;
            lock (clipboards)
            {
                if (path == "/versionPC") body = version;
                else if (path == "/changelogPC") body = changelog;
                else if (api && context.Request.HttpMethod == "POST")
                {
                    try { body = Api(path.Substring(ApiPath.Length).Split('/')); }
                    catch (ArgumentException) { body = Answer(2, "Bad Request"); }
                }
            }

            context.Response.StatusCode = body == null ? 404 : 200;
            context.Response.ContentType = api ? "application/json" : "text/plain";
            byte[] bytes = Encoding.UTF8.GetBytes(body ?? "Not Found");
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private string Api(string[] segments)
        {
            string method = segments[0];
            string gcmID;
            switch (method + "/" + (segments.Length - 1))
            {
                case "registerDevice/1":
                    gcmID = Uri.UnescapeDataString(segments[1]);
                    string code = random.Next(10000000, 100000000).ToString();
                    codes[code] = gcmID;
                    if (!clipboards.ContainsKey(gcmID)) clipboards[gcmID] = null;
                    Console.WriteLine("  phone " + gcmID + " registered, code " + code);
                    return Answer(0, code);

                case "registerPC/1":
                    if (!codes.TryGetValue(Uri.UnescapeDataString(segments[1]), out gcmID))
                        return Answer(3, "Device Not Registered");
                    Console.WriteLine("  PC paired with phone " + gcmID);
                    return Answer(0, gcmID);

                case "startPushToPC/2":
                    gcmID = Uri.UnescapeDataString(segments[2]);
                    if (!clipboards.ContainsKey(gcmID)) return Unknown(gcmID);
                    if (clipboards[gcmID] == null) return Answer(10, "The device has no text");
                    Console.WriteLine("  phone " + gcmID + " sent to PC " + Uri.UnescapeDataString(segments[1]) + ": " + clipboards[gcmID]);
                    return Answer(0, clipboards[gcmID]);

                case "pushToDevice/2": // the copy job: pushToDevice/{gcmID}/{pushString}
                case "pushToPC/3":     // the phone app's own: pushToPC/{pcID}/{gcmID}/{pushString}
                    gcmID = Uri.UnescapeDataString(segments[segments.Length - 2]);
                    if (!clipboards.ContainsKey(gcmID)) return Unknown(gcmID);
                    clipboards[gcmID] = Text(segments[segments.Length - 1]);
                    Console.WriteLine("  phone " + gcmID + " clipboard: " + clipboards[gcmID]);
                    return Answer(0, "");
            }
            return Answer(2, "Bad Request");
        }

        /// <summary>
        /// The push string is the escaped JSON of sender, receiver and text, escaped once more on the way.
        /// </summary>
        private string Text(string segment)
        {
            var push = json.Deserialize<Dictionary<string, object>>(Uri.UnescapeDataString(Uri.UnescapeDataString(segment)));
            return push.TryGetValue("text", out object text) ? text as string : null;
        }

        private string Unknown(string gcmID)
        {
            Console.WriteLine("  unknown phone " + gcmID);
            return Answer(3, "Device Not Registered", 1);
        }

        /// <summary>
        /// The shape of the service's Response; responseAction only when there is an action.
        /// </summary>
        private string Answer(int code, string response, int? action = null)
        {
            var answer = new Dictionary<string, object> { { "responseCode", code }, { "response", response } };
            if (action != null)
                answer["responseAction"] = new Dictionary<string, object> { { "actionCode", action } };
            return json.Serialize(answer);
        }
    }
}
