/*
 * Adapts the Java fling-animation listener interface to .NET events. The Java peer forwards
 * onComplete and onMove here, and each call is raised on the matching handler with the stored
 * sender. MoveEventArgs carries the two floats from OnMove unchanged.
 */
using System;

using Android.Runtime;
using Android.Views;

namespace Com.Privaren.Android
{
	public class MoveEventArgs : global::System.EventArgs
	{

		public MoveEventArgs (float p0, float p1)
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

	[global::Android.Runtime.Register ("mono/com/privaren/android/FlingAnimationListenerImplementor")]
	internal sealed class IFlingAnimationListenerImplementor
		: global::Java.Lang.Object, global::Com.Privaren.Android.IFlingAnimationListener
	{
		object sender;

		/// <summary>
		/// Creates the Java peer by class name with its no-argument constructor, and the wrapper
		/// takes over the returned local reference before the sender is stored.
		/// </summary>
		public IFlingAnimationListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/privaren/android/FlingAnimationListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0169

		public EventHandler OnCompleteHandler;
		public EventHandler<MoveEventArgs> OnMoveHandler;
		#pragma warning restore 0169

		#region IFlingAnimationListenerImplementor implementation

		public void OnComplete ()
		{
			// Copying the delegate first stops a handler removed on another thread between the
			// null check and the call from causing a NullReferenceException.
			var __h = OnCompleteHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public void OnMove (float p0, float p1)
		{
			var __h = OnMoveHandler;
			if (__h != null)
				__h (sender, new MoveEventArgs (p0, p1));
		}
		#endregion
		/// <summary>
		/// True only when both handlers are null, so nothing is subscribed.
		/// </summary>
		internal static bool __IsEmpty (IFlingAnimationListenerImplementor value)
		{
			return
				value.OnCompleteHandler == null &&
				value.OnMoveHandler == null;
		}
	}

	[global::Android.Runtime.RegisterAttribute("com/privaren/android/FlingAnimationListener", "", "Com.Privaren.Android.IFlingAnimationListenerInvoker")]
	public interface IFlingAnimationListener : global::Android.Runtime.IJavaObject, IDisposable {

		[global::Android.Runtime.RegisterAttribute("onComplete", "()V", "GetOnCompleteHandler:Com.Privaren.Android.IFlingAnimationListenerInvoker, gesture-imageview")]
		void OnComplete ();

		[global::Android.Runtime.RegisterAttribute("onMove", "(FF)V", "GetOnMove_FFHandler:Com.Privaren.Android.IFlingAnimationListenerInvoker, gesture-imageview")]
		void OnMove (float p0, float p1);

	}
}
