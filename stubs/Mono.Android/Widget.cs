// Stand-in for Mono.Android's Android.Widget, Android.Text and Android.Webkit: the widgets, adapters and toasts that the app uses.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;

namespace Android.Text
{
    [Flags]
    public enum InputTypes { ClassText = 1, ClassNumber = 2, ClassPhone = 3, NumberVariationPassword = 0x10, TextVariationPassword = 0x80 }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string text) { Text = text; }
        public string Text { get; }
    }

    public class TextUtils : Java.Lang.Object
    {
        public static bool Equals(string a, string b) { return a == b; }
    }
}

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public sealed class Toast : Java.Lang.Object
    {
        Toast(string text) { Text = text; }
        public string Text { get; }
        /// <summary>
        /// Context and duration are ignored, and Show only adds the text to Host.Toasts on the UI
        /// thread, while Android's toast appears on screen for a short or long time.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) { return new Toast(text); }
        public void Show() { Host.OnUiThread(() => Host.Toasts.Add(Text)); }
    }

    public class FrameLayout : ViewGroup { public FrameLayout(Context context) : base(context) { } }
    public class LinearLayout : ViewGroup { public LinearLayout(Context context) : base(context) { } }
    public class RelativeLayout : ViewGroup { public RelativeLayout(Context context) : base(context) { } }
    public class ScrollView : FrameLayout { public ScrollView(Context context) : base(context) { } }
    public class AbsoluteLayout : ViewGroup { public AbsoluteLayout(Context context) : base(context) { } }

    public class TextView : View
    {
        string text = "";
        public TextView(Context context) : base(context) { }
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public InputTypes InputType { get; set; } = InputTypes.ClassText;
        internal bool Masked { get { return (InputType & (InputTypes.NumberVariationPassword | InputTypes.TextVariationPassword)) != 0; } }

        public string Text
        {
            get { return text; }
            set
            {
                value = value ?? "";
                // Setting the same text again raises no TextChanged here, while Android's TextView
                // notifies its text watchers on every setText.
                if (value == text) return;
                text = value;
                TextChanged?.Invoke(this, new TextChangedEventArgs(value));
            }
        }

        /// <summary>
        /// The color is ignored here, while Android's TextView redraws its text in that color.
        /// </summary>
        public void SetTextColor(Color color) { }
    }

    public class EditText : TextView { public EditText(Context context) : base(context) { } }
    public class Button : TextView { public Button(Context context) : base(context) { } }

    public abstract class CompoundButton : Button
    {
        public CompoundButton(Context context) : base(context) { }
        public bool Checked { get; set; }
        /// <summary>
        /// A click here always sets Checked to true, which suits a radio button but not Android's
        /// CompoundButton in general, which toggles its state.
        /// </summary>
        internal override void OnClick() { Checked = true; base.OnClick(); }
    }

    public class RadioButton : CompoundButton { public RadioButton(Context context) : base(context) { } }

    /// <summary>
    /// Checking one radio button here does not uncheck the others in the group, as Android's
    /// RadioGroup does.
    /// </summary>
    public class RadioGroup : LinearLayout
    {
        public RadioGroup(Context context) : base(context) { }
        public interface IOnCheckedChangeListener : Android.Runtime.IJavaObject { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        protected ImageView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Drawable Drawable { get; private set; }
        public void SetImageBitmap(Bitmap bm) { Drawable = bm == null ? null : new BitmapDrawable(bm); }
        public void SetImageResource(int resId) { Drawable = resId == 0 ? null : Resources.GetDrawable(resId); }
    }

    public interface IAdapter : Android.Runtime.IJavaObject
    {
        int Count { get; }
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter { }
    public interface ISpinnerAdapter : IAdapter { }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    /// <summary>One TextView row (id Text1) for each item, with the item's text.</summary>
    public class ArrayAdapter<T> : BaseAdapter
    {
        readonly Context context;
        readonly IList<T> items;
        /// <summary>
        /// The resource id is ignored here and every row is a plain TextView, while Android's
        /// ArrayAdapter inflates the given layout.
        /// </summary>
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) { this.context = context; items = objects; }
        public override int Count { get { return items.Count; } }
        public override Java.Lang.Object GetItem(int position) { return items[position]?.ToString(); }
        public override long GetItemId(int position) { return position; }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var row = convertView as TextView ?? new TextView(context) { Id = Android.Resource.Id.Text1 };
            row.Text = items[position]?.ToString();
            return row;
        }
    }

    /// <summary>Holds one row view for each adapter item, built through the adapter's GetView.</summary>
    public abstract class AdapterView : ViewGroup
    {
        IAdapter adapter;
        public AdapterView(Context context) : base(context) { }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        internal IAdapter RawAdapter
        {
            get { return adapter; }
            set
            {
                adapter = value;
                Rebuild();
            }
        }

        /// <summary>Builds the rows anew, handing each old row to GetView as its convertView.</summary>
        public void Rebuild()
        {
            var old = new List<View>(Children);
            Children.Clear();
            if (adapter == null) return;
            for (int i = 0; i < adapter.Count; i++)
            {
                var row = adapter.GetView(i, i < old.Count ? old[i] : null, this);
                row.Parent = this;
                Children.Add(row);
            }
        }

        public void PerformItemClick(int position)
        {
            var row = Children[position];
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, row, position, position));
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }

        public class ItemSelectedEventArgs : EventArgs { public int Position { get; } }
    }

    public abstract class AbsListView : AdapterView { public AbsListView(Context context) : base(context) { } }

    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context) { }
        public IListAdapter Adapter { get { return (IListAdapter)RawAdapter; } set { RawAdapter = value; } }
    }

    public abstract class AbsSpinner : AdapterView
    {
        public AbsSpinner(Context context) : base(context) { }
        /// <summary>
        /// The position is ignored here and no item is selected, while Android's spinner selects
        /// and shows the item at that position.
        /// </summary>
        public void SetSelection(int position) { }
    }

    public class Spinner : AbsSpinner
    {
        public Spinner(Context context) : base(context) { }
        public ISpinnerAdapter Adapter { get { return (ISpinnerAdapter)RawAdapter; } set { RawAdapter = value; } }
    }
}

namespace Android.Webkit
{
    public abstract class WebSettings : Java.Lang.Object
    {
        public sealed class LayoutAlgorithm : Java.Lang.Object
        {
            public static LayoutAlgorithm NarrowColumns { get; } = new LayoutAlgorithm();
            public static LayoutAlgorithm SingleColumn { get; } = new LayoutAlgorithm();
        }

        public sealed class ZoomDensity : Java.Lang.Object
        {
            public static ZoomDensity Close { get; } = new ZoomDensity();
            public static ZoomDensity Far { get; } = new ZoomDensity();
            public static ZoomDensity Medium { get; } = new ZoomDensity();
        }

        public bool AllowFileAccess { get; set; }
        public bool BuiltInZoomControls { get; set; }
        public ZoomDensity DefaultZoom { get; set; }
        public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
        public bool JavaScriptEnabled { get; set; }
        public bool LoadWithOverviewMode { get; set; }
        public bool UseWideViewPort { get; set; }
        public void SetLayoutAlgorithm(LayoutAlgorithm l) { }
        public void SetSupportZoom(bool support) { }
    }

    /// <summary>A web view renders nothing: it records the URL or the data it was given.</summary>
    public class WebView : Android.Widget.AbsoluteLayout
    {
        sealed class Settings_ : WebSettings { }
        public WebView(Context context) : base(context) { }
        public WebSettings Settings { get; } = new Settings_();
        public string Url { get; private set; }
        public string Data { get; private set; }
        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) { Url = baseUrl; Data = data; }
    }
}
