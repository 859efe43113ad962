// Stand-in for CircularImageViewLibrary: the round image view is an ImageView; a renderer is not rebuilt.
using Android.Content;

namespace CircularImageViewLibrary
{
    public class CircularImageView : Android.Widget.ImageView
    {
        public CircularImageView(Context context) : base(context) { }
    }

    public partial class Resource
    {
        public partial class String
        {
            public static int library_name = 2130968576;
        }
    }
}
