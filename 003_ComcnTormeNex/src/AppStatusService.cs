/*
 * Runs as an unbound Android service that caches the ActivityManager and its own package name when
 * started, then answers whether that package's process is in the foreground. OnStartCommand must
 * run before isAppOnForeground, because the check reads both cached fields. showNotification
 * builds a notification object with ongoing, auto-cancel and blue-light settings.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Com.cn.TormeNex
{
    [Service, IntentFilter(new[] { "xamarin-Com.cn.TormeNex" })]
    public class AppStatusService : Service
    {
        static string TAG = "AppStatusService";
        // Set in OnStartCommand and null until the service has been started, so isAppOnForeground
        // depends on that call having happened.
        ActivityManager activityManager;
        string packageName;
        bool isStop = false;

        public override Android.OS.IBinder OnBind(Android.Content.Intent intent)
        {
            // Returning null means clients cannot bind, so the service is reached only through
            // start requests.
            return null;
        }
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            activityManager = (ActivityManager)this.GetSystemService(Context.ActivityService);
            packageName = this.PackageName; 
           
            // Sticky makes the system recreate the service after killing it and call
            // OnStartCommand again, possibly with a null intent.
            return StartCommandResult.Sticky;
        }

        public bool isAppOnForeground()
        {
            IList<ActivityManager.RunningAppProcessInfo> appProcesses = activityManager.RunningAppProcesses;
            // The process list can be null when nothing is reported, and that case counts as not
            // in the foreground.
            if (appProcesses == null)
                return false;
            foreach (ActivityManager.RunningAppProcessInfo appProcess in appProcesses)
            {
                // Only a process whose name equals the package name counts, and it also needs
                // Foreground importance, so a process that is merely visible does not match.
                if (appProcess.ProcessName.Equals(packageName)
                        && appProcess.Importance == Importance.Foreground)
                {
                    return true;
                }
            }
            return false;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            isStop = true;
        }
        /**
   * 显示通知.
   */
         public void showNotification()
        {
            NotificationManager notificationManager = (NotificationManager)this.GetSystemService(Context.NotificationService);
            Notification notification = new Notification(Resource.Drawable.icon, "泊车通", DateTime.Now.Ticks);
            notification.Flags |= NotificationFlags.OngoingEvent; // 让该Notification标记为ongoing状态
            notification.Flags |= NotificationFlags.AutoCancel;
            notification.Flags |= NotificationFlags.ShowLights;
           

            notification.Defaults |= NotificationDefaults.Lights;
            notification.LedARGB = Android.Graphics.Color.Blue.ToArgb();
            notification.LedOnMS = 5000;  //闪光时间，毫秒
        }
        
    }
}
