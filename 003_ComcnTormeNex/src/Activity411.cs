/*
 * Offers two ways to get an avatar image: capture it with the camera or pick one from the gallery.
 * Both use Xamarin.Media's MediaPicker. When the result comes back, the file path is passed to
 * whoever set the static EndSelect handler (Activity410), and the screen closes.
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
using Xamarin.Media;
using Com.cn.TormeNex;
using Com.cn.TormeNex.WEB;

namespace Com.cn.TormeNex
{
	[Activity (Label = "界面", ScreenOrientation=ScreenOrientation.Portrait,Theme="@style/TransStyles")]			
	public class Activity411 : Activity,GUI
	{
		/// <summary>
		/// Receives the picked file path as the sender and null event args. If it is null, the pick
		/// is dropped.
		/// </summary>
		public static EventHandler EndSelect;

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
			GuiInfo.ContentView (this, Resource.Layout.Activity411,Resource.Drawable.addhead,Android.Graphics.Bitmap.Config.Argb4444);

			var layout = FindViewById<LinearLayout>(Resource.Id.T_Back);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					Finish();
				}; 
			} 
			layout = FindViewById<LinearLayout>(Resource.Id.T_Local);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					// This tile passes true, so it opens the camera. The T_Photo tile passes false
					// and opens the gallery picker.
					Get(this,true);
				}; 
			} 
			layout = FindViewById<LinearLayout>(Resource.Id.T_Photo);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					Get(this,false);
				}; 
			} 
			layout = FindViewById<LinearLayout>(Resource.Id.T_Cancel);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					Finish ();
				}; 
			} 



		}

		void tm_Elapsed (object sender, System.Timers.ElapsedEventArgs e)
		{
			this.RunOnUiThread (()=>{
				
			});
		}
		
		//回调函数
		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			if (resultCode == Result.Canceled) {
				return;
			}
			
			// Blocks until the media file has been extracted, so task.Result.Path is ready for the
			// handler.
			var task = data.GetMediaFileExtraAsync(this);
			task.Wait();

			if(EndSelect!=null)
				EndSelect(task.Result.Path ,null);
			// Finishes even when no handler is set.
			Finish ();
		}

		/// <summary>
		/// 获取图片
		/// </summary>
		/// <param name="是否拍照">true为拍照</param>
		public void Get(Activity cnt,bool 是否拍照)
		{
			var picker = new MediaPicker (cnt);
			if(是否拍照)
			{
				// When there is no camera, it only logs to the console, so the user sees no
				// message.
				if (!picker.IsCameraAvailable) {
					System.Console.WriteLine ("No camera!");
					return;
				}
				
				//这里设置图片的路径，可以删除
				var intent = picker.GetTakePhotoUI (new StoreCameraMediaOptions {
					Name = "test.jpg",
					Directory = "MediaPickerSample"
				});
				
				// Both branches use request code 1, and OnActivityResult does not look at the
				// code.
				StartActivityForResult (intent, 1);
			}
			else
			{
				var intent = picker.GetPickPhotoUI();
				
				//根据type注意回调函数 OnActivityResult (int requestCode, Result resultCode, Intent data)内方法
				StartActivityForResult(intent,1);
			}
		}
	}
}
