// Stand-in for Square Picasso: downloads the image over HTTP (or reads the file), decodes it with BitmapFactory,
// applies Resize/Fit and the transformation, and sets it into the ImageView on the UI thread; the error drawable on failure.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Android;
using Android.Content;
using Android.Graphics;
using Android.Widget;

namespace Squareup.Picasso
{
    public interface ITransformation : Android.Runtime.IJavaObject
    {
        Bitmap Transform(Bitmap source);
        string Key();
    }

    public class Picasso : Java.Lang.Object
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        Picasso() { }
        public static Picasso With(Context context) { return new Picasso(); }
        public RequestCreator Load(string path) { return new RequestCreator(() => http.GetByteArrayAsync(path)); }
        public RequestCreator Load(Java.IO.File file) { return new RequestCreator(() => File.ReadAllBytesAsync(file.Path)); }
    }

    public class RequestCreator : Java.Lang.Object
    {
        readonly Func<Task<byte[]>> fetch;
        int width, height, errorResId;
        bool fit;
        ITransformation transformation;

        internal RequestCreator(Func<Task<byte[]>> fetch) { this.fetch = fetch; }
        /// <summary>
        /// No cropping happens here, while the library's CenterCrop crops the resized image to fill
        /// the target size.
        /// </summary>
        public RequestCreator CenterCrop() { return this; }
        public RequestCreator Error(int errorResId) { this.errorResId = errorResId; return this; }
        public RequestCreator Fit() { fit = true; return this; }
        public RequestCreator Resize(int targetWidth, int targetHeight) { width = targetWidth; height = targetHeight; return this; }
        /// <summary>
        /// A later call replaces the transformation here, while the library keeps each one and
        /// applies them in turn.
        /// </summary>
        public RequestCreator Transform(ITransformation transformation) { this.transformation = transformation; return this; }

        public void Into(ImageView target)
        {
            Task.Run(async () =>
            {
                byte[] data = null;
                try { data = await fetch(); } catch (Exception) { }
                Host.Enqueue(() => Deliver(target, data));
            });
        }

        void Deliver(ImageView target, byte[] data)
        {
            var bitmap = data == null ? null : BitmapFactory.DecodeByteArray(data, 0, data.Length);
            if (bitmap == null)
            {
                if (errorResId != 0) target.SetImageResource(errorResId);
                return;
            }
            if (fit) bitmap = Bitmap.CreateScaledBitmap(bitmap, target.Width, target.Height, true);
            else if (width > 0 && height > 0) bitmap = Bitmap.CreateScaledBitmap(bitmap, width, height, true);
            if (transformation != null) bitmap = transformation.Transform(bitmap);
            target.SetImageBitmap(bitmap);
        }
    }
}
