/*
 * Declares the managed view of a Java listener interface whose only callback, onMove, takes two
 * floats; IMoveAnimationListenerInvoker wraps Java implementations.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android
{
	[global::Android.Runtime.RegisterAttribute("com/privaren/android/MoveAnimationListener", "", "Com.Privaren.Android.IMoveAnimationListenerInvoker")]
	public interface IMoveAnimationListener : global::Android.Runtime.IJavaObject, IDisposable {

		[global::Android.Runtime.RegisterAttribute("onMove", "(FF)V", "GetOnMove_FFHandler:Com.Privaren.Android.IMoveAnimationListenerInvoker, gesture-imageview")]
		void OnMove (float p0, float p1);

	}
}
