// Stand-in for the PhotoView binding: the type that Activity140 names for a field.
namespace UK.CO.Senab.Photoview
{
    public class PhotoViewAttacher : Java.Lang.Object { }
}
