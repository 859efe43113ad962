/*
 * Lets managed code call a Java object that implements the Java ZoomAnimationListener interface,
 * and routes calls from Java back to managed listeners. The constructor rejects handles of other
 * classes and holds the object's class with a global reference, which Dispose releases. OnComplete
 * and OnZoom each resolve their JNI method ID on that class the first time and reuse it
 * afterwards. The static n_ methods are reached through delegates that the Get...Handler methods
 * build once; they look up the managed listener for a Java handle and forward the call.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android
{
	[Register ("com/privaren/android/ZoomAnimationListener", DoNotGenerateAcw=true)]
	class IZoomAnimationListenerInvoker : global::Java.Lang.Object, IZoomAnimationListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/privaren/android/ZoomAnimationListener");
		IntPtr class_ref;

		public static new IZoomAnimationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IZoomAnimationListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the actual Java class when the handle is not an
		/// instance of the listener interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.privaren.android.ZoomAnimationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IZoomAnimationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference tied to the current JNI frame. The global
			// copy outlives it, so the local one is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IZoomAnimationListenerInvoker); }
		}

		static Delegate cb_onComplete;
		static Delegate GetOnCompleteHandler ()
		{
			if (cb_onComplete == null)
				cb_onComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnComplete);
			return cb_onComplete;
		}

		static void n_OnComplete (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the handle belongs to the calling Java frame, so the managed wrapper
			// must not take it over or free it.
			IZoomAnimationListener __this = global::Java.Lang.Object.GetObject<IZoomAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete ();
		}

		IntPtr id_onComplete;
		public void OnComplete ()
		{
			// A zero ID means not looked up yet. The signature ()V is a method with no arguments
			// that returns void.
			if (id_onComplete == IntPtr.Zero)
				id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onComplete);
		}

		static Delegate cb_onZoom_FFF;
		static Delegate GetOnZoom_FFFHandler ()
		{
			if (cb_onZoom_FFF == null)
				cb_onZoom_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_OnZoom_FFF);
			return cb_onZoom_FFF;
		}

		static void n_OnZoom_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			IZoomAnimationListener __this = global::Java.Lang.Object.GetObject<IZoomAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnZoom (p0, p1, p2);
		}

		IntPtr id_onZoom_FFF;
		public void OnZoom (float p0, float p1, float p2)
		{
			// The three floats are passed in order as JValue arguments matching the (FFF)V
			// signature.
			if (id_onZoom_FFF == IntPtr.Zero)
				id_onZoom_FFF = JNIEnv.GetMethodID (class_ref, "onZoom", "(FFF)V");
			JNIEnv.CallVoidMethod (Handle, id_onZoom_FFF, new JValue (p0), new JValue (p1), new JValue (p2));
		}

	}
}
