/*
 * Serves as the app's main menu screen. It shows the balance and avatar from the shared static
 * UserWeb.g用户信息, drives a sound on/off slide switch, and opens a different activity through
 * GuiInfo.ShowView from each menu tile. It registers itself in Activity410.win so that screen can
 * call updata() after the profile changes. Exit goes through a confirmation dialog, and a double
 * press of the back key sends the app to the home screen instead of closing it.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Squareup.Picasso;
using OBVATRA;
using CircularImageViewLibrary;
using XamarinSlideSwitch;


using Com.cn.TormeNex;
using Com.cn.TormeNex.WEB;
namespace Com.cn.TormeNex
{
	/// <summary>
	/// SingleTask launch mode keeps one instance of this menu in its task, so coming back to it
	/// from the screens it opens reuses the existing instance rather than stacking a new one.
	/// </summary>
	[Activity (Label = "界面", ScreenOrientation=ScreenOrientation.Portrait,LaunchMode=Android.Content.PM.LaunchMode.SingleTask)]			
	public class Activity400 : Activity,GUI
	{

		TextView label=null;
		SlideSwitch led=null;
		CircularImageView PIC=null;
		程序退出 G程序退出=new 程序退出 ();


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
		UserWeb web=new UserWeb();
		/// <summary>
		/// Re-reads the shared user record and refreshes the balance label and the avatar.
		/// Activity410 calls it through its static win field, on the UI thread, after a profile
		/// update succeeds.
		/// </summary>
		public void updata()
		{
			label.Text = "余额:"+UserWeb.g用户信息.balance+"元";
			if(UserWeb.g用户信息.head!=null)
			{
				Picasso.With(this)
					.Load(web.gWEB_基础信息管理.G基础信息管理_显示图片调用的接口(UserWeb.g用户信息.head.photoUrl))
				        .Error (Resource.Drawable.logo)
				        .Resize (300, 300)
				        .CenterCrop ()
				        .Into (PIC);
			} 
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			GuiInfo.Fullscreen (this);	
			GuiInfo.ContentView (this, Resource.Layout.Activity400,Resource.Drawable.main);
			PIC = FindViewById<CircularImageView>(Resource.Id.imageView1);
			// The avatar is requested only when the user record has a head entry; otherwise the
			// layout's own image stays. A failed load shows the logo, and the image is cropped to
			// 300x300.
			if(UserWeb.g用户信息.head!=null)
			{
				Picasso.With(this)
					.Load(web.gWEB_基础信息管理.G基础信息管理_显示图片调用的接口(UserWeb.g用户信息.head.photoUrl))
				        .Error (Resource.Drawable.logo)
				        .Resize (300, 300)
				        .CenterCrop ()
				        .Into (PIC);
			}
			label = FindViewById <TextView> (Resource.Id.textView2);
			label.Text = "余额:"+UserWeb.g用户信息.balance+"元";
			led=FindViewById<SlideSwitch>(Resource.Id.slideSwitch1);
			if (led!=null) {
				// The switch is on only when isSound equals 1, so any other value shows it off.
				led.SetState(UserWeb.g用户信息.isSound==1);
				led.Clickable=true;
				led.SetShapeType(2);
				LEDSlideListener klistener = new LEDSlideListener();
				
				// The listener passes the new state as a boxed bool in the sender. The server call
				// gets a null callback, so its outcome is not checked, and the local isSound
				// becomes 1 or 0 at once.
				klistener.Click = (object send, EventArgs e)=>{
					web.gWEB_用户管理.G用户管理_声音设置(UserWeb.g用户信息.id.ToString(),(bool)send,null);	
					UserWeb.g用户信息.isSound=(bool)send?1:0;
				};
				led.SetSlideListener(klistener);
			}
			//跳转--start
			Activity410.win=this;
		 	var layout = FindViewById<LinearLayout>(Resource.Id.T_Pay);
			// Each tile is wired only if its id exists in the layout, so a layout without a given
			// tile skips it without error.
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					GuiInfo.ShowView(this,typeof(Activity410));
				}; 
			}

			layout = FindViewById<LinearLayout>(Resource.Id.T_Store);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					GuiInfo.ShowView(this,typeof(Activity420));
					
				}; 
			}

			layout = FindViewById<LinearLayout>(Resource.Id.T_Mall);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					GuiInfo.ShowView(this,typeof(Activity430));
				}; 
			}

			layout = FindViewById<LinearLayout>(Resource.Id.T_Person);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					GuiInfo.ShowView(this,typeof(Activity440));
				}; 
			}

			layout = FindViewById<LinearLayout>(Resource.Id.T_Privilege);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					GuiInfo.ShowView(this,typeof(Activity450));
				}; 
			}

			layout = FindViewById<LinearLayout>(Resource.Id.T_QuickPay);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					GuiInfo.ShowView (this,typeof(Activity460));
				}; 
			}

			//微信支付
			layout = FindViewById<LinearLayout>(Resource.Id.T_QRCODE);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					GuiInfo.ShowView(this,typeof(Activity100));
				}; 
			}

			//微信充值
			layout = FindViewById<LinearLayout>(Resource.Id.T_Recharge);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					GuiInfo.ShowView(this,typeof(Activity200));
				}; 
			}
	
			//向商家点单
			layout = FindViewById<LinearLayout>(Resource.Id.T_Order);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
				GuiInfo.ShowView(this,typeof(Activity300));
				}; 
			}

			//我的优惠券
			layout = FindViewById<LinearLayout>(Resource.Id.T_Coupon);
			// This tile opens no screen and only shows a short notice.
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					Toast.MakeText (this,"搭建中，请持续关注…",ToastLength.Short).Show ();
				}; 
			}

			layout = FindViewById<LinearLayout>(Resource.Id.T_EXIT);
			if (layout!=null) {
				layout.Clickable=true;
				layout.Click+= delegate {
					Show(this);
				}; 
			}
		}

		public void Show(Context context)
		{
			AlertDialog.Builder alertDialog = new Android.App.AlertDialog.Builder(context);
			alertDialog.SetTitle("是否退出？");
			alertDialog.SetPositiveButton("确定", OkClicked);
			alertDialog.SetNegativeButton("取消", CancelClicked);
			alertDialog.Create().Show();
		}

		void OkClicked(object sender, DialogClickEventArgs args)
		{// OK        
			// ClearTop brings ActivityExit to the front and clears activities above it. This menu
			// then finishes, and afterwards so does the activity held in ActivityExit.GWin.
			Intent intent = new Intent(); 
			intent.SetClass(this, typeof(ActivityExit));
			intent.SetFlags(ActivityFlags.ClearTop); 
			StartActivity (intent);
			Finish ();

			ActivityExit.GWin.Finish ();
		}

		void CancelClicked(object sender, DialogClickEventArgs args)
		{
		} 

		/// <summary>
		/// Stays null until the first back press, so the first press always takes the notice
		/// branch.
		/// </summary>
		DateTime? lastBackKeyDownTime = null;

		/// <summary>
		/// Left empty so the back key does not close this screen; OnKeyDown handles it instead.
		/// </summary>
		public override void OnBackPressed ()
		{

		}

		public override bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Back && e.Action == KeyEventActions.Down)
			{


				// A press counts as a second press only within 2 seconds of the last recorded one.
				// For example, presses at 10.0 s and 11.5 s are 1.5 s apart and open the home
				// screen, while a third press at 14.0 s is 2.5 s after 11.5 s and shows the notice
				// again.
				if ( !lastBackKeyDownTime.HasValue || DateTime.Now - lastBackKeyDownTime.Value > new TimeSpan(0, 0, 2))
				{

					Toast.MakeText(this.ApplicationContext, "再按一次隐藏程序", ToastLength.Short).Show();
					lastBackKeyDownTime = DateTime.Now;
				}
				else
				{
					// Starting the home launcher hides the app and leaves this activity alive.
					Intent home = new Intent(Intent.ActionMain);
					home.SetFlags(ActivityFlags.NewTask);
					home.AddCategory(Intent.CategoryHome);
					StartActivity(home);
				}
				// Returning true consumes every back key-down event, so the base handler never
				// sees it.
				return true;
			}

			return base.OnKeyDown(keyCode, e);
		}

		/// <summary>
		/// Turns the switch's separate Open and Close callbacks into one EventHandler. The new
		/// state (true or false) goes in the sender, and the event args are null.
		/// </summary>
		class LEDSlideListener : ISlideListener
		{
			public EventHandler Click;

			public void  Close() 
			{
				if(Click!=null)
					Click(false,null);
			}

			public void  Open() 
			{
				if(Click!=null)
					Click(true,null);
			}
		}
	}
}
