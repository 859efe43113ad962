/*
 * Forwards the two Java zoom-listener callbacks to managed handlers. OnZoom wraps its three floats
 * in ZoomEventArgs and OnComplete passes empty EventArgs. Each handler is raised with the sender
 * stored at construction, and only if that handler is set.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android
{
	public class ZoomEventArgs : System.EventArgs {
		public ZoomEventArgs (float p0, float p1, float p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		float p0;
		public float P0 {
			get { return p0; }
		}

		float p1;
		public float P1 {
			get { return p1; }
		}

		float p2;
		public float P2 {
			get { return p2; }
		}
	}


	[global::Android.Runtime.Register ("mono/com/privaren/android/ZoomAnimationListenerImplementor")]
	sealed class IZoomAnimationListenerImplementor : global::Java.Lang.Object, global::Com.Privaren.Android.IZoomAnimationListener {
		
		object sender;

		/// <summary>
		/// Creates the Java peer first, then runs its constructor once the managed object holds the
		/// handle.
		/// </summary>
		public IZoomAnimationListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/privaren/android/ZoomAnimationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler OnCompleteHandler;

		public void OnComplete ()
		{
			// Reading the field into a local avoids a null call if the handler is removed after
			// the check.
			var __h = OnCompleteHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		public System.EventHandler<global::Com.Privaren.Android.ZoomEventArgs> OnZoomHandler;

		public void OnZoom (float p0, float p1, float p2)
		{
			var __h = OnZoomHandler;
			if (__h != null)
				__h (sender, new global::Com.Privaren.Android.ZoomEventArgs (p0, p1, p2));
		}

		/// <summary>
		/// True only when both handlers are unset, so the listener stays needed while either one
		/// still has a subscriber.
		/// </summary>
		internal static bool __IsEmpty (IZoomAnimationListenerImplementor value)
		{
			return value.OnCompleteHandler == null && value.OnZoomHandler == null;
		}
	}

}
