/*
 * Photo-source activity with camera, gallery and cancel buttons. Get builds a MediaPicker intent
 * and starts it for a result with code 1. OnActivityResult blocks on the media file task, passes
 * the file path as the sender to static EndSelect, then finishes. EndSelect is a public static
 * delegate field, not an event, so any caller can invoke it, and assigning with = replaces every
 * earlier handler.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using LitJson;
using Xamarin.Media;

namespace Com.cn.TormeNex
{
    [Activity(Label = "头像选取", ScreenOrientation = ScreenOrientation.Portrait,
                  WindowSoftInputMode = SoftInput.AdjustPan)]
    //这个画到所要求的区域,AdjustPan键盘上来后返回后面画面不变 
    public class 头像选取 : Activity
    {
        /// <summary>
        /// The handler stays referenced after the activity is gone, until someone clears it.
        /// </summary>
        public static EventHandler EndSelect;       //图片获取

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);          //基础构建

            SetContentView(Resource.Layout.取拍照片);

            // One variable is reused for all three buttons, and each handler is attached only if
            // that button is found.
            var button = FindViewById<Button>(Resource.Id.button_相机照片);
            if (button != null)
            {
                button.Click += delegate { Get(this,true); };
            }
            button = FindViewById<Button>(Resource.Id.button_相册照片);
            if (button != null)
            {
                button.Click += delegate { Get(this,false); };
            }
            button = FindViewById<Button>(Resource.Id.button_取消);
            if (button != null)
            {
                button.Click += delegate { Finish(); };
            }
        }

        /// <summary>
        /// 返回图片
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="resultCode"></param>
        /// <param name="data"></param>
        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            // Returns before data is touched, and the activity stays open for another choice.
            if (resultCode == Android.App.Result.Canceled)
            {
                return;
            }
            //获取图片文件
            var m = data.GetMediaFileExtraAsync(this);
            // Blocks the UI thread; if the task faults, Wait throws an AggregateException.
            m.Wait();

            if (EndSelect != null)
            {
                // The path is passed as the sender and the EventArgs is null, so handlers must
                // cast sender to string.
                EndSelect(m.Result.Path,null);
            }
            this.Finish();
        }

        #region 调用本地的相处和相机的拍照功能
        /// <summary>
        /// 获取图片
        /// </summary>
        /// <param name="cnt"></param>
        /// <param name="是否拍照"></param>
        public void Get(Activity cnt, bool 是否拍照)
        {
            //图片获取Xamarin
            var mediaPicker = new MediaPicker(cnt);
            if (是否拍照)
            {
                // Without a camera this only logs and returns, so the user gets no feedback.
                if (!mediaPicker.IsCameraAvailable)
                {
                    Console.WriteLine("No camera!");
                    return;
                }

                // Captured photos use the fixed name and directory given here.
                var intent = mediaPicker.GetTakePhotoUI(new StoreCameraMediaOptions
                {
                    Name = "test.jpg",
                    Directory = "MediaPickerSample"
                });

                // Both paths use request code 1, and OnActivityResult does not check it, so every
                // result is handled the same way.
                StartActivityForResult(intent, 1);

            }
            else
            {
                var intent = mediaPicker.GetPickPhotoUI();
                StartActivityForResult(intent, 1);
            }
        }        

        #endregion
        
    }


}
