/*
 * Tests balance and tag-balance top-ups through the Alipay PayTask, plus the handler that maps
 * result statuses. Static PayTask fields are set by reflection to choose what payment answers.
 * Dispose resets them after every test, so tests that set nothing get the default failing answer.
 * Each top-up test checks the dialog text, the server balances and payments, and the local user
 * copy.
 */
using System;
using System.Reflection;
using Android;
using Android.OS;
using Com.Alipay.Sdk.App;
using Com.cn.TormeNex;
using Xunit;

namespace ComcnTormeNex.Tests
{
    /// <summary>
    /// xUnit creates a new instance for each test and calls Dispose after it, which resets the
    /// shared static answer.
    /// </summary>
    public class TopUpTests : IDisposable
    {
        /// <summary>Test code alone sets what the Alipay stand-in answers; it is put back to its own answers after each test.</summary>
        static void AlipayAnswers(bool accountExists, string status)
        {
            // The fields are found by name. If they are renamed, GetField returns null and
            // SetValue throws.
            typeof(PayTask).GetField("accountExists", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, accountExists);
            // The status sits inside braces; for example "9000" gives
            // resultStatus={9000};memo={};result={}.
            typeof(PayTask).GetField("answer", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "resultStatus={" + status + "};memo={};result={}");
        }

        /// <summary>
        /// 6001 is the answer the unpaid test expects to end in failure, and it keeps a 9000 set by
        /// one test from reaching the next.
        /// </summary>
        public void Dispose() { AlipayAnswers(true, "6001"); }

        /// <summary>
        /// This helper only works on a screen that has layout5 and then a dialog with editText1 and
        /// a 确定 button.
        /// </summary>
        static void TopUp(string amount)
        {
            Host.Tap("layout5");
            Host.Type("editText1", amount);
            Host.Press("确定");
        }

        [Fact]
        public void PaidTopUpRaisesTheBalance()
        {
            AlipayAnswers(true, "9000");
            var server = App.StartServer();
            App.Register("13600000001", "pw");
            App.Login("13600000001", "pw");
            Host.Tap("linearLayout2");
            TopUp("50");
            Assert.True(Host.RunUntil(() => App.Dialog?.Message == "充值成功！"));
            // A balance of 0 plus 50 gives 50, and exactly one payment of type 1 is recorded.
            Assert.Equal(50m, server.Users[0].Balance);
            Assert.Equal("50", UserWeb.g用户信息.balance);
            Assert.Equal(1, Assert.Single(server.Pays).payType);
        }

        [Fact]
        public void PaidTagTopUpRaisesTheTagBalance()
        {
            AlipayAnswers(true, "9000");
            // The seeded user starts with 10 in the tag balance. After topping up 30 the tag
            // balance reads 40 and the main balance stays 10.
            var server = App.StartServer(App.DataWithBalance("10", "13600000002", 1));
            App.Register("13600000002", "pw");
            App.Login("13600000002", "pw");
            Host.Tap("linearLayout2");
            Host.Tap("layout6");
            Assert.IsType<Activity121>(Host.Current);
            Assert.Equal("13600000002", App.Text("lab2"));
            Host.Tap("layout5");
            // Topping up with the plate field still empty gives the plate prompt instead of the
            // amount dialog.
            Assert.Equal("请输入车牌号！", App.Dialog.Message);
            Host.Press("确定");
            Host.Type("lab1", "京A12345");
            TopUp("30");
            Assert.True(Host.RunUntil(() => App.Dialog?.Message == "充值成功！"));
            Assert.Equal(40m, server.Users[0].BiaoqianBalance);
            Assert.Equal(10m, server.Users[0].Balance);
            Assert.Equal("40", UserWeb.g用户信息.biaoqianBalance);
        }

        [Fact]
        public void UnpaidTopUpFailsAndMissingAlipayOpensItsSite()
        {
            var server = App.StartServer();
            App.Register("13600000003", "pw");
            App.Login("13600000003", "pw");
            Host.Tap("linearLayout2");
            Host.Tap("layout6");
            // A user registered on a default server is refused the tag screen.
            Assert.Equal("对不起，您不是标签用户！", App.Dialog.Message);
            Host.Press("确定");
            TopUp("20");
            Assert.True(Host.RunUntil(() => App.Dialog?.Message == "充值失败！"));
            Assert.Equal(0m, server.Users[0].Balance);
            Assert.Empty(server.Pays);
            Host.Press("确定");
            // When no account exists the app asks for Alipay to be installed, and the only outward
            // intent opens the Alipay site.
            AlipayAnswers(false, "6001");
            TopUp("20");
            Assert.True(Host.RunUntil(() => App.Dialog?.Message == "请先安装支付宝APP！"));
            Assert.Equal("https://www.alipay.com/", Assert.Single(Host.Outside).Data.ToString());
        }

        /// <summary>
        /// Outcome records which of the three callbacks the base handler chose.
        /// </summary>
        class Handler : alipay.AliPayHandler
        {
            public string Outcome;
            public override void onSuccess() { Outcome = "success"; }
            public override void onChecking() { Outcome = "checking"; }
            public override void onFail(Exception e) { Outcome = "fail"; }
        }

        [Theory]
        [InlineData("9000", "success")]
        [InlineData("8000", "checking")]
        [InlineData("4000", "fail")]
        public void AliPayHandlerMapsTheResultStatus(string status, string outcome)
        {
            // The handler only acts once Host.RunQueue has handled the sent message; before that
            // Outcome stays null.
            App.BootToLogin();
            var h = new Handler();
            var msg = h.ObtainMessage();
            msg.Obj = "resultStatus={" + status + "};memo={};result={}";
            h.SendMessage(msg);
            Host.RunQueue();
            Assert.Equal(outcome, h.Outcome);
        }
    }
}
