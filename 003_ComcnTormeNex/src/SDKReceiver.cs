/*
 * Broadcast receiver that compares the intent action with two fixed action strings. It can hold an
 * Activity100 passed to its second constructor.
 */
using Android.App;
using Android.Content;

namespace Com.cn.TormeNex
{
    [BroadcastReceiver]
	public class SDKReceiver:BroadcastReceiver 
	{
        Activity100 bMapApiDemoMain;
	    public SDKReceiver() { }
        public SDKReceiver(Activity100 bMapApiDemoMain)
	    {
	        this.bMapApiDemoMain = bMapApiDemoMain;
	    }

	    public override void OnReceive(Context context, Intent intent)
		{
			string s = intent.Action;

			if (s.Equals("permission check error"))
			{
                    return;
			}
			else if (s.Equals("network error"))
			{
			}
		}
	}
}
