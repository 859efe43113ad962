/*
 * Shows one news entry in detail: an image sized to the screen area and three text fields. The
 * entry is stored in the static glist by Set before this screen opens, and OnCreate binds that
 * list to the ListView. The back row closes the screen.
 */
using System.Collections.Generic;
using System.Timers;
using System.Net.NetworkInformation;

using System.Linq.Expressions;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Android.OS;
using Android.Net;
using Android.Views;
using Android.Graphics;
using Android.Util;
using Android.Text;
using Android.Runtime;
using Android.Database;
using Android.Locations;

using Java.Util;
using Java.Lang;

using Java.IO;

using LitJson;
using OBVATRA;

using Picasso = Squareup.Picasso.Picasso;
using PicassoTransformations;


namespace Com.cn.TormeNex {
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Activity141 : Activity, GUI {

        protected override void OnDestroy() {
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }

        public int Draw1 { get { return Resource.Drawable.com_cn_TormeNex_28; } }
        public int Draw2 { get { return Resource.Drawable.com_cn_TormeNex_28; } }

        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);
            
            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this, Resource.Layout.Activity141, Resource.Drawable.com_cn_TormeNex_50);

            
            LinearLayout layout2 = FindViewById<LinearLayout>(Resource.Id.back);
            if (layout2 != null) {
                layout2.Clickable = true;
                layout2.Click += delegate {
                    Finish();
                };
            }

            layout2 = FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            if (layout2 != null) {
                layout2.Clickable = true;
                layout2.Click += delegate {

                };
            }

            layout2 = FindViewById<LinearLayout>(Resource.Id.linearLayout2);
            if (layout2 != null) {
                layout2.Clickable = true;
                layout2.Click += delegate {
                };
            }

            layout2 = FindViewById<LinearLayout>(Resource.Id.linearLayout3);
            if (layout2 != null) {
                layout2.Clickable = true;
                layout2.Click += delegate {

                };
            }

            // Shows whatever Set last stored. glist is static, so the entry stays after the screen
            // closes until Set runs again.
            刷新(glist);
        }

        void tm_Elapsed(object sender, ElapsedEventArgs e) {
            RunOnUiThread(() => {

            });
        }

        
        /// <summary>
        /// Static so that Set can fill it before any instance of the screen exists.
        /// </summary>
        static List<info> glist = new List<info>();
        class info {
            public string tile;
            public string value;
            public string value2;
            public string value3;
            public info(string k, string v, string v2,string v3) {
                tile = k;
                value = v;
                value2 = v2;
                value3 = v3;
            }
        }
        /// <summary>
        /// Clears the list and then adds one entry, so after each call the list holds exactly that
        /// entry.
        /// </summary>
        public static void Set(string k, string v, string v2, string v3){
            glist.Clear();
            glist.Add(new info(k, v, v2 ,v3));
        }
        UserWeb web = new UserWeb();
        void 刷新(List<info> db) {
            AllAdapter<info> adapter = new AllAdapter<info>(this, db, Resource.Layout.Activity141_item);
            adapter.ItemDraw += adapter_ItemDraw;
            ListView listView1 = FindViewById<ListView>(Resource.Id.listView1);
            // The handler is attached only while no adapter is set, so it is not attached twice.
            if (listView1.Adapter == null) {
                listView1.ItemClick += vv_ItemClick;
            }
            listView1.Adapter = adapter;
        }

        void vv_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e) {
        }
        void adapter_ItemDraw(Android.Views.View view, object value) {
            info getvalue = (info)value;
            ImageView ei = view.FindViewById<ImageView>(Resource.Id.imageView3);
            // The image width is the width of the rect from GuiInfo.GetAreaTwo, and the height
            // keeps a 1021:414 ratio. For a width of 1080, 1080*414/1021 = 437 because integer
            // division truncates 437.9. Multiplying before dividing avoids losing precision.
            Rect bn = GuiInfo.GetAreaTwo(this);
            int height = bn.Width()* 414/1021;
            // Resize forces exactly that width and height.
            Picasso.With(this).Load(web.gWEB_基础信息管理.G基础信息管理_显示图片调用的接口(getvalue.tile)).Resize(bn.Width(),height).Into(ei);
            
            // value, value2 and value3 are the title, date and content passed to Set.
            view.FindViewById<TextView>(Resource.Id.textView6).Text = getvalue.value;
            view.FindViewById<TextView>(Resource.Id.textView1).Text = getvalue.value2;
            view.FindViewById<TextView>(Resource.Id.textView2).Text = getvalue.value3;
        }
    }
}
