/*
 * Builds a portrait menu screen whose clickable panels hand other activity types to
 * GuiInfo.ShowView. Four title-bar containers lead to Activity320 through Activity350. The left,
 * right and title-right buttons lead to Activity100, Activity200 and Activity400, and two panels
 * only show a toast. It shares Activity200's SingleTask launch mode and its two-press Back
 * handling that moves to the home screen.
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

namespace Com.cn.TormeNex
{
    /// <summary>
    /// SingleTask keeps a single instance in the task, so the Activity100, Activity200 and
    /// Activity400 buttons move between existing screens instead of stacking copies.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = global::Android.Content.PM.LaunchMode.SingleTask, Label = "界面")]
    public class Activity300 : Activity, GUI
    {
        protected override void OnDestroy()
        {
            // DisposeView is called before base.OnDestroy while the activity is still intact.
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }

        public int Draw1 { get { return Resource.Drawable.t1; } }
        public int Draw2 { get { return Resource.Drawable.t1; } }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            GuiInfo.Fullscreen(this);

            // The layout has to be set before the FindViewById lookups below, and each missing id
            // simply leaves that panel unwired.
            GuiInfo.ContentView(this, Resource.Layout.A300, Resource.Drawable.A300);

            LinearLayout button = FindViewById<LinearLayout>(Resource.Id.title_right_container1);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity320));
                };
            }
            button = FindViewById<LinearLayout>(Resource.Id.title_right_container2);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity330));
                };
            }
            button = FindViewById<LinearLayout>(Resource.Id.title_right_container3);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity340));
                };
            }
            button = FindViewById<LinearLayout>(Resource.Id.title_right_container4);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity350));
                };
            }
            button = FindViewById<LinearLayout>(Resource.Id.title_right_container5);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    // This panel and title_left_button_paren only show a short toast and open
                    // nothing.
                    Toast.MakeText(this, "搭建中，请持续关注！", ToastLength.Short).Show();
                };
            }

            button = FindViewById<LinearLayout>(Resource.Id.left_button_paren);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity100));
                };
            }
            button = FindViewById<LinearLayout>(Resource.Id.right_button_paren);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity200));
                };
            }
            button = FindViewById<LinearLayout>(Resource.Id.title_right_button_paren);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity400));
                };
            }
            button = FindViewById<LinearLayout>(Resource.Id.title_left_button_paren);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    Toast.MakeText(this, "搭建中，请持续关注…", ToastLength.Short).Show();
                };
            }
        }

        #region 处理【请再按返回键，才会隐藏程序】
        /// <summary>
        /// Time of the last Back press that showed the hint; it is null until the first press.
        /// </summary>
        DateTime? lastBackKeyDownTime;

        /// <summary>
        /// Left empty so Back never reaches the default handling through this path; OnKeyDown
        /// handles it.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && e.Action == KeyEventActions.Down)
            {
                // A press with no earlier time, or more than 2 seconds after the stored one, shows
                // the hint and restarts the window. A second press inside 2 seconds goes home. For
                // example, presses at 0 s and 1 s go home, while presses at 0 s and 2.5 s just
                // show the hint twice.
                if (!lastBackKeyDownTime.HasValue || DateTime.Now - lastBackKeyDownTime.Value > new TimeSpan(0, 0, 2))
                {
                    Toast.MakeText(ApplicationContext, "再按一次隐藏程序", ToastLength.Short).Show();
                    lastBackKeyDownTime = DateTime.Now;
                }
                else
                {
                    // A home-category main intent with NewTask brings up the launcher and leaves
                    // this activity in the background.
                    Intent intent = new Intent(Intent.ActionMain);
                    intent.SetFlags(ActivityFlags.NewTask);
                    intent.AddCategory(Intent.CategoryHome);
                    StartActivity(intent);
                }
                // The Back key is always consumed here, whichever branch ran.
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }

        #endregion
    }
}
