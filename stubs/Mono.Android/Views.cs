// Stand-in for Mono.Android's Android.Views and Android.Util: the view tree, touch and click, windows, the display and the layout inflater.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    public enum WindowFeatures { NoTitle = 1 }
    [Flags] public enum WindowManagerFlags { Fullscreen = 1024 }
    [Flags] public enum GravityFlags { Top = 48, Bottom = 80, Center = 17 }
    [Flags] public enum SoftInput { AdjustPan = 32, AdjustResize = 16 }
    public enum Keycode { Back = 4, Home = 3 }
    public enum KeyEventActions { Down = 0, Up = 1 }
    public enum MotionEventActions { Down = 0, Up = 1, Move = 2 }

    public class InputEvent : Java.Lang.Object { }

    public class KeyEvent : InputEvent
    {
        /// <summary>
        /// The key code is dropped and only the action kept, where Android's KeyEvent also reports
        /// its key code.
        /// </summary>
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; }
        public KeyEventActions Action { get; }
    }

    /// <summary>A touch event with one pointer, or two for a pinch.</summary>
    public sealed class MotionEvent : InputEvent
    {
        readonly float[] xs, ys;
        public MotionEvent(MotionEventActions action, float x, float y) { Action = action; xs = new[] { x }; ys = new[] { y }; }
        public MotionEvent(MotionEventActions action, float x, float y, float x2, float y2) { Action = action; xs = new[] { x, x2 }; ys = new[] { y, y2 }; }
        public MotionEventActions Action { get; }
        public float GetX() { return xs[0]; }
        public float GetY() { return ys[0]; }
        public float GetX(int pointerIndex) { return xs[pointerIndex]; }
        public float GetY(int pointerIndex) { return ys[pointerIndex]; }
    }

    public class GestureDetector : Java.Lang.Object
    {
        public class SimpleOnGestureListener : Java.Lang.Object
        {
            public SimpleOnGestureListener() { }
            protected SimpleOnGestureListener(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }

    public class View : Java.Lang.Object
    {
        internal IOnTouchListener TouchListener;
        int width, height;

        public View(Context context) { Context = context; }
        protected View(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public interface IOnTouchListener : Android.Runtime.IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public Context Context { get; }
        public Resources Resources { get { return Context?.Resources ?? new Resources(); } }
        public int Id { get; set; }
        public ViewGroup Parent { get; internal set; }
        public int Width { get { return width; } }
        public int Height { get { return height; } }
        public ViewStates Visibility { get; set; }
        public Java.Lang.Object Tag { get; set; }
        public bool Clickable { get; set; }
        public bool Selected { get; set; }
        public Drawable Background { get; private set; }

        internal void SetSize(int w, int h) { width = w; height = h; }

        /// <summary>What the device's screen shows of a view beyond its text, for views that have more to show.</summary>
        protected internal virtual string State { get { return null; } }

        EventHandler click;
        public event EventHandler Click { add { click += value; Clickable = true; } remove { click -= value; } }
        public bool HasClickHandler { get { return click != null; } }

        public bool PerformClick()
        {
            if (click == null) return false;
            click(this, EventArgs.Empty);
            return true;
        }

        /// <summary>A finger press and release: Down and Up go to the touch listener, then a click unless it consumed them.</summary>
        public virtual void Tap()
        {
            bool consumed = false;
            if (TouchListener != null)
            {
                consumed |= TouchListener.OnTouch(this, new MotionEvent(MotionEventActions.Down, width / 2f, height / 2f));
                consumed |= TouchListener.OnTouch(this, new MotionEvent(MotionEventActions.Up, width / 2f, height / 2f));
            }
            if (!consumed) OnClick();
        }

        internal virtual void OnClick() { PerformClick(); }

        public void SetOnTouchListener(IOnTouchListener l) { TouchListener = l; }
        public void SetBackgroundDrawable(Drawable background) { Background = background; }
        public void SetBackgroundResource(int resid) { Background = resid == 0 ? null : Resources.GetDrawable(resid); }

        public virtual View FindViewById(int id) { return id != 0 && Id == id ? this : null; }
        public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }

        /// <summary>
        /// Always (0, 0), whatever the view's place, unlike Android, which gives the view's offset
        /// in its window.
        /// </summary>
        public void GetLocationInWindow(int[] location) { location[0] = 0; location[1] = 0; }
        public void GetDrawingRect(Rect outRect) { outRect.Set(0, 0, width, height); }
        /// <summary>
        /// The whole fixed screen, with no room taken off for a status bar or soft keyboard as
        /// Android does.
        /// </summary>
        public void GetWindowVisibleDisplayFrame(Rect outRect) { outRect.Set(0, 0, Display.ScreenWidth, Display.ScreenHeight); }
    }

    public abstract class ViewGroup : View
    {
        public ViewGroup(Context context) : base(context) { }
        public List<View> Children { get; } = new List<View>();

        /// <summary>
        /// A child that already has a parent is added again here; Android throws
        /// IllegalStateException for that.
        /// </summary>
        public void AddView(View child)
        {
            child.Parent = this;
            Children.Add(child);
        }

        /// <summary>
        /// The removed children keep their Parent, where Android detaches them.
        /// </summary>
        public void RemoveAllViews() { Children.Clear(); }
        public int ChildCount { get { return Children.Count; } }
        public View GetChildAt(int index) { return Children[index]; }

        public override View FindViewById(int id)
        {
            var v = base.FindViewById(id);
            if (v != null) return v;
            foreach (var c in Children)
                if ((v = c.FindViewById(id)) != null) return v;
            return null;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }
    }

    public class Display : Java.Lang.Object
    {
        /// <summary>
        /// The screen size is fixed at 480 by 800.
        /// </summary>
        public const int ScreenWidth = 480, ScreenHeight = 800;
        public int Width { get { return ScreenWidth; } }
        public int Height { get { return ScreenHeight; } }
        /// <summary>
        /// Sets only DensityDpi, always Medium; Android also fills in the sizes and scaled
        /// densities.
        /// </summary>
        public void GetMetrics(DisplayMetrics outMetrics) { outMetrics.DensityDpi = DisplayMetricsDensity.Medium; }
    }

    public interface IWindowManager : Android.Runtime.IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    internal class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) { }
        public int X { get; set; }
        public int Y { get; set; }
    }

    /// <summary>A window: its decor view holds the content view, sized to the screen.</summary>
    public class Window : Java.Lang.Object
    {
        public const int IdAndroidContent = 16908290;
        readonly Android.Widget.FrameLayout decor;

        public Window(Context context)
        {
            decor = new Android.Widget.FrameLayout(context) { Id = IdAndroidContent };
            decor.SetSize(Display.ScreenWidth, Display.ScreenHeight);
        }

        public View DecorView { get { return decor; } }
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();

        internal void SetContent(View view)
        {
            decor.RemoveAllViews();
            if (view != null) decor.AddView(view);
        }

        public View FindViewById(int id) { return decor.FindViewById(id); }
        /// <summary>
        /// Always true, and the two methods below do nothing, unlike Android, which throws if a
        /// feature is requested after content is set.
        /// </summary>
        public bool RequestFeature(WindowFeatures featureId) { return true; }
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) { }
        public void SetGravity(GravityFlags gravity) { }
    }

    /// <summary>Builds views from Resources/layout/&lt;name&gt;.axml, the name being the app's Resource.Layout field of that id.</summary>
    public abstract class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace A = "http://schemas.android.com/apk/res/android";
        readonly Context context;
        LayoutInflater(Context context) { this.context = context; }
        sealed class Inflater : LayoutInflater { public Inflater(Context c) : base(c) { } }

        public static LayoutInflater From(Context context) { return new Inflater(context); }

        public View Inflate(int resource, ViewGroup root) { return Inflate(resource, root, root != null); }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            string name = Host.ResourceName("Layout", resource) ?? throw new Resources.NotFoundException("layout " + resource);
            var path = System.IO.Path.Combine(Host.ResourceDir, "layout", name + ".axml");
            if (!File.Exists(path)) throw new Resources.NotFoundException(path);
            var xml = XDocument.Load(path).Root;
            int pw = root != null && root.Width > 0 ? root.Width : Display.ScreenWidth;
            int ph = root != null && root.Height > 0 ? root.Height : Display.ScreenHeight;
            var view = Build(xml, pw, ph);
            if (root != null && attachToRoot) { root.AddView(view); return root; }
            return view;
        }

        View Build(XElement e, int parentWidth, int parentHeight)
        {
            var type = Host.ViewType(e.Name.LocalName);
            var view = (View)Activator.CreateInstance(type, context);
            var id = (string)e.Attribute(A + "id");
            if (id != null)
            {
                var idName = id.Substring(id.IndexOf('/') + 1);
                view.Id = Host.ResourceId("Id", idName) ?? throw new Resources.NotFoundException("id " + idName + " is not in Resource.Id");
            }
            // wrap_content or a missing size gives a fixed 100 wide and 40 high, not a size
            // measured from the content.
            view.SetSize(Size((string)e.Attribute(A + "layout_width"), parentWidth, 100), Size((string)e.Attribute(A + "layout_height"), parentHeight, 40));
            var vis = (string)e.Attribute(A + "visibility");
            if (vis != null) view.Visibility = vis == "gone" ? ViewStates.Gone : vis == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            var text = (string)e.Attribute(A + "text");
            if (text != null && view is Android.Widget.TextView tv) tv.Text = Host.StringValue(text);
            var input = (string)e.Attribute(A + "inputType");
            // An inputType value not in InputTypesOf throws KeyNotFoundException, where Android
            // accepts many more.
            if (input != null && view is Android.Widget.TextView it) it.InputType = InputTypesOf[input];
            if ((string)e.Attribute(A + "clickable") == "true") view.Clickable = true;
            if ((string)e.Attribute(A + "checked") == "true" && view is Android.Widget.CompoundButton cb) cb.Checked = true;
            if (view is ViewGroup g)
                foreach (var c in e.Elements()) g.AddView(Build(c, view.Width, view.Height));
            return view;
        }

        static readonly Dictionary<string, InputTypes> InputTypesOf = new Dictionary<string, InputTypes>
        {
            { "number", InputTypes.ClassNumber }, { "phone", InputTypes.ClassPhone },
            { "numberPassword", InputTypes.ClassNumber | InputTypes.NumberVariationPassword },
            { "textPassword", InputTypes.ClassText | InputTypes.TextVariationPassword },
        };

        static int Size(string value, int parent, int wrap)
        {
            if (value == null || value == "wrap_content") return wrap;
            if (value == "match_parent" || value == "fill_parent") return parent;
            // The unit is dropped, so 48dp, 48sp and 48px all give 48; at the medium density this
            // stub reports, dp and px agree in Android too.
            var digits = new string(value.TakeWhile(c => char.IsDigit(c) || c == '.').ToArray());
            return (int)double.Parse(digits, CultureInfo.InvariantCulture);
        }
    }
}

namespace Android.Util
{
    public enum DisplayMetricsDensity { Low = 120, Medium = 160, High = 240, Xhigh = 320 }

    public class DisplayMetrics : Java.Lang.Object
    {
        public DisplayMetricsDensity DensityDpi { get; set; }
    }

    public interface IAttributeSet : Android.Runtime.IJavaObject { }
}
