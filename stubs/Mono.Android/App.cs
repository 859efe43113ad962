// Stand-in for Mono.Android's Android.App: activities and their lifecycle, the application, services, dialogs and notifications.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public enum Result { Canceled = 0, FirstUser = 1, Ok = -1 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Icon { get; set; }
        public string Label { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public bool MainLauncher { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public string Theme { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
    }

    public class ContextThemeWrapper : ContextWrapper { }

    public class Activity : ContextThemeWrapper
    {
        internal int Generation = Host.Generation;
        internal bool Resumed, Finishing;
        readonly Window window;

        public Activity() { window = new Window(this); }

        public Intent Intent { get; internal set; }
        public Window Window { get { return window; } }
        public IWindowManager WindowManager { get; } = new WindowManagerImpl();
        public LayoutInflater LayoutInflater { get { return LayoutInflater.From(this); } }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnBackPressed() { Finish(); }
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e) { return false; }

        internal void CallCreate() { OnCreate(null); }
        internal void CallResume() { Resumed = true; OnResume(); }
        internal void CallPause() { Resumed = false; OnPause(); }
        internal void CallDestroy() { OnDestroy(); }
        internal void CallResult(int requestCode, Result resultCode, Intent data) { OnActivityResult(requestCode, resultCode, data); }

        public bool RequestWindowFeature(WindowFeatures featureId) { return window.RequestFeature(featureId); }
        public void SetContentView(int layoutResID) { window.SetContent(LayoutInflater.Inflate(layoutResID, null)); }
        public void SetContentView(View view) { window.SetContent(view); }
        public View FindViewById(int id) { return window.FindViewById(id); }
        public T FindViewById<T>(int id) where T : View { return (T)window.FindViewById(id); }

        /// <summary>Runs now on the UI thread, otherwise queues the action for it.</summary>
        public void RunOnUiThread(Action action)
        {
            // Drops the action when the activity belongs to an earlier Host.Generation; Android's
            // RunOnUiThread runs or posts it whatever the activity's state.
            if (Generation != Host.Generation) return;
            Host.OnUiThread(action);
        }

        public void StartActivityForResult(Intent intent, int requestCode) { Host.StartActivity(this, intent, requestCode); }
        /// <summary>
        /// Ignored here, unlike Android, which uses the two animations for the next activity
        /// transition.
        /// </summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim) { }
        public virtual void Finish() { Host.Finish(this); }
    }

    public class Application : ContextWrapper
    {
        public Application() { }
        protected Application(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base() { }
        public virtual void OnCreate() { }
    }

    public abstract class Service : ContextWrapper
    {
        public Service() { }
        public abstract IBinder OnBind(Intent intent);
        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) { return StartCommandResult.Sticky; }
        public virtual void OnDestroy() { }
    }

    [Flags] public enum StartCommandFlags { Redelivery = 1, Retry = 2 }
    public enum StartCommandResult { NotSticky = 2, Sticky = 1, RedeliverIntent = 3 }

    public enum Importance { Foreground = 100, Visible = 200, Background = 400 }

    public class ActivityManager : Java.Lang.Object
    {
        public class RunningAppProcessInfo : Java.Lang.Object
        {
            public Importance Importance { get; set; }
            public string ProcessName { get; set; }
        }

        /// <summary>The app is the one process; it is in the foreground while an activity of it is resumed.</summary>
        public IList<RunningAppProcessInfo> RunningAppProcesses
        {
            get
            {
                var top = Host.Current;
                return new List<RunningAppProcessInfo> { new RunningAppProcessInfo { ProcessName = Host.PackageName, Importance = top != null && top.Resumed ? Importance.Foreground : Importance.Background } };
            }
        }
    }

    [Flags] public enum NotificationFlags { ShowLights = 1, OngoingEvent = 2, AutoCancel = 16 }
    [Flags] public enum NotificationDefaults { Sound = 1, Vibrate = 2, Lights = 4 }

    public class Notification : Java.Lang.Object
    {
        /// <summary>
        /// Icon, ticker text and time are dropped in this stub, whereas Android's Notification
        /// keeps them in its fields.
        /// </summary>
        public Notification(int icon, string tickerText, long when) { }
        public NotificationDefaults Defaults { get; set; }
        public NotificationFlags Flags { get; set; }
        public int LedARGB { get; set; }
        public int LedOnMS { get; set; }
    }

    public class NotificationManager : Java.Lang.Object { }

    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        readonly Window window;
        bool created;

        public Dialog(Context context) { Context = context; window = new Window(context); }
        public Context Context { get; }
        public Window Window { get { return window; } }
        public string Title { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual void SetTitle(string title) { Title = title; }
        public void SetContentView(int layoutResID) { window.SetContent(LayoutInflater.From(Context).Inflate(layoutResID, null)); }
        public void SetContentView(View view) { window.SetContent(view); }
        public View FindViewById(int id) { return window.FindViewById(id); }
        public T FindViewById<T>(int id) where T : View { return (T)window.FindViewById(id); }

        public void Show()
        {
            Host.OnUiThread(() =>
            {
                if (!created) { created = true; OnCreate(null); }
                if (!Host.Dialogs.Contains(this)) Host.Dialogs.Add(this);
            });
        }

        public void Dismiss() { Host.OnUiThread(() => Host.Dialogs.Remove(this)); }
    }

    public class AlertDialog : Dialog
    {
        internal readonly List<(string text, int which, EventHandler<DialogClickEventArgs> handler)> Buttons = new List<(string, int, EventHandler<DialogClickEventArgs>)>();

        public AlertDialog(Context context) : base(context) { }
        public string Message { get; private set; }
        public void SetMessage(string message) { Message = message; }
        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) { SetButton(-1, text, handler); }
        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) { SetButton(-2, text, handler); }
        void SetButton(int which, string text, EventHandler<DialogClickEventArgs> handler)
        {
            Buttons.RemoveAll(b => b.which == which);
            Buttons.Add((text, which, handler));
            Buttons.Sort((a, b) => b.which.CompareTo(a.which));
        }

        /// <summary>Presses a button: its handler runs, then the dialog closes.</summary>
        public bool Press(string text)
        {
            foreach (var b in Buttons)
                if (b.text == text)
                {
                    b.handler?.Invoke(this, new DialogClickEventArgs(b.which));
                    Dismiss();
                    return true;
                }
            return false;
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;
            public Builder(Context context) { dialog = new AlertDialog(context); }
            public Builder SetTitle(string title) { dialog.SetTitle(title); return this; }
            public Builder SetMessage(string message) { dialog.SetMessage(message); return this; }
            public Builder SetView(View view) { dialog.SetContentView(view); return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton(-1, text, handler); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton(-2, text, handler); return this; }
            /// <summary>
            /// Returns the one dialog made together with the builder, so repeated Create or Show
            /// calls share it; Android's builder makes a new dialog on each call.
            /// </summary>
            public AlertDialog Create() { return dialog; }
            public AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }

        public static ProgressDialog Show(Context context, string title, string message)
        {
            var d = new ProgressDialog(context);
            d.SetTitle(title);
            d.SetMessage(message);
            d.Show();
            return d;
        }
    }
}
