/*
 * Parking payment screen. Activity110 first sets the static ResEvent and calls the static 缴费 to
 * store the order, then opens this activity. Tapping linearLayout10 while the password field is
 * non-empty sends the 我要停车 request with the stored values and shows a progress dialog. cbEvent2
 * closes that dialog and reports the outcome through ResEvent. On success it stores the returned
 * parking record in UserWeb.g停车记录_info, requests fresh user details and finishes. Because the
 * order lives in static fields, the values from the latest 缴费 call apply to every instance.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using OBVATRA;
using Android.Content;
using System.Timers;
using LitJson;

namespace Com.cn.TormeNex
{
    /// <summary>
    /// 停车立即支付
    /// </summary>
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/TransStyles")]
    public class Activity111 : Activity, GUI
    {


        //======myexp系统要求部分=========

        public int Draw1 { get { return Resource.Drawable.bgmj2; } }
        public int Draw2 { get { return Resource.Drawable.bg2; } }
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);
            base.OnDestroy();

        }
        //======myexp自动生成部分=========
        static int tingcheTime;
        static int status;
        static string tingCheNum;
        static string address;
        static int carType;
        static double payFee;

        /// <summary>
        /// Static result callback, replaced by Activity110 before each payment; while it is null,
        /// cbEvent2 reports nothing.
        /// </summary>
        public static UserWeb.cbEvent ResEvent;

      

        public static void  缴费(int gtingcheTime, int gstatus, string gtingCheNum, string gaddress, int gcarType, double gpayFee)
         {
             tingcheTime=gtingcheTime;
             status=gstatus;
             tingCheNum=gtingCheNum;
             address=gaddress;
             carType=gcarType;
             payFee=gpayFee;
             

         }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            //=====myexp自动生成部分=========

            GuiInfo.Fullscreen(this);

            GuiInfo.ContentView(this, Resource.Layout.Activity111, Resource.Drawable.bgmj2, Android.Graphics.Bitmap.Config.Argb4444);

            var v0 = FindViewById<LinearLayout>(Resource.Id.linearLayout10);
            if (v0 != null)
            {
                v0.Clickable = true;

                v0.Click += (s, e) =>
                {
                    EditText pas = (EditText)FindViewById(Resource.Id.editText1);

                    // An empty password field makes the tap do nothing; no request and no progress
                    // dialog.
                    if (pas.Text == "") return;

                    // Sends the user id, the duration in minutes as text, the time band, the berth
                    // number and the vehicle type; the reply arrives in cbEvent2.
                    web.gWEB_停车管理.我要停车(UserWeb.g用户信息.id.ToString(), tingcheTime.ToString(), status, tingCheNum, carType, cbEvent2);
                    DialogE.ShowProgress(this,"","停车中...");
                };
            }



            v0 = FindViewById<LinearLayout>(Resource.Id.linearLayout2);
            if (v0 != null)
            {
                v0.Clickable = true;

                v0.Click += (s, e) =>
                {

                };
            }

            v0 = FindViewById<LinearLayout>(Resource.Id.linearLayout3);
            if (v0 != null)
            {
                v0.Clickable = true;

                v0.Click += (s, e) =>
                {

                };
            }

            v0 = FindViewById<LinearLayout>(Resource.Id.linearLayout5);
            if (v0 != null)
            {
                v0.Clickable = true;

                v0.Click += (s, e) =>
                {

                };
            }


        }



        void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(() =>
            {
                

            });
        }
         void cbEvent2(bool flg, string v)
         {
             // The progress dialog opened by the tap is closed first, whatever the outcome.
             DialogE.CloseProgress();
             if (flg)
             {
                 var ret = JsonMapper.ToObject<InfoBase<Com.cn.TormeNex.WEB.停车记录_info>>(v);


                 if (ResEvent != null)
                 {
                     if (ret.code == "ok")
                     {
                        // ResEvent runs before g停车记录_info is updated; Activity110's next tick
                        // reads that record to set its button text.
                        ResEvent(true, payFee.ToString());


                        if (ret.items != null)
                        {
                            // The first returned record becomes the current parking record
                            // whenever items is not null.
                            UserWeb.g停车记录_info = ret.items[0];
                        }

                       web.gWEB_用户管理.G用户详细信息(UserWeb.g用户信息.id.ToString());

                        this.Finish();
                     }
                     else
                     {
                         // A non-"ok" reply is shown with the server's code as the title and its
                         // msg as the body. The screen then finishes on the UI thread, and
                         // ResEvent is not called.
                         this.RunOnUiThread(() =>
                             {
                                 OBVATRA.DialogE.ShowInfo(this, ret.code, ret.msg);
                                 this.Finish();
                             });
                     }

                     return;
                 }
             }
             // Reached when flg is false, or when ResEvent was null for a successful call; the
             // handler then gets false and a communication-error message.
             if (ResEvent != null) ResEvent(false, "通讯错误！");


         }
        UserWeb web = new UserWeb();
    }
}
