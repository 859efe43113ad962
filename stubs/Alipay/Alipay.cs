// Stand-in for the Alipay SDK (Com.Alipay.Sdk.App.PayTask). It is a billing service, so it always answers unpaid:
// an Alipay account is found on the device, but every payment ends with status 6001 (cancelled), never 9000.
// Its answers are private; nothing outside tests/ changes them.
using Android.App;

namespace Com.Alipay.Sdk.App
{
    public class PayTask : Java.Lang.Object
    {
        static bool accountExists = true;
        static string answer = "resultStatus={6001};memo={操作已经取消。};result={}";

        public PayTask(Activity activity) { }
        public string Version { get { return "15.0.0"; } }
        public bool CheckAccountIfExist() { return accountExists; }
        public string Pay(string payInfo) { return answer; }
    }
}
