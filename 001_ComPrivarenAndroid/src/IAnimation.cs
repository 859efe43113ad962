/*
 * Declares the managed view of a Java interface with one update method that takes a view and a
 * long and returns a bool; IAnimationInvoker wraps Java implementations.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android
{
	[global::Android.Runtime.RegisterAttribute("com/privaren/android/Animation", "", "Com.Privaren.Android.IAnimationInvoker")]
	public interface IAnimation : global::Android.Runtime.IJavaObject, IDisposable {
		[global::Android.Runtime.RegisterAttribute("update", "(Lcom/privaren/android/GestureImageView;J)Z", "GetUpdate_Lcom_privaren_android_GestureImageView_JHandler:Com.Privaren.Android.IAnimationInvoker, gesture-imageview")]
		bool Update (global::Com.Privaren.Android.GestureImageView p0, long p1);
	}
}
