/*
 * Shows a full-screen pick list and reports the tapped entry to a static callback before closing.
 * Before starting the activity, a caller sets ItemSelectType to choose which of two hard-coded
 * lists is shown and in which ListView. The caller also sets ItemSelect to receive the result.
 * Each entry is an info pair of display text and its index as a string, which the adapter's
 * ItemDraw handler writes into the row.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Webkit;
using Android.Views;
using System.Collections.Generic;
using System;
using OBVATRA;


namespace Com.cn.TormeNex
{
	[Activity(Label="界面",ScreenOrientation = ScreenOrientation.Portrait,Theme="@style/TransStylesAll")]
	public class Activity200L : Activity, GUI
	{
		/// <summary>
		/// Static, so the value set for one opening carries over to later openings until it is
		/// changed; it is also passed back to ItemSelect.
		/// </summary>
		public static bool ItemSelectType = false;
		/// <summary>
		/// Receives the list type, row position and row text; it stays null if the caller never
		/// assigns it.
		/// </summary>
		public static ItemSelectEvent ItemSelect;
		/// <summary>
		/// 单项选择事件
		/// </summary>
		public delegate void ItemSelectEvent(bool selectType, int index, string name);

		/// <summary>
		/// 信息Class
		/// </summary>
		class info{
			/// <summary>
			/// tile is the shown text and value is the entry's index as a string.
			/// </summary>
			public string tile;
			public string value;
			public info(string k,string v){
				tile=k;value=v;
			}
		}

		/// <summary>
		/// 释放所有View
		/// </summary>
		protected override void OnDestroy(){
			GuiInfo.DisposeView(this);
			base.OnDestroy();
		}

		/// <summary>
		/// 返回右下角 Toast图标
		/// </summary>
		public int Draw1{ get { return Resource.Drawable.t2; } }
		/// <summary>
		/// 返回中下 Toast图标
		/// </summary>
		public int Draw2{ get { return Resource.Drawable.t1; } }
		protected override void OnCreate (Bundle bundle){
			base.OnCreate (bundle);
			GuiInfo.Fullscreen(this);
			GuiInfo.ContentView(this,Resource.Layout.Animation,0);

			刷新列表();
		}

		/// <summary>
		/// 刷新列表
		/// </summary>
		private void 刷新列表(){


			// When true, the second list is bound to ListView1; otherwise the first list is bound
			// to ListView.
			if(Activity200L.ItemSelectType){


				List<info> arrayList4 = new List<info>();
				string[] s1 = new string[]{"电子一路","电子二路","电子三路","电子四路","电子五路","电子六路",};
				for (int i = 0; i < s1.Length; i++) {
					// Each entry's value is its position in the array, so the first entry gets
					// "0".
					arrayList4.Add(new info(s1[i],i.ToString()));
				}

				AllAdapter<info> adapter4 = new AllAdapter<info>(this, arrayList4, Resource.Layout.ListViewItemTEXT);
				adapter4.ItemDraw+=new AllAdapter<info>.UserRequest(adapter_ItemDraw);
				ListView v32 = FindViewById<ListView>(Resource.Id.ListView1);
				v32.Adapter = adapter4;
				v32.ItemClick+= vv_ItemClick;
				return;
			}


			List<info> arrayList = new List<info>();

			string[] s = new string[]{"门头沟区","海定区","朝阳区","石景山区","丰台区","延庆区",};
			for (int i = 0; i < s.Length; i++) {
				arrayList.Add(new info(s[i],i.ToString()));
			}
			 
			AllAdapter<info> adapter = new AllAdapter<info>(this, arrayList, Resource.Layout.ListViewItemTEXT);
			adapter.ItemDraw+=new AllAdapter<info>.UserRequest(adapter_ItemDraw);
			ListView v3 = FindViewById<ListView>(Resource.Id.ListView);
			v3.Adapter = adapter;
			v3.ItemClick+= vv_ItemClick;
		}
		
		/// <summary>
		/// 列表点击事件
		/// </summary>
		private void vv_ItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
		{
			// The name is read back from the row's TextView rather than from the list, so it is
			// the text ItemDraw set.
			string g=e.View.FindViewById<TextView>(Resource.Id.TextView1).Text;

			if(ItemSelect!=null){
				ItemSelect(Activity200L.ItemSelectType,e.Position,g);
			}
			// The screen closes on any tap, whether or not a callback was registered.
			this.Finish();
		}

		/// <summary>
		/// 刷新方法
		/// </summary>
		private void adapter_ItemDraw(Android.Views.View view, object value)
		{
			info kee=(info)value;
			view.FindViewById<TextView>(Resource.Id.TextView1).Text = kee.tile;
			// The index string is also stored as the TextView's Tag, though the click handler
			// reports e.Position.
			view.FindViewById<TextView>(Resource.Id.TextView1).Tag=kee.value;
		}
	}
}
