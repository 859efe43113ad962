/*
 * Shows the Index layout in a portrait-locked activity whose intentbt button closes it. Both
 * drawable properties required by GUI return the same image. On destroy, the activity passes
 * itself to GuiInfo.DisposeView before the base teardown runs.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using OBVATRA;
using Android.Graphics.Drawables;
using System.Timers;

namespace Com.cn.TormeNex
{
    [Activity(Label = "主界面", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Activity999 : Activity, GUI
    {
        /// <summary>
        /// GuiInfo.DisposeView receives the activity while it is still alive, before Android's base
        /// teardown.
        /// </summary>
        protected override void OnDestroy()
        {
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }

        /// <summary>
        /// Draw1 and Draw2 both resolve to drawable s002, so a reader of either gets the same
        /// image.
        /// </summary>
        public int Draw1 { get { return Resource.Drawable.s002; } }

        public int Draw2 { get { return Resource.Drawable.s002; } }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // 设置相应的界面布局
            SetContentView(Resource.Layout.Index);
          
            Button b1_0 = FindViewById<Button>(Resource.Id.intentbt);
            // FindViewById returns null when the Index layout has no intentbt view, so the handler
            // is attached only if the button exists.
            if (b1_0 != null)
            {
              
                // Pressing the button finishes this activity, which removes it from the back
                // stack.
                b1_0.Click += delegate
               {
                   this.Finish();
               };
            }
           Button b = FindViewById<Button>(Resource.Id.intentbt);
           if (b != null)
           {
               b.Click += delegate
               {
               };
           }
        }

        private void tm_Elapsed(object sender, ElapsedEventArgs e)
        {
            RunOnUiThread(delegate { });
        }
    }
}
