/*
 * Operation-guide screen: it loads the guide list from UserWeb and renders the first entry's HTML
 * content in a WebView. OnCreate looks up the WebView before starting the request, because cbEvent
 * writes into webview when the reply arrives. A reply that parses always toasts the server
 * message, whether or not content was shown; a failed request toasts a network warning. Bottom
 * panel a is only restyled, while c and d are clickable with empty handlers.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Webkit;
using Android.Widget;
using LitJson;
using OBVATRA;
namespace Com.cn.TormeNex
{
    [Activity(Label = "界面", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Activity441 : Activity, GUI
    {
        /// <summary>
        /// Set in OnCreate before the request starts, then filled by cbEvent.
        /// </summary>
        WebView webview;
        UserWeb web = new UserWeb();
        protected override void OnDestroy()
        {
            OBVATRA.GuiInfo.DisposeView(this);//释放全部控件
            base.OnDestroy();
        }

        private void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {//在UI线程调用需要调用的代码
            });
        }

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

        /// <summary>
        /// Callback of the guide request: flg tells whether the request succeeded, and v holds the
        /// JSON body.
        /// </summary>
        void cbEvent(bool flg, string v)
        {
            if (flg == true)
            {
                
                InfoBase<WEB.操作指南列表_info> ret = JsonMapper.ToObject<InfoBase<WEB.操作指南列表_info>>(v);
                // Content is shown only when code is "ok" and there is at least one item; only the
                // first item is used.
                if (ret.code == "ok" && ret.items != null && ret.items.Count >= 1)
                {
                    RunOnUiThread(() =>
                    {
                        // Loads the HTML string as text/html in UTF-8, with empty base and history
                        // URLs.
                        webview.LoadDataWithBaseURL("", ret.items[0].content, "text/html", "UTF-8", "");
                    });
                }
                // This toast runs for any parsed reply, also when code is not "ok".
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, ret.msg, ToastLength.Short).Show();
                });
                
            }
            else
            {
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "请检查网络！", ToastLength.Short).Show();
                });
            }
            RunOnUiThread(() =>
            {
            });
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            OBVATRA.GuiInfo.Fullscreen(this);//设置成全屏
            OBVATRA.GuiInfo.ContentView(this, Resource.Layout.layout441B, Resource.Drawable.A440);//设置窗体内容
            webview = FindViewById<WebView>(Resource.Id.webview1);
            // Requests page 1 with 20 entries per page; the result arrives in cbEvent.
            web.gWEB_基础信息管理.G基础信息管理_操作指南列表(1, 20, cbEvent);
            //返回按钮
            LinearLayout bck = FindViewById<LinearLayout>(Resource.Id.opera_按钮);
            if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { this.Finish(); }; }
            bck = FindViewById<LinearLayout>(Resource.Id.opera_panel_a);
            // Panel a gets the 弹出按钮1 background and no click handler.
            if (bck != null) { bck.SetBackgroundResource(Resource.Drawable.弹出按钮1); }
            //底部按钮
            bck = FindViewById<LinearLayout>(Resource.Id.opera_panel_c); if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { }; }
            bck = FindViewById<LinearLayout>(Resource.Id.opera_panel_d); if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { }; }
        }
    }
}
