/*
 * Static helpers that show an OK-only alert and a single progress dialog, each built on the UI
 * thread of the activity passed in. The progress dialog lives in one static field shared by all
 * callers, and ShowProgress closes any earlier one first.
 */
using Android.App;
using Android.Content;

namespace OBVATRA
{
    /// <summary>
    /// 提示框与进度框
    /// </summary>
    public class DialogE
    {
        /// <summary>
        /// The only progress dialog being tracked. Each context passed in is cast to Activity, so
        /// it must be one.
        /// </summary>
        static ProgressDialog progress;

        public static void ShowInfo(Context context, string title, string message)
        {
            ((Activity)context).RunOnUiThread(() =>
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(context);
                builder.SetTitle(title);
                builder.SetMessage(message);
                builder.SetPositiveButton("确定", (s, e) => { });
                builder.Create().Show();
            });
        }

        //只保留一个进度框
        public static void ShowProgress(Context context, string title, string message)
        {
            CloseProgress();
            ((Activity)context).RunOnUiThread(() => { progress = ProgressDialog.Show(context, title, message); });
        }

        //可在网络回调线程中调用，没有进度框时什么也不做
        public static void CloseProgress()
        {
            // The field is copied to a local and cleared before dismissing. The lambda then acts
            // on that dialog even if the field is reassigned before it runs.
            ProgressDialog p = progress;
            progress = null;
            if (p != null)
                ((Activity)p.Context).RunOnUiThread(() => p.Dismiss());
        }
    }
}
