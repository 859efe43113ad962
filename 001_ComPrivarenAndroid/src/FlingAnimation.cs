/*
 * Wraps a Java animation class so managed code can create instances and call its setFactor,
 * setListener, setVelocityX, setVelocityY and update methods through JNI, and so managed
 * subclasses can override them. Each public method looks up a JNI method ID on first use, caches
 * it in a static field, and then calls into Java. Each method also has a static n_ callback and a
 * cached delegate, which the Get...Handler method named in its Register attribute returns. Through
 * these, calls that start in Java reach a managed override. ThresholdType and ThresholdClass
 * decide on each call whether the Java call is virtual or goes to this class's own implementation.
 */
using System;
using Android.Runtime;


namespace Com.Privaren.Android
{
	[global::Android.Runtime.Register("com/privaren/android/FlingAnimation", DoNotGenerateAcw=true)]
	public class FlingAnimation : global::Java.Lang.Object, global::Com.Privaren.Android.IAnimation {

		/// <summary>
		/// Cached JNI class reference, filled by the first read of class_ref and then shared by
		/// every instance and by all the method-ID lookups below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument returns the stored handle when it is already set;
				// otherwise it looks the class up by name and stores it, so the name lookup
				// happens only once.
				return JNIEnv.FindClass ("com/privaren/android/FlingAnimation", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// Each method compares this with GetType(). When the runtime type differs, calls go
		/// nonvirtually to this Java class, so a managed override that calls base does not loop
		/// back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (FlingAnimation); }
		}
	
		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the wrapper takes over the given reference.
		/// </summary>
		protected FlingAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.privaren.android']/class[@name='FlingAnimation']/constructor[@name='FlingAnimation' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FlingAnimation ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set before this body runs means the Java peer exists, for
			// example when Java created the object and the runtime is building its managed
			// wrapper, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java counterpart, so it is created by managed type rather than through this class's
			// constructor ID.
			if (GetType () != typeof (FlingAnimation)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and reused by every later construction of this
			// exact type.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation is split into a start step and a finish step, so the new local reference is
			// adopted as Handle (TransferLocalRef hands ownership to this wrapper) before
			// FinishCreateInstance completes the construction.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// The delegate is built on the first request and held in a static field, so every
		/// registration reuses one instance for the life of the process.
		/// </summary>
		static Delegate cb_setFactor_F;

		static Delegate GetSetFactor_FHandler ()
		{
			// Wraps n_SetFactor_F with JNINativeWrapper so it can be given to Java as the native
			// implementation of setFactor.
			if (cb_setFactor_F == null)
				cb_setFactor_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetFactor_F);
			return cb_setFactor_F;
		}

		static void n_SetFactor_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			// Finds the managed object paired with the Java receiver without taking ownership of
			// the reference, then calls the virtual method so that a subclass override runs.
			global::Com.Privaren.Android.FlingAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.FlingAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFactor (p0);
		}

		static IntPtr id_setFactor_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='FlingAnimation']/method[@name='setFactor' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setFactor", "(F)V", "GetSetFactor_FHandler")]
		public virtual void SetFactor (float p0)
		{
			// The method ID is cached in a static field after the first call; it belongs to this
			// Java class and all instances reuse it.
			if (id_setFactor_F == IntPtr.Zero)
				id_setFactor_F = JNIEnv.GetMethodID (class_ref, "setFactor", "(F)V");

			// Exact type: a normal virtual Java call. Subclass: a nonvirtual call on
			// ThresholdClass, whose method ID is looked up again on every call. Example: a
			// subclass override of SetFactor that calls base.SetFactor(2f) takes the else branch
			// and runs the Java class's own setFactor with 2f, instead of bouncing back to the
			// override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setFactor_F, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFactor", "(F)V"), new JValue (p0));
		}

		static Delegate cb_setListener_Lcom_privaren_android_FlingAnimationListener_;

		static Delegate GetSetListener_Lcom_privaren_android_FlingAnimationListener_Handler ()
		{
			if (cb_setListener_Lcom_privaren_android_FlingAnimationListener_ == null)
				cb_setListener_Lcom_privaren_android_FlingAnimationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_privaren_android_FlingAnimationListener_);
			return cb_setListener_Lcom_privaren_android_FlingAnimationListener_;
		}

		static void n_SetListener_Lcom_privaren_android_FlingAnimationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privaren.Android.FlingAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.FlingAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener argument is resolved to its managed form without taking ownership of
			// the reference, just like the receiver.
			global::Com.Privaren.Android.IFlingAnimationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IFlingAnimationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}

		static IntPtr id_setListener_Lcom_privaren_android_FlingAnimationListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='FlingAnimation']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.privaren.android.FlingAnimationListener']]"
		[Register ("setListener", "(Lcom/privaren/android/FlingAnimationListener;)V", "GetSetListener_Lcom_privaren_android_FlingAnimationListener_Handler")]
		public virtual void SetListener (global::Com.Privaren.Android.IFlingAnimationListener p0)
		{
			if (id_setListener_Lcom_privaren_android_FlingAnimationListener_ == IntPtr.Zero)
				id_setListener_Lcom_privaren_android_FlingAnimationListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/privaren/android/FlingAnimationListener;)V");

			// Follows the same dispatch rule as SetFactor; the listener goes to Java as an object
			// reference inside a JValue.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_privaren_android_FlingAnimationListener_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/privaren/android/FlingAnimationListener;)V"), new JValue (p0));
		}

		static Delegate cb_setVelocityX_F;

		static Delegate GetSetVelocityX_FHandler ()
		{
			if (cb_setVelocityX_F == null)
				cb_setVelocityX_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetVelocityX_F);
			return cb_setVelocityX_F;
		}

		static void n_SetVelocityX_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.FlingAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.FlingAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVelocityX (p0);
		}

		static IntPtr id_setVelocityX_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='FlingAnimation']/method[@name='setVelocityX' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setVelocityX", "(F)V", "GetSetVelocityX_FHandler")]
		public virtual void SetVelocityX (float p0)
		{
			if (id_setVelocityX_F == IntPtr.Zero)
				id_setVelocityX_F = JNIEnv.GetMethodID (class_ref, "setVelocityX", "(F)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setVelocityX_F, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVelocityX", "(F)V"), new JValue (p0));
		}

		static Delegate cb_setVelocityY_F;

		static Delegate GetSetVelocityY_FHandler ()
		{
			if (cb_setVelocityY_F == null)
				cb_setVelocityY_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetVelocityY_F);
			return cb_setVelocityY_F;
		}

		static void n_SetVelocityY_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.FlingAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.FlingAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVelocityY (p0);
		}

		static IntPtr id_setVelocityY_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='FlingAnimation']/method[@name='setVelocityY' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setVelocityY", "(F)V", "GetSetVelocityY_FHandler")]
		public virtual void SetVelocityY (float p0)
		{
			if (id_setVelocityY_F == IntPtr.Zero)
				id_setVelocityY_F = JNIEnv.GetMethodID (class_ref, "setVelocityY", "(F)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setVelocityY_F, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVelocityY", "(F)V"), new JValue (p0));
		}

		static Delegate cb_update_Lcom_privaren_android_GestureImageView_J;

		static Delegate GetUpdate_Lcom_privaren_android_GestureImageView_JHandler ()
		{
			if (cb_update_Lcom_privaren_android_GestureImageView_J == null)
				cb_update_Lcom_privaren_android_GestureImageView_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, bool>) n_Update_Lcom_privaren_android_GestureImageView_J);
			return cb_update_Lcom_privaren_android_GestureImageView_J;
		}

		/// <summary>
		/// Handles Java's update calls when a subclass overrides Update; p1 carries the Java long
		/// unchanged.
		/// </summary>
		static bool n_Update_Lcom_privaren_android_GestureImageView_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Privaren.Android.FlingAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.FlingAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Privaren.Android.GestureImageView p0 = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java receives the managed result as the boolean return value of update.
			bool __ret = __this.Update (p0, p1);
			return __ret;
		}

		static IntPtr id_update_Lcom_privaren_android_GestureImageView_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='FlingAnimation']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.privaren.android.GestureImageView'] and parameter[2][@type='long']]"
		[Register ("update", "(Lcom/privaren/android/GestureImageView;J)Z", "GetUpdate_Lcom_privaren_android_GestureImageView_JHandler")]
		public virtual bool Update (global::Com.Privaren.Android.GestureImageView p0, long p1)
		{
			if (id_update_Lcom_privaren_android_GestureImageView_J == IntPtr.Zero)
				id_update_Lcom_privaren_android_GestureImageView_J = JNIEnv.GetMethodID (class_ref, "update", "(Lcom/privaren/android/GestureImageView;J)Z");

			// Returns the boolean that the Java update method returns. p0 is passed as an object
			// reference and p1 as a 64-bit long, matching the (…;J)Z signature.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_update_Lcom_privaren_android_GestureImageView_J, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lcom/privaren/android/GestureImageView;J)Z"), new JValue (p0), new JValue (p1));
		}

		IFlingAnimationListenerImplementor __CreateIFlingAnimationListenerImplementor ()
		{
			return new IFlingAnimationListenerImplementor (this);
		}
	}

}
