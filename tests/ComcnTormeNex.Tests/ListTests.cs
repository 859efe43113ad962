using System.IO;
using Android;
using Android.Widget;
using Com.cn.TormeNex;
using Xunit;

namespace ComcnTormeNex.Tests
{
    public class ListTests
    {
        [Fact]
        public void AllAdapterDrawsEachRowOfThePicker()
        {
            App.BootToLogin();
            Activity110L.ItemSelectType = false;
            string picked = null;
            Activity110L.ItemSelect = (type, index, text, id) => picked = index + ":" + text;
            Host.Start("Activity110L");
            var list = (ListView)Host.Find("listView_item111d");
            list.Rebuild();
            Assert.Equal(24, list.ChildCount);
            var row = list.GetChildAt(23).FindViewById<TextView>(Com.cn.TormeNex.Resource.Id.textView_tile);
            Assert.Equal("23时", row.Text);
            Assert.Equal("23", (string)row.Tag);
            Host.Item("listView_item111d", 5);
            Assert.Equal("5:5时", picked);
            Assert.IsType<Activity010>(Host.Current);
        }

        [Fact]
        public void SwtichViewSelectsATabAndLoadsItsBills()
        {
            var server = App.StartServer();
            App.Register("13800000010", "pw");
            App.Login("13800000010", "pw");
            var log = new StringWriter();
            server.Log = log;
            Host.Start("Activity430");
            Assert.True(Host.Find("opera_全部").Selected);
            Assert.True(Host.RunUntil(() => log.ToString().Contains("payList.do?id=1&payType=0&start=1&size=20")));
            Host.Tap("opera_水费");
            Assert.True(Host.Find("opera_水费").Selected);
            Assert.False(Host.Find("opera_全部").Selected);
            Assert.True(Host.RunUntil(() => log.ToString().Contains("payList.do?id=1&payType=2&start=1&size=20")));
        }
    }
}
