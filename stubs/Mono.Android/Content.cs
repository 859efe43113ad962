// Stand-in for Mono.Android's Android.Content, Android.OS and Android.Net: contexts, intents, broadcasts, the UI thread's handler.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.Res;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { ClearTop = 67108864, NewTask = 268435456, SingleTop = 536870912 }

    public abstract class Context : Java.Lang.Object
    {
        public const string ActivityService = "activity";
        public const string NotificationService = "notification";

        public virtual Context ApplicationContext { get { return (Context)Host.Application ?? this; } }
        public ContentResolver ContentResolver { get; } = new ContentResolver();
        public string PackageName { get { return Host.PackageName; } }
        public Resources Resources { get; } = new Resources();
        public virtual void SetTheme(int resid) { }
        public virtual void StartActivity(Intent intent) { Host.StartActivity(this, intent, -1); }
        public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) { Host.Receivers.Add((receiver, filter)); return null; }
        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            if (Host.Receivers.RemoveAll(r => r.Item1 == receiver) == 0) throw new Java.Lang.IllegalArgumentException("Receiver not registered");
        }
        public ComponentName StartService(Intent intent) { return Host.StartService(intent); }

        public Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                // Only these two names give a service here; any other name gives null, whereas
                // Android returns the matching system service.
                case ActivityService: return new ActivityManager();
                case NotificationService: return new NotificationManager();
            }
            return null;
        }
    }

    public class ContextWrapper : Context { }

    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(Type type) { ClassName = type.FullName; }
        public string ClassName { get; }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute { }

    public class IntentFilter : Java.Lang.Object
    {
        readonly List<string> actions = new List<string>();
        public void AddAction(string action) { actions.Add(action); }
        public bool HasAction(string action) { return actions.Contains(action); }
    }

    public class DialogClickEventArgs : EventArgs
    {
        /// <summary>
        /// Drops which, so handlers here cannot tell which button was pressed, unlike Mono.Android,
        /// whose args expose it as Which.
        /// </summary>
        public DialogClickEventArgs(int which) { }
    }

    public interface IDialogInterface : Android.Runtime.IJavaObject
    {
        void Dismiss();
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionPick = "android.intent.action.PICK";
        public const string CategoryHome = "android.intent.category.HOME";

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, Type type) { Component = type; }
        public Intent(Context packageContext, Java.Lang.Class cls) { Component = cls.Type; }

        public Type Component { get; private set; }
        public string Action { get; private set; }
        public Android.Net.Uri Data { get; private set; }
        public string Type { get; private set; }
        public ActivityFlags Flags { get; private set; }
        public List<string> Categories { get; } = new List<string>();
        public Dictionary<string, object> Extras { get; } = new Dictionary<string, object>();

        public Intent AddCategory(string category) { Categories.Add(category); return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetClass(Context packageContext, Type type) { Component = type; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        /// <summary>
        /// Keeps any earlier Data here, whereas Android's SetType clears data set before.
        /// </summary>
        public Intent SetType(string type) { Type = type; return this; }
        public Intent PutExtra(string name, string value) { Extras[name] = value; return this; }
        public string GetStringExtra(string name) { return Extras.TryGetValue(name, out var v) ? v as string : null; }

        public override string ToString()
        {
            return Component != null ? Component.FullName : Action + (Data != null ? " " + Data : "") + (Categories.Count > 0 ? " " + string.Join(",", Categories) : "");
        }
    }

    public class ContentResolver : Java.Lang.Object
    {
        public const string SchemeContent = "content";
        public const string SchemeFile = "file";
        internal ContentResolver() { }

        /// <summary>The media provider: a content link in the device's media table (Host.Media) gives one row with its file in _data.</summary>
        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            return Host.Media.TryGetValue(uri.ToString(), out var path) ? new Row(projection, path) : null;
        }

        sealed class Row : Java.Lang.Object, Android.Database.ICursor
        {
            readonly string[] columns;
            readonly string data;
            bool onRow;
            public Row(string[] columns, string data) { this.columns = columns; this.data = data; }
            public bool MoveToFirst() { return onRow = true; }
            public int GetColumnIndex(string columnName) { return System.Array.IndexOf(columns, columnName); }
            public string GetString(int columnIndex) { return onRow && columns[columnIndex] == Android.Provider.MediaStore.MediaColumns.Data ? data : null; }
            public void Close() { onRow = false; }
        }
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }
}

namespace Android.Database
{
    public interface ICursor : Android.Runtime.IJavaObject
    {
        void Close();
        int GetColumnIndex(string columnName);
        string GetString(int columnIndex);
        bool MoveToFirst();
    }
}

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object { }

    public interface IBinder : Android.Runtime.IJavaObject { }

    public sealed class Message : Java.Lang.Object
    {
        public int What { get; set; }
        public Java.Lang.Object Obj { get; set; }
        internal Handler Target;
    }

    /// <summary>Posts work to the host's one UI thread.</summary>
    public class Handler : Java.Lang.Object
    {
        public Handler() { }
        public virtual void HandleMessage(Message msg) { }
        public Message ObtainMessage() { return new Message { Target = this }; }
        public bool SendMessage(Message msg) { Host.Enqueue(() => HandleMessage(msg)); return true; }
    }

    public class Environment : Java.Lang.Object
    {
        public static string DirectoryDownloads { get { return "Download"; } }

        /// <summary>The device's shared storage is a folder under the system's temp folder.</summary>
        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "android-sdcard", type);
            // Creates the folder too, whereas Android's call only returns the path, and that
            // directory may not exist yet.
            System.IO.Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }
    }
}

namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        readonly System.Uri uri;
        readonly string text;
        Uri(string s) { text = s; System.Uri.TryCreate(s, UriKind.Absolute, out uri); }
        sealed class StringUri : Uri { public StringUri(string s) : base(s) { } }

        public static Uri Parse(string uriString) { return new StringUri(uriString); }
        public static Uri FromFile(Java.IO.File file) { return new StringUri("file://" + file.Path); }
        public string Scheme { get { return uri?.Scheme; } }
        public string Path { get { return uri != null ? System.Uri.UnescapeDataString(uri.AbsolutePath) : text; } }
        public override string ToString() { return text; }
    }
}

namespace Android.Provider
{
    public sealed class MediaStore : Java.Lang.Object
    {
        public abstract class MediaColumns : Java.Lang.Object
        {
            public const string Data = "_data";
        }
    }
}
