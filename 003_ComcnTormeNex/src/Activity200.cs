/*
 * Builds the portrait home screen. After full-screen setup and layout loading, each menu panel
 * that is found is made clickable and wired to do one of three things: pass a target activity type
 * to GuiInfo.ShowView, show a toast, or set Activity200L's static selection flag before showing
 * Activity200L. OnCreate then calls OnCreate2, which binds a Baidu map view and starts a
 * LocationClient. The client's listener holds this activity, pushes each fix onto the map's
 * location layer and writes the address into the title text. The lifecycle overrides forward
 * pause, resume and destroy to the map view and stop the client, and OnKeyDown turns Back into a
 * two-press move to the home screen.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Com.Baidu.Location;
using Com.Baidu.Mapapi.Map;
using Com.Baidu.Mapapi.Model;
using Java.Lang;
using Android.Util;

using Java.IO;
using Java.Util;

using OBVATRA;
namespace Com.cn.TormeNex
{
    /// <summary>
    /// SingleTask launch mode keeps one instance of this activity in its task, so coming back to it
    /// from other screens reuses that instance instead of stacking a new copy.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = global::Android.Content.PM.LaunchMode.SingleTask, Label = "界面")]
    public class Activity200 : Activity, GUI
	{
		Android.Webkit.WebView webviewMain;
        /// <summary>
        /// Draw1 and Draw2 both return the same t1 drawable here, unlike Activity310 and
        /// Activity330, which return two different ones.
        /// </summary>
        public int Draw1 { get { return Resource.Drawable.t1; } }
        public int Draw2 { get { return Resource.Drawable.t1; } }
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

            GuiInfo.Fullscreen(this);
            // The layout must be set before any FindViewById call below. Each lookup is
            // null-checked, so a layout without one of these ids simply skips that wiring.
            GuiInfo.ContentView(this, Resource.Layout.A200, Resource.Drawable.A200);

            Button btnHello = FindViewById<Button>(Resource.Id.my_id);
            if (btnHello != null)
            {
                btnHello.Click += (object sender, EventArgs e) =>
                {
                    GuiInfo.ShowView(this, typeof(NaviDemo));
                };
            }

            LinearLayout button = FindViewById<LinearLayout>(Resource.Id.quickMenu);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                };
            }

            button = FindViewById<LinearLayout>(Resource.Id.hotDoctorGroup2);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                };
            }

            button = FindViewById<LinearLayout>(Resource.Id.department);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                };
            }

            button = FindViewById<LinearLayout>(Resource.Id.healthClassificationManagement);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                };
            }

            button = FindViewById<LinearLayout>(Resource.Id.personalHealthProfile);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity100));
                };
            }

            button = FindViewById<LinearLayout>(Resource.Id.serviceIntegral);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity300));
                };
            }

            button = FindViewById<LinearLayout>(Resource.Id.advancedMedical);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    GuiInfo.ShowView(this, typeof(Activity400));
                };
            }

            button = FindViewById<LinearLayout>(Resource.Id.highPreferredAsset);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    Toast.MakeText(this, "搭建中，请持续关注…", ToastLength.Short).Show();
                };
            }

            button = FindViewById<LinearLayout>(Resource.Id.offersPrimitive);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    // ItemSelectType is a static field on Activity200L, so it has to be set before
                    // ShowView. This panel sets it to false and offersChange sets it to true, and
                    // both open the same Activity200L.
                    Activity200L.ItemSelectType = false;
                    GuiInfo.ShowView(this, typeof(Activity200L));
                };
            }

            button = FindViewById<LinearLayout>(Resource.Id.offersChange);
            if (button != null)
            {
                button.Clickable = true;
                button.Click += (object sender, EventArgs e) =>
                {
                    Activity200L.ItemSelectType = true;
                    GuiInfo.ShowView(this, typeof(Activity200L));
                };
            }

            TextView label = FindViewById<TextView>(Resource.Id.title_text);
            if (label != null)
            {
                // This placeholder stays until the first location fix, when OnReceiveLocation
                // overwrites it with the address string.
                label.Text = "定位中...";
            }

            // Runs last because OnCreate2 looks up bmapView in the layout that ContentView set
            // above.
            OnCreate2 (bundle);
		}

        #region 百度地图显示位置
        /// <summary>
        /// The field initializer builds a listener with no activity reference. OnCreate2 replaces
        /// it with one bound to this activity, because OnReceiveLocation reads the activity's map
        /// fields through that reference.
        /// </summary>
        public MyLocationListenner myListener = new MyLocationListenner();
        LocationClient mLocClient;
        MyLocationConfigeration.LocationMode mCurrentMode;
        BitmapDescriptor mCurrentMarker;
        MapView mMapView;
        BaiduMap mBaiduMap;

        // UI相关
        Android.Widget.RadioGroup.IOnCheckedChangeListener radioButtonListener;
        Button requestLocButton;
        /// <summary>
        /// Cleared by the first fix, so the camera is animated to the user's position only once.
        /// Later fixes move only the location marker.
        /// </summary>
        bool isFirstLoc = true; // 是否首次定位

        protected void OnCreate2(Bundle savedInstanceState)
        {
            myListener = new MyLocationListenner(this);
            mCurrentMode = MyLocationConfigeration.LocationMode.Normal;
            mMapView = FindViewById<MapView>(Resource.Id.bmapView);
            mBaiduMap = mMapView.Map;

            // 开启定位图层
            mBaiduMap.MyLocationEnabled = true;
            // 定位初始化
            mLocClient = new LocationClient(this);
            // The listener is registered before Start, so every fix the client produces reaches
            // it.
            mLocClient.RegisterLocationListener(myListener);
            LocationClientOption option = new LocationClientOption();
            option.DisableCache(true);
            option.Priority = 1; // 设置打开Gps
            option.PoiNumber = 5;
            option.SetPoiExtraInfo(true);
            option.AddrType = "all";
            option.OpenGps = true;
            // bd09ll asks for coordinates in Baidu's own latitude/longitude system, which is the
            // one the Baidu map layer expects.
            option.CoorType = "bd09ll";
            // ScanSpan is the interval between location requests in milliseconds, so fixes keep
            // arriving about once a second and OnReceiveLocation runs repeatedly rather than once.
            option.ScanSpan = 1000;
            mLocClient.LocOption = option;
            mLocClient.Start();
        }


        protected override void OnPause()
        {
            // MapView has its own lifecycle and needs pause and resume forwarded from the hosting
            // activity.
            mMapView.OnPause();
            base.OnPause();
        }

        protected override void OnResume()
        {
            mMapView.OnResume();
            base.OnResume();
        }

        protected override void OnDestroy()
        {
            // 退出时销毁定位
            mLocClient.Stop();
            // 关闭定位图层
            mBaiduMap.MyLocationEnabled = false;
            mMapView.OnDestroy();
            // Nulling the field makes OnReceiveLocation return early for any fix delivered after
            // destruction.
            mMapView = null;

            // GuiInfo.DisposeView runs before base.OnDestroy, the same order every activity here
            // uses.
            GuiInfo.DisposeView(this);

            base.OnDestroy();
  
        }


        /// <summary>
        /// Receives Baidu location callbacks and writes into the owning Activity200's map and
        /// title. It must be built with the activity constructor before fixes arrive.
        /// </summary>
        public class MyLocationListenner : Java.Lang.Object, IBDLocationListener
        {
            Activity200 locationOverlayDemo;

            public MyLocationListenner()
            {
            }

            public MyLocationListenner(Activity200 locationOverlayDemo)
            {
                this.locationOverlayDemo = locationOverlayDemo;
            }

            public void OnReceiveLocation(BDLocation location)
            {
                // A null fix, or a map view already destroyed, ends the callback before any map or
                // title update.
                if (location == null || locationOverlayDemo.mMapView == null)
                {
                    return;
                }

                // Accuracy comes from the fix radius, and direction is a fixed 100 for every fix.
                MyLocationData locData = new MyLocationData.Builder().Accuracy(location.Radius).Direction(100).Latitude(location.Latitude).Longitude(location.Longitude).Build();
                locationOverlayDemo.mBaiduMap.SetMyLocationData(locData);

                if (locationOverlayDemo.isFirstLoc)
                {
                    locationOverlayDemo.isFirstLoc = false;
                    LatLng ll = new LatLng(location.Latitude, location.Longitude);
                    MapStatusUpdate u = MapStatusUpdateFactory.NewLatLng(ll);
                    locationOverlayDemo.mBaiduMap.AnimateMapStatus(u);
                }
                TextView label = locationOverlayDemo.FindViewById<TextView>(Resource.Id.title_text);
                // AddrStr replaces the title text on each fix, so the title always shows the
                // latest address.
                label.Text = location.AddrStr;
            }

            public void OnReceivePoi(BDLocation poiLocation)
            {
            }

            private string getLocationAddress(Android.Content.Context ct, BDLocation point)
            {
                string locationStr = "";
                Android.Locations.Geocoder geo = new Android.Locations.Geocoder(ct, Locale.Default);
                try
                {
                    IList<Android.Locations.Address> addressList = geo.GetFromLocation(point.Latitude, point.Longitude, 1);
                    Android.Locations.Address returnAddress = addressList[0];
                    int lineNum = returnAddress.MaxAddressLineIndex;//行数          
                    if (lineNum >= 2)//区分精确到了街道还是精确到了小区
                    {
                        locationStr = returnAddress.GetAddressLine(1) + returnAddress.GetAddressLine(2);
                    }
                    else//定位到小区
                    {
                        locationStr = returnAddress.GetAddressLine(1);//获取街道
                        }
                }
                catch (IOException)
                {
                    locationStr = "";
                }
                return locationStr;
            }
        }



        #endregion
        /// <summary>
        /// Time of the last Back press that showed the hint. It stays null until the first press.
        /// </summary>
        DateTime? lastBackKeyDownTime;
        #region 处理【请再按返回键，才会隐藏程序】

        /// <summary>
        /// Left empty so the default Back handling never runs from this path; Back is handled in
        /// OnKeyDown instead.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back && e.Action == KeyEventActions.Down)
            {
                // The first press, or any press more than 2 seconds after the recorded one, only
                // shows the hint and records the time. For example, presses at 0 s and 1.5 s go
                // home on the second press, but presses at 0 s and 3 s show the hint again and
                // reset the time.
                if (!lastBackKeyDownTime.HasValue || DateTime.Now - lastBackKeyDownTime.Value > new TimeSpan(0, 0, 2))
                {
                    Toast.MakeText(ApplicationContext, "再按一次隐藏程序", ToastLength.Short).Show();
                    lastBackKeyDownTime = DateTime.Now;
                }
                else
                {
                    // Launches the launcher's home screen as a new task, which sends this app to
                    // the background without finishing the activity.
                    Intent intent = new Intent(Intent.ActionMain);
                    intent.SetFlags(ActivityFlags.NewTask);
                    intent.AddCategory(Intent.CategoryHome);
                    StartActivity(intent);
                }
                // Returning true consumes the Back key so the framework does not act on it as
                // well.
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }

        #endregion
    }
}
