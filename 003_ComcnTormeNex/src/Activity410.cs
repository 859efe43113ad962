/*
 * Lets the user view the balances and edit the car number, colour and model, with an optional new
 * avatar. Tapping the avatar opens Activity411, which reports the chosen file path through its
 * static EndSelect hook to fom_EndSelect. Saving posts the fields and any chosen file to the
 * server with cbEvent as the callback. On success, cbEvent replaces the shared user record and
 * refreshes Activity400 through the static win field.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using CircularImageViewLibrary;
using Squareup.Picasso;
 
using OBVATRA;
using Xamarin.Media;
using Com.cn.TormeNex;
using Com.cn.TormeNex.WEB;

namespace Com.cn.TormeNex
{
	[Activity (Label = "界面", ScreenOrientation=ScreenOrientation.Portrait)]			
	public class Activity410 : Activity,GUI
	{

		/// <summary>
		/// Set by Activity400 in its OnCreate; may be null if that screen never ran.
		/// </summary>
		public static Activity400 win;
		bool type=false;
		TextView lab1;
		TextView lab2;
		EditText lab3;
		EditText lab4;
		EditText lab5;
		CircularImageView PIC;
		LinearLayout savebutton=null;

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

		/// <summary>
		/// Handles the server reply to a profile update. Every view change is posted through
		/// RunOnUiThread.
		/// </summary>
		void cbEvent(bool flg,String v)
		{
			DialogE.CloseProgress ();
			if (flg) {//成功
				InfoBase<UserInfo> ret=Activity010.ToUserInfoObject(v);
				// Only this exact message counts as success. Any other message is shown in a toast
				// and changes no state.
				if(ret.msg=="更新用户详细信息成功！")
				{
					UserWeb.g用户信息=ret.items[0];
					// Clearing the path means a later save will not upload the same file again.
					fom_EndSelectFile="";
					if(win!=null)
							this.RunOnUiThread (()=>{
								win.updata();});
					this.RunOnUiThread (()=>{
						// The screen closes after success only when FLAG is set, which happens
						// only in save().
						if(FLAG)
							Finish();});
				}
				// Shows the server message for both the success and the non-success replies.
				this.RunOnUiThread (()=>{
					Toast.MakeText(this,ret.msg,ToastLength.Short).Show();
				});
			} else {//失败
				this.RunOnUiThread (()=>{
					// A null payload on failure is read as a network problem; otherwise the
					// payload itself is shown.
					if(v==null)
					Toast.MakeText(this,"请检查网络！",ToastLength.Short).Show();
					else
						Toast.MakeText(this,v,ToastLength.Short).Show();
				});
			}
		}
		UserWeb web=new UserWeb();
		/// <summary>
		/// Used by the confirm button of the back dialog.
		/// </summary>
		void save()
		{
			String fname="";
			//先判断有没有文件选择了，如果有，那就先传上传文件
			if(fom_EndSelectFile!="")
			{
				System.IO.FileInfo fi=new System.IO.FileInfo(fom_EndSelectFile);
				// 1024*1024 = 1,048,576 bytes, so a file of exactly 1 MB is also rejected and
				// nothing is sent.
				if(fi.Length>=1024*1024)
				{
					Toast.MakeText(this,"头像图片文件必须小于1M,请重新选择！",ToastLength.Short).Show();
					return;
				}
				fname=fom_EndSelectFile;
				// With a chosen file, the call takes an extra null argument before the callback.
				// Without a file, it uses the shorter overload with an empty file name.
				web.gWEB_用户管理.G修改用户资料
					(UserWeb.g用户信息.id.ToString(),
					 fname,
					 lab3.Text,lab4.Text,lab5.Text,
					 null,
					 cbEvent);
			}
			else
			{
				web.gWEB_用户管理.G修改用户资料
					(UserWeb.g用户信息.id.ToString(),
					 fname,
					 lab3.Text,lab4.Text,lab5.Text,
					 cbEvent);
			}

			DialogE.ShowProgress(this,"","更新用户资料中...");
			// The progress dialog is closed in cbEvent when the reply arrives.
			FLAG=true;
		}

		String pwd="";
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			GuiInfo.Fullscreen (this);
			GuiInfo.ContentView (this, Resource.Layout.Activity410,Resource.Drawable.pay);

			PIC = FindViewById<CircularImageView>(Resource.Id.imageView1);
			if(UserWeb.g用户信息.head!=null)
			{
				Picasso.With(this) 
					.Load(web.gWEB_基础信息管理.G基础信息管理_显示图片调用的接口(UserWeb.g用户信息.head.photoUrl))
				        .Error (Resource.Drawable.user)
				         .Resize (300, 300)
				        .CenterCrop ()
				        .Into (PIC);
			}

			lab1= FindViewById <TextView> (Resource.Id.textView1);
			lab2= FindViewById <TextView> (Resource.Id.textView4);
			lab3=FindViewById<EditText>(Resource.Id.editText1);
			lab4=FindViewById<EditText>(Resource.Id.editText2);
			lab5=FindViewById<EditText>(Resource.Id.editText5);

			// Balances are display-only; only the three edit fields are sent back on save.
			lab1.Text=UserWeb.g用户信息.balance+"元";
			lab2.Text=UserWeb.g用户信息.biaoqianBalance+"元";

			lab3.Text=UserWeb.g用户信息.carNum;
			lab4.Text=UserWeb.g用户信息.carColor;
			lab5.Text=UserWeb.g用户信息.carModel;

			var layout = FindViewById<LinearLayout>(Resource.Id.T_Back);
			if (layout!=null) {
				layout.Clickable=true;

				layout.Click+= delegate  {
					// "确定" saves through save(), while "取消" closes the screen and drops any edits.
					AlertDialog dialog = new AlertDialog.Builder(this).Create();
					dialog.SetTitle("是否保存设置？");
					dialog.SetButton("确定", (object sender, DialogClickEventArgs args) => {
						save();
					});
					dialog.SetButton2("取消", (object sender, DialogClickEventArgs args) => {
						Finish();
					});
					dialog.Show();
				}; 
			}
			layout = FindViewById<LinearLayout>(Resource.Id.T_Save);
			if (layout != null) {
				layout.Clickable=true;
				savebutton = layout;
				// Sends the same request as save() but does not set FLAG. A success from this
				// button therefore keeps the screen open, unless save() ran earlier.
				layout.Click+= delegate {
					String fname="";
					//先判断有没有文件选择了，如果有，那就先传上传文件
					if(fom_EndSelectFile!="")
					{
						System.IO.FileInfo fi=new System.IO.FileInfo(fom_EndSelectFile);
						if(fi.Length>=1024*1024)
						{
							Toast.MakeText(this,"头像图片文件必须小于1M,请重新选择！",ToastLength.Short).Show();
							return;
						}
						fname=fom_EndSelectFile;
						web.gWEB_用户管理.G修改用户资料
							(UserWeb.g用户信息.id.ToString(),
							 fname,
							 lab3.Text,lab4.Text,lab5.Text,
							 null,
							 cbEvent);
					}
					else
					{
						web.gWEB_用户管理.G修改用户资料
							(UserWeb.g用户信息.id.ToString(),
							 fname,
							 lab3.Text,lab4.Text,lab5.Text,
							 cbEvent);
					}

					DialogE.ShowProgress(this,"","更新用户资料中...");
				}; 
			}

			// Replaces any earlier handler, so the most recently created instance of this screen
			// receives the picked file path.
			Activity411.EndSelect = fom_EndSelect;
			PIC.Click +=  delegate {						
				GuiInfo.ShowView(this,typeof(Activity411));
			};



		}

		void lab3_TextChanged (object sender, Android.Text.TextChangedEventArgs e)
		{
		}

		/// <summary>
		/// The path arrives as the sender. It is stored for the next save and previewed in the
		/// avatar view.
		/// </summary>
		void fom_EndSelect(object sender,EventArgs e)
		{
			this.RunOnUiThread (()=>{
				fom_EndSelectFile=(String)sender;
				Picasso.With(this)
					.Load(new Java.IO.File((String)sender))
					.Error (Resource.Drawable.user)
					.Resize (300, 300)
					.CenterCrop ()
					.Into (PIC);
			});
		}

		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			// A canceled result returns at once.
			if (resultCode == Result.Canceled) {
				return;
			}

			var task = data.GetMediaFileExtraAsync(this);
			task.Wait();
		}

		void tm_Elapsed (object sender, System.Timers.ElapsedEventArgs e)
		{
			this.RunOnUiThread (()=>{

			});
		}

		/// <summary>
		/// An empty string means no new avatar has been chosen.
		/// </summary>
		public String fom_EndSelectFile="";
		bool FLAG=false;
	}
}
