/*
 * Forwards a Java move callback to managed code. A Java peer object implements the listener, and
 * each OnMove call wraps its two floats in MoveAnimationEventArgs and raises Handler with the
 * sender stored at construction.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android
{
	public class MoveAnimationEventArgs : System.EventArgs {
		public MoveAnimationEventArgs (float p0, float p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		float p0;
		public float P0 {
			get { return p0; }
		}

		float p1;
		public float P1 {
			get { return p1; }
		}
	}


	[global::Android.Runtime.Register ("mono/com/privaren/android/MoveAnimationListenerImplementor")]
	sealed class IMoveAnimationListenerImplementor : global::Java.Lang.Object, global::Com.Privaren.Android.IMoveAnimationListener {
		
		object sender;

		/// <summary>
		/// StartCreateInstance allocates the Java peer. FinishCreateInstance runs its constructor
		/// only after the managed object owns the handle.
		/// </summary>
		public IMoveAnimationListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/privaren/android/MoveAnimationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler<global::Com.Privaren.Android.MoveAnimationEventArgs> Handler;

		public void OnMove (float p0, float p1)
		{
			// Copying Handler to a local first means a handler removed between the null check and
			// the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Privaren.Android.MoveAnimationEventArgs (p0, p1));
		}

		/// <summary>
		/// True when no handler is left, meaning the listener can be detached.
		/// </summary>
		internal static bool __IsEmpty (IMoveAnimationListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

}
