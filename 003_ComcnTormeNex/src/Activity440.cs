/*
 * Menu screen: after going full-screen with layout440 on background A440, it wires a back button
 * that closes the activity, plus five option panels. The first option opens Activity441 through
 * GuiInfo.ShowView; the other four only show a "内容搭建中" info dialog. No network request is made
 * here.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Widget;
using OBVATRA;


namespace Com.cn.TormeNex
{
    [Activity(Label = "界面", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Activity440 : Activity, GUI
    {
        protected override void OnDestroy()
        {
            // Views are released through GuiInfo before the base teardown.
            OBVATRA.GuiInfo.DisposeView(this);//释放全部控件
            base.OnDestroy();
        }

        /// <summary>
        /// Timer events arrive on a pool thread, hence RunOnUiThread; the body is empty.
        /// </summary>
        private void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {//在UI线程调用需要调用的代码
            });
        }

        /// <summary>
        /// Top and bottom bar images; both return the same drawable.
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
            OBVATRA.GuiInfo.ContentView(this, Resource.Layout.layout440, Resource.Drawable.A440);
            //返回按钮
            LinearLayout bck = FindViewById<LinearLayout>(Resource.Id.opera_按钮);
            // Finish closes this screen and returns to the one below it on the back stack.
            if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { this.Finish(); }; }

            //选项按钮
            bck = FindViewById<LinearLayout>(Resource.Id.linearLayout14); if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { GuiInfo.ShowView(this, typeof(Activity441)); }; }
            // Options 15 to 18 each show the same dialog with an empty title.
            bck = FindViewById<LinearLayout>(Resource.Id.linearLayout15); if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { DialogE.ShowInfo(this, "", "内容搭建中...！"); }; }
            bck = FindViewById<LinearLayout>(Resource.Id.linearLayout16); if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { DialogE.ShowInfo(this, "", "内容搭建中...！"); }; }
            bck = FindViewById<LinearLayout>(Resource.Id.linearLayout17); if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { DialogE.ShowInfo(this, "", "内容搭建中...！"); }; }
            bck = FindViewById<LinearLayout>(Resource.Id.linearLayout18); if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { DialogE.ShowInfo(this, "", "内容搭建中...！"); }; }
        }
    }
}
