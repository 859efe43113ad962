/*
 * Covers start-up: booting shows the splash activity first and then reaches login, and an empty
 * login asks for phone and password.
 */
using Android;
using Com.cn.TormeNex;
using Xunit;

namespace ComcnTormeNex.Tests
{
    public class StartTests
    {
        [Fact]
        public void BootShowsSplashThenLogin()
        {
            Host.Boot(typeof(MainActivity).Assembly);
            Assert.IsType<MainActivity>(Host.Current);
            Assert.True(Host.RunUntil(() => Host.Current is Activity010));
            // Login sits above ActivityExit on the stack, and the splash is no longer on it.
            Assert.Equal(new[] { typeof(ActivityExit), typeof(Activity010) }, Host.Stack.ConvertAll(a => a.GetType()));
        }

        [Fact]
        public void LoginWithEmptyFieldsAsksForThem()
        {
            App.BootToLogin();
            Host.Tap("linearLayout3");
            Assert.Equal("请检查密码和手机号！", App.Dialog.Message);
            Host.Press("确定");
            Assert.Null(App.Dialog);
        }
    }
}
