/*
 * Picasso transformation that center-crops to a square, then masks it with a rounded rectangle
 * whose corner radius is vl pixels, 10 by default. Transform recycles the source when a copy was
 * made, and it recycles the square once GetRoundedCornerBitmap has drawn it.
 */
using System;
using System.Linq;
using Android.Graphics;
using Squareup.Picasso;

namespace PicassoTransformations
{
    public class RoundedCornerTransform : Java.Lang.Object,ITransformation
    {
        int vl = 10;
        public RoundedCornerTransform()
        {
        }
        public RoundedCornerTransform(int pixels)
        {
            vl = pixels;
        }
        public Bitmap Transform(Bitmap source)
        {
            int size = Math.Min(source.Width, source.Height);

            int x = (source.Width - size) / 2;
            int y = (source.Height - size) / 2;

            var squaredBitmap = Bitmap.CreateBitmap(source, x, y, size, size);
            if (squaredBitmap != source)
            {
                source.Recycle();
            }
           
            Bitmap bitmap = GetRoundedCornerBitmap(squaredBitmap, vl);
           
            squaredBitmap.Recycle();
            return bitmap;
        }

        public string Key()
        {
            return "RoundedCorner";
        }

        public Bitmap GetRoundedCornerBitmap(Bitmap bitmap, int pixels)
        {
            // The output is ARGB_8888 so the area outside the rounded shape can stay transparent.
            Bitmap output = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(output);

            Paint paint = new Paint();
            Rect rect = new Rect(0, 0, bitmap.Width, bitmap.Height);
            RectF rectF = new RectF(rect);
            float roundPx = pixels;

            paint.AntiAlias = true;
            // Clears to transparent, then draws the rounded shape as a mask. Its gray color never
            // shows, because the next draw replaces the opaque pixels.
            canvas.DrawARGB(0, 0, 0, 0);
            paint.Color = Android.Graphics.Color.Argb(255, 66, 66, 66);
            canvas.DrawRoundRect(rectF, roundPx, roundPx, paint);

            // SrcIn keeps the bitmap's pixels only where the rounded mask is opaque, so the
            // corners stay transparent.
            paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
            canvas.DrawBitmap(bitmap, rect, rect, paint);
            return output;
        }

    }
}
