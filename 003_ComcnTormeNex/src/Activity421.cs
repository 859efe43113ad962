/*
 * Password screen whose mode is read once from static gIndex: 0 changes the login password, 1
 * changes the pay password, 2 sets a pay password. The mode selects the layout and background from
 * parallel arrays. 提交 validates the fields and calls the matching UserWeb request with cbEvent.
 * cbEvent closes the progress dialog and shows the server message. On "ok" it stores the new pay
 * password for modes 1 and 2 and finishes.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using OBVATRA;

namespace Com.cn.TormeNex
{
    /// <summary>
    /// 密码：0 修改登录密码，1 修改支付密码，2 设置支付密码
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Activity421 : Activity, GUI
    {
        /// <summary>
        /// Set before starting the activity and copied into index in OnCreate, so later changes do
        /// not affect a screen already open. Values outside 0–2 make the array lookups throw.
        /// </summary>
        public static int gIndex = 0;
        UserWeb web = new UserWeb();
        /// <summary>
        /// Parallel arrays indexed by mode.
        /// </summary>
        int[] layouts = { Resource.Layout.layout421, Resource.Layout.layout4211, Resource.Layout.layout422 };
        int[] draws = { Resource.Drawable.A421, Resource.Drawable.A4211, Resource.Drawable.A422 };
        EditText lab1, lab2, lab3;
        int index;

        public int Draw1 { get { return draws[index]; } }
        /// <summary>
        /// Mode 2 uses D422; modes 0 and 1 use D421.
        /// </summary>
        public int Draw2 { get { return index == 2 ? Resource.Drawable.D422 : Resource.Drawable.D421; } }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            index = gIndex;
            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this, layouts[index], draws[index]);
            // These may be null when a layout lacks the field. In mode 2 there is no
            // original-password box, so lab1 is null-checked below.
            lab1 = FindViewById<EditText>(Resource.Id.editText1);     //原密码（设置支付密码时没有）
            lab2 = FindViewById<EditText>(Resource.Id.editText2);     //新密码
            lab3 = FindViewById<EditText>(Resource.Id.editText3);     //确认密码

            var layout = FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            if (layout != null)
            {
                layout.Clickable = true;
                layout.Click += delegate { Finish(); };
            }
            layout = FindViewById<LinearLayout>(Resource.Id.linearLayout2);
            if (layout != null)
            {
                GuiInfo.SetViewGUI(layout, this);
                layout.Clickable = true;
                layout.Click += delegate { 提交(); };
            }
        }

        void 提交()
        {
            // Checks run in order: the original password (only if its field exists), then a
            // non-empty new password, then a match with the confirmation. The first failure shows
            // a message and stops.
            if (lab1 != null && lab1.Text == "") { DialogE.ShowInfo(this, "", "请输入原密码！"); return; }
            if (lab2.Text == "") { DialogE.ShowInfo(this, "", "请输入新密码！"); return; }
            if (lab2.Text != lab3.Text) { DialogE.ShowInfo(this, "", "两次输入的密码不一致！"); return; }
            // Needs UserWeb.g用户信息 to be loaded already, or this throws.
            string id = UserWeb.g用户信息.id.ToString();
            DialogE.ShowProgress(this, "", "提交中...");
            if (index == 0)
                web.gWEB_用户管理.G用户管理_重置登录密码(id, lab1.Text, lab2.Text, cbEvent);
            else if (index == 1)
                web.gWEB_用户管理.G用户管理_重置支付密码(id, lab1.Text, lab2.Text, cbEvent);
            else
                web.gWEB_用户管理.G用户管理_支付密码设置(id, lab2.Text, cbEvent);
        }

        /// <summary>
        /// Called from the network callback thread. CloseProgress can run there, but all view and
        /// toast work is posted to the UI thread.
        /// </summary>
        void cbEvent(bool flg, string v)
        {
            DialogE.CloseProgress();
            RunOnUiThread(() =>
            {
                if (!flg)
                {
                    Toast.MakeText(this, "请检查网络！", ToastLength.Short).Show();
                    return;
                }
                var ret = LitJson.JsonMapper.ToObject<InfoBase<object>>(v);
                Toast.MakeText(this, ret.msg, ToastLength.Short).Show();
                if (ret.code == "ok")
                {
                    // The login password (mode 0) is not kept locally; only pay passwords are.
                    if (index != 0)
                        UserWeb.g用户信息.payPassword = lab2.Text;
                    Finish();
                }
            });
        }

        protected override void OnDestroy()
        {
            // Runs before base.OnDestroy so GuiInfo releases its view resources while the activity
            // is still intact.
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }
    }
}
