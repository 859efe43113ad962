/*
 * Shows records fetched from the server for the month held in the static g停车时间, which callers set
 * before opening this screen. OnCreate sends the request with the current user id, g停车时间 and the
 * arguments 1 and 20. cbEvent parses the JSON reply with LitJson and turns each item into an info
 * row in glist. All UI work is handed back through RunOnUiThread.
 */
using Android.App;
using Android.Widget;
using OBVATRA;
using Android.Content;
using Android.Views;
using System.Timers;
using Android.OS;
using Android.Content.PM;
using Com.Baidu.Mapapi.Map;
using System.Collections.Generic;
using LitJson;

namespace Com.cn.TormeNex
{
	[Activity (Label = "界面",ScreenOrientation = ScreenOrientation.Portrait)]
	public class Activity351 : Activity ,GUI
	{
		protected override void OnDestroy ()
		{			
			GuiInfo.DisposeView (this);
			base.OnDestroy ();
		}
		public int Draw1{
			get{ return Resource.Drawable.图标; }
		}
		public int Draw2{
			get{ return Resource.Drawable.图标;}
		}
		
		UserWeb web = new UserWeb ();
		
		/// <summary>
		/// Written by Activity350 before it opens this screen; an empty value is passed to the
		/// request unchanged.
		/// </summary>
		public static string g停车时间 = "";
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			GuiInfo.Fullscreen (this);
			GuiInfo.ContentView (this, Resource.Layout.Activity351, Resource.Drawable.背景3);
			
			LinearLayout ll;
			
			ll = FindViewById<LinearLayout> (Resource.Id.LinearLayout1);//标签
			if (ll != null) {
				ll.Clickable = true;
				ll.Click += delegate {
					this.Finish ();
				};
			}
			
			ll = FindViewById<LinearLayout> (Resource.Id.LinearLayout2);//标签
			if (ll != null) {
				// LinearLayout2 only gets a different background here and has no click handler.
				ll.SetBackgroundResource(Resource.Drawable.按钮2);
			}
			web.gWEB_停车管理.停车记录列表(UserWeb.g用户信息.id.ToString(), g停车时间, 1, 20, cbEvent);
		}
		private void cbEvent (bool flg,string v)
		{
			if (flg) {
				var db = JsonMapper.ToObject<InfoBase<Com.cn.TormeNex.WEB.停车记录_info>> (v);
				// Rows are added and the list redrawn only when items is non-null and non-empty;
				// the msg toast below is shown in either case.
				if (db.items != null && db.items.Count >= 1) {
					for(int i=0;i<db.items.Count;i++)
					{
						Com.cn.TormeNex.WEB.停车记录_info k = db.items[i];
						info p = new info (k.address,
							k.payFee,
							k.tingCheNum,
							k.tingCheTime.ToString (),
							i.ToString());
						// glist is a field, so each callback appends to the rows from earlier
						// responses rather than replacing them.
						glist.Add(p);
					}
					this.RunOnUiThread(delegate{
						刷新列表(glist);
					});
				}
				this.RunOnUiThread(delegate{
					Android.Widget.Toast.MakeText(this,db.msg,  ToastLength.Short).Show();
				});
			}
			else{
				this.RunOnUiThread(delegate{
					Android.Widget.Toast.MakeText(this,"请检查网络！",  ToastLength.Short).Show();
				});
			}
		}
		
		private System.Collections.Generic.List<info> glist = new List<info>();
		private void tm_Elapsed (object sender, ElapsedEventArgs e)
		{
			this.RunOnUiThread (delegate {
				
			});
		}
		class info
		{
			public string tile;
			public string value1;
			public string value2;
			public string value3;
			public string value4;
			public info (string k,string v1,string v2,string v3,string v4)
			{
				this.tile =k;
				this.value1 = v1;
				this.value2 = v2;
				this.value3 = v3;
				this.value4 = v4;
			}
		}
		private void 刷新列表 (List<info> db)
		{
			if (db == null) {
				db = new List<info> ();
			}
			
			AllAdapter<info> adapter;
			adapter = new AllAdapter<info> (this, db, Resource.Layout.Activity351_L);
			adapter.ItemDraw += adapter_ItemDraw;
			var vv = FindViewById<ListView> (Resource.Id.ListView1);
			vv.Adapter = adapter;
			vv.ItemClick += new System.EventHandler<AdapterView.ItemClickEventArgs> (vv_ItemClick);
		}
		private void vv_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			string sl = e.View.FindViewById<TextView> (Resource.Id.Label3).Text;
		}
		private void adapter_ItemDraw (View view, object value)
		{
			info item = (info)value;
			
			view.FindViewById<TextView> (Resource.Id.Label3).Text = "停车地点：" + item.tile;
			view.FindViewById<TextView> (Resource.Id.Label2).Text = "￥：" + item.value1;
			view.FindViewById<TextView> (Resource.Id.Label4).Text =  "泊车位编号：" + item.value2;
			// value3 holds the tingCheTime string and is shown without a prefix, unlike the other
			// three labels.
			view.FindViewById<TextView> (Resource.Id.label10).Text = item.value3;
		}
		
	}
}
