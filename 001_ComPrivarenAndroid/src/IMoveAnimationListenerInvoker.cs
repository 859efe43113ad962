/*
 * Wraps a Java object that implements the Java MoveAnimationListener interface so managed code can
 * call onMove on it through JNI. The constructor checks the handle's class and keeps a global
 * reference to the object's own class. OnMove looks up the method ID on that class once and caches
 * it. The static n_OnMove_FF goes the other way: it turns a call arriving from Java into a call on
 * the managed listener found for that handle.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android
{
	[Register ("com/privaren/android/MoveAnimationListener", DoNotGenerateAcw=true)]
	class IMoveAnimationListenerInvoker : global::Java.Lang.Object, IMoveAnimationListener {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/privaren/android/MoveAnimationListener");
		IntPtr class_ref;

		public static new IMoveAnimationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMoveAnimationListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.privaren.android.MoveAnimationListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor. Zeroing it keeps a second
		/// Dispose from deleting it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong class
		/// throws InvalidCastException before any peer is bound.
		/// </summary>
		public IMoveAnimationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local and short-lived. A global copy is
			// kept and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMoveAnimationListenerInvoker); }
		}

		static Delegate cb_onMove_FF;
		static Delegate GetOnMove_FFHandler ()
		{
			if (cb_onMove_FF == null)
				cb_onMove_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnMove_FF);
			return cb_onMove_FF;
		}

		static void n_OnMove_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			IMoveAnimationListener __this = global::Java.Lang.Object.GetObject<IMoveAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMove (p0, p1);
		}

		/// <summary>
		/// Cached per instance, not statically, because it is resolved on class_ref, the class of
		/// this particular object.
		/// </summary>
		IntPtr id_onMove_FF;
		public void OnMove (float p0, float p1)
		{
			if (id_onMove_FF == IntPtr.Zero)
				id_onMove_FF = JNIEnv.GetMethodID (class_ref, "onMove", "(FF)V");
			JNIEnv.CallVoidMethod (Handle, id_onMove_FF, new JValue (p0), new JValue (p1));
		}

	}
}
