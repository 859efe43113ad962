/*
 * Turns Java-side gesture callbacks into .NET events. The constructor creates the matching Java
 * peer object and keeps the sender, and each callback wraps its floats in event args and passes
 * them to its handler field with that sender. __IsEmpty reports whether no handler is attached.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android {
	[global::Android.Runtime.RegisterAttribute("mono/com/privaren/android/GestureImageViewListenerImplementor")]
	sealed class IGestureImageViewListenerImplementor : global::Java.Lang.Object, global::Com.Privaren.Android.IGestureImageViewListener {
		object sender;
		public EventHandler<PositionEventArgs> OnPositionHandler;
		public EventHandler<ScaleEventArgs> OnScaleHandler;
		public EventHandler<TouchEventArgs> OnTouchHandler;

		public IGestureImageViewListenerImplementor (object sender)
			: base (JNIEnv.StartCreateInstance ("mono/com/privaren/android/GestureImageViewListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnPosition (float p0, float p1)
		{
			// The handler is copied to a local first, so a handler removed between the null check
			// and the call cannot cause a null invocation.
			var handler = OnPositionHandler;
			if (handler != null)
				handler (sender, new PositionEventArgs (p0, p1));
		}

		public void OnScale (float p0)
		{
			var handler = OnScaleHandler;
			if (handler != null)
				handler (sender, new ScaleEventArgs (p0));
		}

		public void OnTouch (float p0, float p1)
		{
			var handler = OnTouchHandler;
			if (handler != null)
				handler (sender, new TouchEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IGestureImageViewListenerImplementor value)
		{
			// Returns true only when all three handler fields are null.
			return value.OnPositionHandler == null && value.OnScaleHandler == null && value.OnTouchHandler == null;
		}
	}
}
