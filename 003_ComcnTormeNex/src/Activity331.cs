/*
 * Sets up a portrait screen whose first layout area closes the activity when tapped, while three
 * other areas are made clickable with empty handlers; Draw1 and Draw2 both return the same
 * drawable id for the GUI interface.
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
using LitJson;

namespace Com.cn.TormeNex
{
	[Activity (Label = "界面",ScreenOrientation = ScreenOrientation.Portrait)]
	public class Activity331 : Activity ,GUI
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
		
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			GuiInfo.Fullscreen (this);
			GuiInfo.ContentView (this, Resource.Layout.Activity331, Resource.Drawable.背景);
			
			LinearLayout ll;
			
			// Each lookup below is null-checked, so if the layout passed to ContentView lacks one
			// of these ids, that area is skipped rather than throwing.
			ll = FindViewById<LinearLayout> (Resource.Id.LinearLayout1);//标签
			if (ll != null) {
				ll.Clickable = true;
				ll.Click += delegate {
					this.Finish ();
				};
			}
			
			ll = FindViewById<LinearLayout> (Resource.Id.LinearLayout4);//标签
			if (ll != null) {
				ll.Clickable = true;
				ll.Click += delegate {
					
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
		}		
		
		private void tm_Elapsed (object sender, ElapsedEventArgs e)
		{
			this.RunOnUiThread (delegate {
				
			});
		}

	}
}
