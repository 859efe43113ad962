// Stand-in for XamarinSlideSwitch: a switch view; a tap toggles it and tells its listener Open or Close.
using Android.Content;
using Android.Views;

namespace XamarinSlideSwitch
{
    public interface ISlideListener
    {
        void Open();
        void Close();
    }

    public class SlideSwitch : View
    {
        ISlideListener listener;
        public SlideSwitch(Context context) : base(context) { }
        public bool IsOpen { get; private set; }
        public void SetState(bool isOpen) { IsOpen = isOpen; }
        /// <summary>
        /// The shape type is ignored here, while the library's switch stores it and redraws itself
        /// in that shape.
        /// </summary>
        public void SetShapeType(int shapeType) { }
        public void SetSlideListener(ISlideListener listener) { this.listener = listener; }

        protected override string State { get { return IsOpen ? "on" : "off"; } }

        public override void Tap()
        {
            IsOpen = !IsOpen;
            if (IsOpen) listener?.Open(); else listener?.Close();
        }
    }

    public partial class Resource
    {
        public partial class Attribute { public static int isOpen = 2130771969, shape = 2130771970, themeColor = 2130771968; }
        public partial class Id { public static int circle = 2131034112, rect = 2131034113; }
        public partial class String { public static int ApplicationName = 2130968577, Hello = 2130968576; }
        public partial class Styleable
        {
            public static int[] slideswitch = { 2130771968, 2130771969, 2130771970 };
            public static int slideswitch_isOpen = 1, slideswitch_shape = 2, slideswitch_themeColor = 0;
        }
    }
}
