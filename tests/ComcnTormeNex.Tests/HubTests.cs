/*
 * Checks the home hub for a tag user seeded with personType 1. Parking is refused with a dialog,
 * an unfinished item only toasts, and Back hides the app only on the second press.
 */
using Android;
using Android.Content;
using Com.cn.TormeNex;
using Xunit;

namespace ComcnTormeNex.Tests
{
    public class HubTests
    {
        [Fact]
        public void HubRefusesTagUsersAndHidesOnASecondBack()
        {
            App.StartServer(App.DataWithBalance("50", "13700000001", 1));
            App.Register("13700000001", "pw");
            App.Login("13700000001", "pw");
            // Logging in leaves exactly one broadcast receiver registered.
            Assert.Single(Host.Receivers);
            Host.Tap("linearLayout1");
            Assert.Equal("对不起，您是标签用户，本软件不支持标签用户停车！", App.Dialog.Message);
            Host.Press("确定");
            Host.Tap("linearLayout9");
            Assert.Contains("搭建中，请持续关注…", Host.Toasts);
            Host.Back();
            Assert.Contains("再按一次隐藏程序", Host.Toasts);
            Assert.Empty(Host.Outside);
            Host.Back();
            // The second Back sends a home intent outside the app, and Activity100 stays on top.
            Assert.Contains(Intent.CategoryHome, Assert.Single(Host.Outside).Categories);
            Assert.IsType<Activity100>(Host.Current);
            Host.Tap("linearLayout2");
            Assert.IsType<Activity120>(Host.Current);
        }
    }
}
