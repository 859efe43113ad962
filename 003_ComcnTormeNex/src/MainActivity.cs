/*
 * Shows a portrait welcome screen through GuiInfo, then after two seconds opens ActivityExit and
 * finishes itself. The timer handler stops the timer on its first tick, so it acts once. OnDestroy
 * also stops it, so no further tick is raised after teardown, before the view is disposed.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using OBVATRA;

namespace Com.cn.TormeNex
{
    [Activity(Label = "铂车通", MainLauncher = true, Icon = "@drawable/icon", Theme = "@style/LogoStyles",ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : Activity,GUI
    {
        Button button;
        int count = 1;
        
        public int Draw1
        {
            get
            {
                return Resource.Drawable.WelGUI1;
            }
        }
        public int Draw2
        {
            get
            {
                return Resource.Drawable.WelGUI1;
            }
        }
        System.Timers.Timer tm = new System.Timers.Timer();
         
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            GuiInfo.FullscreenEnable = false;
            GuiInfo.Fullscreen(this);
            
            GuiInfo.ContentView(this, Resource.Layout.Start,Resource.Drawable.WelGUI1);

            button = FindViewById<Button>(Resource.Id.btn1);

            button.Click += delegate {
                
                return;
            };

            // The interval is 2000 ms. AutoReset would repeat the timer, but tm_Elapsed stops it
            // on the first tick.
            tm.AutoReset = true;
            tm.Interval = 2000;
            tm.Elapsed += tm_Elapsed;
            // 开启定时器  
            tm.Start();
        }

        protected override void OnDestroy()
        {
            tm.Stop();
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }

        /// <summary>
        /// System.Timers raises this on a thread-pool thread. It takes an area from the activity,
        /// hands it to GuiInfo, opens ActivityExit, stops the timer and finishes this activity.
        /// </summary>
        void tm_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
           var vRect = GuiInfo.GetAreaTwo(this);
            GuiInfo.SetSwitchViewGUI_Windous(vRect);
            GuiInfo.ShowView(this,typeof(ActivityExit));
            tm.Stop();
            
            Finish();
        }
    }
}
