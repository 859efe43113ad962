// Stand-in for the Alipay SDK (Com.Alipay.Sdk.App.PayTask). It is a billing service, so it always answers unpaid:
// no Alipay app is on the device, the account check is false, and every payment ends with a status other than 9000.
using Android.App;

namespace Com.Alipay.Sdk.App
{
    public class PayTask : Java.Lang.Object
    {
        public PayTask(Activity activity) { }
        public string Version { get { return "15.0.0"; } }
        public bool CheckAccountIfExist() { return false; }
        public string Pay(string payInfo) { return "resultStatus={6001};memo={用户中途取消};result={}"; }
    }
}
