/*
 * Shows a portrait list screen. On creation, 刷新列表 fills a ListView with rows through AllAdapter,
 * and when no list is given it builds five sample service-center entries numbered with circled
 * digits. The adapter's ItemDraw event calls adapter_ItemDraw, which copies an info object's three
 * strings into the three text views of each row layout. A back button finishes the activity.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using OBVATRA;

using System.Timers;
namespace Com.cn.TormeNex
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, Label = "界面")]
    public class Activity320 : Activity, GUI
    {
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }

        public int Draw1 { get { return Resource.Drawable.t1; } }
        public int Draw2 { get { return Resource.Drawable.t1; } }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GuiInfo.Fullscreen(this);

            GuiInfo.ContentView(this, Resource.Layout.A320, Resource.Drawable.A320);

            LinearLayout button = FindViewById<LinearLayout>(Resource.Id.title_button_paren);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    Finish();
                };
            }
            button = FindViewById<LinearLayout>(Resource.Id.linearLayout2);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                };
            }
            button = FindViewById<LinearLayout>(Resource.Id.right_button_paren);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                };
            }
            button = FindViewById<LinearLayout>(Resource.Id.title_right_button_paren);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                };
            }

            // Passing null makes 刷新列表 build its default five-entry list.
            刷新列表(null);
        }

        System.Timers.Timer tm = new System.Timers.Timer();
        void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(()=>
            {
            });
        }

        private void 刷新列表(List<info> obj)
        {
            // Holds the circled numbers 1 through 50, so generated labels can number at most 50
            // entries before fh[i] would run past the array.
            char[] fh = "①②③④⑤⑥⑦⑧⑨⑩⑪⑫⑬⑭⑮⑯⑰⑱⑲⑳㉑㉒㉓㉔㉕㉖㉗㉘㉙㉚㉛㉜㉝㉞㉟㊱㊲㊳㊴㊵㊶㊷㊸㊹㊺㊻㊼㊽㊾㊿".ToCharArray();
            int i;
            // Only a null argument triggers the default list. A caller's list, including an empty
            // one, is shown as it is.
            if (obj == null)
            {
                obj = new List<info>();
                i = 0;
                // The post-increment gives the five entries fh[0] through fh[4], so their labels
                // run from ① to ⑤.
                obj.Add(new info(fh[i++].ToString(), "门头屯沟区城子大街南口服务中心", "门头屯沟区石龙工业区5号楼底商"));
                obj.Add(new info(fh[i++].ToString(), "门头屯沟区十场路服务中心", "门头屯沟区石龙工业区10号楼底商"));
                obj.Add(new info(fh[i++].ToString(), "门头屯沟区月季园路服务中心", "门头屯沟区石龙工业区1号楼底商"));
                obj.Add(new info(fh[i++].ToString(), "门头屯沟区城十担路服务中心", "门头屯沟区石龙工业区8号楼底商"));
                obj.Add(new info(fh[i++].ToString(), "门头屯沟区城新桥大街服务中心", "门头屯沟区石龙新桥大街3号楼底商"));
            }
            // Each row is inflated from A320_item, and the adapter holds the list it is given.
            AllAdapter<info> adapter = new AllAdapter<info>(this, obj, Resource.Layout.A320_item);
            // adapter_ItemDraw is what actually fills each row, so the adapter depends on this
            // handler to show any text.
            adapter.ItemDraw += new AllAdapter<info>.UserRequest(adapter_ItemDraw);
            ListView xx = FindViewById<ListView>(Resource.Id.listView1);
            xx.Adapter = adapter;
            xx.ItemClick += vv_ItemClick;
        }


        private void vv_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Reads the circled-number label of the tapped row from its title view.
            string s = e.View.FindViewById<TextView>(Resource.Id.title_text).Text;
        }

        /// <summary>
        /// value arrives as object and is cast to info. Its title, first text and second text go to
        /// title_text, title_text_express_time and title_text_price, in that order.
        /// </summary>
        void adapter_ItemDraw(Android.Views.View view, object value)
        {
            info vvv = (info)value;
            view.FindViewById<TextView>(Resource.Id.title_text).Text = vvv.tile;
            view.FindViewById<TextView>(Resource.Id.title_text_express_time).Text = vvv.value;
            view.FindViewById<TextView>(Resource.Id.title_text_price).Text = vvv.value2;
        }

        /// <summary>
        /// A row record with a label and two text fields, set once by the constructor.
        /// </summary>
        class info
        {
            public string tile;
            public string value, value2;
            public info(string k, string v, string v2)
            {
                tile = k;
                value = v; value2 = v2;
            }
        }

    }
}
