/*
 * City or area picker whose entries come from the server. The static ItemSelectType, set by the
 * caller, decides whether OnCreate requests the city list or the areas of the parking region held
 * in Activity130.g停车信息. The web layer answers through cbEvent1 or cbEvent2. These parse the JSON
 * with LitJson and post the matching 刷新列表 overload to the UI thread, falling back to an empty list
 * when the request fails or the reply is not "ok". Each overload turns the items into name/id rows
 * bound to one of two ListViews. A tap hands the type, position, name and id to the static
 * ItemSelect, then closes the picker.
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
using Com.cn.TormeNex.WEB;

#region 
namespace Com.cn.TormeNex
{
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/TransStylesAll")]
    public class Activity130L : Activity, GUI
    {
        public static bool ItemSelectType = false;          //true调出地区选择，flase为城市选择
        /// <summary>
        /// Listener signature shared with the hour and minute pickers, which pass an empty id; here
        /// the id is the server id.
        /// </summary>
        public delegate void ItemSelectEvent(bool selectType, int index, string name, string id);
        public static ItemSelectEvent ItemSelect;

        //控件定义
        UserWeb web = new UserWeb();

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
            base.OnCreate(bundle);

            GuiInfo.Fullscreen(this);                                           //全屏、隐藏状态
            GuiInfo.ContentView(this, Resource.Layout.select_jia, 0);           //加载界面

            // The flag is read before either request, so it must be set before this activity
            // starts.
            if (ItemSelectType==false)
            {

                web.gWEB_泊位管理.城市列表(cbEvent1);
            }
            else
            {
                // The area request is scoped by the region id in Activity130's static parking
                // info, which must already be filled.
                web.gWEB_泊位管理.地区列表(Activity130.g停车信息.停车区域id, cbEvent2);
            }
          
        }
        /// <summary>
        /// flg gates parsing: v is parsed as JSON only when flg is true.
        /// </summary>
        private void cbEvent1(bool flg, string v)
        {
            if (flg)
            {
                InfoBase<城市列表_info> ret = JsonMapper.ToObject<InfoBase<城市列表_info>>(v);
                if (ret.code == "ok" && ret.items != null)
                {
                    // The list is built on the UI thread because it touches views; return skips
                    // the empty fallback below.
                    RunOnUiThread(() => { 刷新列表(ret.items); });
                    return;
                }
            }
            // Any failure still reaches 刷新列表, with an empty list; the city overload then closes
            // the activity.
            RunOnUiThread(() => { 刷新列表(new List<城市列表_info>()); });
        }
        private void cbEvent2(bool flg, string v)
        {
            if (flg)
            {
                InfoBase<地区列表_info> ret = JsonMapper.ToObject<InfoBase<地区列表_info>>(v);
                // Unlike the city reply, an empty area list counts as failure, though the fallback
                // then also yields an empty list.
                if (ret.code == "ok" && ret.items != null && ret.items.Count >= 1)
                {
                    RunOnUiThread(() => { 刷新列表(ret.items); });
                    return;
                }
            }
            RunOnUiThread(() => { 刷新列表(new List<地区列表_info>()); });
        }

        /// <summary>
        /// Row model: tile is the shown name and value is the server id as a string.
        /// </summary>
        private class info
        {
            public string tile;
            public string value;
            public info(string k, string v) { tile = k; value = v; }
        }

        /// <summary>
        /// City overload: each item becomes a row, e.g. id 12 is stored as value "12".
        /// </summary>
        private void 刷新列表(List<城市列表_info> list)
        {
            var ty = ItemSelectType;
            List<info> db = new List<info>();       //显示列表的数据

            if (list != null && list.Count > 0)
            {
                foreach (var v in list)
                {
                    db.Add(new info(v.name, v.id.ToString()));
                }
            }
            else
            {
                // Finish does not return, so the code below still binds the empty adapter before
                // the activity closes.
                Finish();               //没数据的话就直接关闭了
            }

            if (ty == false)
            {
                // Both flag values use item_select_stow; only the target ListView id differs.
                AllAdapter<info> adapter = new AllAdapter<info>(this, db, Resource.Layout.item_select_stow);   //初始化列表适配器
                adapter.ItemDraw += new AllAdapter<info>.UserRequest(adapter_ItemDraw);         //列表画每一项时操作
                ListView vv = FindViewById<ListView>(Resource.Id.listView_item111d);            //获取控制
                vv.Adapter = adapter;                                               //加载视图
                vv.ItemClick += vv_ItemClick;    //化状态的时候操作
                return;
            }
            else
            {
                AllAdapter<info> adapter = new AllAdapter<info>(this, db, Resource.Layout.item_select_stow);   //初始化列表适配器
                adapter.ItemDraw += new AllAdapter<info>.UserRequest(adapter_ItemDraw);         //列表画每一项时操作
                ListView vv = FindViewById<ListView>(Resource.Id.listView_item111e);            //获取控制
                vv.Adapter = adapter;                                               //加载视图
                vv.ItemClick += vv_ItemClick;    //化状态的时候操作
            }

        }

        /// <summary>
        /// Area overload; unlike the city overload, it leaves the activity open with no rows when
        /// the list is empty.
        /// </summary>
        private void 刷新列表(List<地区列表_info> list)
        {
            var ty = ItemSelectType;
            List<info> db = new List<info>();       //显示列表的数据

            if (list != null && list.Count > 0)
            {
                foreach (var v in list)
                {
                    db.Add(new info(v.name, v.id.ToString()));
                }
            }

            if (ty == false)
            {
                AllAdapter<info> adapter = new AllAdapter<info>(this, db, Resource.Layout.item_select_stow);   //初始化列表适配器
                adapter.ItemDraw += new AllAdapter<info>.UserRequest(adapter_ItemDraw);         //列表画每一项时操作
                ListView vv = FindViewById<ListView>(Resource.Id.listView_item111d);            //获取控制
                vv.Adapter = adapter;                                               //加载视图
                vv.ItemClick += vv_ItemClick;    //化状态的时候操作
                return;
            }
            else
            {
                AllAdapter<info> adapter = new AllAdapter<info>(this, db, Resource.Layout.item_select_stow);   //初始化列表适配器
                adapter.ItemDraw += new AllAdapter<info>.UserRequest(adapter_ItemDraw);         //列表画每一项时操作
                ListView vv = FindViewById<ListView>(Resource.Id.listView_item111e);            //获取控制
                vv.Adapter = adapter;                                               //加载视图
                vv.ItemClick += vv_ItemClick;    //化状态的时候操作
            }
        }

        /// <summary>
        /// Fixed lists that use the index as the id, e.g. "朝阳区" at position 2 gets value "2"; no
        /// server data is involved.
        /// </summary>
        private void 刷新列表()
        {
            var ty = ItemSelectType;
            List<info> db = new List<info>();       //显示列表的数据
            if (ty == false)
            {
                string[] strlist = { "门头沟区", "海定区", "朝阳区", "石景山区", "丰台区", "延庆区" };
                for (int ii = 0; ii < strlist.Length; ii++)
                {
                    //添加到列表中
                    db.Add(new info(strlist[ii], ii.ToString()));
                }

                AllAdapter<info> adapter = new AllAdapter<info>(this, db, Resource.Layout.item_select_stow);   //初始化列表适配器
                adapter.ItemDraw += new AllAdapter<info>.UserRequest(adapter_ItemDraw);         //列表画每一项时操作
                ListView vv = FindViewById<ListView>(Resource.Id.listView_item111d);            //获取控制
                vv.Adapter = adapter;                                               //加载视图
                vv.ItemClick += vv_ItemClick;    //化状态的时候操作
                return;
            }
            else
            {
                string[] strlist = { "电子一路", "电子二路", "电子三路", "电子四路", "电子五路", "电子六路" };
                for (int ii = 0; ii < strlist.Length; ii++)
                {
                    //添加到列表中
                    db.Add(new info(strlist[ii], ii.ToString()));
                }

                AllAdapter<info> adapter = new AllAdapter<info>(this, db, Resource.Layout.item_select_stow);   //初始化列表适配器
                adapter.ItemDraw += new AllAdapter<info>.UserRequest(adapter_ItemDraw);         //列表画每一项时操作
                ListView vv = FindViewById<ListView>(Resource.Id.listView_item111e);            //获取控制
                vv.Adapter = adapter;                                               //加载视图
                vv.ItemClick += vv_ItemClick;    //化状态的时候操作
            }

        }
        private void vv_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            string val = e.View.FindViewById<TextView>(Resource.Id.textView_tile).Text;
            // The Tag set in adapter_ItemDraw carries the id string, so the listener gets both the
            // shown name and the server id.
            var k = (string)e.View.FindViewById<TextView>(Resource.Id.textView_tile).Tag;

            if (ItemSelect != null)
            {
                // ItemSelectType is passed along so one listener can tell a city pick from an area
                // pick.
                ItemSelect(ItemSelectType, e.Position, val,k);
            }


            this.Finish();
        }



        void adapter_ItemDraw(Android.Views.View view, object value)
        {
            info s = (info)value;
            view.FindViewById<TextView>(Resource.Id.textView_tile).Text = s.tile;        //显示标题
            // The id is kept on the label's Tag so that vv_ItemClick can read it back.
            view.FindViewById<TextView>(Resource.Id.textView_tile).Tag = s.value;                               //存放值
        }

    }
    #endregion


}
