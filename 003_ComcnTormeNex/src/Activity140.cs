/*
 * Fetches the first page of parking news and shows it as a list with an image, title, date and
 * content on each row. The request made in OnCreate answers through cbEvent. On success cbEvent
 * rebuilds glist and rebinds the ListView on the UI thread; otherwise it shows a toast. Tapping a
 * row passes that entry's four fields to Activity141B.Set and then opens Activity141B.
 */
using System.Collections.Generic;
using System.Timers;
using System.Net.NetworkInformation;

using System.Linq.Expressions;

using UK.CO.Senab.Photoview;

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
    public class Activity140 : Activity, GUI {

        protected override void OnDestroy() {
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }

        public int Draw1 { get { return Resource.Drawable.com_cn_TormeNex_28; } }
        public int Draw2 { get { return Resource.Drawable.com_cn_TormeNex_28; } }

        ImageView mImageView;
        PhotoViewAttacher mAttacher;

        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);
            
            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this, Resource.Layout.Activity140, Resource.Drawable.com_cn_TormeNex_48);

            LinearLayout layout2 = FindViewById<LinearLayout>(Resource.Id.back);
            if (layout2 != null) {
                layout2.Clickable = true;
                layout2.Click += delegate {
                    Finish();
                };
            }
            // Asks for page 1 with 20 items, and the result arrives in cbEvent.
            web.gWEB_基础信息管理.G基础信息管理_停车资讯列表(1,20, cbEvent);
        }
        /// <summary>
        /// flg false means the request failed, which shows the network toast. On success, a null or
        /// empty items list shows the server's msg instead.
        /// </summary>
        void cbEvent(bool flg, string v) {
            if (flg) {
                var ret = JsonMapper.ToObject<InfoBase<WEB.停车资讯列表_info>>(v);
                if (ret.items != null&&ret.items.Count>=1) {
                    // Clearing first makes the new page replace the list instead of appending to
                    // it. glist is also what vv_ItemClick indexes.
                    glist.Clear();
                    for (int i=0;i<ret.items.Count;i++) {
                        WEB.停车资讯列表_info o = ret.items[i];
                        // Field mapping: tile is the photo URL, value the title, value2 the
                        // creation date and value3 the content.
                        info f = new info(o.photo.photoUrl,o.title,o.createDate,o.content);
                        glist.Add(f);
                    }
                    // UI work goes through RunOnUiThread because the view is touched from the
                    // callback.
                    RunOnUiThread(() => {
                        刷新(glist);
                    });
                } else {
                    RunOnUiThread(() => {
                        Android.Widget.Toast.MakeText(this, ret.msg, Android.Widget.ToastLength.Short).Show();
                    });
                }
            } else {
                RunOnUiThread(() => {
                    Android.Widget.Toast.MakeText(this, "请检查网络！", Android.Widget.ToastLength.Short).Show();
                });
            }
        }

        void tm_Elapsed(object sender, ElapsedEventArgs e) {
            RunOnUiThread(() => {

            });
        }
        class info {
            public string tile;
            public string value;
            public string value2;
            public string value3;
            public info(string k, string v, string v2, string v3) {
                tile = k;
                value = v;
                value2 = v2;
                value3 = v3;
            }
        }

        UserWeb web = new UserWeb();

        List<info> glist = new List<info>();
        /// <summary>
        /// Builds a new adapter on each call. ItemClick is attached only while the ListView has no
        /// adapter yet, so repeated refreshes do not attach the handler twice.
        /// </summary>
        void 刷新(List<info> db) {
            AllAdapter<info> adapter = new AllAdapter<info>(this, db, Resource.Layout.Activity140_item);
            adapter.ItemDraw += adapter_ItemDraw;
            ListView listView1 = FindViewById<ListView>(Resource.Id.listView2);
            if (listView1.Adapter == null) {
                listView1.ItemClick += vv_ItemClick;
            }
            listView1.Adapter = adapter;
        }

        void vv_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e) {
            // The position indexes glist, the same list given to the adapter, so the row and the
            // entry match.
            info getinfo = glist[e.Position];
            Activity141B.Set(getinfo.tile, getinfo.value, getinfo.value2,getinfo.value3);
            GuiInfo.ShowView(this,typeof(Activity141B));
        }

        void adapter_ItemDraw(Android.Views.View view, object value) {
            info getvalue = (info)value;
            ImageView ei = view.FindViewById<ImageView>(Resource.Id.imageView3);
            // The image URL is built from tile by the web helper. Fit scales the image to the
            // ImageView, and the corners are rounded with radius 5.
            Picasso.With(this).Load(web.gWEB_基础信息管理.G基础信息管理_显示图片调用的接口(getvalue.tile)).Fit().Transform(new RoundedCornerTransform(5)).Into(ei);

            view.FindViewById<TextView>(Resource.Id.textView6).Text = getvalue.value;
            view.FindViewById<TextView>(Resource.Id.textView1).Text = getvalue.value2;
            view.FindViewById<TextView>(Resource.Id.textView2).Text = getvalue.value3;
        }
    }
}
