/*
 * Decodes raw resources into Bitmaps with a chosen pixel format. RGB565 is the default, and
 * ARGB8888 keeps full color with alpha.
 */
using System.IO;
using Android.App;
using Android.Content;
using Android.Graphics;

namespace OBVATRA
{
    /// <summary>
    /// 读取资源图片
    /// </summary>
    public class BitmapEx
    {
        //将资源文件读出并转换成Bitmap返回（省内存的RGB565）
        public static Bitmap ReadBitmap(Context context, int resId)
        {
            // RGB565 uses 2 bytes per pixel and ARGB8888 uses 4, so a 100×100 image takes 20,000
            // bytes instead of 40,000.
            return ReadBitmap(context, resId, Bitmap.Config.Rgb565);
        }

        public static Bitmap ReadBitmap(Context context, int resId, Bitmap.Config conf)
        {
            BitmapFactory.Options opt = new BitmapFactory.Options();
            opt.InPreferredConfig = conf;
            opt.InPurgeable = true;
            opt.InInputShareable = true;
            // The using block closes the resource stream once DecodeStream returns.
            using (Stream picture = context.Resources.OpenRawResource(resId))
                return BitmapFactory.DecodeStream(picture, null, opt);
        }

        //全屏的按下/弹起背景，保留全部颜色
        public static Bitmap ReadBitmapEx(Activity act, int resId)
        {
            return ReadBitmap(act, resId, Bitmap.Config.Argb8888);
        }
    }
}
