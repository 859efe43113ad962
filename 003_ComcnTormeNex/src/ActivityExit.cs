/*
 * Single-task activity that loads the zz layout full screen, shows Activity010 inside it through
 * GuiInfo.ShowView, and publishes itself in the static GWin so other code can reach it.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using LitJson;
using System.Timers;
using OBVATRA;
using Android.Graphics;
using RestSharp;

#region 程序开始的入口调用
namespace Com.cn.TormeNex
{
    [Activity(Label = "主界面", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/TransStylesAll", LaunchMode = LaunchMode.SingleTask)]
    public class ActivityExit : Activity,GUI
    {
        //主程序
        public static Activity GWin;
        //界面图片资源
        public int Draw1 { get { return Resource.Drawable.首页提示背景; } }
        public int Draw2 { get { return Resource.Drawable.首页提示背景; } }

		protected override void OnCreate (Bundle bundle)
		{

			base.OnCreate (bundle);

            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this, Resource.Layout.zz, 0);     //第三个状态

            // The child page is shown before GWin is assigned, so code that runs during ShowView
            // cannot reach this instance through GWin yet.
            GuiInfo.ShowView(this,typeof(Activity010));         //显示子页面
            GWin = this;            //保存自己的值
		}

        private void tm_Elapsed(object sender, ElapsedEventArgs e)
		{
			RunOnUiThread(()=>{

			});

		}
    }
    #endregion
}
