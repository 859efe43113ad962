/*
 * Displays the Layout429 screen full-screen over the list background and wires the four bottom
 * panels a to d as clickable with empty handlers; nothing is fetched or shown beyond the layout.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Webkit;
using Android.Widget;

using OBVATRA;

namespace Com.cn.TormeNex
{
    [Activity(Label = "界面", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Activity432 : Activity, GUI
    {
        protected override void OnDestroy()
        {
            // GuiInfo releases the views before the base OnDestroy.
            OBVATRA.GuiInfo.DisposeView(this);//释放全部控件
            base.OnDestroy();
        }

        /// <summary>
        /// Posts to the UI thread because timer events come on a pool thread; nothing runs inside.
        /// </summary>
        private void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {//在UI线程调用需要调用的代码
            });
        }

        /// <summary>
        /// Both bar image properties return the same top-bar drawable.
        /// </summary>
        public int Draw1
        {
            //项目顶部图片
            get { return Resource.Drawable.顶部背景条; }
        }
        public int Draw2
        {
            //项目底部图片
            get { return Resource.Drawable.顶部背景条; }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            OBVATRA.GuiInfo.Fullscreen(this);//设置成全屏
            OBVATRA.GuiInfo.ContentView(this, Resource.Layout.Layout429号_基础管理申请_申请设备_异常修改类型, Resource.Drawable.列表背景);//设置窗体内容

            //底部按钮
            LinearLayout bck = FindViewById<LinearLayout>(Resource.Id.opera_panel_a); if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { }; }
            bck = FindViewById<LinearLayout>(Resource.Id.opera_panel_b); if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { }; }
            bck = FindViewById<LinearLayout>(Resource.Id.opera_panel_c); if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { }; }
            bck = FindViewById<LinearLayout>(Resource.Id.opera_panel_d); if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { }; }
        }
    }
}
