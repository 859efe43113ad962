// Stand-in for Xamarin.Media: the camera and gallery are outside the app; the device answers their intents
// with a file path (Host.Pick), and the result intent gives back a MediaFile with that path.
using System;
using System.Threading.Tasks;
using Android.Content;

namespace Xamarin.Media
{
    public class StoreMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
    }

    public class StoreCameraMediaOptions : StoreMediaOptions { }

    public sealed class MediaFile : IDisposable
    {
        internal MediaFile(string path) { Path = path; }
        public string Path { get; }
        public void Dispose() { }
    }

    public class MediaPicker
    {
        public MediaPicker(Context context) { }
        public bool IsCameraAvailable { get { return true; } }
        public Intent GetTakePhotoUI(StoreCameraMediaOptions options) { return new Intent("android.media.action.IMAGE_CAPTURE"); }
        public Intent GetPickPhotoUI() { return new Intent(Intent.ActionPick).SetType("image/*"); }
    }

    public static class MediaPickerActivityExtensions
    {
        public static Task<MediaFile> GetMediaFileExtraAsync(this Intent self, Context context)
        {
            var path = self.GetStringExtra("path");
            return path == null ? Task.FromException<MediaFile>(new InvalidOperationException("no media file in the intent")) : Task.FromResult(new MediaFile(path));
        }
    }
}
