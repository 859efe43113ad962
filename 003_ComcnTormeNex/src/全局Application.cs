/*
 * Application class that Android creates before any activity. At startup it sets a translucent
 * theme, then initializes the Baidu map SDK with this context. The IntPtr constructor lets the
 * runtime create the managed wrapper.
 */
using System;




using Android.App;

using Android.Content;

using Android.Runtime;

using Android.Util;

using Android.Views;

using Android.Widget;

 

namespace Com.cn.TormeNex

{
    [Application]
    public class 全局Application : Application
    {
        public 全局Application(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            SetTheme(Android.Resource.Style.ThemeTranslucent);
            base.OnCreate(); 
            Com.Baidu.Mapapi.SDKInitializer.Initialize(this); 
        }
    }

}
