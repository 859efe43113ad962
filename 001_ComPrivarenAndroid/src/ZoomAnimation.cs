/*
 * Lets managed code drive the Java class com/privaren/android/ZoomAnimation through JNI: it reads
 * and writes the animation length, touch point, zoom factor and listener, and calls reset and
 * update. Each managed member looks up its JNI method ID once, keeps it in a static field, then
 * calls the Java method virtually or, for managed subclasses, non-virtually on this class. In the
 * other direction, each Register attribute names a static handler getter whose delegate lets Java
 * call the managed virtual member. The Complete and ZoomEvent events share one listener
 * implementor, held through a weak reference and installed with the ZoomAnimationListener setter.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Privaren.Android {

	/// <summary>
	/// Binds this type to the Java class with that JNI name; DoNotGenerateAcw=true means no Java
	/// callable wrapper is emitted for it, so the Java class itself has to exist at run time.
	/// </summary>
	[Register ("com/privaren/android/ZoomAnimation", DoNotGenerateAcw=true)]
	public class ZoomAnimation : global::Java.Lang.Object, IAnimation {

		/// <summary>
		/// Cached class handle shared by every member; JNIEnv.FindClass with a ref argument looks
		/// the class up only while this is still zero and returns the stored handle after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privaren/android/ZoomAnimation", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared with GetType() in every member. When the
		/// runtime type is a managed subclass, calls go non-virtually to this Java class, so an
		/// override that calls base reaches the Java code instead of being dispatched back into
		/// itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZoomAnimation); }
		}

		/// <summary>
		/// Weak reference to the one listener implementor that both events add handlers to; it is
		/// read and replaced through EventHelper.
		/// </summary>
		WeakReference weak_implementor___SetZoomAnimationListener;

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
		/// reference or leaves it with the caller.
		/// </summary>
		protected ZoomAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public ZoomAnimation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, for example when the
			// instance is being created for an object made on the Java side, so no second Java
			// object is built.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java instance is created from GetType() rather than from
			// class_ref, so the Java object matches the subclass and its overrides can be reached
			// from Java.
			if (GetType () != typeof (ZoomAnimation)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// The constructor method ID is looked up once and reused for every later ZoomAnimation
			// of the exact type.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and constructor call are two steps; TransferLocalRef makes this wrapper
			// own the returned local reference, so it has to be set before FinishCreateInstance
			// uses Handle.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Each cb_ field keeps its delegate after the first request, so the same delegate is
		/// handed out each time and stays referenced.
		/// </summary>
		static Delegate cb_getAnimationLengthMS;
		/// <summary>
		/// Named by the Register attribute on the AnimationLengthMS getter; it builds the delegate
		/// that Java uses as the native body of getAnimationLengthMS.
		/// </summary>
		static Delegate GetGetAnimationLengthMSHandler ()
		{
			if (cb_getAnimationLengthMS == null)
				cb_getAnimationLengthMS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAnimationLengthMS);
			return cb_getAnimationLengthMS;
		}

		/// <summary>
		/// Entry point from Java: GetObject finds or creates the managed wrapper for the Java this
		/// without taking ownership, since the caller keeps the reference, and the virtual property
		/// is read so a subclass override answers.
		/// </summary>
		static long n_GetAnimationLengthMS (IntPtr jnienv, IntPtr native__this)
		{
			ZoomAnimation __this = global::Java.Lang.Object.GetObject<ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationLengthMS;
		}

		static Delegate cb_setAnimationLengthMS_J;
		static Delegate GetSetAnimationLengthMS_JHandler ()
		{
			if (cb_setAnimationLengthMS_J == null)
				cb_setAnimationLengthMS_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAnimationLengthMS_J);
			return cb_setAnimationLengthMS_J;
		}

		/// <summary>
		/// Receives the Java long unchanged and forwards it to the virtual setter.
		/// </summary>
		static void n_SetAnimationLengthMS_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			ZoomAnimation __this = global::Java.Lang.Object.GetObject<ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnimationLengthMS = p0;
		}

		static IntPtr id_getAnimationLengthMS;
		static IntPtr id_setAnimationLengthMS_J;
		/// <summary>
		/// Length of the animation as a long, matching the J in the JNI signatures ()J and (J)V.
		/// </summary>
		public virtual long AnimationLengthMS {
			[Register ("getAnimationLengthMS", "()J", "GetGetAnimationLengthMSHandler")]
			get {
				if (id_getAnimationLengthMS == IntPtr.Zero)
					id_getAnimationLengthMS = JNIEnv.GetMethodID (class_ref, "getAnimationLengthMS", "()J");

				// Example: a plain ZoomAnimation has GetType() equal to ThresholdType and takes
				// the cached-ID virtual call; a subclass instance instead looks the ID up on
				// ThresholdClass on every call and calls non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getAnimationLengthMS);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnimationLengthMS", "()J"));
			}
			[Register ("setAnimationLengthMS", "(J)V", "GetSetAnimationLengthMS_JHandler")]
			set {
				if (id_setAnimationLengthMS_J == IntPtr.Zero)
					id_setAnimationLengthMS_J = JNIEnv.GetMethodID (class_ref, "setAnimationLengthMS", "(J)V");

				// One JValue per parameter, in signature order; the setter's single long goes in
				// slot 0.
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAnimationLengthMS_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimationLengthMS", "(J)V"), __args);
			}
		}

		static Delegate cb_getTouchX;
		static Delegate GetGetTouchXHandler ()
		{
			if (cb_getTouchX == null)
				cb_getTouchX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTouchX);
			return cb_getTouchX;
		}

		/// <summary>
		/// Same pattern as n_GetAnimationLengthMS, returning a float for the ()F signature.
		/// </summary>
		static float n_GetTouchX (IntPtr jnienv, IntPtr native__this)
		{
			ZoomAnimation __this = global::Java.Lang.Object.GetObject<ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TouchX;
		}

		static Delegate cb_setTouchX_F;
		static Delegate GetSetTouchX_FHandler ()
		{
			if (cb_setTouchX_F == null)
				cb_setTouchX_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTouchX_F);
			return cb_setTouchX_F;
		}

		static void n_SetTouchX_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			ZoomAnimation __this = global::Java.Lang.Object.GetObject<ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TouchX = p0;
		}

		static IntPtr id_getTouchX;
		static IntPtr id_setTouchX_F;
		/// <summary>
		/// X coordinate of the touch point, read and written as a Java float.
		/// </summary>
		public virtual float TouchX {
			[Register ("getTouchX", "()F", "GetGetTouchXHandler")]
			get {
				if (id_getTouchX == IntPtr.Zero)
					id_getTouchX = JNIEnv.GetMethodID (class_ref, "getTouchX", "()F");

				// Same exact-type check as AnimationLengthMS.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getTouchX);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTouchX", "()F"));
			}
			[Register ("setTouchX", "(F)V", "GetSetTouchX_FHandler")]
			set {
				if (id_setTouchX_F == IntPtr.Zero)
					id_setTouchX_F = JNIEnv.GetMethodID (class_ref, "setTouchX", "(F)V");

				JValue[] __args = new JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTouchX_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTouchX", "(F)V"), __args);
			}
		}

		static Delegate cb_getTouchY;
		static Delegate GetGetTouchYHandler ()
		{
			if (cb_getTouchY == null)
				cb_getTouchY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTouchY);
			return cb_getTouchY;
		}

		/// <summary>
		/// Java-side entry for getTouchY; returns the managed property, so an override is honoured.
		/// </summary>
		static float n_GetTouchY (IntPtr jnienv, IntPtr native__this)
		{
			ZoomAnimation __this = global::Java.Lang.Object.GetObject<ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TouchY;
		}

		static Delegate cb_setTouchY_F;
		static Delegate GetSetTouchY_FHandler ()
		{
			if (cb_setTouchY_F == null)
				cb_setTouchY_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTouchY_F);
			return cb_setTouchY_F;
		}

		static void n_SetTouchY_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			ZoomAnimation __this = global::Java.Lang.Object.GetObject<ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TouchY = p0;
		}

		static IntPtr id_getTouchY;
		static IntPtr id_setTouchY_F;
		/// <summary>
		/// Y coordinate counterpart of TouchX, with the same float signatures.
		/// </summary>
		public virtual float TouchY {
			[Register ("getTouchY", "()F", "GetGetTouchYHandler")]
			get {
				if (id_getTouchY == IntPtr.Zero)
					id_getTouchY = JNIEnv.GetMethodID (class_ref, "getTouchY", "()F");

				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getTouchY);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTouchY", "()F"));
			}
			[Register ("setTouchY", "(F)V", "GetSetTouchY_FHandler")]
			set {
				if (id_setTouchY_F == IntPtr.Zero)
					id_setTouchY_F = JNIEnv.GetMethodID (class_ref, "setTouchY", "(F)V");

				JValue[] __args = new JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTouchY_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTouchY", "(F)V"), __args);
			}
		}

		static Delegate cb_getZoom;
		static Delegate GetGetZoomHandler ()
		{
			if (cb_getZoom == null)
				cb_getZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetZoom);
			return cb_getZoom;
		}

		/// <summary>
		/// Java-side entry for getZoom, resolving the managed wrapper without taking ownership.
		/// </summary>
		static float n_GetZoom (IntPtr jnienv, IntPtr native__this)
		{
			ZoomAnimation __this = global::Java.Lang.Object.GetObject<ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Zoom;
		}

		static Delegate cb_setZoom_F;
		static Delegate GetSetZoom_FHandler ()
		{
			if (cb_setZoom_F == null)
				cb_setZoom_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetZoom_F);
			return cb_setZoom_F;
		}

		static void n_SetZoom_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			ZoomAnimation __this = global::Java.Lang.Object.GetObject<ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Zoom = p0;
		}

		static IntPtr id_getZoom;
		static IntPtr id_setZoom_F;
		/// <summary>
		/// Zoom factor, passed to and from Java as a float.
		/// </summary>
		public virtual float Zoom {
			[Register ("getZoom", "()F", "GetGetZoomHandler")]
			get {
				if (id_getZoom == IntPtr.Zero)
					id_getZoom = JNIEnv.GetMethodID (class_ref, "getZoom", "()F");

				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getZoom);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoom", "()F"));
			}
			[Register ("setZoom", "(F)V", "GetSetZoom_FHandler")]
			set {
				if (id_setZoom_F == IntPtr.Zero)
					id_setZoom_F = JNIEnv.GetMethodID (class_ref, "setZoom", "(F)V");

				JValue[] __args = new JValue [1];
				__args [0] = new JValue (value);
				// A subclass instance reaches the Java setZoom non-virtually, looking up its
				// method ID again on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setZoom_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoom", "(F)V"), __args);
			}
		}

		static Delegate cb_getZoomAnimationListener;
		static Delegate GetGetZoomAnimationListenerHandler ()
		{
			if (cb_getZoomAnimationListener == null)
				cb_getZoomAnimationListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZoomAnimationListener);
			return cb_getZoomAnimationListener;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed listener back into a local JNI reference that is
		/// returned to the Java caller.
		/// </summary>
		static IntPtr n_GetZoomAnimationListener (IntPtr jnienv, IntPtr native__this)
		{
			ZoomAnimation __this = global::Java.Lang.Object.GetObject<ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ZoomAnimationListener);
		}

		static Delegate cb_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_;
		static Delegate GetSetZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_Handler ()
		{
			if (cb_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_ == null)
				cb_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_);
			return cb_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_;
		}

		/// <summary>
		/// Both incoming references belong to the Java caller, so neither the instance nor the
		/// listener wrapper takes ownership.
		/// </summary>
		static void n_SetZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZoomAnimation __this = global::Java.Lang.Object.GetObject<ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IZoomAnimationListener p0 = global::Java.Lang.Object.GetObject<IZoomAnimationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ZoomAnimationListener = p0;
		}

		static IntPtr id_getZoomAnimationListener;
		static IntPtr id_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_;
		/// <summary>
		/// Listener typed as the Java interface ZoomAnimationListener; the Complete and ZoomEvent
		/// accessors also assign it.
		/// </summary>
		public virtual IZoomAnimationListener ZoomAnimationListener {
			[Register ("getZoomAnimationListener", "()Lcom/privaren/android/ZoomAnimationListener;", "GetGetZoomAnimationListenerHandler")]
			get {
				if (id_getZoomAnimationListener == IntPtr.Zero)
					id_getZoomAnimationListener = JNIEnv.GetMethodID (class_ref, "getZoomAnimationListener", "()Lcom/privaren/android/ZoomAnimationListener;");

				// The object returned by the Java getter is a new local reference, so
				// TransferLocalRef lets the returned wrapper own and release it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<IZoomAnimationListener> (JNIEnv.CallObjectMethod (Handle, id_getZoomAnimationListener), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<IZoomAnimationListener> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomAnimationListener", "()Lcom/privaren/android/ZoomAnimationListener;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setZoomAnimationListener", "(Lcom/privaren/android/ZoomAnimationListener;)V", "GetSetZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_Handler")]
			set {
				if (id_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_ == IntPtr.Zero)
					id_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_ = JNIEnv.GetMethodID (class_ref, "setZoomAnimationListener", "(Lcom/privaren/android/ZoomAnimationListener;)V");

				JValue[] __args = new JValue [1];
				// The listener is wrapped in a JValue by its Java handle so it can be passed to
				// setZoomAnimationListener.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setZoomAnimationListener_Lcom_privaren_android_ZoomAnimationListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomAnimationListener", "(Lcom/privaren/android/ZoomAnimationListener;)V"), __args);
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
		/// Java-side entry for reset, forwarding to the virtual Reset.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			ZoomAnimation __this = global::Java.Lang.Object.GetObject<ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		static IntPtr id_reset;
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");

			// Same dispatch choice as the properties; reset takes no arguments, so no JValue array
			// is built.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_reset);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
		}

		static Delegate cb_update_Lcom_privaren_android_GestureImageView_J;
		static Delegate GetUpdate_Lcom_privaren_android_GestureImageView_JHandler ()
		{
			if (cb_update_Lcom_privaren_android_GestureImageView_J == null)
				cb_update_Lcom_privaren_android_GestureImageView_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, bool>) n_Update_Lcom_privaren_android_GestureImageView_J);
			return cb_update_Lcom_privaren_android_GestureImageView_J;
		}

		/// <summary>
		/// The GestureImageView reference is wrapped without ownership, the long is passed as is,
		/// and the bool from the managed Update goes back to Java.
		/// </summary>
		static bool n_Update_Lcom_privaren_android_GestureImageView_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			ZoomAnimation __this = global::Java.Lang.Object.GetObject<ZoomAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			GestureImageView p0 = global::Java.Lang.Object.GetObject<GestureImageView> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Update (p0, p1);
			return __ret;
		}

		static IntPtr id_update_Lcom_privaren_android_GestureImageView_J;
		/// <summary>
		/// Calls the Java update(GestureImageView, long) and returns its boolean result.
		/// </summary>
		[Register ("update", "(Lcom/privaren/android/GestureImageView;J)Z", "GetUpdate_Lcom_privaren_android_GestureImageView_JHandler")]
		public virtual bool Update (GestureImageView p0, long p1)
		{
			if (id_update_Lcom_privaren_android_GestureImageView_J == IntPtr.Zero)
				id_update_Lcom_privaren_android_GestureImageView_J = JNIEnv.GetMethodID (class_ref, "update", "(Lcom/privaren/android/GestureImageView;J)Z");

			// Slot 0 holds the view and slot 1 the long, matching the order in the signature
			// (Lcom/privaren/android/GestureImageView;J)Z.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_update_Lcom_privaren_android_GestureImageView_J, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "update", "(Lcom/privaren/android/GestureImageView;J)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Subscribing reuses the implementor in the weak reference while it is alive; otherwise a
		/// new one is created and installed through the ZoomAnimationListener setter, which
		/// replaces any listener assigned to that property directly.
		/// </summary>
		public event EventHandler Complete
		{
			add {
				EventHelper.AddEventHandler<IZoomAnimationListener, IZoomAnimationListenerImplementor>
				(
					ref weak_implementor___SetZoomAnimationListener,
					__CreateIZoomAnimationListenerImplementor,
					__v => ZoomAnimationListener = __v, h => h.OnCompleteHandler += value
				);
			}

			// After the handler is removed, __IsEmpty decides whether the implementor has no
			// handlers left; in that case the listener is set to null on the Java object.
			remove {
				EventHelper.RemoveEventHandler<IZoomAnimationListener, IZoomAnimationListenerImplementor>
				(
					ref weak_implementor___SetZoomAnimationListener,
					IZoomAnimationListenerImplementor.__IsEmpty,
					__v => ZoomAnimationListener = null, h => h.OnCompleteHandler -= value
				);
			}
		}

		/// <summary>
		/// Shares the implementor with Complete, so subscribing to both events installs a single
		/// Java listener carrying both handlers.
		/// </summary>
		public event EventHandler<ZoomEventArgs> ZoomEvent
		{
			add {
				EventHelper.AddEventHandler<IZoomAnimationListener, IZoomAnimationListenerImplementor>
				(
					ref weak_implementor___SetZoomAnimationListener,
					__CreateIZoomAnimationListenerImplementor,
					__v => ZoomAnimationListener = __v, h => h.OnZoomHandler += value
				);
			}
			remove {
				EventHelper.RemoveEventHandler<IZoomAnimationListener, IZoomAnimationListenerImplementor>
				(
					ref weak_implementor___SetZoomAnimationListener,
					IZoomAnimationListenerImplementor.__IsEmpty,
					__v => ZoomAnimationListener = null, h => h.OnZoomHandler -= value
				);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper; it passes this instance to the new implementor.
		/// </summary>
		IZoomAnimationListenerImplementor __CreateIZoomAnimationListenerImplementor ()
		{
			return new IZoomAnimationListenerImplementor (this);
		}
	}
}
