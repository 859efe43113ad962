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
            Assert.NotNull(Host.Find("btn1"));
            Assert.True(Host.RunUntil(() => Host.Current is Activity010));
            Assert.Equal(new[] { typeof(ActivityExit), typeof(Activity010) }, Host.Stack.ConvertAll(a => a.GetType()));
            foreach (var id in new[] { "editText1", "editText2", "linearLayout3", "linearLayout4", "linearLayout13" })
                Assert.NotNull(Host.Find(id));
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
