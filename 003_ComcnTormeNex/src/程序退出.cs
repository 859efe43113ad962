/*
 * Declares the empty class 程序退出 in this namespace, with no members.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Runtime;

using System.Timers;
using Android.Widget;
using OBVATRA;



#region 界面_程序退出循环管理_02
namespace Com.cn.TormeNex
{
    public class 程序退出
	{

	}


}
#endregion
