/*
 * Dialog-themed activity that offers to take a photo, pick one from the gallery, or cancel. Get
 * builds a camera or gallery intent with MediaPicker and starts it with request code 1.
 * OnActivityResult waits for the resulting media file, passes its path as the sender to the static
 * EndSelect event, and finishes. Because EndSelect is static, its subscribers stay attached after
 * the activity ends until they remove themselves.
 */
using System;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Xamarin.Media;
using Android.Content;

namespace OBVATRA
{
    [Activity(Label = "头像选取", WindowSoftInputMode = SoftInput.AdjustPan, ScreenOrientation = ScreenOrientation.Portrait)]
    public class 头像选取 : Activity
    {
        public static event EventHandler EndSelect = null;
       
        protected override void OnCreate(Bundle bundle)
        {


            // The theme is set before base.OnCreate and SetContentView so that the dialog style
            // applies to the window.
            SetTheme(Android.Resource.Style.ThemeDialog);
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.layout_dialogPoto);





            var Button1 = FindViewById<Button>(Resource.Id.Button1);

            // Each button is wired only if the layout contains it.
            if (Button1 != null) Button1.Click += (o, e) =>
            
            {
                 
                Get(this ,true);

            };

            var Button2 = FindViewById<Button>(Resource.Id.Button2);

            if (Button2 != null) Button2.Click += (o, e) =>
            {

                Get(this ,false);
            };

            var Button3 = FindViewById<Button>(Resource.Id.Button3);

            if (Button3 != null) {
                
                Button3.Click += (o, e) =>
                {
                    Finish();
                   
                };
            };


        }
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {

         // Cancelling returns without finishing, so the activity stays open for another choice.
         if (resultCode==Result.Canceled)
               return;


            // Wait blocks the UI thread until the media file task completes.
            var task=data.GetMediaFileExtraAsync(this);
            task.Wait();
            // The path travels as the sender and the EventArgs is null, so subscribers must cast
            // sender to string. Finish is not inside the if and runs whether or not anyone
            // subscribed.
            if (EndSelect != null)
                EndSelect(task.Result.Path, null);
                Finish();


            






        }


        public void Get(Activity cnt,Boolean 是否拍照)
        {
            var mediaPicker = new MediaPicker( cnt);
            Intent intent;

            if (是否拍照)
            {
                // Without a camera this only logs to the console and returns. No intent starts and
                // the user sees nothing.
                if (!mediaPicker.IsCameraAvailable)
                {
                    Console.WriteLine("No camera!");
                    return;
                }
                intent = mediaPicker.GetTakePhotoUI(new StoreCameraMediaOptions
                {
                    Name = "test.jpg",
                    Directory = "MediaPickerSample"
                });
            }
            else
            {
                intent = mediaPicker.GetPickPhotoUI();
            }






            // Starts from this activity rather than from cnt, so the result comes back to this
            // OnActivityResult, which does not check request code 1.
            this.StartActivityForResult(intent, 1);

        }
    }
}
