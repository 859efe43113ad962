/*
 * Picasso transformation that returns the centered square crop of a bitmap. It recycles the source
 * when a new bitmap was created, and Key is the cache name.
 */
using System;
using System.Linq;
using Android.Graphics;

namespace PicassoTransformations
{
    public class CropSquareTransformation : Java.Lang.Object,Squareup.Picasso.ITransformation
    {
        public Bitmap Transform(Bitmap source)
        {
            int size = Math.Min(source.Width, source.Height);
            // For 100x400, size is 100, x is 0 and y is 150.
            int x = (source.Width - size) / 2;
            int y = (source.Height - size) / 2;
            var result = Bitmap.CreateBitmap(source, x, y, size, size);
            if (result != source)
            {
                source.Recycle();
            }
            return result;
        }

        public String Key()
        {
            return "square";
        }
    }
}
