/*
 * Picasso transformation that center-crops a bitmap to a square and draws it as an anti-aliased
 * circle on a new bitmap, recycling the intermediate bitmaps. Key gives Picasso a fixed cache
 * name.
 */
using System;
using System.Linq;
using Android.Graphics;
using Squareup.Picasso;

namespace PicassoTransformations
{
    public class CircleTransform : Java.Lang.Object,ITransformation
    {
        public Bitmap Transform(Bitmap source)
        {
            int size = Math.Min(source.Width, source.Height);

            // Centers the crop. For 300x200, size is 200, x is 50 and y is 0.
            int x = (source.Width - size) / 2;
            int y = (source.Height - size) / 2;

            var squaredBitmap = Bitmap.CreateBitmap(source, x, y, size, size);
            // CreateBitmap can return the source itself when the crop covers all of it, so the
            // source is recycled only when a new bitmap was made.
            if (squaredBitmap != source)
            {
                source.Recycle();
            }

            var bitmap = Bitmap.CreateBitmap(size, size, squaredBitmap.GetConfig());

            var canvas = new Canvas(bitmap);
            var paint = new Paint();
            var shader = new BitmapShader(squaredBitmap, Shader.TileMode.Clamp, Shader.TileMode.Clamp);
            paint.SetShader(shader);
            paint.AntiAlias = true;

            // A radius of half the side touches all four edges and leaves the corners undrawn.
            float r = size / 2f;
            canvas.DrawCircle(r, r, r, paint);

            squaredBitmap.Recycle();
            return bitmap;
        }
        public string Key()
        {
            return "circle";
        }
    }
}
