/*
 * Lists month ranges and opens Activity351 for the chosen one. The choice is passed through the
 * static Activity351.g停车时间 rather than the intent. Each row shows a readable range and carries a
 * month key such as "2015-08" in its Label3 Tag. Tapping a row copies that key into g停车时间, while
 * the LinearLayout5 area sets it to an empty string before opening the same screen.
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

namespace Com.cn.TormeNex
{
	[Activity (Label = "界面",ScreenOrientation = ScreenOrientation.Portrait)]
	public class Activity350 : Activity ,GUI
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
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			GuiInfo.Fullscreen (this);
			GuiInfo.ContentView (this, Resource.Layout.Activity350, Resource.Drawable.背景2);
			
			LinearLayout ll;
			
			ll = FindViewById<LinearLayout> (Resource.Id.LinearLayout1);//标签
			if (ll != null) {
				ll.Clickable = true;
				ll.Click += delegate {
					this.Finish ();
				};
			}
			
			ll = FindViewById<LinearLayout> (Resource.Id.LinearLayout5);//标签
			if (ll != null) {
				ll.Clickable = true;
				ll.Click += delegate {
					// The empty string is set before ShowView because Activity351 reads g停车时间 in
					// its OnCreate; leaving it unset would reuse whatever month was chosen last.
					Activity351.g停车时间 = "";
					GuiInfo.ShowView (this, typeof (Activity351));
				};
			}
			
			ll = FindViewById<LinearLayout> (Resource.Id.LinearLayout2);//标签
			if (ll != null) {
				ll.Clickable = true;
				ll.Click += delegate {
					
				};
			}
			
			ll = FindViewById<LinearLayout> (Resource.Id.LinearLayout3);//标签
			if (ll != null) {
				ll.Clickable = true;
				ll.Click += delegate {
					
				};
			}
			
			刷新列表 (null);
			
		}

		
		private void tm_Elapsed (object sender, ElapsedEventArgs e)
		{
			this.RunOnUiThread (delegate {
				
			});
		}
		class info
		{
			public string tile;
			public string value;
			public string value2;
			public info (string k,string v)
			{
				this.tile = k;
				this.value = v;
			}
		}

		/// <summary>
		/// With null the method builds the three fixed month rows; each call creates a new adapter
		/// and adds another ItemClick subscription to the ListView.
		/// </summary>
		private void 刷新列表 (List<info> db)
		{
			if (db == null) {
				db = new List<info> ();
				db.Add (new info ("2015年8月1日～2015年8月31日", "2015-08"));
				db.Add (new info ("2015年9月1日～2015年9月30日", "2015-09"));
				db.Add (new info ("2015年10月1日～2015年10月31日", "2015-10"));
			}
			
			AllAdapter<info> adapter;
			adapter = new AllAdapter<info> (this, db, Resource.Layout.Activity350_L);
			adapter.ItemDraw += adapter_ItemDraw;
			var vv = FindViewById<ListView> (Resource.Id.ListView1);
			vv.Adapter = adapter;
			vv.ItemClick += new System.EventHandler<AdapterView.ItemClickEventArgs> (vv_ItemClick);
		}
		private void vv_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{		
			// The key comes from the Tag set in adapter_ItemDraw, not from the visible text; for
			// example, the first row yields "2015-08".
			string k = (string)e.View.FindViewById<TextView> (Resource.Id.Label3).Tag;
			Activity351.g停车时间 = k;
			GuiInfo.ShowView (this, typeof (Activity351));
		}
		private void adapter_ItemDraw (View view, object value)
		{
			info item = (info)value;
			view.FindViewById<TextView> (Resource.Id.Label3).Text = item.tile;
			// Storing the key on the label's Tag lets vv_ItemClick recover it from the clicked
			// view alone.
			view.FindViewById<TextView> (Resource.Id.Label3).Tag = item.value;
		}
	}
}
