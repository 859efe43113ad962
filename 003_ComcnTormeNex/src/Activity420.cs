/*
 * Acts as a small menu screen with a back tile and two tiles that both open Activity421. Before
 * each one opens, the code writes the static Activity421.gIndex, which tells the next screen which
 * variant to show.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using OBVATRA;
using Com.cn.TormeNex;
using Com.cn.TormeNex.WEB;

namespace Com.cn.TormeNex
{
	[Activity (Label = "界面", ScreenOrientation=ScreenOrientation.Portrait)]			
	public class Activity420 : Activity,GUI
	{
		protected override void OnDestroy ()
		{ 
			GuiInfo.DisposeView (this);
			base.OnDestroy ();
		}

		public int Draw1 {
			get{ return Resource.Drawable.滑块; }
		}

		public int Draw2 {
			get{ 
				//轨道皮肤
				return Resource.Drawable.滑块;
			}
		}
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			GuiInfo.Fullscreen (this);	
			GuiInfo.ContentView (this, Resource.Layout.Activity420,Resource.Drawable.Consumption);

			var layout = FindViewById<LinearLayout>(Resource.Id.T_Back);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					Finish();
				}; 
			}

			layout = FindViewById<LinearLayout>(Resource.Id.T_Recharge);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					// gIndex is a static field, so it must be set before ShowView: 0 for the first
					// tile here and 1 for the second.
					Activity421.gIndex=0;
					GuiInfo.ShowView(this,typeof(Activity421));
				}; 
			}

			layout = FindViewById<LinearLayout>(Resource.Id.T_Recharge2);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					Activity421.gIndex=1;
					GuiInfo.ShowView(this,typeof(Activity421));
				}; 
			}

			layout = FindViewById<LinearLayout>(Resource.Id.linearLayout7);
			if (layout!=null) {
				layout.Clickable=true;
				// This tile is made clickable, but its handler does nothing.
				layout.Click+= delegate {
					

				}; 
			}
		}

		void tm_Elapsed (object sender, System.Timers.ElapsedEventArgs e)
		{
			// Posts an empty action to the UI thread.
			this.RunOnUiThread (()=>{
				
			});
		}
	}
}
