/*
 * Shows a from/to label and, on a button press, opens Baidu Map navigation between two points held
 * in static fields. Callers set the six fields before starting the activity. The label is filled
 * at OnCreate, but the route is built at click time, so changes made in between affect only the
 * route.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Com.Baidu.Mapapi.Model;
using Com.Baidu.Mapapi.Navi;

namespace Com.cn.TormeNex
{
    /// <summary>
    /// 导航：从起点（mLat1, mLon1, mString1）到终点（mLat2, mLon2, mString2）
    /// </summary>
    [Activity(Label = "导航", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class NaviDemo : Activity
    {
        public static double mLat1, mLon1, mLat2, mLon2;
        public static string mString1, mString2;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.activity_navi_demo);
            FindViewById<TextView>(Resource.Id.navi_info).Text = string.Format("从 {0} 到 {1}", mString1, mString2);
            var button = FindViewById<Button>(Resource.Id.button);
            button.Click += delegate
            {
                NaviParaOption para = new NaviParaOption()
                    .StartPoint(new LatLng(mLat1, mLon1)).StartName(mString1)
                    .EndPoint(new LatLng(mLat2, mLon2)).EndName(mString2);
                // If the navigation app cannot be opened, the library decides the outcome; no
                // handling is done here.
                BaiduMapNavigation.OpenBaiduMapNavi(para, this);
            };
        }
    }
}
