/*
 * Wraps a Java object that implements the Animation interface so that managed code can call its
 * update method through JNI, and lets Java call back into a managed implementation. The
 * constructor checks the handle against a class reference that is looked up once per type. It then
 * keeps a global reference to the instance's runtime class, which Dispose releases. Update finds
 * its method ID on the first call and caches it for that instance. The static n_Update path turns
 * raw handles into managed objects and forwards the call to IAnimation.Update.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.privaren.android']/interface[@name='Animation']"
	[global::Android.Runtime.Register ("com/privaren/android/Animation", DoNotGenerateAcw=true)]
	internal class IAnimationInvoker : global::Java.Lang.Object, global::Com.Privaren.Android.IAnimation {
		/// <summary>
		/// Global reference to the instance's runtime class. ThresholdClass returns it and Update's
		/// method ID lookup uses it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Privaren.Android.IAnimation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IAnimation> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes ownership of the handle, so a handle of the wrong
		/// type throws InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.privaren.android.Animation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only when it is non-zero and is then zeroed, so a second
			// Dispose does not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAnimationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference and then the local one is freed.
			IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (class_ref);
			JNIEnv.DeleteLocalRef (class_ref);
		}

		/// <summary>
		/// Static initializer, so FindClass runs once per type before any constructor calls
		/// Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/privaren/android/Animation");

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAnimationInvoker); }
		}

		static Delegate cb_update_Lcom_privaren_android_GestureImageView_J;
#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_privaren_android_GestureImageView_JHandler ()
		{
			// The delegate is created lazily and cached in a static field, so every call after the
			// first returns the same instance.
			if (cb_update_Lcom_privaren_android_GestureImageView_J == null)
				cb_update_Lcom_privaren_android_GestureImageView_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, bool>) n_Update_Lcom_privaren_android_GestureImageView_J);
			return cb_update_Lcom_privaren_android_GestureImageView_J;
		}

		/// <summary>
		/// Entry point from Java. Both handles are wrapped with DoNotTransfer because Java still
		/// owns them, and the managed Update's bool is passed straight back.
		/// </summary>
		static bool n_Update_Lcom_privaren_android_GestureImageView_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Privaren.Android.IAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Privaren.Android.GestureImageView p0 = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Update (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_update_Lcom_privaren_android_GestureImageView_J;
		public bool Update (global::Com.Privaren.Android.GestureImageView p0, long p1)
		{
			// The method ID is looked up once per instance. The signature takes a GestureImageView
			// and a long and returns a boolean.
			if (id_update_Lcom_privaren_android_GestureImageView_J == IntPtr.Zero)
				id_update_Lcom_privaren_android_GestureImageView_J = JNIEnv.GetMethodID (class_ref, "update", "(Lcom/privaren/android/GestureImageView;J)Z");
			bool __ret = JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_update_Lcom_privaren_android_GestureImageView_J, new JValue (p0), new JValue (p1));
			return __ret;
		}

	}

}
