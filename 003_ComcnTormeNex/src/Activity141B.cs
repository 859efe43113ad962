/*
 * Detail screen for a single item whose data is handed over through static state. A caller invokes
 * Set before starting the activity, which replaces any earlier entry in glist. OnCreate loads the
 * web layout with the common background, configures the WebView through WebViewHelp and wires the
 * back button to Finish. It then calls 刷新, which fills the image, title, price and HTML body from
 * the stored entry. If Set was never called, glist is empty and the views stay unfilled.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using System.Collections.Generic;
using Android.Content.PM;
using LitJson;
using System.Timers;
using OBVATRA;
using Android.Graphics;
using Java.Lang;
using Squareup.Picasso;
using Android.Webkit;

#region 泊位管理_列表
namespace Com.cn.TormeNex
{
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
	public class Activity141B : Activity,GUI
	{


        //控件定义
        WebView webview;
        /// <summary>
        /// Supplies the image URL builder used by 刷新 and adapter_ItemDraw.
        /// </summary>
        UserWeb web = new UserWeb();

		protected override void OnDestroy()
		{
                GuiInfo.DisposeView(this);
                
			base.OnDestroy();
		}
        //图片资源
        public int Draw1 { get { return Resource.Drawable.返回; } }
        public int Draw2 { get { return Resource.Drawable.返回; } }
        protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate (bundle);
			
            GuiInfo.Fullscreen(this);                       //全屏、隐藏状态
            GuiInfo.ContentView(this, Resource.Layout.web, Resource.Drawable.通用背景);//设置背景的方式加载，这里是布局文件

            webview = FindViewById<WebView>(Resource.Id.webview1);
            // The WebView is configured here, before 刷新 loads content into it.
            WebViewHelp.Set(this, webview);

            LinearLayout aClick;        //控件对象
            aClick = FindViewById<LinearLayout>(Resource.Id.btnTitleBack);
            if (aClick != null)
            {
                aClick.Clickable = true;
                aClick.Click += delegate
                {
                    Finish();                //关闭界面
                };
            }
            aClick = FindViewById<LinearLayout>(Resource.Id.btnTitleRight);
            if (aClick != null)
            {
                aClick.Clickable = true;
                aClick.Click += delegate
                {
                };
            }

            aClick = FindViewById<LinearLayout>(Resource.Id.btnTitleBack2);
            if (aClick != null)
            {
                aClick.Clickable = true;
                aClick.Click += delegate
                {
                };
            }
            aClick = FindViewById<LinearLayout>(Resource.Id.btnTitleRight2);
            if (aClick != null)
            {
                aClick.Clickable = true;
                aClick.Click += delegate
                {
                };
            }
            // Must run after webview is assigned, because 刷新 writes into it.
            刷新(glist);                //刷新列表
           
		}

        private void tm_Elapsed(object sender, ElapsedEventArgs e)
		{
			RunOnUiThread(()=>{

			});

		}
        /// <summary>
        /// tile is the image key passed to the URL builder, value the title, value2 the price text
        /// and value3 the body text.
        /// </summary>
        private class info
        {
            public string tile;
            public string value;
            public string value2;
            public string value3;
            public info(string k, string v,string v2,string v3) { tile = k;value = v;value2 = v2;value3 = v3; }
        }

        /// <summary>
        /// Static, so the entry stored by Set is still there when the new activity runs OnCreate.
        /// </summary>
        private static List<info> glist = new List<info>();
        //入口方法
        public static void Set(string k, string v,string v2,string v3)
        {
            // Clearing first keeps at most one entry, so a second Set replaces the first.
            glist.Clear();
            glist.Add(new info(k, v,v2,v3));
        }

        private void 刷新(List<info> db)
        {
            // Reads the static glist rather than its argument; with nothing set, it leaves the
            // views untouched.
            if (glist.Count == 0) return;
            var gl = glist[0];
            var iv1 = FindViewById<ImageView>(Resource.Id.img_small);

            // Fit scales the loaded image to the ImageView's measured size.
            Picasso.With(this).Load(web.gWEB_基础信息管理.G基础信息管理_显示图片调用的接口(gl.tile)).Fit().Into(iv1);


            FindViewById<TextView>(Resource.Id.textView_tile).Text = gl.value;         //标题
            FindViewById<TextView>(Resource.Id.textView_price).Text = gl.value2;        //价格
            // value3 is rendered as UTF-8 HTML with an empty base URL.
            webview.LoadDataWithBaseURL("", gl.value3, "text/html", "UTF-8", "");
        }

        private void vv_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            string v = e.View.FindViewById<TextView>(Resource.Id.textView_tile).Text;
        }

        void adapter_ItemDraw(Android.Views.View view, object value)
        {
			info gl = (info)value;
			var iv1 =  view.FindViewById<ImageView>(Resource.Id.img_small);
			var r = GuiInfo.GetAreaTwo(this);
			// Keeps a 1021:414 aspect ratio using integer division, e.g. width 1080 gives
			// 1080*414/1021 = 437.
			int height = r.Width()*414/1021;
			Picasso.With(this).Load(web.gWEB_基础信息管理.G基础信息管理_显示图片调用的接口(gl.tile)).Resize(r.Width(),height).Into(iv1);
			view.FindViewById<TextView>(Resource.Id.textView_tile).Text = gl.value;         //标题
			view.FindViewById<TextView>(Resource.Id.textView_price).Text = gl.value2;
			view.FindViewById<TextView>(Resource.Id.textView_jj).Text = gl.value3;
        }
    }
    #endregion
}
