// Test helpers: boot the app on the Android stand-in, as the device does.
using System.Linq;
using Android;
using Android.App;
using Android.Widget;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ComcnTormeNex.Tests
{
    static class App
    {
        /// <summary>Boots the app and waits past the splash timer for the login screen.</summary>
        public static void BootToLogin()
        {
            Host.Boot(typeof(Com.cn.TormeNex.MainActivity).Assembly);
            Assert.True(Host.RunUntil(() => Host.Current is Com.cn.TormeNex.Activity010), "the login screen did not open");
            Host.RunUntilIdle();
        }

        public static string Text(string id) { return ((TextView)Host.Find(id)).Text; }

        public static AlertDialog Dialog { get { return Host.Dialogs.OfType<AlertDialog>().LastOrDefault(d => !(d is ProgressDialog)); } }
    }
}
