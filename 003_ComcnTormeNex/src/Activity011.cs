/*
 * Runs a password-reset screen. Tapping the code label asks the server for a verification code and
 * starts a one-second countdown timer that rewrites the label. The submit button checks the four
 * fields and sends the reset request. Both requests report back through cbEvent, and the shared
 * flag type tells it which request is being answered.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Views;
using OBVATRA;
using System.Timers;

namespace Com.cn.TormeNex
{
	[Activity(Label="界面",ScreenOrientation = ScreenOrientation.Portrait)]
	public class Activity011 : Activity, GUI
	{
		/// <summary>
		/// False while a code request is pending and true after a reset submission; cbEvent
		/// branches on it.
		/// </summary>
		private bool type=false;
		private EditText lab1 = null;
		private EditText lab2 = null;
		private EditText lab3 = null;
		private EditText lab4 = null;
		private TextView lab9 = null;

		private UserWeb web = new UserWeb();
		private Timer tm=new Timer();
		/// <summary>
		/// Seconds left in the countdown; the code-request click overwrites it before the timer
		/// starts.
		/// </summary>
		int gvalue = 20;
		/// <summary>
		/// 返回右下角 Toast图标
		/// </summary>
		public int Draw1{ get { return Resource.Drawable.t5; } }
		/// <summary>
		/// 返回中下 Toast图标
		/// </summary>
		public int Draw2{ get { return Resource.Drawable.t2; } }
		
		/// <summary>
		/// 注册结果处理
		/// </summary>
		private void cbEvent(bool flg,string v){
			// A false flg means the request itself failed, so a generic network message is shown.
			if(flg){
				InfoBase< Com.cn.TormeNex.WEB.UserInfo > ret=Activity010.ToUserInfoObject(v);
				if(ret.code=="ok"){
					if(!type){
						// A successful code request returns here, before the clearing step, so the
						// typed fields are kept.
						return;
					}else{
						// Success is recognised only by an exact match on the server message; any
						// other "ok" reply just shows its message.
						if("找回密码成功！"==ret.msg){
							RunOnUiThread(delegate{
								Toast.MakeText(this, ret.msg, ToastLength.Short).Show();
								this.Finish();
							});
							return;
						}else{
							RunOnUiThread(delegate{
								Toast.MakeText(this, ret.msg, ToastLength.Short).Show();
							});
						}
					}
				}else{
					RunOnUiThread(delegate{
						Toast.MakeText(this, ret.msg, ToastLength.Short).Show();
					});
				}
			}else{
				RunOnUiThread(delegate{
					Toast.MakeText(this, "请检查网络！", ToastLength.Short).Show();
				});
			}
			// Every path that reaches this point clears the password, code and confirmation fields
			// but keeps the phone number.
			RunOnUiThread(delegate{
				lab2.Text="";
				lab3.Text="";
				lab4.Text="";
			});
		}
		protected override void OnCreate (Bundle bundle){
			base.OnCreate(bundle);
			GuiInfo.Fullscreen(this);
			GuiInfo.ContentView(this,Resource.Layout.Forget,Resource.Drawable.t5);


			lab1= FindViewById<EditText>(Resource.Id.EditText1);
			lab2= FindViewById<EditText>(Resource.Id.EditText2);
			// lab3 holds the verification code and lab4 the password confirmation, though their
			// view ids are swapped relative to the field names.
			lab3= FindViewById<EditText>(Resource.Id.EditText4);
			lab4= FindViewById<EditText>(Resource.Id.EditText3);
			
			lab9= FindViewById<TextView>(Resource.Id.TextView9);
			if(lab9!=null){
				lab9.Clickable=true;
				lab9.Click+=delegate {
					lab3.Text="";
					if(lab1.Text!=""){
						// While the countdown shows seconds, the label differs from its idle text,
						// so repeated taps are ignored.
						if(lab9.Text!="获取验证码"){
							return;
						}
						type=false;
						web.gWEB_用户管理.G获取找回密码时验证码(lab1.Text, cbEvent);

						// One is added because tm_Elapsed decrements before displaying; a setting
						// of 60 starts at 61 and the first tick shows "60秒".
						gvalue = SysInit.验证码倒计时时间+1;
						tm.Start();
					}else{
						DialogE.ShowInfo(this, "","请输入手机号！");
					}
				};
			}
			LinearLayout tli=FindViewById<LinearLayout>(Resource.Id.LinearLayout3456);
			if(tli!=null){
				tli.Clickable=true;
				tli.Click+=delegate {
					Finish();
				};
			}


			LinearLayout btnSub=FindViewById<LinearLayout>(Resource.Id.LinearLayoutx);
			if(btnSub!=null){
				GuiInfo.SetViewGUI(btnSub,this);
				btnSub.Clickable=true;
				btnSub.Click+=delegate {
					if(lab1.Text==""){
						DialogE.ShowInfo(this, "","请输入手机号");
						return;
					}
					if(lab3.Text==""){
						DialogE.ShowInfo(this, "","请输入验证码");
						return;
					}
					if(lab2.Text==""||lab4.Text==""){
						DialogE.ShowInfo(this, "","密码不能为空！");
						return;
					}
					if(lab2.Text!=lab4.Text){
						DialogE.ShowInfo(this, "","密码不一致");
						return;
					}
					if(lab1.Text!=""&&lab2.Text!=""&&lab3.Text!=""){
						// Marks the reply as a reset result, so a success can close the screen.
						type=true;
						web.gWEB_用户管理.G忘记密码(lab1.Text,lab2.Text,lab3.Text, cbEvent);
					}else{
						DialogE.ShowInfo(this, "","请检查输入信息！");
					}
				};
			}
			tm.AutoReset=true;
			// Ticks once per second and repeats until it is stopped.
			tm.Interval=1*1000;
			tm.Elapsed+=tm_Elapsed;
		}
		void tm_Elapsed (object sender, ElapsedEventArgs e)
		{
			string v="";
			gvalue--;
			// With a start value of 3, the ticks show 3, 2, 1 and 0, and the next tick (-1)
			// restores the idle label and stops the timer.
			if(gvalue<0){
				gvalue=20+1;
				v="获取验证码";
				RunOnUiThread(delegate {tm.Stop();});
			}else{
				v=gvalue.ToString() +"秒";
			}
			RunOnUiThread(delegate {lab9.Text=v;});
		}



		/// <summary>
		/// 释放所有View
		/// </summary>
		protected override void OnDestroy(){
			// Stopping first keeps later ticks from writing to lab9 after the views are released.
			tm.Stop();
			GuiInfo.DisposeView(this);
			base.OnDestroy();
		}



	}
}
