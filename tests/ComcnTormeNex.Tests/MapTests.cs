/*
 * Walks the city and area pickers to the roads of 门头沟区, then checks the road list, the road
 * detail, the map marker and the navigation it opens. The device location is set on the host
 * before the map screens read it.
 */
using System.Linq;
using Android;
using Android.Widget;
using Com.Baidu.Mapapi.Map;
using Com.Baidu.Mapapi.Navi;
using Com.cn.TormeNex;
using Xunit;

namespace ComcnTormeNex.Tests
{
    public class MapTests
    {
        /// <summary>Logged in, on Activity130 with the roads of 北京市 门头沟区 listed.</summary>
        static ListView RoadsOfMentougou()
        {
            App.StartServer();
            App.Register("13500000001", "pw");
            App.Login("13500000001", "pw");
            // From the hub, linearLayout3 and then logout1 open the city picker; the test picks
            // the first city and then the first area, waiting on each list because it fills from
            // the server.
            Host.Tap("linearLayout3");
            Host.Tap("logout1");
            Assert.True(Host.RunUntil(() => ((ListView)Host.Find("listView_item111d")).ChildCount > 0), "no cities");
            Host.Item("listView_item111d", 0);
            Host.Tap("logout2");
            // Choosing a city moves to Activity130L, so the wait checks both the screen and its
            // area list.
            Assert.True(Host.RunUntil(() => Host.Current is Activity130L && ((ListView)Host.Find("listView_item111e")).ChildCount > 0), "no areas");
            Host.Item("listView_item111e", 0);
            var roads = (ListView)Host.Find("listView1");
            Assert.True(Host.RunUntil(() => roads.ChildCount > 0), "no roads");
            return roads;
        }

        [Fact]
        public void RoadsAreListedByCityAndArea()
        {
            var roads = RoadsOfMentougou();
            Assert.Equal("北京市", Activity130.g停车信息.停车区域);
            Assert.Equal(2, roads.ChildCount);
            Assert.Equal("新桥南大街", roads.GetChildAt(0).FindViewById<TextView>(Com.cn.TormeNex.Resource.Id.textView1).Text);
            // The second label of a row shows the free spaces, here 2.
            Assert.Equal("2个空位", roads.GetChildAt(0).FindViewById<TextView>(Com.cn.TormeNex.Resource.Id.textView2).Text);
            Host.Item("listView1", 0);
            Assert.IsType<Activity132>(Host.Current);
            Assert.Equal("门头沟区新桥南大街", App.Text("textView1"));
            Assert.Equal("2", App.Text("textView7"));
        }

        [Fact]
        public void MapMarkerOpensNavigationToTheRoad()
        {
            RoadsOfMentougou();
            Host.Item("listView1", 1);
            // The location is set before the map opens, so the map centres on latitude 39.9 while
            // the marker sits at the road's 39.942.
            Host.Latitude = 39.9; Host.Longitude = 116.4;
            Host.Tap("linearLayout3");
            Assert.IsType<Activity133>(Host.Current);
            var map = (MapView)Host.Find("bmapView");
            Assert.True(Host.RunUntil(() => map.Map.Markers.Count == 1), "no marker");
            Assert.Equal(39.942, map.Map.Markers[0].Position.Latitude);
            Assert.Equal(39.9, map.Map.Center.Latitude);
            Host.Tap("bmapView");
            Assert.IsType<NaviDemo>(Host.Current);
            Assert.Equal("从 北京市东城区东长安街 到 黑山大街", App.Text("navi_info"));
            // Routes is cleared first so that Single sees only the route this tap starts, from the
            // device's longitude 116.4 to the road's 116.105.
            BaiduMapNavigation.Routes.Clear();
            Host.Tap("button");
            var route = Assert.Single(BaiduMapNavigation.Routes);
            Assert.Equal(116.4, route.Start.Longitude);
            Assert.Equal(116.105, route.End.Longitude);
        }

        [Fact]
        public void MapHomeShowsTheAddressOfTheLocation()
        {
            App.StartServer();
            App.Register("13500000002", "pw");
            App.Login("13500000002", "pw");
            Host.Latitude = 39.98; Host.Longitude = 116.31;
            Host.Tap("linearLayout4");
            Assert.IsType<Activity200>(Host.Current);
            // The title fills asynchronously from the location set above, so the test waits for
            // it.
            Assert.True(Host.RunUntil(() => App.Text("title_text") == "北京市海淀区中关村大街"));
            Host.Tap("personalHealthProfile");
            Assert.IsType<Activity100>(Host.Current);
        }

        [Fact]
        public void EmptySearchIsRefused()
        {
            App.BootToLogin();
            // No login is needed: Activity130 is started directly, and an empty search is refused
            // with a dialog.
            Host.Start("Activity130");
            Host.Tap("btn1");
            Assert.Equal("搜索内容不能为空！", App.Dialog.Message);
        }
    }
}
