/*
 * Exposes the Java MoveAnimations class to managed code and lets managed subclasses override its
 * members. Each property or method caches its JNI method ID in a static field and calls into Java.
 * Plain instances get a virtual call; subclasses get a non-virtual call on ThresholdClass. The n_
 * methods carry calls from Java back into the managed members; their delegates are built once by
 * the Get...Handler methods named in the Register attributes. The MoveAnimation event sits on top
 * of SetMoveAnimationListener: it creates one IMoveAnimationListenerImplementor on demand and
 * holds it only weakly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Privaren.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.privaren.android']/class[@name='MoveAnimations']"
	[global::Android.Runtime.Register ("com/privaren/android/MoveAnimations", DoNotGenerateAcw=true)]
	public class MoveAnimations : global::Java.Lang.Object, global::Com.Privaren.Android.IAnimation {
		/// <summary>
		/// Filled by FindClass on the first read of class_ref. Later reads return this cached class
		/// instead of searching again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privaren/android/MoveAnimations", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java and managed type this wrapper was written
		/// for. The members compare GetType() with ThresholdType to tell a managed subclass from a
		/// plain instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MoveAnimations); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object. transfer says whether this wrapper takes
		/// over the reference it is given.
		/// </summary>
		protected MoveAnimations (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Java no-argument constructor ID, looked up only on the path that creates a plain
		/// MoveAnimations.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.privaren.android']/class[@name='MoveAnimations']/constructor[@name='MoveAnimations' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public MoveAnimations () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle was bound before this body ran, the Java object already exists and no
			// second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own Java
				// peer class, so Java calls to overridden members reach the managed overrides.
				// Using class_ref here would build a plain MoveAnimations instead.
				if (GetType () != typeof (MoveAnimations)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Plain instance: allocate through the cached constructor ID, bind the handle
				// while taking over the local reference, then run the Java constructor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Built once by GetGetAnimationTimeMSHandler and shared by every instance. The runtime
		/// finds it through the connector name in the getter's Register attribute.
		/// </summary>
		static Delegate cb_getAnimationTimeMS;
		static Delegate GetGetAnimationTimeMSHandler ()
		{
			if (cb_getAnimationTimeMS == null)
				cb_getAnimationTimeMS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAnimationTimeMS);
			return cb_getAnimationTimeMS;
		}

		/// <summary>
		/// Entered from Java when getAnimationTimeMS is called on an object with a managed peer. It
		/// finds that peer without taking the reference and returns its AnimationTimeMS, so a
		/// managed override runs.
		/// </summary>
		static long n_GetAnimationTimeMS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.MoveAnimations __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MoveAnimations> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationTimeMS;
		}

		static Delegate cb_setAnimationTimeMS_J;
		static Delegate GetSetAnimationTimeMS_JHandler ()
		{
			if (cb_setAnimationTimeMS_J == null)
				cb_setAnimationTimeMS_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAnimationTimeMS_J);
			return cb_setAnimationTimeMS_J;
		}

		/// <summary>
		/// Forwards a Java setAnimationTimeMS call to the managed setter, so an override of
		/// AnimationTimeMS sees the new value.
		/// </summary>
		static void n_SetAnimationTimeMS_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Privaren.Android.MoveAnimations __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MoveAnimations> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnimationTimeMS = p0;
		}

		/// <summary>
		/// Static because they are resolved on class_ref, which is the same for every instance.
		/// Each getter and setter keeps its own ID.
		/// </summary>
		static IntPtr id_getAnimationTimeMS;
		static IntPtr id_setAnimationTimeMS_J;
		public virtual unsafe long AnimationTimeMS {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MoveAnimations']/method[@name='getAnimationTimeMS' and count(parameter)=0]"
			[Register ("getAnimationTimeMS", "()J", "GetGetAnimationTimeMSHandler")]
			get {
				if (id_getAnimationTimeMS == IntPtr.Zero)
					id_getAnimationTimeMS = JNIEnv.GetMethodID (class_ref, "getAnimationTimeMS", "()J");
				try {
					// Exact type: a normal virtual call. Subclass: a non-virtual call to the Java
					// implementation on ThresholdClass, because a virtual call would dispatch back
					// to the managed override and recurse when that override calls base. That path
					// looks up its ID on each call instead of using the cached one.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getAnimationTimeMS);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnimationTimeMS", "()J"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MoveAnimations']/method[@name='setAnimationTimeMS' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setAnimationTimeMS", "(J)V", "GetSetAnimationTimeMS_JHandler")]
			set {
				// The value goes to Java as a JValue long, matching the J in the (J)V signature.
				if (id_setAnimationTimeMS_J == IntPtr.Zero)
					id_setAnimationTimeMS_J = JNIEnv.GetMethodID (class_ref, "setAnimationTimeMS", "(J)V");
				try {

					// Same split as the getter: a subclass calling base.AnimationTimeMS reaches
					// the Java setter non-virtually instead of looping back into its own override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAnimationTimeMS_J, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimationTimeMS", "(J)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Same one-time delegate caching as the other members, here for the getTargetX connector.
		/// </summary>
		static Delegate cb_getTargetX;
		static Delegate GetGetTargetXHandler ()
		{
			if (cb_getTargetX == null)
				cb_getTargetX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTargetX);
			return cb_getTargetX;
		}

		/// <summary>
		/// Java-to-managed entry for getTargetX. It returns the managed TargetX, including any
		/// override.
		/// </summary>
		static float n_GetTargetX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.MoveAnimations __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MoveAnimations> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TargetX;
		}

		static Delegate cb_setTargetX_F;
		static Delegate GetSetTargetX_FHandler ()
		{
			if (cb_setTargetX_F == null)
				cb_setTargetX_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTargetX_F);
			return cb_setTargetX_F;
		}

		/// <summary>
		/// Java-to-managed entry for setTargetX, routed through the virtual TargetX setter.
		/// </summary>
		static void n_SetTargetX_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.MoveAnimations __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MoveAnimations> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TargetX = p0;
		}

		static IntPtr id_getTargetX;
		static IntPtr id_setTargetX_F;
		/// <summary>
		/// Bound to Java getTargetX and setTargetX with signatures ()F and (F)V. The call pattern
		/// matches AnimationTimeMS.
		/// </summary>
		public virtual unsafe float TargetX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MoveAnimations']/method[@name='getTargetX' and count(parameter)=0]"
			[Register ("getTargetX", "()F", "GetGetTargetXHandler")]
			get {
				if (id_getTargetX == IntPtr.Zero)
					id_getTargetX = JNIEnv.GetMethodID (class_ref, "getTargetX", "()F");
				try {
					// A subclass call goes non-virtually to the Java implementation, with its ID
					// looked up fresh on ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getTargetX);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetX", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MoveAnimations']/method[@name='setTargetX' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTargetX", "(F)V", "GetSetTargetX_FHandler")]
			set {
				if (id_setTargetX_F == IntPtr.Zero)
					id_setTargetX_F = JNIEnv.GetMethodID (class_ref, "setTargetX", "(F)V");
				try {

					// The float is sent as a JValue to match the F in (F)V.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTargetX_F, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTargetX", "(F)V"), new JValue (value));
				} finally {
				}
			}
		}

		static Delegate cb_getTargetY;
		static Delegate GetGetTargetYHandler ()
		{
			if (cb_getTargetY == null)
				cb_getTargetY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTargetY);
			return cb_getTargetY;
		}

		static float n_GetTargetY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.MoveAnimations __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MoveAnimations> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TargetY;
		}

		static Delegate cb_setTargetY_F;
		static Delegate GetSetTargetY_FHandler ()
		{
			if (cb_setTargetY_F == null)
				cb_setTargetY_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTargetY_F);
			return cb_setTargetY_F;
		}

		static void n_SetTargetY_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.MoveAnimations __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MoveAnimations> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TargetY = p0;
		}

		static IntPtr id_getTargetY;
		static IntPtr id_setTargetY_F;
		/// <summary>
		/// Same binding pattern as TargetX, on Java getTargetY and setTargetY.
		/// </summary>
		public virtual unsafe float TargetY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MoveAnimations']/method[@name='getTargetY' and count(parameter)=0]"
			[Register ("getTargetY", "()F", "GetGetTargetYHandler")]
			get {
				if (id_getTargetY == IntPtr.Zero)
					id_getTargetY = JNIEnv.GetMethodID (class_ref, "getTargetY", "()F");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getTargetY);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetY", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MoveAnimations']/method[@name='setTargetY' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTargetY", "(F)V", "GetSetTargetY_FHandler")]
			set {
				if (id_setTargetY_F == IntPtr.Zero)
					id_setTargetY_F = JNIEnv.GetMethodID (class_ref, "setTargetY", "(F)V");
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTargetY_F, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTargetY", "(F)V"), new JValue (value));
				} finally {
				}
			}
		}

		static Delegate cb_reset;
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Java-to-managed entry for reset, dispatching to the managed Reset so an override runs.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.MoveAnimations __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MoveAnimations> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MoveAnimations']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// Resolved once on class_ref and shared by all instances, since the field is static.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reset);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
			} finally {
			}
		}

		static Delegate cb_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_;
		static Delegate GetSetMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_Handler ()
		{
			if (cb_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_ == null)
				cb_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_);
			return cb_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_;
		}

		/// <summary>
		/// The listener handle is mapped to its managed IMoveAnimationListener before the virtual
		/// setter is called, so an override receives a managed object and not a raw handle.
		/// </summary>
		static void n_SetMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privaren.Android.MoveAnimations __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MoveAnimations> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Privaren.Android.IMoveAnimationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IMoveAnimationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMoveAnimationListener (p0);
		}

		static IntPtr id_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MoveAnimations']/method[@name='setMoveAnimationListener' and count(parameter)=1 and parameter[1][@type='com.privaren.android.MoveAnimationListener']]"
		[Register ("setMoveAnimationListener", "(Lcom/privaren/android/MoveAnimationListener;)V", "GetSetMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_Handler")]
		public virtual unsafe void SetMoveAnimationListener (global::Com.Privaren.Android.IMoveAnimationListener p0)
		{
			// The MoveAnimation event also calls this: with a fresh implementor when one is
			// created, and with null once its last handler is removed.
			if (id_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_ == IntPtr.Zero)
				id_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_ = JNIEnv.GetMethodID (class_ref, "setMoveAnimationListener", "(Lcom/privaren/android/MoveAnimationListener;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMoveAnimationListener_Lcom_privaren_android_MoveAnimationListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMoveAnimationListener", "(Lcom/privaren/android/MoveAnimationListener;)V"), new JValue (p0));
			} finally {
			}
		}

		static Delegate cb_update_Lcom_privaren_android_GestureImageView_J;
		static Delegate GetUpdate_Lcom_privaren_android_GestureImageView_JHandler ()
		{
			if (cb_update_Lcom_privaren_android_GestureImageView_J == null)
				cb_update_Lcom_privaren_android_GestureImageView_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, bool>) n_Update_Lcom_privaren_android_GestureImageView_J);
			return cb_update_Lcom_privaren_android_GestureImageView_J;
		}

		/// <summary>
		/// Converts the view handle to its managed GestureImageView, calls the managed Update, and
		/// hands its bool result back to Java.
		/// </summary>
		static bool n_Update_Lcom_privaren_android_GestureImageView_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Privaren.Android.MoveAnimations __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MoveAnimations> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Privaren.Android.GestureImageView p0 = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Update (p0, p1);
			return __ret;
		}

		static IntPtr id_update_Lcom_privaren_android_GestureImageView_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MoveAnimations']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.privaren.android.GestureImageView'] and parameter[2][@type='long']]"
		[Register ("update", "(Lcom/privaren/android/GestureImageView;J)Z", "GetUpdate_Lcom_privaren_android_GestureImageView_JHandler")]
		public virtual unsafe bool Update (global::Com.Privaren.Android.GestureImageView p0, long p1)
		{
			// Signature (Lcom/privaren/android/GestureImageView;J)Z: a GestureImageView and a long
			// in, a boolean out.
			if (id_update_Lcom_privaren_android_GestureImageView_J == IntPtr.Zero)
				id_update_Lcom_privaren_android_GestureImageView_J = JNIEnv.GetMethodID (class_ref, "update", "(Lcom/privaren/android/GestureImageView;J)Z");
			try {

				// Both arguments are passed as JValues in declaration order, and the boolean
				// result comes straight back from Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_update_Lcom_privaren_android_GestureImageView_J, new JValue (p0), new JValue (p1));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lcom/privaren/android/GestureImageView;J)Z"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		/// <summary>
		/// Weak reference to the implementor shared by all MoveAnimation subscribers. If it is
		/// empty or the object has been collected, the next added handler leads to a new one.
		/// </summary>
		WeakReference weak_implementor_SetMoveAnimationListener;

		/// <summary>
		/// Adding reuses the current implementor, or creates and registers a new one through
		/// __CreateIMoveAnimationListenerImplementor and SetMoveAnimationListener, then appends the
		/// handler to its Handler field. Removing takes the handler off; once __IsEmpty reports
		/// none left, SetMoveAnimationListener(null) detaches the listener.
		/// </summary>
		public event EventHandler<global::Com.Privaren.Android.MoveAnimationEventArgs> MoveAnimation {
			add {
				EventHelper.AddEventHandler<global::Com.Privaren.Android.IMoveAnimationListener, global::Com.Privaren.Android.IMoveAnimationListenerImplementor>(
						ref weak_implementor_SetMoveAnimationListener, __CreateIMoveAnimationListenerImplementor,
						h => SetMoveAnimationListener (h), h => h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Privaren.Android.IMoveAnimationListener, global::Com.Privaren.Android.IMoveAnimationListenerImplementor>(
						ref weak_implementor_SetMoveAnimationListener, global::Com.Privaren.Android.IMoveAnimationListenerImplementor.__IsEmpty,
						h => SetMoveAnimationListener (null), h => h.Handler -= value);
			}
		}

		/// <summary>
		/// The implementor gets this instance as sender, so MoveAnimation handlers receive the
		/// MoveAnimations object whose listener fired.
		/// </summary>
		global::Com.Privaren.Android.IMoveAnimationListenerImplementor __CreateIMoveAnimationListenerImplementor ()
		{
			return new global::Com.Privaren.Android.IMoveAnimationListenerImplementor (this);
		}
	}
}
