/*
 * Shows a summary of one parking area and links to the map screen and to Activity110. All of its
 * data comes from shared static state: Activity130.g停车信息 supplies the area, section and road
 * counts, and Activity133.目标地址 is appended to the section text. That state must already be filled
 * when the screen opens. The back row closes the screen, and the two other rows open their screens
 * through GuiInfo.ShowView.
 */
using System.Timers;
using System.Net.NetworkInformation;

using System.Linq.Expressions;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Android.OS;
using Android.Net;
using Android.Views;
using Android.Graphics;
using Android.Util;
using Android.Text;
using Android.Runtime;
using Android.Database;
using Android.Locations;

using Java.Util;
using Java.Lang;

using Java.IO;

using LitJson;
using OBVATRA;

using Picasso = Squareup.Picasso.Picasso;
using PicassoTransformations;


namespace Com.cn.TormeNex {
    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Activity132 : Activity, GUI {

        /// <summary>
        /// Releases what GuiInfo holds for this screen before the base teardown runs.
        /// </summary>
        protected override void OnDestroy() {
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }

        /// <summary>
        /// Drawable ids exposed through the GUI interface.
        /// </summary>
        public int Draw1 { get { return Resource.Drawable.com_cn_TormeNex_46; } }
        public int Draw2 { get { return Resource.Drawable.com_cn_TormeNex_95; } }

        TextView label;
        TextView labe2;
        TextView labe3;
        TextView labe4;

        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);
            
            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this, Resource.Layout.Activity132, Resource.Drawable.com_cn_TormeNex_46);

            
            label = FindViewById<TextView>(Resource.Id.textView6); 
            labe2 = FindViewById<TextView>(Resource.Id.textView1);
            labe3 = FindViewById<TextView>(Resource.Id.textView2);
            labe4 = FindViewById<TextView>(Resource.Id.textView7);

            // Reads Activity130.g停车信息 directly, so it must be set before this screen is created.
            // 目标地址 starts as an empty string, so the section text appears alone until a target
            // address is stored.
            label.Text = Activity130.g停车信息.停车区域;
            labe2.Text = Activity130.g停车信息.停车区段+Activity133.目标地址;
            // Road data is optional. When it is null, the two count views keep whatever text the
            // layout gives them.
            if (Activity130.g停车信息.道路信息 != null) {
                // Adding "" turns the integer counts into strings for the TextView.
                labe3.Text = Activity130.g停车信息.道路信息.haveParkingNum+"";
                labe4.Text = Activity130.g停车信息.道路信息.parkingNum + "";
            }

            LinearLayout layout2 = FindViewById<LinearLayout>(Resource.Id.back);
            if (layout2 != null) {
                layout2.Clickable = true;
                layout2.Click += delegate {
                    Finish();
                };
            }

            // Both navigation rows are registered with GuiInfo.SetViewGUI before their click
            // handlers are attached. linearLayout3 opens the map screen Activity133 and
            // linearLayout2 opens Activity110.
            layout2 = FindViewById<LinearLayout>(Resource.Id.linearLayout3);
            if (layout2 != null) {
                GuiInfo.SetViewGUI(layout2, this);
                layout2.Clickable = true;
                layout2.Click += delegate {
                    GuiInfo.ShowView(this, typeof(Activity133));
                };
            }

            layout2 = FindViewById<LinearLayout>(Resource.Id.linearLayout2);
            if (layout2 != null) {
                GuiInfo.SetViewGUI(layout2, this);
                layout2.Clickable = true;
                layout2.Click += delegate {
                    GuiInfo.ShowView(this, typeof(Activity110));
                };
            }
        }

        void tm_Elapsed(object sender, ElapsedEventArgs e) {
            RunOnUiThread(() => {

            });
        }

    }
}
