/*
 * Shows the user's payment records in a list, with a total at the bottom, and filters them by type
 * through a five-tab switcher. Picking a tab empties the shared glist and redraws it, then asks
 * UserWeb for the first 20 records of that type. cbEvent turns the JSON reply into info rows and
 * redraws on the UI thread. 刷新 rebuilds the ListView adapter from glist on every call and
 * recomputes the total from the signed amounts. SSS, SSS_C and SSS_M are all indexed by a record's
 * payType, so they must keep the tab order and length.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Webkit;
using Android.Widget;
using LitJson;
using OBVATRA;
using Android.Views;
namespace Com.cn.TormeNex
{
    [Activity(Label = "界面", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Activity430 : Activity, GUI
    {
        //缴费明细
        TextView label1;
        /// <summary>
        /// Tab bar built from five TextViews in OnCreate; the index it reports goes straight to the
        /// server as the record type.
        /// </summary>
        SwtichView Swtichlist;
        /// <summary>
        /// Tab titles, also used as row titles; entry n names payType n, so a payType outside 0–4
        /// throws IndexOutOfRangeException in cbEvent.
        /// </summary>
        string[] SSS = { "全部", "充值", "缴费", "退费", "补缴" };
        Android.Graphics.Color[] SSS_C = { Android.Graphics.Color.Black, Android.Graphics.Color.Black, Android.Graphics.Color.Black, Android.Graphics.Color.Black, Android.Graphics.Color.Black };
        /// <summary>
        /// Sign put in front of each amount by payType; 刷新 parses these signed strings when
        /// summing, so "+" adds and "-" subtracts.
        /// </summary>
        string[] SSS_M = { "+", "+", "-", "+", "-" };
        UserWeb web = new UserWeb();
        /// <summary>
        /// Rows currently shown; cleared on every tab change and refilled by cbEvent.
        /// </summary>
        List<info> glist = new List<info>();
        protected override void OnDestroy()
        {
            OBVATRA.GuiInfo.DisposeView(this);//释放全部控件
            base.OnDestroy();
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a pool thread, hence the hop to the UI thread; the
        /// body is empty.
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
            OBVATRA.GuiInfo.ContentView(this, Resource.Layout.Layout429号_基础管理申请_申请设备_异常修改类型, Resource.Drawable.列表背景);//设置窗体内容
            label1 = FindViewById<TextView>(Resource.Id.opera_顶部底部文字控件_文字123);
            var labels = new List<View>();
            // The order of this list fixes each tab's index, which must match the order of SSS,
            // SSS_M and SSS_C.
            labels.Add(FindViewById<TextView>(Resource.Id.opera_全部));
            labels.Add(FindViewById<TextView>(Resource.Id.opera_充值));
            labels.Add(FindViewById<TextView>(Resource.Id.opera_水费));
            labels.Add(FindViewById<TextView>(Resource.Id.opera_退水));
            labels.Add(FindViewById<TextView>(Resource.Id.opera_补水));

            Swtichlist = new SwtichView(labels);
            Swtichlist.ItemClicked += Swtichlist_ItemClicked;
            // Selects the first tab, "全部", at startup.
            Swtichlist.SetIndex(0);

            //返回按钮
            LinearLayout bck = FindViewById<LinearLayout>(Resource.Id.opera_按钮);
            if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { this.Finish(); }; }

            //底部按钮
            bck = FindViewById<LinearLayout>(Resource.Id.opera_panel_b); if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { }; }
            bck = FindViewById<LinearLayout>(Resource.Id.opera_panel_c); if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { }; }
            bck = FindViewById<LinearLayout>(Resource.Id.opera_panel_d); if (bck != null) { bck.Clickable = true; bck.Click += (s, e) => { }; }
        }

        private void Swtichlist_ItemClicked(object send, int index)
        {
            // Clearing and redrawing first shows an empty list with a total of 0.00 while the
            // request is pending; if the reply has no items, the list stays empty.
            glist.Clear();
            刷新(glist);
            switch (index)
            {
                case 0:
                    // Arguments are user id, record type, page 1 and page size 20; tab 0 passes
                    // type 0 and the other tabs pass their own index.
                    web.gWEB_账单明细.缴费记录(UserWeb.g用户信息.id.ToString(), 0, 1, 20, cbEvent);
                    break;
                default:
                    web.gWEB_账单明细.缴费记录(UserWeb.g用户信息.id.ToString(), index, 1, 20, cbEvent);
                    break;
            }

        }

        void cbEvent(bool flg, string v)
        {
            if (flg == true)
            {
                var list = JsonMapper.ToObject<InfoBase<WEB.充值缴费记录_info>>(v);
                // With no items nothing is redrawn, leaving the empty list set by the tab click.
                if (list.items != null && list.items.Count >= 1)
                {
                    glist.Clear();
                    for (var i = 0; i < list.items.Count; i++)
                    {
                        var info_sa = list.items[i];
                        // Each record becomes one row: title from SSS, date as value, signed
                        // amount as value2, payType as color index. For example, payType 2 with
                        // money 30 gives the title "缴费" and value2 "-30".
                        var _i = new info(SSS[info_sa.payType], info_sa.createDate, SSS_M[info_sa.payType] + info_sa.money, info_sa.payType);
                        glist.Add(_i);
                    }
                    // The adapter and the total label are views, so the redraw runs on the UI
                    // thread.
                    RunOnUiThread(() =>
                    {
                        刷新(glist);
                    });
                }
            }
            else
            {
                // A failed request only toasts a network warning; the list is left as it was.
                RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "请检查网络！", ToastLength.Short).Show();
                });
            }
            RunOnUiThread(() =>
            {
            });
        }

        void 刷新(List<info> db)
        {
            var list = FindViewById<ListView>(Resource.Id.opera_滚动列表控件);
            // A new adapter is built from db on every call, so the ListView always shows exactly
            // the list passed in.
            OBVATRA.AllAdapter<info> adapter = new AllAdapter<info>(this, db, Resource.Layout.Layout430_list);
            adapter.ItemDraw += new AllAdapter<info>.UserRequest(adapter_ItemDraw);
            // ItemClick is subscribed only while no adapter is set yet, so repeated refreshes do
            // not stack handlers.
            if (list.Adapter == null)
            {
                list.ItemClick += vv_ItemClick;
            }
            list.Adapter = adapter;

            // Example: "+50" and "-30" parse to 50 and -30, so s is 20 and the label shows
            // "合计：20.00"; an empty list shows 0.00.
            double s = 0;
            for (var i = 0; i < db.Count; i++)
            {
                s += double.Parse(db[i].value2);
            }
            label1.Text = "合计：" + s.ToString("0.00");
        }

        private void vv_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Reads the title text of the tapped row.
            var tvt = e.View.FindViewById<TextView>(Resource.Id.opera_全部).Text;
        }
        //列表渲染事件
        private void adapter_ItemDraw(Android.Views.View view, object value)
        {
            // Row views reuse the ids opera_全部, opera_充值 and opera_水费 inside Layout430_list,
            // holding title, date and signed amount.
            info o = (info)value;
            view.FindViewById<TextView>(Resource.Id.opera_全部).Text = o.tile;
            view.FindViewById<TextView>(Resource.Id.opera_充值).Text = o.value;
            view.FindViewById<TextView>(Resource.Id.opera_水费).Text = o.value2;
            // Text color is looked up by payType in SSS_C; every entry there is black.
            view.FindViewById<TextView>(Resource.Id.opera_全部).SetTextColor(SSS_C[o.index]);
            view.FindViewById<TextView>(Resource.Id.opera_充值).SetTextColor(SSS_C[o.index]);

        }
        /// <summary>
        /// One list row: tile is the title, value the date, value2 the signed amount and index the
        /// payType; the constructor leaves value3 unset.
        /// </summary>
        class info
        {
            public string tile;
            public string value;
            public string value2;
            public string value3;
            public int index;
            public info(string k, string v, string v2, int ind)
            {
                tile = k;
                value = v;
                value2 = v2;
                index = ind;

            }
        }
    }
}
