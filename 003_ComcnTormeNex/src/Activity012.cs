/*
 * Registration screen where tapping lab9 requests a verification code and starts a one-second
 * countdown shown in lab9. Tapping the register layout sends phone, password and code to G注册. Both
 * requests share cbEvent, and the type field tells them apart. When type is false, an "ok" reply
 * is silent. When type is true, the reply's message is toasted, and the screen finishes only on
 * the exact success message. tm and gvalue drive the countdown, and lab9's own text blocks new
 * code requests while it runs.
 */
using System;


using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using OBVATRA;
using System.Threading;
using LitJson;
using Android.Views;
using Android.Text;

namespace Com.cn.TormeNex
{
    [Activity(Label = "界面", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class Activity012 : Activity, GUI
    {
        UserWeb web = new UserWeb();
        /// <summary>
        /// Set just before each request: false for a code request, true for registration. A reply
        /// is handled by whichever value was set last. If registration is tapped before the code
        /// reply arrives, the code reply is treated as a registration reply.
        /// </summary>
        private bool type = false;
        EditText lab1;
        EditText lab2;
        EditText lab3;
        TextView lab9;
        protected override void OnDestroy()
        {
            // Stopped so no further Elapsed ticks post text to lab9 after the screen is torn down.
            tm.Stop();
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }
        public int Draw1
        {
            get
            {
                return Resource.Drawable.A012;
            }
        }
        public int Draw2
        {
            get
            {
                return Resource.Drawable.D012;
            }
        }
        void cbEvent(bool flg, string v)
        {
            if (flg)
            {
                InfoBase<Com.cn.TormeNex.WEB.UserInfo> ret = Com.cn.TormeNex.Activity010.ToUserInfoObject(v);
                if (ret.code == "ok")
                {
                    // This early return also skips the field clearing at the end of the method, so
                    // a successful code request leaves password and code as typed.
                    if (!type)
                    {
                        return;
                    }
                    else
                    {
                        // Only this exact message closes the screen; any other "ok" message is
                        // toasted and the form stays open.
                        if ("注册成功！" == ret.msg)
                        {
                            this.RunOnUiThread(() =>
                            {
                                Toast.MakeText(this, ret.msg, ToastLength.Short).Show();
                                this.Finish();
                            });
                        }
                        else
                        {
                            this.RunOnUiThread(() =>
                            {
                                Toast.MakeText(this, ret.msg, ToastLength.Short).Show();
                            });
                        }
                    }
                }
                else
                    this.RunOnUiThread(() =>
                    {
                        Toast.MakeText(this, ret.msg, ToastLength.Short).Show();
                    });
            }
            else
                this.RunOnUiThread(() =>
                {
                    Toast.MakeText(this, "请检查网络！", ToastLength.Short).Show();
                });
            // Clears password and code after every outcome except the silent successful code
            // request.
            this.RunOnUiThread(() =>
            {
                lab2.Text = "";
                lab3.Text = "";
            });
        }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this, Resource.Layout.layout012, Resource.Drawable.A012);
            lab1 = FindViewById<EditText>(Resource.Id.editText1);

            lab2 = FindViewById<EditText>(Resource.Id.editText2);

            lab3 = FindViewById<EditText>(Resource.Id.editText3);
            lab9 = FindViewById<TextView>(Resource.Id.textView9);
            if (lab9 != null)
            {
                lab9.Clickable = true;
                lab9.Click += (object sender, EventArgs e) =>
                {
                    // The code field is emptied on every tap, even while the countdown is running
                    // and the tap is otherwise ignored.
                    lab3.Text = "";
                    if (lab1.Text != "")
                    {
                        // While counting down, lab9 shows a seconds label, so taps return here
                        // until tm_Elapsed restores the prompt text.
                        if (lab9.Text != "获取验证码")
                            return;
                        type = false;
                        web.gWEB_用户管理.G获取注册时验证码(lab1.Text, cbEvent);
                            // One is added because tm_Elapsed decrements before displaying. With a
                            // setting of 60, gvalue starts at 61, and the first tick shows 60秒.
                            // Tick 61 shows 0秒, and tick 62 restores the prompt and stops the
                            // timer. The timer starts whatever the request's outcome.
                            gvalue = SysInit.验证码倒计时时间 + 1;
                            tm.Start();
                    }
                    else
                        DialogE.ShowInfo(this, "", "请输入手机号！");
                };
            }

            var linearlayout_返回 = FindViewById<LinearLayout>(Resource.Id.linearLayout90);
            if (linearlayout_返回 != null)
            {
                linearlayout_返回.Clickable = true;
                linearlayout_返回.Click += (object sender, EventArgs e) =>
                {
                    this.Finish();
                };
            }
            var linearlayout_注册 = FindViewById<LinearLayout>(Resource.Id.linearLayout3);
            if (linearlayout_注册 != null)
            {
                linearlayout_注册.Clickable = true;
                linearlayout_注册.Click += (object sender, EventArgs e) =>
                {
                    // Fields are checked in the order phone, password, code, and only the first
                    // empty one is reported.
                    if (lab1.Text == "")
                    {
                        DialogE.ShowInfo(this, "", "请输入手机号");
                        return;
                    }
                    else if (lab2.Text == "")
                    {
                        DialogE.ShowInfo(this, "", "请输入密码");
                        return;
                    }
                    else if (lab3.Text == "")
                    {
                        DialogE.ShowInfo(this, "", "请输入验证码");
                        return;
                    }
                    if (lab1.Text != "" && lab2.Text != "" && lab3.Text != "")
                    {
                        // Set before the call so the reply goes through the registration branch of
                        // cbEvent.
                        type = true;
                        web.gWEB_用户管理.G注册(lab1.Text, lab2.Text, lab3.Text, "1", "用户", cbEvent);
                    }
                    else
                        DialogE.ShowInfo(this, "", "请检查输入信息！");
                };
            }
            // The timer is only configured here and started from lab9's click handler; AutoReset
            // makes it tick every 1000 ms until stopped.
            tm.AutoReset = true;
            tm.Interval = 1000;
            tm.Elapsed += tm_Elapsed;
        }
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, which is why tm_Elapsed
        /// posts its UI work through RunOnUiThread.
        /// </summary>
        System.Timers.Timer tm = new System.Timers.Timer();
        /// <summary>
        /// This starting value is overwritten before each start by the lab9 click handler.
        /// </summary>
        int gvalue = 20;
        void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            string s = "";
            gvalue--;
            if (gvalue < 0)
            {
                // The value 21 is likewise replaced on the next start.
                gvalue = 21;
                s = "获取验证码";
                // The stop is posted to the UI thread while the prompt text is set in the same
                // tick.
                RunOnUiThread(() => { tm.Stop(); });
            }
            else
                s = gvalue.ToString() + "秒";
            RunOnUiThread(() =>
            {
                lab9.Text = s;
            });
        }
    }
}
