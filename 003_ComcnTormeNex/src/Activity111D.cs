/*
 * Screen on the line layout whose OK button shows a "支付成功！" toast and then closes the activity.
 * OnCreate wires four LinearLayout buttons found by id. Each lookup is null-checked, so a layout
 * without one of these ids is skipped. Only btnOK has an action in its handler, and it passes no
 * result back to the caller.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using LitJson;
using System.Timers;
using OBVATRA;
using Android.Graphics;
using Java.Lang;
using Squareup.Picasso;

#region 
namespace Com.cn.TormeNex
{
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
	public class Activity111D : Activity,GUI
	{



		protected override void OnDestroy()
		{
                GuiInfo.DisposeView(this);
                
			base.OnDestroy();
		}

        //图片资源
        public int Draw1 { get { return Resource.Drawable.pic_upload; } }
        public int Draw2 { get { return Resource.Drawable.pic_uploaded; } }

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate (bundle);
			
            GuiInfo.Fullscreen(this);                       //全屏、隐藏状态
            // Loads the layout directly with SetContentView instead of going through
            // GuiInfo.ContentView like the other screens.
            SetContentView(Resource.Layout.line);           //加载界面

            LinearLayout aClick;        //控件对象
            aClick = FindViewById<LinearLayout>(Resource.Id.btnOK);
            if (aClick != null)
            {
                // Clickable is set explicitly so the container accepts taps before the handler is
                // attached.
                aClick.Clickable = true;
                aClick.Click += delegate
                {
                    // The toast uses this activity as its context and is shown before Finish, so
                    // the confirmation appears as the screen closes.
                    Toast.MakeText(this, "支付成功！", ToastLength.Long).Show();
                    this.Finish();
                };
            }
            aClick = FindViewById<LinearLayout>(Resource.Id.btnNo);
            if (aClick != null)
            {
                aClick.Clickable = true;
                aClick.Click += delegate
                {
                };
            }

            aClick = FindViewById<LinearLayout>(Resource.Id.btnTitleBack);
            if (aClick != null)
            {
                aClick.Clickable = true;
                aClick.Click += delegate
                {
                };
            }
            aClick = FindViewById<LinearLayout>(Resource.Id.btnTitleRight);
            if (aClick != null)
            {
                aClick.Clickable = true;
                aClick.Click += delegate
                {
                };
            }
		}

        private void tm_Elapsed(object sender, ElapsedEventArgs e)
		{
			RunOnUiThread(()=>{

			});

		}

	}
	#endregion


}
