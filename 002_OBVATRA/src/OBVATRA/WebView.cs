using Android.Content;
using Android.Webkit;
using Android.Util;
using Android.App;

namespace OBVATRA
{
}
