/*
 * Declares the managed view of a Java listener interface with two callbacks, onComplete with no
 * arguments and onZoom with three floats. Each is mapped through RegisterAttribute to a handler on
 * IZoomAnimationListenerInvoker.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android
{
	[global::Android.Runtime.RegisterAttribute("com/privaren/android/ZoomAnimationListener", "", "Com.Privaren.Android.IZoomAnimationListenerInvoker")]
	public interface IZoomAnimationListener : global::Android.Runtime.IJavaObject, IDisposable {

		[global::Android.Runtime.RegisterAttribute("onComplete", "()V", "GetOnCompleteHandler:Com.Privaren.Android.IZoomAnimationListenerInvoker, gesture-imageview")]
		void OnComplete ();

		[global::Android.Runtime.RegisterAttribute("onZoom", "(FFF)V", "GetOnZoom_FFFHandler:Com.Privaren.Android.IZoomAnimationListenerInvoker, gesture-imageview")]
		void OnZoom (float p0, float p1, float p2);

	}
}
