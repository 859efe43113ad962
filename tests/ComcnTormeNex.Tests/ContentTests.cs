/*
 * Logs in against a fresh server and exercises the content screens: the news list and its detail,
 * the guide and manual pages, the service centre, and the monthly parking statement. Most checks
 * wait with RunUntil, because lists, pictures and pages fill in only after the server answers.
 */
using Android;
using Android.Graphics.Drawables;
using Android.Webkit;
using Android.Widget;
using Com.cn.TormeNex;
using Xunit;

namespace ComcnTormeNex.Tests
{
    public class ContentTests
    {
        /// <summary>
        /// Each caller passes its own phone, so it gets its own account, and lands on the home hub;
        /// the server is returned so that a test can stop it.
        /// </summary>
        static Mserver.Server LoggedIn(string phone)
        {
            var server = App.StartServer();
            App.Register(phone, "pw");
            App.Login(phone, "pw");
            return server;
        }

        [Fact]
        public void NewsListShowsPicturesAndOpensTheDetail()
        {
            LoggedIn("13400000001");
            Host.Tap("linearLayout5");
            var list = (ListView)Host.Find("listView2");
            // The list fills after the server replies, and the server's data gives two rows.
            Assert.True(Host.RunUntil(() => list.ChildCount == 2), "no news");
            var row = list.GetChildAt(0);
            Assert.Equal("门头沟区新增路侧停车泊位", row.FindViewById<TextView>(Com.cn.TormeNex.Resource.Id.textView6).Text);
            var image = row.FindViewById<ImageView>(Com.cn.TormeNex.Resource.Id.imageView3);
            // Pictures load after the rows appear, so the test waits for the drawable before it
            // checks the 80 by 80 bitmap.
            Assert.True(Host.RunUntil(() => image.Drawable != null), "no picture");
            var bitmap = ((BitmapDrawable)image.Drawable).Bitmap;
            Assert.Equal((80, 80), (bitmap.Width, bitmap.Height));
            Host.Item("listView2", 1);
            Assert.IsType<Activity141B>(Host.Current);
            Assert.Equal("夜间停车收费标准调整", App.Text("textView_tile"));
            Assert.Equal("<p>21:00至次日07:00按夜间标准计费。</p>", ((WebView)Host.Find("webview1")).Data);

            // a new process: the detail opens with no news handed to it
            ((System.Collections.IList)typeof(Activity141B).GetField("glist", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).Clear();
            // With glist emptied just above, the detail opens with nothing to show, so its title
            // stays empty.
            Host.Start("Activity141B");
            Assert.Equal("", App.Text("textView_tile"));
        }

        [Fact]
        public void NewsListWithTheServerDownAsksToCheckTheNetwork()
        {
            // Stopping the server after login makes the news request fail.
            LoggedIn("13400000002").Stop();
            Host.Tap("linearLayout5");
            Assert.True(App.Toasted("请检查网络！"));
        }

        [Fact]
        public void GuideShowsTheFirstManual()
        {
            LoggedIn("13400000003");
            Host.Start("Activity440");
            Host.Tap("linearLayout15");
            Assert.Equal("内容搭建中...！", App.Dialog.Message);
            // 确定 closes the placeholder dialog before the manual is opened.
            Host.Press("确定");
            Host.Tap("linearLayout14");
            Assert.IsType<Activity441>(Host.Current);
            // The manual's HTML arrives asynchronously, so the test waits for the web view's data.
            Assert.True(Host.RunUntil(() => ((WebView)Host.Find("webview1")).Data == "<p>输入泊位编号，选择停车时长，确认后输入支付密码即可完成缴费。</p>"));
            Host.Start("Activity450");
            Assert.True(App.Toasted("关于铂车通"));
        }

        [Fact]
        public void ServiceCentreOpensItsScreens()
        {
            LoggedIn("13400000004");
            Host.Tap("linearLayout8");
            Assert.IsType<Activity300>(Host.Current);
            Host.Tap("title_right_container2");
            Host.Tap("right_ok_button");
            Assert.Contains("你的反馈我们已经收到", string.Join("", Host.Toasts));
            Host.Back();
            Host.Tap("title_right_container1");
            Assert.Equal(5, ((ListView)Host.Find("listView1")).ChildCount);
            Host.Back();
            Host.Tap("title_right_container3");
            Host.Item("ListView1", 0);
            Host.Tap("LinearLayout2");
            Assert.IsType<Activity310>(Host.Current);
            Host.Tap("right_ok_button");
            Assert.IsType<Activity360>(Host.Current);
        }

        [Fact]
        public void MonthlyStatementListsTheParkingsOfAMonthAndOfEveryMonthAfterIt()
        {
            var server = App.StartServer(App.DataWithBalance("100", "13400000005"));
            App.Register("13400000005", "pw");
            // The parking at berth 203 is published straight on the server before login, so the
            // statement has something to list.
            App.Call("publishTingChe.do?id=1&minute=60&status=1&poweiCode=203&carType=0");
            App.Login("13400000005", "pw");
            Host.Tap("linearLayout8");
            Host.Tap("title_right_container4");
            Host.Item("ListView1", 0);
            // Picking the first month stores it in Activity351.g停车时间; that month has no parkings,
            // so a toast appears and the list stays empty.
            Assert.Equal("2015-08", Activity351.g停车时间);
            Assert.True(App.Toasted("没有停车记录"));
            Assert.Equal(0, ((ListView)Host.Find("ListView1")).ChildCount);
            Host.Back();
            Host.Tap("LinearLayout5");
            // LinearLayout5 opens the same Activity351, this time listing parkings from that month
            // onward, which includes the one just published.
            Assert.IsType<Activity351>(Host.Current);
            var list = (ListView)Host.Find("ListView1");
            Assert.True(Host.RunUntil(() => list.ChildCount == 1), "the parking is not listed");
            Assert.Equal("泊车位编号：203", list.GetChildAt(0).FindViewById<TextView>(Com.cn.TormeNex.Resource.Id.Label4).Text);
        }
    }
}
