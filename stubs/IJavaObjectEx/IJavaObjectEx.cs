// Stand-in for the IJavaObjectEx library: only the Resource class that the app's Resource.designer.cs assigns.
namespace IJavaObjectEx
{
    public partial class Resource
    {
        public partial class String
        {
            public static int library_name = 2130968576;
        }
    }
}
