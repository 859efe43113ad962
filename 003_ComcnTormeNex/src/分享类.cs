/*
 * A bare Dialog that loads its layout when first shown and adds no other behaviour.
 */
using Android.App;
using Android.OS;

namespace Com.cn.TormeNex
{
    /// <summary>
    /// 停车成功后从底部弹出的分享框（调用者在Show之前设置无标题，所以内容在OnCreate里设置）
    /// </summary>
    public class 分享类 : Dialog
    {
        public 分享类(Activity context) : base(context) { }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.layoutNull);
        }
    }
}
