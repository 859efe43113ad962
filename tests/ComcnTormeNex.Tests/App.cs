// Test helpers: the server replacement on a free loopback port, and the app booted on the Android stand-in, as the device does.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using Android;
using Android.App;
using Android.Widget;
using Mserver;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ComcnTormeNex.Tests
{
    static class App
    {
        public static Server Server { get; private set; }

        /// <summary>Starts a fresh server replacement (data from dataFile, or the shipped data.json) and points the app at it.</summary>
        public static Server StartServer(string dataFile = null)
        {
            Server?.Stop();
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Server = new Server(dataFile) { Log = TextWriter.Null };
            Server.Start(port);
            Environment.SetEnvironmentVariable("MSERVER_URL", Server.Url);
            return Server;
        }

        /// <summary>Registers an account through the server's own endpoints, as the app does.</summary>
        public static void Register(string phone, string password)
        {
            Call("getAuthCode.do?phone=" + phone);
            Call("register.do?phone=" + phone + "&password=" + Uri.EscapeDataString(password) + "&authcode=" + Server.AuthCodes[phone] + "&sex=1&nickname=u");
        }

        /// <summary>A data file: the shipped data.json with opening values for one phone.</summary>
        public static string DataWithBalance(string balance, string phone, int personType = 0)
        {
            var seed = System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));
            seed["accounts"][phone] = new System.Text.Json.Nodes.JsonObject { ["balance"] = balance, ["biaoqianBalance"] = balance, ["personType"] = personType };
            var path = Path.GetTempFileName();
            File.WriteAllText(path, seed.ToJsonString());
            return path;
        }

        /// <summary>Calls an endpoint of the server, as the app would.</summary>
        public static string Call(string pathAndQuery)
        {
            using var http = new HttpClient();
            return http.GetStringAsync(Server.Url + pathAndQuery).Result;
        }

        /// <summary>Boots the app and waits past the splash timer for the login screen.</summary>
        public static void BootToLogin()
        {
            // a new process: the app's statics start anew
            Com.cn.TormeNex.UserWeb.g用户信息 = new Com.cn.TormeNex.WEB.UserInfo();
            Com.cn.TormeNex.UserWeb.g停车记录_info = null;
            Host.Boot(typeof(Com.cn.TormeNex.MainActivity).Assembly);
            Assert.True(Host.RunUntil(() => Host.Current is Com.cn.TormeNex.Activity010), "the login screen did not open");
            Host.RunUntilIdle();
        }

        /// <summary>Logs in on the login screen and waits for the home hub.</summary>
        public static void Login(string phone, string password)
        {
            BootToLogin();
            Host.Type("editText1", phone);
            Host.Type("editText2", password);
            Host.Tap("linearLayout3");
            Assert.True(Host.RunUntil(() => Host.Current is Com.cn.TormeNex.Activity100), "login failed: " + string.Join(",", Host.Toasts));
        }

        public static string Text(string id) { return ((TextView)Host.Find(id)).Text; }

        public static AlertDialog Dialog { get { return Host.Dialogs.OfType<AlertDialog>().LastOrDefault(d => !(d is ProgressDialog)); } }

        public static bool Toasted(string text) { return Host.RunUntil(() => Host.Toasts.Contains(text)); }
    }
}
