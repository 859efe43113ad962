/*
 * Shows a portrait feedback screen. Its back button finishes the activity, and its confirm button,
 * after being handed to GuiInfo.SetViewGUI, shows a long thank-you toast saying the feedback was
 * received. Draw1 and Draw2 return two different drawables, t5 and t6.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using OBVATRA;

using System.Timers;
namespace Com.cn.TormeNex
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, Label = "界面")]
    public class Activity330 : Activity, GUI
    {
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }

        public int Draw1 { get { return Resource.Drawable.t5; } }
        public int Draw2 { get { return Resource.Drawable.t6; } }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GuiInfo.Fullscreen(this);

            // The layout must be set before the lookups, and its drawable is t5, the same one
            // Draw1 returns.
            GuiInfo.ContentView(this, Resource.Layout.A330, Resource.Drawable.t5);
            LinearLayout button = FindViewById<LinearLayout>(Resource.Id.title_button_paren);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    // Finish closes this screen and returns to the activity that opened it.
                    Finish();
                };
            }
            button = FindViewById<LinearLayout>(Resource.Id.right_ok_button);
            if (button != null)
            {
                // The confirm button goes to GuiInfo.SetViewGUI with this activity before its
                // click handler is attached.
                GuiInfo.SetViewGUI(button, this);
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    // The confirm action only shows this message. Nothing is sent and no screen is
                    // opened, so repeated taps just show the toast again.
                    Toast.MakeText(this, "你的反馈我们已经收到，谢谢你的反馈，我们会尽快联系你！", ToastLength.Long).Show();
                };
            }
            button = FindViewById<LinearLayout>(Resource.Id.right_button_paren);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                };
            }
            button = FindViewById<LinearLayout>(Resource.Id.title_right_button_paren);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                };
            }
        }

        System.Timers.Timer tm = new System.Timers.Timer();
        void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(()=>
            {

            });
        }
        }
}
