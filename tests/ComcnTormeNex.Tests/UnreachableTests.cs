/*
 * Opens screens directly by name, since no navigation in the app reaches them, and checks that
 * their buttons respond. Also covers the membership screen chain, both avatar pickers, the
 * foreground-status service, and registration of the SDK receiver. Each test boots to login first,
 * so Activity010 lies beneath any started screen.
 */
using Android;
using Com.cn.TormeNex;
using Xunit;

namespace ComcnTormeNex.Tests
{
    public class UnreachableTests
    {
        /// <summary>
        /// A true finishes flag expects the screen to close back to Activity010, and false expects
        /// it to stay open. A null toast skips the toast check.
        /// </summary>
        [Theory]
        [InlineData("Activity111D", "btnOK", true, "支付成功！")]
        [InlineData("Activity112", "linearLayout21", false, "功能搭建中！")]
        [InlineData("Activity462", "layout80", true, "续费成功！")]
        [InlineData("Activity131", "title_return", true, null)]
        [InlineData("Activity141", "back", true, null)]
        [InlineData("Activity331", "LinearLayout1", true, null)]
        [InlineData("Activity431", "opera_panel_a", false, null)]
        [InlineData("Activity432", "opera_panel_a", false, null)]
        [InlineData("Activity461", "linearLayout1", true, null)]
        [InlineData("Activity125", "title_return", true, null)]
        [InlineData("Activity127", "linearLayout2", true, null)]
        [InlineData("Activity999", "intentbt", true, null)]
        public void ScreensThatNothingOpensStartAndAnswerTheirButtons(string activity, string button, bool finishes, string toast)
        {
            App.BootToLogin();
            Host.Start(activity);
            Assert.Equal(activity, Host.Current.GetType().Name);
            Host.Tap(button);
            Assert.Equal(finishes ? "Activity010" : activity, Host.Current.GetType().Name);
            if (toast != null) Assert.Contains(toast, Host.Toasts);
        }

        [Fact]
        public void MembershipChainOpensEachScreenInTurn()
        {
            App.BootToLogin();
            // Each tap on linearLayout4 moves one step along the chain, and the last step returns
            // to Activity123.
            Host.Start("Activity122");
            Host.Tap("linearLayout20");
            Assert.IsType<Activity123>(Host.Current);
            Host.Tap("linearLayout4");
            Assert.IsType<Activity1231>(Host.Current);
            Host.Tap("linearLayout4");
            Assert.IsType<Activity1232>(Host.Current);
            Host.Tap("linearLayout4");
            Assert.IsType<Activity1233>(Host.Current);
            Host.Tap("linearLayout4");
            Assert.IsType<Activity123>(Host.Current);
        }

        [Fact]
        public void BothAvatarPickersHandOnThePickedFile()
        {
            App.BootToLogin();
            string picked = null;
            // The picked path arrives as the sender argument of EndSelect. This handler is
            // assigned with =, while the second picker's handler is added with +=.
            Com.cn.TormeNex.头像选取.EndSelect = (s, e) => picked = (string)s;
            Host.Start("Com.cn.TormeNex.头像选取");
            Host.Tap("button_相册照片");
            Host.Pick("/sdcard/a.jpg");
            Assert.Equal("/sdcard/a.jpg", picked);
            Assert.IsType<Activity010>(Host.Current);

            OBVATRA.头像选取.EndSelect += (s, e) => picked = (string)s;
            Host.Start("OBVATRA.头像选取");
            Host.Tap("Button1");
            // This picker's button sends a capture intent, and Host.Pick then answers it with the
            // second path.
            Assert.Equal("android.media.action.IMAGE_CAPTURE", Host.Outside[^1].Action);
            Host.Pick("/sdcard/b.jpg");
            Assert.Equal("/sdcard/b.jpg", picked);
            Assert.IsType<Activity010>(Host.Current);
        }

        [Fact]
        public void AppStatusServiceKnowsWhetherTheAppIsInTheForeground()
        {
            App.BootToLogin();
            Host.StartService("AppStatusService");
            var service = (AppStatusService)Host.GetService(typeof(AppStatusService));
            Assert.True(service.isAppOnForeground());
            while (Host.Current != null) Host.Back();
            Assert.False(service.isAppOnForeground());
        }

        [Fact]
        public void TheHubRegistersSdkReceiverForBothActionsAndUnregistersItWhenDestroyed()
        {
            App.StartServer();
            App.Register("13200000001", "pw");
            App.Login("13200000001", "pw");
            // After login exactly one receiver is registered, listening for both error actions.
            var (receiver, filter) = Assert.Single(Host.Receivers);
            Assert.IsType<SDKReceiver>(receiver);
            Assert.True(filter.HasAction("network error") && filter.HasAction("permission check error"));
            Host.Tap("linearLayout6");
            Host.Tap("T_EXIT");
            Host.Press("确定");
            // Exiting from the personal centre leaves no receiver registered.
            Assert.Empty(Host.Receivers);
        }
    }
}
