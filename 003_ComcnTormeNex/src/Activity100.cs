/*
 * Main menu screen: OnCreate wires each tile layout to open another screen through
 * GuiInfo.ShowView. The parking tile opens Activity110 only when UserWeb.g用户信息.personType is 0;
 * any other user type gets an info dialog instead. A 4-second repeating timer requests the current
 * user's parking status, and an SDKReceiver listens for two error broadcast actions. Both the
 * timer and the receiver are started in OnCreate and released in OnDestroy. The back key never
 * closes this screen: a first press shows a toast, and a second press within 2 seconds brings the
 * home screen to the front.
 */
using System;
using Android.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using OBVATRA;
using RestSharp;
using Android.Graphics;
using Android.Locations;
using Java.IO;
using Android.Content;
using System.Timers;
using LitJson;



namespace Com.cn.TormeNex
{
    /// <summary>
    /// 主界面
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode=Android.Content.PM.LaunchMode.SingleTop)]
    public class Activity100 : Activity, GUI
    {
        //======myexp系统要求部分=========

        public int Draw1 { get { return Resource.Drawable.bgmj; } }
        public int Draw2 { get { return Resource.Drawable.bg; } }
        //======myexp自动生成部分=========

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            //=====myexp自动生成部分=========

            GuiInfo.Fullscreen(this);

            GuiInfo.ContentView(this, Resource.Layout.Activity100, Resource.Drawable.bgmj);


            var v0 = FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            if (v0 != null)
            {
                // Only the tiles linearLayout1, 2, 3 and 5 go through SetViewGUI; the tiles from
                // linearLayout4 onward are only made clickable.
                GuiInfo.SetViewGUI(v0, this);
                v0.Clickable = true;
                
                v0.Click += (s, e) =>
                    {

                        if (UserWeb.g用户信息.personType == 0)
                        {
                            // The parking and recharge tiles both set GdataClass.支付方式 to false
                            // before opening their screen; Activity110 does the same before it
                            // opens Activity120.
                            GdataClass.支付方式 = false;
                            GuiInfo.ShowView(this, typeof(Activity110));
                        }
                        else
                        {

                            DialogE.ShowInfo(this, "", "对不起，您是标签用户，本软件不支持标签用户停车！");
                        }
                    };
            }

            v0 = FindViewById<LinearLayout>(Resource.Id.linearLayout2);
            if (v0 != null)
            {
                GuiInfo.SetViewGUI(v0, this);
                v0.Clickable = true;
                v0.Click += (s, e) =>
                {
                    GdataClass.支付方式 = false;
                    GuiInfo.ShowView(this, typeof(Activity120));
                };
            }

            v0 = FindViewById<LinearLayout>(Resource.Id.linearLayout3);
            if (v0 != null)
            {
                GuiInfo.SetViewGUI(v0, this);
                v0.Clickable = true;
                
                v0.Click += (s, e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity130));
                };
            }

            v0 = FindViewById<LinearLayout>(Resource.Id.linearLayout5);
            if (v0 != null)
            {
                GuiInfo.SetViewGUI(v0, this);
                v0.Clickable = true;
               
                v0.Click += (s, e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity140));
                };
            }

            v0 = FindViewById<LinearLayout>(Resource.Id.linearLayout7);

            v0 = FindViewById<LinearLayout>(Resource.Id.linearLayout4);
            if (v0 != null)
            {
                v0.Clickable = true;
               

                v0.Click += (s, e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity200));
                };
            }

            v0 = FindViewById<LinearLayout>(Resource.Id.linearLayout8);
            if (v0 != null)
            {
                v0.Clickable = true;
                
                v0.Click += (s, e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity300));
                };
            }

            v0 = FindViewById<LinearLayout>(Resource.Id.linearLayout6);
            if (v0 != null)
            {
                v0.Clickable = true;
               
                v0.Click += (s, e) =>
                {

                    GuiInfo.ShowView(this, typeof(Activity400));

                 };
            }

            v0 = FindViewById<LinearLayout>(Resource.Id.linearLayout9);
            if (v0 != null)
            {
                v0.Clickable = true;


                v0.Click += (s, e) =>
                {
                    // This tile only shows a toast and opens no screen.
                    Toast.MakeText(this, "搭建中，请持续关注…", ToastLength.Long).Show();
                };
            }     

            // AutoReset makes the timer fire every 4000 ms until OnDestroy stops it. Elapsed runs
            // on a thread-pool thread, not on the UI thread.
            tm.AutoReset = true;
            tm.Interval = 4000;
            tm.Elapsed += tm_Elapsed;
            tm.Start();

            var mFilter = new IntentFilter();
            // The receiver only gets broadcasts whose action string matches one of these two
            // exactly.
            mFilter.AddAction("permission check error");
            mFilter.AddAction("network error");
            mReceiver = new SDKReceiver(this);
            RegisterReceiver(mReceiver, mFilter);

        }

        protected override void OnDestroy()
        {
            // Stopping the timer here ends the status polling; the receiver registered in OnCreate
            // is unregistered once base.OnDestroy has run.
            tm.Stop();
            GuiInfo.DisposeView(this);


            base.OnDestroy();
            UnregisterReceiver(mReceiver);
        }

        Timer tm = new Timer();
        UserWeb web = new UserWeb();
        /// <summary>
        /// 获取停车信息
        /// </summary>
        void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Sends a status request for the current user id on every tick; the call runs on the
            // timer thread.
            web.gWEB_停车管理.获取停车状态(UserWeb.g用户信息.id.ToString());

            RunOnUiThread(() =>
                {
                });
        }
        private SDKReceiver mReceiver;

        /// <summary>
        /// Null until the first back press; after that it holds the time of the press that showed
        /// the toast.
        /// </summary>
        DateTime ?lastBackKeyDownTime;

        /// <summary>
        /// Left empty so the default back action never finishes this activity; back presses are
        /// handled in OnKeyDown.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && e.Action == KeyEventActions.Down)
            {
                // Lifted comparison on DateTime?. Example: first press at t=0 shows the toast and
                // stores t=0. A press at t=1.5s is not more than 2s, so it goes home. A press at
                // t=3s instead shows the toast again and stores t=3.
                if (lastBackKeyDownTime == null || (DateTime.Now - lastBackKeyDownTime > new TimeSpan(0, 0, 2)))// 没按过后退键，或 时间比较大于2秒（参数 hours, minutes, seconds）
                {
                    Toast.MakeText(this.ApplicationContext, "再按一次隐藏程序", ToastLength.Short).Show();
                    //更新变量到现在的系统时间
                    lastBackKeyDownTime = DateTime.Now;
                }
                else
                {
                    //隐藏程序
                    Intent intent = new Intent("android.intent.action.MAIN");
                    // Starting the HOME intent with NewTask brings the launcher forward; this
                    // activity is not finished, and lastBackKeyDownTime is not reset.
                    intent.SetFlags(ActivityFlags.NewTask);
                    intent.AddCategory("android.intent.category.HOME");          
                    this.StartActivity(intent);
                    
                }
                // Returning true consumes the back key, so base.OnKeyDown never sees it.
                return true;
            }

            return base.OnKeyDown(keyCode, e);
        }



    }
}
