/*
 * Lets the user pick a parking duration in two parts, shows the account balance and the fee for
 * that duration now, and starts payment through Activity111. A half-second System.Timers timer
 * recomputes the fee on the UI thread into labe3 and value99. The displayed fee and the amount
 * paid therefore follow the latest picks from Activity360L, which reports back through
 * ItemSelectEvent1. The pay area checks value99 against zero, the balance and the pay password
 * before handing off. 缴费_ResEvent later updates the stored balance.
 */
using Android.App;
using Android.Widget;
using OBVATRA;
using Android.Content;
using Android.Views;
using System.Timers;
using Android.OS;
using Android.Content.PM;

using Android.Net;

namespace Com.cn.TormeNex
{
	[Activity (Label = "界面",ScreenOrientation = ScreenOrientation.Portrait)]
	public class Activity360 : Activity ,GUI
	{
		protected override void OnDestroy ()
		{			
			// The timer is stopped first so no further Elapsed callbacks post fee refreshes to a
			// destroyed activity.
			tm.Stop ();
			GuiInfo.DisposeView (this);
			base.OnDestroy ();
		}
		public int Draw1{
			get{ return Resource.Drawable.p2; }
		}
		public int Draw2{
			get{ return Resource.Drawable.相机2;}
		}
		充值缴费 缴费 = new 充值缴费();
		
		System.Timers.Timer tm = new Timer ();
		
		
		private TextView label;
		private TextView labe2;
		private TextView labe3;
		private TextView labe10;
		private TextView labe11;
		
		/// <summary>
		/// point1 is multiplied by 60 and point2 by 15 in 刷新计费显示; the starting values give tcTime
		/// 60.
		/// </summary>
		private int point1 = 1;
		private int point2 = 0;
		private int 区域 = 3;
		
		private int type = 1;
		
		private double value99;
		
		private 车费计算 g计算车费 = new 车费计算();
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			GuiInfo.Fullscreen (this);
			GuiInfo.ContentView (this, Resource.Layout.Activity360, Resource.Drawable.p2);
			
			label = FindViewById<TextView> (Resource.Id.Label3);
			labe2 = FindViewById<TextView> (Resource.Id.Label2);
			labe3 = FindViewById<TextView> (Resource.Id.Label4);
			
			labe2.Text = UserWeb.g用户信息.balance + "元";
			
			LinearLayout ll;
			//标签
			ll = FindViewById<LinearLayout> (Resource.Id.LinearLayout1);//标签
			if (ll != null) {
				ll.Clickable = true;
				ll.Click += delegate {
					this.Finish ();
				};
			}
			
			缴费.ResEvent += 缴费_ResEvent;
			
			
			ll = FindViewById<LinearLayout> (Resource.Id.LinearLayout2);//标签
			if (ll != null)
			{
				GuiInfo.SetViewGUI(ll,this);
				ll.Clickable = true;
				ll.Click += delegate {
					
					// value99 is set only by the timer, so it stays 0 until the first tick, about
					// 500 ms after OnCreate.
					if(value99 == 0)
					{
						DialogE.ShowInfo(this,"","消费为零！");
					}
					else if(value99 > double.Parse(UserWeb.g用户信息.balance))
					{
						DialogE.ShowInfo(this,"","账户余额不足,请充值！");
						GdataClass.支付方式 = false;
						GuiInfo.ShowView(this,typeof(Activity120));
					}
					else
					{
						LayoutInflater.Inflate(Resource.Layout.Activity421,null);
						if(UserWeb.g用户信息.payPassword == "")
						{
							DialogE.ShowInfo(this,"","请先设置交易密码，然后再进行停车扣费交易！");
							Activity421.gIndex = 2;
							GuiInfo.ShowView(this,typeof(Activity421));
						}
						else
						{
							// The result callback is handed to Activity111 through a static field
							// before that screen opens, so 缴费_ResEvent receives the outcome.
							Activity111.ResEvent = 缴费_ResEvent;
							Activity111.缴费(10,1,"京 G1234","门头沟区",type,value99);
							GuiInfo.ShowView(this,typeof(Activity111));
						}
					}
				};
			}
			
			ll = FindViewById<LinearLayout> (Resource.Id.LinearLayout4);//标签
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
			
			// Both pickers share one handler; ItemSelectType, set just before Activity360L opens,
			// tells ItemSelectEvent1 which of labe10/labe11 and point1/point2 to update.
			Activity360L.ItemSelect = ItemSelectEvent1;
			labe10 = FindViewById<TextView> (Resource.Id.Label9);
			if (labe10 != null) {
				labe10.Clickable = true;
				labe10.Click += delegate {
					Activity360L.ItemSelectType = false;
					GuiInfo.ShowView (this, typeof (Activity360L));
				};
			}
			labe11 = FindViewById<TextView> (Resource.Id.Label10);
			if (labe11 != null) {
				labe11.Clickable = true;
				labe11.Click += delegate {
					Activity360L.ItemSelectType = true;
					GuiInfo.ShowView (this, typeof (Activity360L));
				};
			}
			
			tm.AutoReset = true;
			tm.Interval = 500;
			tm.Elapsed += tm_Elapsed;
			tm.Start ();
		}
		void 缴费_ResEvent(bool flg,string v)
		{

			if (flg) {
				this.RunOnUiThread(delegate{
					
					DialogE.ShowInfo(this,"","停车成功！");
					// The paid amount arrives as the string v and is subtracted from the balance
					// string, then stored with two decimals; for example, 50.00 minus 12.5 gives
					// "37.50". A string that fails to parse throws inside this UI callback.
					double d = double.Parse(UserWeb.g用户信息.balance)-double.Parse(v);
					UserWeb.g用户信息.balance = d.ToString("0.00");
				});
			}
			else
			{
				this.RunOnUiThread(delegate{
					DialogE.ShowInfo(this,"","停车失败！");
				});
			}
		}
		
		void 刷新计费显示()
		{
			// Example: point1 2 and point2 1 give tcTime 2*60 + 1*15 = 135. That value goes with
			// type 1 and 区域 3 to 计算费用, after 计算当前时段 has been set from the current time.
			int tcTime =point1*60 +point2*15;
			g计算车费.计算当前时段(System.DateTime.Now);
			double value = g计算车费.计算费用(type,区域,System.DateTime.Now,tcTime);
			labe3.Text = value.ToString("0.00") + "元";
			value99=value;
		}
		
		void ItemSelectEvent1(bool selectType,int index, string name,string id)
		{
			if (selectType == false)
			{
				labe10.Text =name;
				point1 =index;
			}else{
				labe11.Text =name;
				point2 =index;
			}
		}
		private void spinner_ItemSelected1 (object sender, AdapterView.ItemSelectedEventArgs e)
		{
			point1 = e.Position;
		}
		private void spinner_ItemSelected2 (object sender, AdapterView.ItemSelectedEventArgs e)
		{
			point2 = e.Position;
		}
		private void spinner_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
		}
		private void OkClicked (object sender, DialogClickEventArgs args)
		{
			AlertDialog alert = (AlertDialog)sender;
			
			EditText ff = (EditText)alert.FindViewById (Resource.Id.edt_comment);
			if (ff != null) {
				if (ff.Text.Length < 6) {
					Android.Widget.Toast.MakeText (this, "请输入4位支付密码！", ToastLength.Short).Show ();
				} else {
					Android.Widget.Toast.MakeText (this, ff.Text, ToastLength.Short).Show ();
				}
			} else {
				Android.Widget.Toast.MakeText (this, "充值成功！", ToastLength.Short).Show ();
			}
		}
		
		private void CancelClicked (object sender, DialogClickEventArgs args)
		{
		}	
		

		
		private void tm_Elapsed (object sender, ElapsedEventArgs e)
		{
			this.RunOnUiThread (delegate {
				刷新计费显示();
			});
		}
	}
}
