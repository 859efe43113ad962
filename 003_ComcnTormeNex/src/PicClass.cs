/*
 * Decodes a raw app resource into a Bitmap, using options that lower its memory use, for any
 * caller holding a Context.
 */
using System.IO;

using Android.Net;
using Android.Widget;
using Android.OS;
using Android.Content;
using OBVATRA;
using Android.Graphics.Drawables;
using Android.Graphics;
using RestSharp;
using Android.Views;
using Com.cn.TormeNex.WEB;

namespace Com.cn.TormeNex
{
    class PicClass
    {
        public static void ShowGif() 
        {
          
        }
        //将资源文件读出并转换成Bitmap返回
        public static Bitmap readBitMap(Context context, int resId)
        {
            BitmapFactory.Options opt = new BitmapFactory.Options();
            // RGB 565 stores 2 bytes per pixel with no alpha, so a 100 x 100 image needs 20,000
            // bytes instead of 40,000 in ARGB 8888.
            opt.InPreferredConfig = Bitmap.Config.Rgb565;
            // With these two flags, the system may free the pixel data and decode it again from
            // shared input when the image is drawn.
            opt.InPurgeable = true;
            opt.InInputShareable = true;
            //获取资源图片
            using (Stream picture = context.Resources.OpenRawResource(resId))
                return BitmapFactory.DecodeStream(picture, null, opt);
        }
    }
}
