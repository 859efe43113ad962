/*
 * Shows a Baidu map with the device position and places a marker on a target point. Tapping the
 * marker hands both points to NaviDemo. A 500 ms System.Timers timer polls until two values exist:
 * dg, set by the first location fix, and the static 目标, set elsewhere. Once both exist, the timer
 * adds the marker, hooks the marker click and stops itself. MyLocationListenner receives a fix
 * each second, moves the location dot and writes dg and inf back into the activity. OnDestroy
 * stops the timer before it tears down the location client and the map.
 */
using System;
using System.Collections.Generic;
using System.Timers;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Graphics;
using Android.Locations;

using Java.Lang;
using Java.IO;
using Java.Util;

using Picasso = Squareup.Picasso.Picasso;
using PicassoTransformations;

using OBVATRA;

using Com.Baidu.Location;
using Com.Baidu.Mapapi.Map;
using Com.Baidu.Mapapi.Model;

namespace Com.cn.TormeNex {

    [Activity(Label = "界面", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Activity133 : Activity, GUI {
        /// <summary>
        /// Device position from the first fix only. It is null until then, and no marker is placed
        /// while it is null.
        /// </summary>
        public LatLng dg;
        /// <summary>
        /// Static target point, read by the timer tick and by the marker click.
        /// </summary>
        public static LatLng 目标;

        /// <summary>
        /// Polls for dg and 目标 from OnCreate until the marker has been placed.
        /// </summary>
        System.Timers.Timer tm = new System.Timers.Timer();
        /// <summary>
        /// Latest address text from the location client, overwritten on every fix and passed to
        /// NaviDemo as the start label.
        /// </summary>
        public string inf = "";

        /// <summary>
        /// Static text of the target address, also shown by Activity132 and passed to NaviDemo as
        /// the destination label.
        /// </summary>
        public static string 目标地址 = "";

        LocationClient mLocClient;
        /// <summary>
        /// Replaced in OnCreate2 by a listener bound to this activity, and only that listener is
        /// registered.
        /// </summary>
        public MyLocationListenner myListener = new MyLocationListenner();
        MyLocationConfigeration.LocationMode mCurrentMode;
        BitmapDescriptor mCurrentMarker;
        MapView mMapView;
        BaiduMap mBaiduMap;

        /// <summary>
        /// Cleared by the first fix, so the camera is centred and dg is stored only once.
        /// </summary>
        bool isFirstLoc = true;// 是否首次定位

        public int Draw1 { get { return Resource.Drawable.com_cn_TormeNex_28; } }
        public int Draw2 { get { return Resource.Drawable.com_cn_TormeNex_28; } }

        Android.Widget.RadioGroup.IOnCheckedChangeListener radioButtonListener;
        Android.Widget.Button requestLocButton;

        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);

            GuiInfo.Fullscreen(this);
            GuiInfo.ContentView(this, Resource.Layout.Activity133, Resource.Drawable.com_cn_TormeNex_47);

            LinearLayout layout2 = FindViewById<LinearLayout>(Resource.Id.back);
            if (layout2 != null) {
                layout2.Clickable = true;
                layout2.Click += delegate {
                    Finish();
                };
            }

            layout2 = FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            if (layout2 != null) {
                layout2.Clickable = true;
                layout2.Click += delegate {

                };
            }

            layout2 = FindViewById<LinearLayout>(Resource.Id.linearLayout2);
            if (layout2 != null) {
                layout2.Clickable = true;
                layout2.Click += delegate {

                };
            }

            layout2 = FindViewById<LinearLayout>(Resource.Id.linearLayout3);
            if (layout2 != null) {
                layout2.Clickable = true;
                layout2.Click += delegate {

                };
            }

            // AutoReset makes the timer fire every 500 ms until tm_Elapsed stops it. Each tick
            // posts to the UI thread, so its check cannot run before this OnCreate, including
            // OnCreate2, has finished.
            tm.AutoReset = true;
            tm.Interval = 500;
            tm.Elapsed +=tm_Elapsed;
            tm.Start();


            OnCreate2(bundle);
        }

        /// <summary>
        /// Elapsed runs on a pool thread, so the check and the map calls are moved onto the UI
        /// thread. If 目标 is never set, polling continues until OnDestroy stops the timer.
        /// </summary>
        void tm_Elapsed(object sender, ElapsedEventArgs e) {
            RunOnUiThread(() => {
                if (dg != null && 目标 != null) {
                    // 构建Marker图标
                    
                    OverlayOptions option = new MarkerOptions()
                    .InvokePosition(目标).InvokeIcon(BitmapDescriptorFactory.FromResource(Resource.Drawable.com_cn_TormeNex_77));
                    // 在地图上添加Marker，并显示
                    mBaiduMap.AddOverlay(option);

                    // The click handler is hooked only after both points are known, so it can read
                    // their coordinates.
                    mBaiduMap.MarkerClick += mBaiduMap_MarkerClick;
                    tm.Stop();
                }
            });
        }


        /// <summary>
        /// Copies the start point (dg with the address in inf) and the end point (目标 with 目标地址)
        /// into NaviDemo's static fields, then opens NaviDemo, which reads them.
        /// </summary>
        void mBaiduMap_MarkerClick(object sender, BaiduMap.MarkerClickEventArgs e) {
            LatLng p1 = this.dg;
            LatLng p2 = Activity133.目标;
            NaviDemo.mLat1 = p1.Latitude;
            NaviDemo.mLon1 = p1.Longitude;
            NaviDemo.mString1 = this.inf;
            NaviDemo.mLat2 = p2.Latitude;
            NaviDemo.mLon2 = p2.Longitude;
            NaviDemo.mString2 = Activity133.目标地址;

            GuiInfo.ShowView(this, typeof(NaviDemo));
        }

        protected void OnCreate2(Bundle savedInstanceState) {
            // The bound listener needs this activity to reach the map and to write dg, inf and
            // isFirstLoc.
            myListener = new MyLocationListenner(this);
            // 地图初始化
            mCurrentMode = MyLocationConfigeration.LocationMode.Normal;

            mMapView = FindViewById<MapView>(Resource.Id.bmapView);
            mBaiduMap = mMapView.Map;
            // Turns on the location layer that SetMyLocationData draws into.
            mBaiduMap.MyLocationEnabled = (true);

            // 定位初始化
            mLocClient = new LocationClient(this);
            mLocClient.RegisterLocationListener(myListener);

            LocationClientOption option = new LocationClientOption();
            // Sets no cache, GPS priority, up to 5 POIs with extra info, the "all" address type
            // and bd09ll coordinates. ScanSpan 1000 asks for a fix every second.
            option.DisableCache(true);
            option.Priority = (LocationClientOption.GpsFirst); // 设置GPS优先
            option.PoiNumber = (5);
            option.SetPoiExtraInfo(true);
            option.AddrType = ("all");
            option.OpenGps = (true);
            option.CoorType = ("bd09ll");
            option.ScanSpan = (1000);
            mLocClient.LocOption = (option);
            // From here fixes start arriving in OnReceiveLocation.
            mLocClient.Start();


        }

        protected override void OnPause() {
            // MapView的生命周期与Activity同步，当activity挂起时需调用MapView.onPause()
            mMapView.OnPause();
            base.OnPause();
        }

        protected override void OnResume() {
            // MapView的生命周期与Activity同步，当activity恢复时需调用MapView.onResume()
            mMapView.OnResume();
            base.OnResume();
        }

        protected override void OnDestroy() {
            // The timer stops first, so no later tick posts work against the map being destroyed.
            tm.Stop();
            // 退出时销毁定位
            mLocClient.Stop();
            // 关闭定位图层
            mBaiduMap.MyLocationEnabled = (false);
            mMapView.OnDestroy();
            // With the view set to null, OnReceiveLocation returns early for any fix that arrives
            // after destruction.
            mMapView = null;
            GuiInfo.DisposeView(this);
            base.OnDestroy();
        }
        /// <summary>
        /// Turns location fixes into map updates and into the activity's dg and inf fields.
        /// </summary>
        public class MyLocationListenner : Java.Lang.Object, IBDLocationListener {
            Activity133 locationOverlayDemo;

            public MyLocationListenner() {

            }

            public MyLocationListenner(Activity133 locationOverlayDemo) {
                this.locationOverlayDemo = locationOverlayDemo;
            }

            public void OnReceiveLocation(BDLocation location) {
                if (location == null || locationOverlayDemo.mMapView == null)
                    return;

                // Accuracy comes from the fix radius, the direction is fixed at 100 degrees, and
                // latitude and longitude come from the fix.
                MyLocationData locData = (new MyLocationData.Builder())
                    .Accuracy(location.Radius)
                    //// 此处设置开发者获取到的方向信息，顺时针0-360
                    .Direction(100).Latitude(location.Latitude)
                    .Longitude(location.Longitude).Build();
                locationOverlayDemo.mBaiduMap.SetMyLocationData(locData);
                // Only the first fix animates the camera and records dg. Later fixes move only the
                // location dot, so dg keeps the first position.
                if (locationOverlayDemo.isFirstLoc) {
                    locationOverlayDemo.isFirstLoc = false;
                    LatLng ll = new LatLng(location.Latitude, location.Longitude);
                    MapStatusUpdate u = MapStatusUpdateFactory.NewLatLng(ll);
                    locationOverlayDemo.mBaiduMap.AnimateMapStatus(u);
                    locationOverlayDemo.dg = ll;
                }

                // Runs on every fix, so inf holds the newest address.
                locationOverlayDemo.inf = location.AddrStr;

            }

            public void OnReceivePoi(BDLocation poiLocation) {

            }

            string getLocationAddress(Android.Content.Context ct, BDLocation point) {
                string locationAddress = "";

                Geocoder geoCoder = new Geocoder(ct, Locale.Default);
                try {
                    IList<Android.Locations.Address> addresses = geoCoder.GetFromLocation(point.Latitude, point.Longitude, 1);



                    Android.Locations.Address address = (Android.Locations.Address)addresses[0];
                    int maxLine = address.MaxAddressLineIndex;

                    if (maxLine >= 2) {
                        locationAddress = address.GetAddressLine(1) + address.GetAddressLine(2);
                    } else {
                        locationAddress = address.GetAddressLine(1);
                    }


                } catch (System.IO.IOException) {
                    locationAddress = "";
                }
                return locationAddress;
            }
        }
    }
}
