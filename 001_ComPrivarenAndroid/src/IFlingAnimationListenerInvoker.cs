/*
 * Wraps a Java object that implements the fling-animation listener interface, so managed code can
 * call onComplete and onMove on it. Calls coming from Java are routed into managed implementations
 * through the static n_ callbacks. The constructor checks the handle's type and keeps a global
 * reference to its runtime class. Method IDs are looked up against that class once per instance,
 * and Dispose releases the reference.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace Com.Privaren.Android
{
	[global::Android.Runtime.RegisterAttribute("com/privaren/android/FlingAnimationListener", DoNotGenerateAcw=true)]
	internal class IFlingAnimationListenerInvoker : global::Java.Lang.Object, IFlingAnimationListener {

		/// <summary>
		/// Resolved once, when the type is first initialized, and used only to check incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/privaren/android/FlingAnimationListener");

		public static new IFlingAnimationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFlingAnimationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a handle of the wrong Java type fails with an
			// InvalidCastException naming its actual class instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.privaren.android.FlingAnimationListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference taken in the constructor; zeroing it stops a second
			// Dispose from deleting it twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFlingAnimationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame,
			// so it is promoted to a global one the invoker keeps, and the local is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFlingAnimationListenerInvoker); }
		}

		static Delegate cb_onComplete;
#pragma warning disable 0169
		static Delegate GetOnCompleteHandler ()
		{
			if (cb_onComplete == null)
				cb_onComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnComplete);
			return cb_onComplete;
		}

		static void n_OnComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.IFlingAnimationListener __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IFlingAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnComplete ();
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field rather than static, because it is looked up on this object's runtime
		/// class and not on a fixed class.
		/// </summary>
		IntPtr id_onComplete;
		public void OnComplete ()
		{
			if (id_onComplete == IntPtr.Zero)
				id_onComplete = JNIEnv.GetMethodID (class_ref, "onComplete", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onComplete);
		}

		static Delegate cb_onMove_FF;
#pragma warning disable 0169
		static Delegate GetOnMove_FFHandler ()
		{
			if (cb_onMove_FF == null)
				cb_onMove_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnMove_FF);
			return cb_onMove_FF;
		}

		static void n_OnMove_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Privaren.Android.IFlingAnimationListener __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IFlingAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMove (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onMove_FF;
		public void OnMove (float p0, float p1)
		{
			if (id_onMove_FF == IntPtr.Zero)
				id_onMove_FF = JNIEnv.GetMethodID (class_ref, "onMove", "(FF)V");
			// Each float is wrapped in a JValue for the JNI call.
			JNIEnv.CallVoidMethod (Handle, id_onMove_FF, new JValue (p0), new JValue (p1));
		}

	}
}
