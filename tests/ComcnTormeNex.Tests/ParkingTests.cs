/*
 * Parks at a berth and pays through the app against a server seeded with a balance. Each test then
 * checks the dialogs shown, the screen reached and what the server recorded: parkings, pays,
 * balances and passwords. Tests first make a logged-in account with LoggedIn, and those that park
 * pick a berth and a one-hour duration with ChooseBerthAndOneHour. The last test checks the day
 * and night fee split directly on 车费计算.
 */
using System;
using System.Linq;
using Android;
using Com.cn.TormeNex;
using Xunit;

namespace ComcnTormeNex.Tests
{
    public class ParkingTests
    {
        /// <summary>A registered account with that balance and pay password, logged in on the home hub.</summary>
        static Mserver.Server LoggedIn(string phone, string balance, string payPassword)
        {
            // The data file seeds the phone's balance before registration; a null payPassword
            // leaves the account without one, which the password-screen test relies on.
            var server = App.StartServer(App.DataWithBalance(balance, phone));
            App.Register(phone, "pw");
            if (payPassword != null) App.Call("setUpPayPassword.do?id=1&payPassword=" + payPassword);
            App.Login(phone, "pw");
            return server;
        }

        /// <summary>A fee is shown: the label is neither empty (no timer tick yet) nor 0.00元.</summary>
        static bool FeeShown(string id) { return App.Text(id) != "" && App.Text(id) != "0.00元"; }

        static void ChooseBerthAndOneHour(string berth)
        {
            Host.Tap("linearLayout1");
            Assert.IsType<Activity110>(Host.Current);
            Host.Type("editText1", berth);
            // textView11 fills only once the berth is found, so a label still empty after typing
            // means the lookup failed.
            Assert.True(Host.RunUntil(() => App.Text("textView11") != ""), "the berth was not found");
            Host.Tap("textView26");
            // Row 1 of the duration list is one hour, shown as 1时 in textView26.
            Host.Item("listView_item111d", 1);
            Assert.Equal("1时", App.Text("textView26"));
        }

        [Fact]
        public void ParkAtABerthChargesTheQuotedFee()
        {
            var server = LoggedIn("13900000001", "100", "123456");
            ChooseBerthAndOneHour("203");
            Assert.Equal("北京市门头沟区新桥南大街(无车)", App.Text("textView11"));
            // The fee depends on when the test runs: when 计算当前时段 returns 1 the hour costs 20.00元,
            // and any other value gives 2.00元.
            bool day = new 车费计算().计算当前时段(DateTime.Now) == 1;
            string fee = day ? "20.00元" : "2.00元";
            Assert.True(Host.RunUntil(() => App.Text("yongche") == fee), "fee shown: " + App.Text("yongche"));
            Host.Tap("button1");
            Assert.IsType<Activity111>(Host.Current);
            Host.Type("editText1", "123456");
            Host.Tap("linearLayout10");
            Assert.True(Host.RunUntil(() => App.Dialog?.Message == "停车成功！"));
            Assert.Contains(Host.Dialogs, d => d is 分享类);
            var p = Assert.Single(server.Parkings);
            Assert.Equal(60, p.tingCheTime);
            // The server's balance drops by the quoted fee, for example 100 − 20 = 80 during
            // period 1.
            Assert.Equal(100 - decimal.Parse(fee.TrimEnd('元')), server.Users[0].Balance);
            // The app's copy of the balance is refreshed later, so the test waits until it matches
            // the server's.
            Assert.True(Host.RunUntil(() => UserWeb.g用户信息.balance == server.Users[0].balance));
            Assert.Equal(2, server.Pays.Single().payType);

            Host.Back(); Host.Back();
            // The fee label of Activity110 is kept after leaving that screen, to show that nothing
            // keeps filling it.
            var shownFee = (Android.Widget.TextView)Host.Find("yongche");
            Host.Tap("linearLayout10");
            Assert.IsType<Activity100>(Host.Current);
            shownFee.Text = "";
            // Clearing the parking record lets the test notice the hub's next poll, which it waits
            // for for up to 6000.
            UserWeb.g停车记录_info = null;
            Assert.True(Host.RunUntil(() => UserWeb.g停车记录_info != null, 6000), "the hub did not poll the parking state");
            Assert.Equal("", shownFee.Text);
            Assert.Equal(0, UserWeb.g停车记录_info.tingcheStatus);
            // Reopening the parking screen then shows 停车中 on button1.
            Host.Tap("linearLayout1");
            Assert.True(Host.RunUntil(() => App.Text("button1") == "停车中"));
        }

        [Fact]
        public void ParkWithTooLowABalanceOpensTopUp()
        {
            LoggedIn("13900000002", "0", "123456");
            ChooseBerthAndOneHour("204");
            Assert.True(Host.RunUntil(() => FeeShown("yongche")));
            Host.Tap("button1");
            // With a zero balance the fee can't be paid, so a dialog appears and the top-up screen
            // Activity120 opens.
            Assert.Equal("普通余额不足,请充值！", App.Dialog.Message);
            Assert.IsType<Activity120>(Host.Current);
        }

        [Fact]
        public void ParkWithoutPayPasswordOpensThePasswordScreen()
        {
            var server = LoggedIn("13900000003", "100", null);
            ChooseBerthAndOneHour("203");
            Assert.True(Host.RunUntil(() => FeeShown("yongche")));
            Host.Tap("button1");
            Assert.Equal("请先设置交易密码，然后再进行停车扣费交易！", App.Dialog.Message);
            Assert.IsType<Activity421>(Host.Current);
            // The password screen opens with gIndex 2, and after saving the app returns to
            // Activity110.
            Assert.Equal(2, Activity421.gIndex);
            Host.Press("确定");
            // The & in the pay password checks that it reaches the server unchanged.
            Host.Type("editText2", "65&321");
            Host.Type("editText3", "65&321");
            Host.Tap("linearLayout2");
            Assert.True(App.Toasted("支付密码设置成功！"));
            Assert.Equal("65&321", UserWeb.g用户信息.payPassword);
            Assert.Equal("65&321", server.Users[0].payPassword);
            Assert.IsType<Activity110>(Host.Current);
        }

        [Fact]
        public void EmptyBerthCodeIsRefused()
        {
            LoggedIn("13900000004", "100", "1");
            Host.Tap("linearLayout1");
            Host.Tap("button1");
            Assert.Equal("泊位编号不能为空！", App.Dialog.Message);
            Host.Press("确定");
            Host.Back();
            ChooseBerthAndOneHour("203");
            Assert.True(Host.RunUntil(() => FeeShown("yongche")));
            Host.Type("editText1", "999");
            // An unknown berth resets the fee to 0.00元 instead of keeping the last berth's fee,
            // and paying zero is then refused.
            Assert.True(Host.RunUntil(() => App.Text("yongche") == "0.00元"), "the fee of the last berth stayed");
            Host.Tap("button1");
            Assert.Equal("消费为零！", App.Dialog.Message);
        }

        [Fact]
        public void QuickPayParksThroughTheConfirmScreen()
        {
            var server = LoggedIn("13900000005", "100", "123456");
            Host.Start("Activity460");
            // linearLayout95 of Activity460 leads to Activity360, which shows the fee in Label4
            // before confirming.
            Host.Tap("linearLayout95");
            Assert.IsType<Activity360>(Host.Current);
            Assert.True(Host.RunUntil(() => FeeShown("Label4")));
            Host.Tap("LinearLayout2");
            Assert.IsType<Activity111>(Host.Current);
            Host.Type("editText1", "123456");
            Host.Tap("linearLayout10");
            Assert.True(Host.RunUntil(() => App.Dialog?.Message == "停车成功！"));
            // The parking is recorded under the code 京 G1234.
            Assert.Equal("京 G1234", server.Parkings.Single().poWei.poweiCode);
        }

        [Fact]
        public void PasswordsAreChangedFromThePasswordMenu()
        {
            var server = LoggedIn("13900000006", "0", "111111");
            Host.Start("Activity420");
            Host.Tap("T_Recharge");
            Host.Type("editText1", "wrong");
            Host.Type("editText2", "pw&2");
            Host.Type("editText3", "pw&2");
            Host.Tap("linearLayout2");
            Assert.True(App.Toasted("原密码不正确！"));
            // Only the original-password field is corrected; the new password typed earlier is
            // kept.
            Host.Type("editText1", "pw");
            Host.Tap("linearLayout2");
            Assert.True(App.Toasted("修改密码成功！"));
            Assert.Equal("pw&2", server.Users[0].Password);
            Assert.IsType<Activity420>(Host.Current);

            Host.Tap("T_Recharge2");
            Host.Type("editText1", "111111");
            Host.Type("editText2", "222222");
            Host.Type("editText3", "222223");
            Host.Tap("linearLayout2");
            // The confirmation 222223 differs from 222222, so a dialog refuses it; once it is
            // fixed, the new pay password is saved on the server.
            Assert.Equal("两次输入的密码不一致！", App.Dialog.Message);
            Host.Press("确定");
            Host.Type("editText3", "222222");
            Host.Tap("linearLayout2");
            Assert.True(Host.RunUntil(() => server.Users[0].payPassword == "222222"));
        }

        [Theory]
        [InlineData(20, 30, 60, 12.0)]    // 20:30-21:30: 30 day minutes (2 quarters at 5) + 30 night minutes (2)
        [InlineData(23, 0, 480, 8.0)]     // 23:00-07:00 next day: all 480 minutes are night (tier 8)
        [InlineData(3, 0, 300, 24.0)]     // 03:00-08:00: 240 night minutes (4) + 60 day minutes (20)
        public void FeeSplitsDayAndNightAcrossMidnight(int hour, int minute, int duration, double fee)
        {
            var start = new DateTime(2026, 1, 1, hour, minute, 0);
            // Every case starts on the same day at the given time, and the fee is compared exactly
            // as a double.
            Assert.Equal(fee, new 车费计算().计算费用(1, 1, start, duration));
        }
    }
}
