/*
 * Declares the managed view of a Java listener interface with three callbacks: onPosition and
 * onTouch take two floats, and onScale takes one. Each RegisterAttribute maps its method to the
 * Java signature and to a handler on IGestureImageViewListenerInvoker.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android {
	[global::Android.Runtime.RegisterAttribute ("com/privaren/android/GestureImageViewListener", "", "Com.Privaren.Android.IGestureImageViewListenerInvoker")]
	public interface IGestureImageViewListener : global::Android.Runtime.IJavaObject, IDisposable {

		[global::Android.Runtime.RegisterAttribute ("onPosition", "(FF)V", "GetOnPosition_FFHandler:Com.Privaren.Android.IGestureImageViewListenerInvoker, gesture-imageview")]
		void OnPosition (float p0, float p1);

		[global::Android.Runtime.RegisterAttribute ("onScale", "(F)V", "GetOnScale_FHandler:Com.Privaren.Android.IGestureImageViewListenerInvoker, gesture-imageview")]
		void OnScale (float p0);

		[global::Android.Runtime.RegisterAttribute ("onTouch", "(FF)V", "GetOnTouch_FFHandler:Com.Privaren.Android.IGestureImageViewListenerInvoker, gesture-imageview")]
		void OnTouch (float p0, float p1);
	}
}
