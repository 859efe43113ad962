/*
 * Drives the login, registration and password-reset screens with taps and typing against a freshly
 * started server. Each test then checks the toasts, the current screen and the users the server
 * stored. Every test starts its own server, so no account carries over between tests, and SMS
 * codes are read back from the server's AuthCodes map.
 */
using Android;
using Com.cn.TormeNex;
using Xunit;

namespace ComcnTormeNex.Tests
{
    public class AccountTests
    {
        /// <summary>On the register screen, asks for a code for the phone; the server's code.</summary>
        static string RequestCode(Mserver.Server server, string phone)
        {
            // Booting first lands on the login screen, where linearLayout4 opens registration and
            // textView9 asks for the code.
            App.BootToLogin();
            Host.Tap("linearLayout4");
            Host.Type("editText1", phone);
            Host.Tap("textView9");
            // The code request runs asynchronously, so the test waits until the server holds a
            // code for this phone; RunUntilIdle then lets the app finish handling the reply before
            // anything is typed.
            Assert.True(Host.RunUntil(() => server.AuthCodes.ContainsKey(phone)));
            Host.RunUntilIdle();
            return server.AuthCodes[phone];
        }

        [Fact]
        public void RegisterWithTheSmsCode()
        {
            var server = App.StartServer();
            var code = RequestCode(server, "13800000001");
            Assert.True(Host.RunUntil(() => App.Text("textView9").EndsWith("秒")), "no countdown");
            // The label reads like "59秒"; trimming the trailing 秒 leaves a number that must lie
            // between 1 and SysInit.验证码倒计时时间.
            Assert.InRange(int.Parse(App.Text("textView9").TrimEnd('秒')), 1, SysInit.验证码倒计时时间);
            Host.Type("editText2", "pw1");
            Host.Type("editText3", code);
            Host.Tap("linearLayout3");
            Assert.True(App.Toasted("注册成功！"));
            Assert.True(Host.RunUntil(() => Host.Current is Activity010));
            Assert.Equal("pw1", server.Users.Find(u => u.phone == "13800000001").Password);
        }

        [Fact]
        public void RegisterWithAWrongCodeIsRefused()
        {
            var server = App.StartServer();
            var code = RequestCode(server, "13800000002");
            Host.Type("editText2", "pw");
            // Picks a code that surely differs from the real one: if the server sent 000000, the
            // test types 111111, otherwise 000000.
            Host.Type("editText3", code == "000000" ? "111111" : "000000");
            Host.Tap("linearLayout3");
            Assert.True(App.Toasted("验证码不正确！"));
            Assert.Empty(server.Users);
        }

        [Fact]
        public void LoginOpensTheHomeHub()
        {
            App.StartServer();
            // The & and # check that the password passes through the query strings of both
            // registration and login unchanged.
            App.Register("13800000003", "se&cret#1");
            App.Login("13800000003", "se&cret#1");
            Assert.Equal("13800000003", UserWeb.g用户信息.phone);
            Assert.Equal("0", UserWeb.g用户信息.balance);
        }

        [Fact]
        public void LoginWithAWrongPasswordShowsTheServersMessage()
        {
            App.StartServer();
            App.Register("13800000004", "secret");
            App.BootToLogin();
            Host.Type("editText1", "13800000004");
            Host.Type("editText2", "wrong");
            Host.Tap("linearLayout3");
            Assert.True(App.Toasted("手机号或密码错误！"));
            Assert.IsType<Activity010>(Host.Current);
            // After a failed login the app stays on Activity010 and clears the password field.
            Assert.Equal("", App.Text("editText2"));
        }

        [Fact]
        public void LoginWithTheServerDownAsksToCheckTheNetwork()
        {
            // MSERVER_URL still names the stopped server, so every request the app makes finds
            // nothing listening.
            App.StartServer().Stop();
            App.BootToLogin();
            Host.Type("editText1", "13800000005");
            Host.Type("editText2", "secret");
            Host.Tap("linearLayout3");
            Assert.True(App.Toasted("请检查网络！"));
            Assert.True(Host.RunUntil(() => Host.Dialogs.Count == 0), "the progress dialog stayed open");
        }

        [Fact]
        public void ForgottenPasswordIsResetWithTheSmsCode()
        {
            var server = App.StartServer();
            App.Register("13800000006", "old");
            App.BootToLogin();
            // linearLayout13 opens the reset screen, whose ids are capitalised, unlike those of
            // the register screen.
            Host.Tap("linearLayout13");
            Host.Type("EditText1", "13800000006");
            Host.Tap("TextView9");
            Assert.True(Host.RunUntil(() => server.AuthCodes.ContainsKey("13800000006")));
            Host.RunUntilIdle();
            Host.Type("EditText4", server.AuthCodes["13800000006"]);
            Host.Type("EditText2", "new");
            Host.Type("EditText3", "new");
            Host.Tap("LinearLayoutx");
            Assert.True(App.Toasted("找回密码成功！"));
            Assert.True(Host.RunUntil(() => Host.Current is Activity010));
            Host.Type("editText1", "13800000006");
            // The old password must now be refused, and App.Login then shows that the new one
            // reaches the hub.
            Host.Type("editText2", "old");
            Host.Tap("linearLayout3");
            Assert.True(App.Toasted("手机号或密码错误！"));
            App.Login("13800000006", "new");
        }
    }
}
