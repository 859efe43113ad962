// Stand-in for the Android system that runs the app: the manifest's components, the back stack, the one UI thread,
// resources, and what the screen shows. Its public members are the one entry for the device (stubs/Device) and the tests.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android
{
    public static class Host
    {
        static Thread ui;
        static ConcurrentQueue<Action> queue = new ConcurrentQueue<Action>();
        static readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>();
        static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
        static Dictionary<string, string> strings;
        static (Activity activity, int requestCode)? pendingPick;
        static int httpInFlight;

        static Host() { System.Diagnostics.DiagnosticListener.AllListeners.Subscribe(new HttpWatch()); }

        /// <summary>Counts the HTTP requests in flight, so that "idle" waits for their answers.</summary>
        sealed class HttpWatch : IObserver<System.Diagnostics.DiagnosticListener>, IObserver<KeyValuePair<string, object>>
        {
            public void OnNext(System.Diagnostics.DiagnosticListener l) { if (l.Name == "HttpHandlerDiagnosticListener") l.Subscribe(this); }
            public void OnNext(KeyValuePair<string, object> e)
            {
                if (e.Key.EndsWith("HttpRequestOut.Start")) Interlocked.Increment(ref httpInFlight);
                else if (e.Key.EndsWith("HttpRequestOut.Stop")) Interlocked.Decrement(ref httpInFlight);
            }
            public void OnCompleted() { }
            public void OnError(Exception error) { }
        }

        public static int Generation { get; private set; }
        public static Assembly App { get; private set; }
        public static string ResourceDir { get; private set; }
        public static string PackageName { get; private set; }
        public static Application Application { get; private set; }
        public static List<Activity> Stack { get; } = new List<Activity>();
        public static Activity Current { get { return Stack.Count > 0 ? Stack[Stack.Count - 1] : null; } }
        public static List<Dialog> Dialogs { get; } = new List<Dialog>();
        public static List<string> Toasts { get; } = new List<string>();
        /// <summary>Intents that leave the app: the browser, HOME, the camera and the gallery.</summary>
        public static List<Intent> Outside { get; } = new List<Intent>();
        public static List<(BroadcastReceiver, IntentFilter)> Receivers { get; } = new List<(BroadcastReceiver, IntentFilter)>();
        /// <summary>The device's media table: content links and their files.</summary>
        public static Dictionary<string, string> Media { get; } = new Dictionary<string, string>();

        /// <summary>The device's settings, which the location and telephony services answer from.</summary>
        public static double Latitude { get; set; } = 39.9151;
        public static double Longitude { get; set; } = 116.4039;
        public static string Address { get; set; } = "北京市东城区东长安街";

        /// <summary>Boots an app assembly: its [Application] class, then its MainLauncher activity.</summary>
        public static void Boot(Assembly app)
        {
            Generation++;
            ui = Thread.CurrentThread;
            queue = new ConcurrentQueue<Action>();
            Stack.Clear(); Dialogs.Clear(); Toasts.Clear(); Outside.Clear(); Receivers.Clear(); services.Clear(); names.Clear();
            strings = null; pendingPick = null; Application = null;
            App = app;
            var dir = Path.GetDirectoryName(app.Location);
            ResourceDir = Path.Combine(dir, "Resources");
            var manifest = Path.Combine(dir, "AndroidManifest.xml");
            PackageName = File.Exists(manifest) ? (string)XDocument.Load(manifest).Root.Attribute("package") : app.GetName().Name;
            ResourceIdManager.AppResource = app.GetTypes().First(t => t.Name == "Resource" && t.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static) != null);
            ResourceIdManager.UpdateIdValues();
            var appType = app.GetTypes().FirstOrDefault(t => t.IsDefined(typeof(ApplicationAttribute)));
            Application = appType != null ? (Application)Activator.CreateInstance(appType, IntPtr.Zero, JniHandleOwnership.DoNotTransfer) : new Application();
            Application.OnCreate();
            var launcher = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            StartActivity(Application, new Intent(Application, launcher), -1);
            RunUntilIdle();
        }

        /// <summary>A component of the app or of a library it merged into its manifest, by class name or full name.</summary>
        public static Type AppType(string name)
        {
            return new[] { App }.Concat(AppDomain.CurrentDomain.GetAssemblies()).SelectMany(a => a.IsDynamic ? new Type[0] : a.GetTypes())
                .FirstOrDefault(t => (t.Name == name || t.FullName == name) && typeof(Context).IsAssignableFrom(t)) ?? throw new ArgumentException("no class " + name + " in the app");
        }

        // ---- the UI thread ----

        public static void Enqueue(Action action) { queue.Enqueue(action); }

        /// <summary>Runs the action now on the UI thread; from any other thread it is queued for it.</summary>
        public static void OnUiThread(Action action)
        {
            if (Thread.CurrentThread == ui) action();
            else queue.Enqueue(action);
        }

        /// <summary>Runs what is queued; true if anything ran.</summary>
        public static bool RunQueue()
        {
            bool ran = false;
            while (queue.TryDequeue(out var a)) { a(); ran = true; }
            return ran;
        }

        /// <summary>Runs the UI queue and lets the timers run for that long.</summary>
        public static void Run(int ms)
        {
            var end = DateTime.UtcNow.AddMilliseconds(ms);
            do { RunQueue(); Thread.Sleep(5); } while (DateTime.UtcNow < end);
            RunQueue();
        }

        /// <summary>Runs the UI queue until no HTTP request is in flight and nothing has arrived for settleMs.</summary>
        public static void RunUntilIdle(int settleMs = 300, int maxMs = 5000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(maxMs);
            var quiet = DateTime.UtcNow.AddMilliseconds(settleMs);
            while (DateTime.UtcNow < end && (DateTime.UtcNow < quiet || httpInFlight > 0))
            {
                if (RunQueue()) quiet = DateTime.UtcNow.AddMilliseconds(settleMs);
                else Thread.Sleep(5);
            }
        }

        /// <summary>Runs the UI queue until the condition holds; false if it does not within the time.</summary>
        public static bool RunUntil(Func<bool> condition, int maxMs = 10000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(maxMs);
            while (!condition())
            {
                if (DateTime.UtcNow > end) return false;
                if (!RunQueue()) Thread.Sleep(5);
            }
            return true;
        }

        // ---- activities and services ----

        /// <summary>Starting is queued, as on Android: the caller's code runs to its end first.</summary>
        internal static void StartActivity(Context from, Intent intent, int requestCode) { Enqueue(() => Launch(from, intent, requestCode)); }

        static void Launch(Context from, Intent intent, int requestCode)
        {
            var type = intent.Component;
            if (type == null)
            {
                Outside.Add(intent);
                if (requestCode >= 0 && from is Activity fa) pendingPick = (fa, requestCode);
                return;
            }
            var mode = type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode ?? Android.Content.PM.LaunchMode.Multiple;
            Activity existing = null;
            if (mode == Android.Content.PM.LaunchMode.SingleTask || (intent.Flags & ActivityFlags.ClearTop) != 0)
                existing = Stack.LastOrDefault(a => a.GetType() == type);
            else if (mode == Android.Content.PM.LaunchMode.SingleTop && Current?.GetType() == type)
                existing = Current;
            if (existing != null)
            {
                while (Current != existing) Destroy(Current);
                existing.Intent = intent;
                if (!existing.Resumed) existing.CallResume();
                return;
            }
            if (Current != null && Current.Resumed) Current.CallPause();
            var act = (Activity)Activator.CreateInstance(type);
            act.Intent = intent;
            Stack.Add(act);
            act.CallCreate();
            if (Current == act) act.CallResume();
        }

        internal static void Finish(Activity a) { Enqueue(() => Destroy(a)); }

        static void Destroy(Activity a)
        {
            if (a.Finishing || !Stack.Contains(a)) return;
            a.Finishing = true;
            bool wasTop = Current == a;
            if (a.Resumed) a.CallPause();
            Stack.Remove(a);
            Dialogs.RemoveAll(d => d.Context == a);
            a.CallDestroy();
            if (wasTop && Current != null && !Current.Resumed) Current.CallResume();
        }

        internal static ComponentName StartService(Intent intent)
        {
            var type = intent.Component;
            OnUiThread(() =>
            {
                if (!services.TryGetValue(type, out var s)) services[type] = s = (Service)Activator.CreateInstance(type);
                s.OnStartCommand(intent, 0, services.Count);
            });
            return new ComponentName(type);
        }

        public static Service GetService(Type type) { return services.TryGetValue(type, out var s) ? s : null; }

        // ---- input, as a user gives it ----

        /// <summary>The view with that id name: in the top dialog first, then in the current activity.</summary>
        public static View Find(string idName)
        {
            var id = ResourceId("Id", idName) ?? throw new ArgumentException("no id " + idName + " in Resource.Id");
            for (int i = Dialogs.Count - 1; i >= 0; i--)
            {
                var v = Dialogs[i].FindViewById(id);
                if (v != null) return v;
            }
            return Current?.FindViewById(id) ?? throw new ArgumentException("no view #" + idName + " on " + Current?.GetType().Name);
        }

        public static void Tap(string idName) { Find(idName).Tap(); RunUntilIdle(); }

        public static void Type(string idName, string text) { ((TextView)Find(idName)).Text = text; RunUntilIdle(); }

        public static void Item(string idName, int row)
        {
            var list = (AdapterView)Find(idName);
            list.Rebuild();
            if (list is AbsSpinner s) s.SetSelection(row); else list.PerformItemClick(row);
            RunUntilIdle();
        }

        /// <summary>The back key: it closes the top dialog, else goes to the current activity.</summary>
        public static void Back()
        {
            if (Dialogs.Count > 0) Dialogs.RemoveAt(Dialogs.Count - 1);
            else if (Current != null && !Current.OnKeyDown(Keycode.Back, new KeyEvent(KeyEventActions.Down, Keycode.Back)))
                Current.OnBackPressed();
            RunUntilIdle();
        }

        /// <summary>Presses the button with that text on the top dialog that has one.</summary>
        public static void Press(string text)
        {
            var d = Dialogs.OfType<AlertDialog>().LastOrDefault(x => x.Buttons.Any(b => b.text == text)) ?? throw new ArgumentException("no dialog button " + text);
            d.Press(text);
            RunUntilIdle();
        }

        /// <summary>Opens an activity of the app by class name, as am start does.</summary>
        public static void Start(string className) { StartActivity((Context)Current ?? Application, new Intent(Application, AppType(className)), -1); RunUntilIdle(); }

        public static void StartService(string className) { StartService(new Intent(Application, AppType(className))); RunUntilIdle(); }

        /// <summary>Answers the open camera or gallery request with a file, or cancels it (path null).</summary>
        public static void Pick(string path)
        {
            var (a, code) = pendingPick ?? throw new InvalidOperationException("no camera or gallery request is open");
            pendingPick = null;
            if (path == null) a.CallResult(code, Result.Canceled, null);
            else a.CallResult(code, Result.Ok, new Intent().PutExtra("path", path));
            RunUntilIdle();
        }

        // ---- resources ----

        static Dictionary<int, string> Names(string kind)
        {
            if (!names.TryGetValue(kind, out var map))
            {
                map = new Dictionary<int, string>();
                var t = ResourceIdManager.AppResource?.GetNestedType(kind);
                if (t != null)
                    foreach (var f in t.GetFields(BindingFlags.Public | BindingFlags.Static))
                        if (f.FieldType == typeof(int)) map[(int)f.GetValue(null)] = f.Name;
                names[kind] = map;
            }
            return map;
        }

        public static string ResourceName(string kind, int id) { return Names(kind).TryGetValue(id, out var n) ? n : null; }

        public static int? ResourceId(string kind, string name)
        {
            var f = ResourceIdManager.AppResource?.GetNestedType(kind)?.GetField(name, BindingFlags.Public | BindingFlags.Static);
            return f != null ? (int?)(int)f.GetValue(null) : null;
        }

        /// <summary>A literal, or @string/x from Resources/values/strings.xml.</summary>
        public static string StringValue(string text)
        {
            if (!text.StartsWith("@string/")) return text;
            if (strings == null)
            {
                var path = Path.Combine(ResourceDir, "values", "strings.xml");
                strings = File.Exists(path) ? XDocument.Load(path).Root.Elements("string").ToDictionary(e => (string)e.Attribute("name"), e => e.Value) : new Dictionary<string, string>();
            }
            return strings.TryGetValue(text.Substring(8), out var s) ? s : text;
        }

        /// <summary>The view class of a layout tag: an Android widget name, or the full name of a custom view.</summary>
        public static Type ViewType(string tag)
        {
            if (!tag.Contains('.'))
                foreach (var ns in new[] { "Android.Widget.", "Android.Webkit.", "Android.Views." })
                {
                    var t = typeof(Host).Assembly.GetType(ns + tag);
                    if (t != null) return t;
                }
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = asm.GetType(tag, false, true);
                if (t != null) return t;
            }
            throw new ArgumentException("no view class " + tag);
        }

        // ---- what the screen shows ----

        /// <summary>The current screen as text: the activity, each view with an id, the rows of lists, and the open dialogs.</summary>
        public static List<string> Describe()
        {
            var lines = new List<string>();
            var a = Current;
            if (a == null) { lines.Add("== (no activity) =="); return lines; }
            var label = a.GetType().GetCustomAttribute<ActivityAttribute>()?.Label;
            lines.Add("== " + a.GetType().Name + (label != null ? " " + label : "") + " ==");
            Walk(a.Window.DecorView, lines, "");
            foreach (var d in Dialogs)
            {
                var ad = d as AlertDialog;
                if (d is ProgressDialog) lines.Add("[progress] " + ad.Message);
                else lines.Add("[dialog] " + d.Title + " | " + ad?.Message + " | " + string.Join(" / ", ad?.Buttons.Select(b => b.text) ?? new string[0]));
                Walk(d.Window.DecorView, lines, "  ");
            }
            return lines;
        }

        static void Walk(View v, List<string> lines, string indent)
        {
            if (v.Visibility == ViewStates.Gone) return;
            if (v.Id != 0 && v.Id != Window.IdAndroidContent) lines.Add(indent + Line(v));
            if (v is AdapterView list)
            {
                list.Rebuild();
                if (v.Id != 0) lines[lines.Count - 1] += " " + list.Children.Count + " rows";
                for (int i = 0; i < list.Children.Count; i++)
                {
                    var row = new List<string>();
                    Walk(list.Children[i], row, "");
                    lines.Add(indent + "  [" + i + "] " + string.Join("  ", row));
                }
                return;
            }
            if (v is ViewGroup g)
                foreach (var c in g.Children) Walk(c, lines, indent);
        }

        static string Line(View v)
        {
            var s = "#" + (ResourceName("Id", v.Id) ?? v.Id.ToString()) + " " + v.GetType().Name;
            if (v is TextView t) s += " \"" + (t.Masked ? new string('•', t.Text.Length) : t.Text) + "\"";
            if (v is CompoundButton cb && cb.Checked) s += " checked";
            if (v is ImageView iv && iv.Drawable is Android.Graphics.Drawables.BitmapDrawable bd && bd.Bitmap != null) s += " " + bd.Bitmap.Width + "x" + bd.Bitmap.Height;
            if (v.Selected) s += " selected";
            if (v is Android.Webkit.WebView w) s += w.Data != null ? " \"" + w.Data + "\"" : " " + w.Url;
            if (v.HasClickHandler || v.TouchListener != null) s += " click";
            if (v.State != null) s += " " + v.State;
            return s;
        }
    }
}
