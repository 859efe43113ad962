/*
 * Login screen that sends the typed phone and password to web.gWEB_用户管理.G用户登录, with cbEvent as the
 * reply callback. A progress dialog stays up until cbEvent runs. cbEvent opens Activity100 only
 * when the parsed JSON reply is "ok" and its first item's phone matches the typed phone. That item
 * is kept in UserWeb.g用户信息 first. Two other tappable layouts open Activity012 and Activity011, and
 * every UI change in cbEvent is posted through RunOnUiThread.
 */
using System;


using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using OBVATRA;
using LitJson;
using Android.Views;
using Android.Util;

namespace Com.cn.TormeNex
{
    [Activity(Label = "界面", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Activity010 : Activity, GUI
    {
        UserWeb web = new UserWeb();
        public Activity010()
        {
        }

        /// <summary>
        /// lab1 holds the phone number, which is compared with the reply's phone; lab2 holds the
        /// password, which is cleared after every reply.
        /// </summary>
        EditText lab1;
        EditText lab2;
        /// <summary>
        /// Returns A010, the same drawable OnCreate passes to GuiInfo.ContentView.
        /// </summary>
        public int Draw1
        {
            get
            {
                return Resource.Drawable.A010;
            }
        }
        public int Draw2
        {
            get
            {
                return Resource.Drawable.D010;
            }
        }
        /// <summary>
        /// Shared JSON parser for user replies; Activity012's callback reuses it.
        /// </summary>
        public static InfoBase<Com.cn.TormeNex.WEB.UserInfo> ToUserInfoObject(string v)
        {
            return LitJson.JsonMapper.ToObject<InfoBase<Com.cn.TormeNex.WEB.UserInfo>>(v);
        }
        void cbEvent(bool flg, string v)
        {
            // Runs first on every path, because the click handler opens the progress dialog right
            // after starting the request.
            DialogE.CloseProgress();
            if (flg)
            {
                InfoBase<Com.cn.TormeNex.WEB.UserInfo> ret = LitJson.JsonMapper.ToObject<InfoBase<Com.cn.TormeNex.WEB.UserInfo>>(v);
                // Every condition must hold. A null or empty items list, or a first item whose
                // phone differs from lab1, falls through to the toast of ret.msg.
                if (ret.code == "ok" && ret.items != null && ret.items.Count >= 1 && ret.items[0].phone == lab1.Text)
                {
                    UserWeb.g用户信息 = ret.items[0];
                    // Finishing after ShowView removes the login screen from the back stack.
                    this.RunOnUiThread(() =>
                    { GuiInfo.ShowView(this, typeof(Activity100)); this.Finish(); });
                }
                else
                    this.RunOnUiThread(() =>
                    {   Toast.MakeText(this, ret.msg, ToastLength.Short).Show(); });
            }
            else
                this.RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "请检查网络！", ToastLength.Short).Show();
                });
            // Runs on success, rejection and network failure alike, so the password is never left
            // filled in.
            this.RunOnUiThread(() =>
            {
                lab2.Text = "";
            });
        }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this, Resource.Layout.layout010, Resource.Drawable.A010);

            lab1 = FindViewById<EditText>(Resource.Id.editText1);
            lab2 = FindViewById<EditText>(Resource.Id.editText2);

            var linearlayout_确定 = FindViewById<LinearLayout>(Resource.Id.linearLayout3);
            if (linearlayout_确定 != null)
            {
                linearlayout_确定.Clickable = true;
                linearlayout_确定.Click += (object sender, EventArgs e) =>
                {
                    // Only emptiness is checked; phone format and password length are not.
                    if (lab1.Text != "" && lab2.Text!="")
                    {
                        web.gWEB_用户管理.G用户登录(lab1.Text, lab2.Text, cbEvent);
                        DialogE.ShowProgress(this, "", "登陆中...");
                    }
                    else
                        DialogE.ShowInfo(this, "", "请检查密码和手机号！");
                };
            }
            var linearlayout_注册 = FindViewById<LinearLayout>(Resource.Id.linearLayout4);
            if (linearlayout_注册 != null)
            {
                linearlayout_注册.Clickable = true;
                linearlayout_注册.Click += (object sender, EventArgs e) =>
                {
                    GuiInfo.ShowView(this,typeof( Activity012));
                };
            }

            var linearlayout_找回密码 = FindViewById<LinearLayout>(Resource.Id.linearLayout13);
            if (linearlayout_找回密码 != null)
            {
                linearlayout_找回密码.Clickable = true;
                linearlayout_找回密码.Click += (object sender, EventArgs e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity011));
                };
            }
        }
        protected override void OnDestroy()
        {
            // GuiInfo.DisposeView runs before base.OnDestroy.
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }
    }
}
