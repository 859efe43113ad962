/*
 * Hour-or-minute picker on the select_360 layout, driven by two static fields that the caller sets
 * before starting it. ItemSelectType selects the hour list when false and the quarter-hour list
 * when true, and ItemSelect receives the choice. OnCreate builds the list right away, and
 * adapter_ItemDraw draws each info pair into the chosen ListView. Tapping a row passes the flag,
 * the position and the label to ItemSelect with an empty id, then finishes the activity.
 */
using System;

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

#region 
namespace Com.cn.TormeNex
{
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/TransStylesAll")]
    public class Activity360L : Activity, GUI
    {
        public static bool ItemSelectType = false;
        public delegate void ItemSelectEvent(bool selectType, int index, string name);
        /// <summary>
        /// Uses Activity130L's four-argument listener type, so the same handler can serve several
        /// pickers.
        /// </summary>
        public static Activity130L.ItemSelectEvent ItemSelect;
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);

            base.OnDestroy();
        }

        //图片资源
        public int Draw1 { get { return Resource.Drawable.调出填; } }
        public int Draw2 { get { return Resource.Drawable.pic_uploaded; } }

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate (bundle);
			
            GuiInfo.Fullscreen(this);                                           //全屏、隐藏状态
            // select_360 must contain both listView_item111d and listView_item111e, since either
            // one may be looked up.
            GuiInfo.ContentView(this, Resource.Layout.select_360, 0);           //加载界面
            刷新列表();
		}
         
        private class info
        {
            public string tile;
            public string value;
            public info(string k, string v) { tile = k; value = v; }
        }

        private void 刷新列表() 
        {
            // Snapshot of the flag; it chooses both the row set and the ListView.
            var ty = ItemSelectType;
            List<info> db = new List<info>();       //显示列表的数据
            if (ty==false)
            {
                string[] strlist = { "0时", "1时", "2时", "3时", "4时", "5时","6时", "7时", "8时", "9时", "10时", "11时",
									   "12时", "13时", "14时", "15时", "16时", "17时","18时", "19时", "20时", "21时", "22时", "23时"};
                for (int ii = 0; ii < 24; ii++)
                {
                    // Labels come from the index, e.g. ii = 23 gives "23时" with value "23".
                    strlist[ii] = ii.ToString()+"时";
                    //添加到列表中
                    db.Add(new info(strlist[ii], ii.ToString()));
                }

                AllAdapter<info> adapter = new AllAdapter<info>(this, db, Resource.Layout.item_select_text);   //初始化列表适配器
                adapter.ItemDraw += new AllAdapter<info>.UserRequest(adapter_ItemDraw);         //列表画每一项时操作
                ListView vv = FindViewById<ListView>(Resource.Id.listView_item111d);            //获取控制
                vv.Adapter = adapter;                                               //加载视图
                vv.ItemClick += vv_ItemClick;    //化状态的时候操作
                return;
            }
            else
            {
                // Four entries, so both the positions and the values run from 0 to 3.
                string[] strlist = { "00分", "15分", "30分", "45分" };
                for (int ii = 0; ii < strlist.Length; ii++)
                {
                    //添加到列表中
                    db.Add(new info(strlist[ii], ii.ToString()));
                }

                AllAdapter<info> adapter = new AllAdapter<info>(this, db, Resource.Layout.item_select_text);   //初始化列表适配器
                adapter.ItemDraw += new AllAdapter<info>.UserRequest(adapter_ItemDraw);         //列表画每一项时操作
                ListView vv = FindViewById<ListView>(Resource.Id.listView_item111e);            //获取控制
                vv.Adapter = adapter;                                               //加载视图
                vv.ItemClick += vv_ItemClick;    //化状态的时候操作
            }

        }
        private void vv_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Only the label text is forwarded; the index reaches the listener as e.Position.
            string val = e.View.FindViewById<TextView>(Resource.Id.textView_tile).Text;

            if (ItemSelect != null)
            {
                // The fourth argument is empty because these rows carry no server id.
                ItemSelect(ItemSelectType,e.Position,val,"");
            }

            this.Finish();
        }

        void adapter_ItemDraw(Android.Views.View view, object value)
        {
            info s = (info)value;
            view.FindViewById<TextView>(Resource.Id.textView_tile).Text = s.tile;        //显示标题
            // The index string is stored on the Tag; the click handler here does not read it.
            view.FindViewById<TextView>(Resource.Id.textView_tile).Tag = s.value;                               //存放值
        }

	}
	#endregion


}
