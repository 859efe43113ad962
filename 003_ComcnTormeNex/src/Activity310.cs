/*
 * Shows a portrait details screen. It clears four text fields, fills the price field with the
 * balance from UserWeb.g用户信息 followed by the currency unit, and wires a back button that finishes
 * the activity. A confirm button is first handed to GuiInfo.SetViewGUI and then passes Activity360
 * to GuiInfo.ShowView.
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
    /// <summary>
    /// No launch mode is set, so each start creates a new instance that Finish removes again.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, Label = "界面")]
    public class Activity310 : Activity, GUI
    {
        TextView label, labe2, labe3, labe4, labe5;
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }

        public int Draw1 { get { return Resource.Drawable.t2; } }
        public int Draw2 { get { return Resource.Drawable.t1_left; } }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GuiInfo.Fullscreen(this);

            // The drawable passed here is t2, the same one Draw1 returns.
            GuiInfo.ContentView(this, Resource.Layout.A310, Resource.Drawable.t2);
            label = FindViewById<TextView>(Resource.Id.title_text);
            labe2 = FindViewById<TextView>(Resource.Id.title_text_express_time);
            labe3 = FindViewById<TextView>(Resource.Id.title_text_price);
            labe4 = FindViewById<TextView>(Resource.Id.title_text_start_address);
            labe5 = FindViewById<TextView>(Resource.Id.title_text_end_address);

            label.Text = "";
            labe2.Text = "";
            // The balance is read once at creation, so the text does not change while the screen
            // stays open.
            labe3.Text = UserWeb.g用户信息.balance + "元";
            labe4.Text = "";
            labe5.Text = "";

            LinearLayout button = FindViewById<LinearLayout>(Resource.Id.title_button_paren);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    // Finish closes this screen and returns to whichever activity started it.
                    Finish();
                };
            }
            button = FindViewById<LinearLayout>(Resource.Id.right_ok_button);
            if (button != null)
            {
                // The button is given to GuiInfo.SetViewGUI together with this activity before its
                // click handler is attached.
                GuiInfo.SetViewGUI(button, this);
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity360));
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
