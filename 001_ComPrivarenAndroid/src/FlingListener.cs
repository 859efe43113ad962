/*
 * Binds a Java gesture listener class so managed code can construct it and read its two float
 * velocity getters through JNI. Each getter looks up its method ID on first use and caches it. It
 * then calls the Java method virtually when the object is exactly this type, or nonvirtually on
 * the Java class when it is a managed subclass. The static n_ callbacks and their handler getters,
 * named in each getter's RegisterAttribute, let Java call back into a managed subclass's
 * overrides.
 */
using System;
using Android.Runtime;
using Android.Views;

namespace Com.Privaren.Android
{
	[global::Android.Runtime.RegisterAttribute("com/privaren/android/FlingListener", DoNotGenerateAcw=true)]
	public class FlingListener : global::Android.Views.GestureDetector.SimpleOnGestureListener {

		/// <summary>
		/// Filled by JNIEnv.FindClass on the first access of class_ref and reused afterwards, so
		/// the class lookup happens once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privaren/android/FlingListener", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlingListener); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether the wrapper
		/// takes ownership of the passed reference.
		/// </summary>
		protected FlingListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public FlingListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java object was created first and this managed peer
			// is being activated for it, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java class, so the instance is built from the
				// managed type rather than from this binding's class and cached constructor ID.
				if (GetType () != typeof (FlingListener)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getVelocityX;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate once and caches it; the runtime finds this method
		/// through the connector name in the getter's RegisterAttribute.
		/// </summary>
		static Delegate GetGetVelocityXHandler ()
		{
			if (cb_getVelocityX == null)
				cb_getVelocityX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetVelocityX);
			return cb_getVelocityX;
		}

		static float n_GetVelocityX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.FlingListener __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.FlingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VelocityX;
		}
#pragma warning restore 0169

		static IntPtr id_getVelocityX;
		public virtual float VelocityX {
			[global::Android.Runtime.RegisterAttribute ("getVelocityX", "()F", "GetGetVelocityXHandler")]
			get {
				if (id_getVelocityX == IntPtr.Zero)
					id_getVelocityX = JNIEnv.GetMethodID (class_ref, "getVelocityX", "()F");
				// Virtual dispatch from a managed subclass would come back to its managed override
				// and recurse, so subclasses call the Java implementation nonvirtually, looking up
				// that method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getVelocityX);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVelocityX", "()F"));
			}
		}

		static Delegate cb_getVelocityY;
#pragma warning disable 0169
		static Delegate GetGetVelocityYHandler ()
		{
			if (cb_getVelocityY == null)
				cb_getVelocityY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetVelocityY);
			return cb_getVelocityY;
		}

		static float n_GetVelocityY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.FlingListener __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.FlingListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VelocityY;
		}
#pragma warning restore 0169

		static IntPtr id_getVelocityY;
		public virtual float VelocityY {
			[global::Android.Runtime.RegisterAttribute ("getVelocityY", "()F", "GetGetVelocityYHandler")]
			get {
				if (id_getVelocityY == IntPtr.Zero)
					id_getVelocityY = JNIEnv.GetMethodID (class_ref, "getVelocityY", "()F");
				// Same dispatch rule as VelocityX.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getVelocityY);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVelocityY", "()F"));
			}
		}

	}
}
