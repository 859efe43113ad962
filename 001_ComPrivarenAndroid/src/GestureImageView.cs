/*
 * Exposes a Java image view class to C# by forwarding its constructors, properties and methods
 * through JNI to the Java object behind each instance, and by letting Java call back into C#
 * overrides. Each bound member pairs a cached JNI method ID, used when C# calls into Java, with a
 * cached delegate and an n_ entry point, used when Java invokes a member that a C# subclass
 * overrides. Calls on a plain instance dispatch virtually in Java, while calls on a C# subclass go
 * nonvirtually to this Java class so that overrides calling base do not loop. The three events
 * share one listener object, created on first subscription and installed through the
 * GestureImageViewListener setter.
 */
using System;

namespace Com.Privaren.Android
{
	using System;
	using System.Runtime.CompilerServices;
	using global::Android.Runtime;
	using global::Android.Views;
	using global::Android.Widget;
	using global::Android.Util;
	using global::Android.Content;
	using Java.Lang;
	using global::Android.OS;


	// Metadata.xml XPath class reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']"
	[global::Android.Runtime.Register ("com/privaren/android/GestureImageView", DoNotGenerateAcw=true)]
	public class GestureImageView : global::Android.Widget.ImageView {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/field[@name='GLOBAL_NS']"
		[Register ("GLOBAL_NS")]
		public const string GlobalNs = "http://schemas.android.com/apk/res/android";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/field[@name='LOCAL_NS']"
		[Register ("LOCAL_NS")]
		public const string LocalNs = "http://schemas.privaren.com/android";
		
		
		/// <summary>
		/// Starts as zero and is filled by the first class_ref read; every JNI lookup in this class
		/// goes through that cached class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class once per process: FindClass writes the handle into
		/// java_class_handle by reference and returns the cached value on later reads, so method ID
		/// lookups below do not search for the class again.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				// The class name here must match the name in the Register attribute on the type,
				// otherwise method IDs looked up against this handle would belong to a different
				// class.
				return JNIEnv.FindClass ("com/privaren/android/GestureImageView", ref java_class_handle);
			}
		}


		/// <summary>
		/// Paired with ThresholdType, this tells each member which Java class to call nonvirtually
		/// when the runtime type is a C# subclass rather than this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}


		/// <summary>
		/// Every bound member compares GetType() with this value; only an exact match takes the
		/// virtual call path with the cached method ID.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GestureImageView); }
		}
		
		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected GestureImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the two-argument Java constructor, looked up on first use by the
		/// exact-type path and reused for every later instance.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/constructor[@name='GestureImageView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe GestureImageView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this managed object is being built for a Java object that
			// exists, so creating a second Java instance here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass has its own Java type, so the Java object must be created from
				// that type rather than from this class; otherwise Java would never route
				// overridden calls back to the subclass.
				if (GetType () != typeof (GestureImageView)) {
					// StartCreateInstance allocates the Java object without running its
					// constructor, and SetHandle with TransferLocalRef lets this wrapper take over
					// the returned local reference, so the handle is known before any Java
					// constructor code can call back into C#.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue[]{
								new JValue (p0), new JValue (p1)}),
							JniHandleOwnership.TransferLocalRef);	
					// Runs the Java constructor with the same signature on the object just
					// allocated; the subclass's Java type must declare a constructor with this
					// signature or the lookup fails.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", new JValue[]{
								new JValue (p0), new JValue (p1)});
					// Returning here keeps the exact-type code below from also creating an
					// instance of the base Java class.
					return;
				}

				// The constructor ID is resolved only once; a zero value means no instance of this
				// exact type has been built yet in this process.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				// Same two-phase sequence as the subclass branch, but against the cached class
				// handle and constructor ID, which skips resolving the class from the managed
				// type.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue[]{new JValue (p0), new JValue (p1)}),
						JniHandleOwnership.TransferLocalRef);
				// Passing the class and method ID invokes this class's own constructor on the
				// freshly allocated object, completing the instance that SetHandle already
				// attached.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, new JValue[]{new JValue (p0), new JValue (p1)});
			} finally {
			}
		}

		/// <summary>
		/// Cached JNI ID of the constructor that also takes an int after the attribute set; filled
		/// only by the exact-type path of the three-argument constructor.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/constructor[@name='GestureImageView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe GestureImageView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the two-argument constructor: an existing handle means the Java
			// side already owns a peer and no new object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass is allocated from its own Java type with the three-argument
				// signature, so that type needs a matching constructor taking the int as its last
				// parameter.
				if (GetType () != typeof (GestureImageView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue[]{
								new JValue (p0), new JValue (p1), new JValue (p2)}),
							JniHandleOwnership.TransferLocalRef);	
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", new JValue[]{
								new JValue (p0), new JValue (p1), new JValue (p2)});
					return;
				}

				// Looked up once and kept in a static field, so every later three-argument
				// construction of this exact type skips the method search.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue[]{new JValue (p0), new JValue (p1), new JValue (p2)}),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, new JValue[]{new JValue (p0), new JValue (p1), new JValue (p2)});
			} finally {
			}
		}

		/// <summary>
		/// Cached JNI ID of the single-argument constructor, which receives only the context.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/constructor[@name='GestureImageView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe GestureImageView (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when the managed object is being attached to a Java object
			// created elsewhere.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates through the subclass's Java type with a context-only signature; the
				// two create calls must stay in this order so the handle exists before the Java
				// constructor runs.
				if (GetType () != typeof (GestureImageView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue[]{
								new JValue (p0)}),
							JniHandleOwnership.TransferLocalRef);	
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue[]{
								new JValue (p0)});
					return;
				}

				// Resolved on the first exact-type construction with only a context; later
				// constructions reuse the stored ID.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, new JValue[]{new JValue (p0)}),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, new JValue[]{new JValue (p0)});
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate handed to Java for getCenterX; it stays null until Java first asks
		/// for the callback.
		/// </summary>
		static Delegate cb_getCenterX;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CenterX; the runtime calls it when a Java subclass
		/// peer registers its native methods, and the delegate is created once and returned on
		/// every later request.
		/// </summary>
		static Delegate GetGetCenterXHandler ()
		{
			if (cb_getCenterX == null)
				cb_getCenterX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCenterX);
			return cb_getCenterX;
		}

		/// <summary>
		/// Entry point when Java calls getCenterX on a subclass peer: it resolves the C# object
		/// from the borrowed Java reference and reads the virtual property, so a C# override
		/// supplies the value.
		/// </summary>
		static float n_GetCenterX (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java reference belongs to the calling frame; the
			// wrapper must not release it.
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CenterX;
		}
#pragma warning restore 0169

		static IntPtr id_getCenterX;
		/// <summary>
		/// Virtual so that a subclass can override it; the n_GetCenterX callback reads this
		/// property so an override's value is what Java receives.
		/// </summary>
		public virtual float CenterX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getCenterX' and count(parameter)=0]"
			[Register ("getCenterX", "()F", "GetGetCenterXHandler")]
			get {
				// The method ID is fetched once against this class and cached for the exact-type
				// path only.
				if (id_getCenterX == IntPtr.Zero)
					id_getCenterX = JNIEnv.GetMethodID (class_ref, "getCenterX", "()F");
				// For a plain instance the Java call dispatches virtually with the cached ID; for
				// a subclass the else branch calls this class's implementation nonvirtually, so an
				// override calling base reaches Java code here instead of bouncing back into
				// itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getCenterX);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCenterX", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for the getCenterY callback, filled on the first request from the
		/// runtime.
		/// </summary>
		static Delegate cb_getCenterY;
#pragma warning disable 0169
		static Delegate GetGetCenterYHandler ()
		{
			if (cb_getCenterY == null)
				cb_getCenterY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCenterY);
			return cb_getCenterY;
		}

		/// <summary>
		/// Java-side entry for getCenterY; it returns whatever the C# property, including any
		/// override, yields for the resolved instance.
		/// </summary>
		static float n_GetCenterY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CenterY;
		}
#pragma warning restore 0169

		static IntPtr id_getCenterY;
		/// <summary>
		/// Works like CenterX: the nonvirtual branch looks up the method ID on ThresholdClass on
		/// every call instead of using the cached field.
		/// </summary>
		public virtual float CenterY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getCenterY' and count(parameter)=0]"
			[Register ("getCenterY", "()F", "GetGetCenterYHandler")]
			get {
				// Cached once per process; the ID is valid for any instance of this class.
				if (id_getCenterY == IntPtr.Zero)
					id_getCenterY = JNIEnv.GetMethodID (class_ref, "getCenterY", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getCenterY);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCenterY", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for the getDeviceOrientation callback registered for Java subclass peers.
		/// </summary>
		static Delegate cb_getDeviceOrientation;
#pragma warning disable 0169
		static Delegate GetGetDeviceOrientationHandler ()
		{
			if (cb_getDeviceOrientation == null)
				cb_getDeviceOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeviceOrientation);
			return cb_getDeviceOrientation;
		}

		/// <summary>
		/// Maps a Java call of getDeviceOrientation to the virtual C# property, returning its int
		/// unchanged.
		/// </summary>
		static int n_GetDeviceOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeviceOrientation;
		}
#pragma warning restore 0169

		static IntPtr id_getDeviceOrientation;
		/// <summary>
		/// Returns the Java int as is; no mapping to a C# enum is applied, so callers compare raw
		/// values.
		/// </summary>
		public virtual int DeviceOrientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getDeviceOrientation' and count(parameter)=0]"
			[Register ("getDeviceOrientation", "()I", "GetGetDeviceOrientationHandler")]
			get {
				if (id_getDeviceOrientation == IntPtr.Zero)
					id_getDeviceOrientation = JNIEnv.GetMethodID (class_ref, "getDeviceOrientation", "()I");
				// The nonvirtual branch is what keeps an overriding getter that calls base from
				// recursing through Java back into the override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDeviceOrientation);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeviceOrientation", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for getGestureImageViewListener, which Java calls when a C# subclass
		/// overrides the listener property.
		/// </summary>
		static Delegate cb_getGestureImageViewListener;
#pragma warning disable 0169
		static Delegate GetGetGestureImageViewListenerHandler ()
		{
			if (cb_getGestureImageViewListener == null)
				cb_getGestureImageViewListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGestureImageViewListener);
			return cb_getGestureImageViewListener;
		}

		/// <summary>
		/// Object returns need a handle Java can use, so the listener read from the C# property is
		/// converted into a JNI reference before returning.
		/// </summary>
		static IntPtr n_GetGestureImageViewListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference that Java owns after the call
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.GestureImageViewListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the listener setter callback, built on first request.
		/// </summary>
		static Delegate cb_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_;
#pragma warning disable 0169
		static Delegate GetSetGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_Handler ()
		{
			if (cb_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_ == null)
				cb_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_);
			return cb_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_;
		}

		/// <summary>
		/// Java entry for setGestureImageViewListener: wraps the incoming Java listener as a C#
		/// interface and assigns it through the virtual setter.
		/// </summary>
		static void n_SetGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener reference is borrowed from the Java frame, hence DoNotTransfer; the
			// wrapper does not release it.
			global::Com.Privaren.Android.IGestureImageViewListener p0 = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IGestureImageViewListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GestureImageViewListener = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate ID caches for the getter and setter, each filled the first time its accessor
		/// runs on an exact-type instance.
		/// </summary>
		static IntPtr id_getGestureImageViewListener;
		static IntPtr id_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_;
		/// <summary>
		/// The three events at the end of this class install their shared implementor through this
		/// setter, so direct assignments and event subscriptions act on the same Java setter.
		/// </summary>
		public virtual global::Com.Privaren.Android.IGestureImageViewListener GestureImageViewListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getGestureImageViewListener' and count(parameter)=0]"
			[Register ("getGestureImageViewListener", "()Lcom/privaren/android/GestureImageViewListener;", "GetGetGestureImageViewListenerHandler")]
			get {
				// Looked up on the first read and reused by later reads on exact-type instances.
				if (id_getGestureImageViewListener == IntPtr.Zero)
					id_getGestureImageViewListener = JNIEnv.GetMethodID (class_ref, "getGestureImageViewListener", "()Lcom/privaren/android/GestureImageViewListener;");
				// CallObjectMethod returns a local reference; TransferLocalRef lets GetObject take
				// it over, so the wrapper releases that local reference once it has the object.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IGestureImageViewListener> (JNIEnv.CallObjectMethod  (Handle, id_getGestureImageViewListener), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IGestureImageViewListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGestureImageViewListener", "()Lcom/privaren/android/GestureImageViewListener;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setGestureImageViewListener' and count(parameter)=1 and parameter[1][@type='com.privaren.android.GestureImageViewListener']]"
			[Register ("setGestureImageViewListener", "(Lcom/privaren/android/GestureImageViewListener;)V", "GetSetGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_Handler")]
			set {
				// Resolved on the first assignment; the getter's cached ID is separate and not
				// shared.
				if (id_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_ == IntPtr.Zero)
					id_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_ = JNIEnv.GetMethodID (class_ref, "setGestureImageViewListener", "(Lcom/privaren/android/GestureImageViewListener;)V");

				// The listener is passed as a JValue, which carries its Java handle; the else
				// branch again avoids virtual re-entry for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGestureImageViewListener_Lcom_privaren_android_GestureImageViewListener_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGestureImageViewListener", "(Lcom/privaren/android/GestureImageViewListener;)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Delegate cache for the getImageHeight callback.
		/// </summary>
		static Delegate cb_getImageHeight;
#pragma warning disable 0169
		static Delegate GetGetImageHeightHandler ()
		{
			if (cb_getImageHeight == null)
				cb_getImageHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageHeight);
			return cb_getImageHeight;
		}

		/// <summary>
		/// Returns the C# property's value to a Java caller, so a C# override of ImageHeight is
		/// visible to Java code.
		/// </summary>
		static int n_GetImageHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageHeight;
		}
#pragma warning restore 0169

		static IntPtr id_getImageHeight;
		/// <summary>
		/// Int value read straight from Java; no conversion or range check happens here.
		/// </summary>
		public virtual int ImageHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getImageHeight' and count(parameter)=0]"
			[Register ("getImageHeight", "()I", "GetGetImageHeightHandler")]
			get {
				// Method ID cached on first use for the exact-type path.
				if (id_getImageHeight == IntPtr.Zero)
					id_getImageHeight = JNIEnv.GetMethodID (class_ref, "getImageHeight", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getImageHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageHeight", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the getImageWidth callback.
		/// </summary>
		static Delegate cb_getImageWidth;
#pragma warning disable 0169
		static Delegate GetGetImageWidthHandler ()
		{
			if (cb_getImageWidth == null)
				cb_getImageWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageWidth);
			return cb_getImageWidth;
		}

		/// <summary>
		/// Java-side entry for getImageWidth that defers to the virtual C# property.
		/// </summary>
		static int n_GetImageWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageWidth;
		}
#pragma warning restore 0169

		static IntPtr id_getImageWidth;
		/// <summary>
		/// Same two-path dispatch as ImageHeight, returning the Java int unchanged.
		/// </summary>
		public virtual int ImageWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getImageWidth' and count(parameter)=0]"
			[Register ("getImageWidth", "()I", "GetGetImageWidthHandler")]
			get {
				if (id_getImageWidth == IntPtr.Zero)
					id_getImageWidth = JNIEnv.GetMethodID (class_ref, "getImageWidth", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getImageWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageWidth", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the getImageX callback.
		/// </summary>
		static Delegate cb_getImageX;
#pragma warning disable 0169
		static Delegate GetGetImageXHandler ()
		{
			if (cb_getImageX == null)
				cb_getImageX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetImageX);
			return cb_getImageX;
		}

		/// <summary>
		/// Routes a Java call of getImageX to the C# property so an override answers it.
		/// </summary>
		static float n_GetImageX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageX;
		}
#pragma warning restore 0169

		static IntPtr id_getImageX;
		/// <summary>
		/// Float read through JNI; the subclass path looks up the ID on ThresholdClass for each
		/// call.
		/// </summary>
		public virtual float ImageX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getImageX' and count(parameter)=0]"
			[Register ("getImageX", "()F", "GetGetImageXHandler")]
			get {
				if (id_getImageX == IntPtr.Zero)
					id_getImageX = JNIEnv.GetMethodID (class_ref, "getImageX", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getImageX);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageX", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for the getImageY callback.
		/// </summary>
		static Delegate cb_getImageY;
#pragma warning disable 0169
		static Delegate GetGetImageYHandler ()
		{
			if (cb_getImageY == null)
				cb_getImageY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetImageY);
			return cb_getImageY;
		}

		/// <summary>
		/// Java-side entry for getImageY, resolving the instance and reading the virtual property.
		/// </summary>
		static float n_GetImageY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageY;
		}
#pragma warning restore 0169

		static IntPtr id_getImageY;
		/// <summary>
		/// Mirrors ImageX for the other coordinate.
		/// </summary>
		public virtual float ImageY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getImageY' and count(parameter)=0]"
			[Register ("getImageY", "()F", "GetGetImageYHandler")]
			get {
				if (id_getImageY == IntPtr.Zero)
					id_getImageY = JNIEnv.GetMethodID (class_ref, "getImageY", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getImageY);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageY", "()F"));
			}
		}

		/// <summary>
		/// Delegate cache for the isLandscape callback.
		/// </summary>
		static Delegate cb_isLandscape;
#pragma warning disable 0169
		static Delegate GetIsLandscapeHandler ()
		{
			if (cb_isLandscape == null)
				cb_isLandscape = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLandscape);
			return cb_isLandscape;
		}

		/// <summary>
		/// Bridges a Java isLandscape call to the C# property, returning its bool as a JNI boolean.
		/// </summary>
		static bool n_IsLandscape (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLandscape;
		}
#pragma warning restore 0169

		static IntPtr id_isLandscape;
		/// <summary>
		/// Boolean read through CallBooleanMethod; the C# property drops the Java is prefix while
		/// the Register attribute keeps the Java name.
		/// </summary>
		public virtual bool IsLandscape {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='isLandscape' and count(parameter)=0]"
			[Register ("isLandscape", "()Z", "GetIsLandscapeHandler")]
			get {
				if (id_isLandscape == IntPtr.Zero)
					id_isLandscape = JNIEnv.GetMethodID (class_ref, "isLandscape", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLandscape);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLandscape", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the isOrientationAligned callback.
		/// </summary>
		static Delegate cb_isOrientationAligned;
#pragma warning disable 0169
		static Delegate GetIsOrientationAlignedHandler ()
		{
			if (cb_isOrientationAligned == null)
				cb_isOrientationAligned = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOrientationAligned);
			return cb_isOrientationAligned;
		}

		/// <summary>
		/// Java entry for isOrientationAligned that defers to the virtual property.
		/// </summary>
		static bool n_IsOrientationAligned (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOrientationAligned;
		}
#pragma warning restore 0169

		static IntPtr id_isOrientationAligned;
		/// <summary>
		/// Read-only in C#: only a Java getter is bound, so there is no setter to cache.
		/// </summary>
		public virtual bool IsOrientationAligned {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='isOrientationAligned' and count(parameter)=0]"
			[Register ("isOrientationAligned", "()Z", "GetIsOrientationAlignedHandler")]
			get {
				if (id_isOrientationAligned == IntPtr.Zero)
					id_isOrientationAligned = JNIEnv.GetMethodID (class_ref, "isOrientationAligned", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isOrientationAligned);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOrientationAligned", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the isPortrait callback.
		/// </summary>
		static Delegate cb_isPortrait;
#pragma warning disable 0169
		static Delegate GetIsPortraitHandler ()
		{
			if (cb_isPortrait == null)
				cb_isPortrait = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPortrait);
			return cb_isPortrait;
		}

		/// <summary>
		/// Routes Java's isPortrait to the C# property so a subclass override is honoured.
		/// </summary>
		static bool n_IsPortrait (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPortrait;
		}
#pragma warning restore 0169

		static IntPtr id_isPortrait;
		/// <summary>
		/// Same dispatch rule as the other boolean getters: exact type virtual, subclass
		/// nonvirtual.
		/// </summary>
		public virtual bool IsPortrait {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='isPortrait' and count(parameter)=0]"
			[Register ("isPortrait", "()Z", "GetIsPortraitHandler")]
			get {
				if (id_isPortrait == IntPtr.Zero)
					id_isPortrait = JNIEnv.GetMethodID (class_ref, "isPortrait", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPortrait);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPortrait", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the isRecycled callback, separate from the isRecycle pair below
		/// despite the similar name.
		/// </summary>
		static Delegate cb_isRecycled;
#pragma warning disable 0169
		static Delegate GetIsRecycledHandler ()
		{
			if (cb_isRecycled == null)
				cb_isRecycled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecycled);
			return cb_isRecycled;
		}

		/// <summary>
		/// Java entry for isRecycled; it reads the protected IsRecycled property, not the public
		/// Recycle flag.
		/// </summary>
		static bool n_IsRecycled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRecycled;
		}
#pragma warning restore 0169

		static IntPtr id_isRecycled;
		/// <summary>
		/// Protected, so only subclasses can read it from C#; it maps to isRecycled, a different
		/// Java method from isRecycle behind Recycle.
		/// </summary>
		protected virtual bool IsRecycled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='isRecycled' and count(parameter)=0]"
			[Register ("isRecycled", "()Z", "GetIsRecycledHandler")]
			get {
				if (id_isRecycled == IntPtr.Zero)
					id_isRecycled = JNIEnv.GetMethodID (class_ref, "isRecycled", "()Z");
				// Subclass instances take the nonvirtual path so a protected override calling base
				// reaches Java's implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isRecycled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRecycled", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isRecycle, the getter half of the Recycle property.
		/// </summary>
		static Delegate cb_isRecycle;
#pragma warning disable 0169
		static Delegate GetIsRecycleHandler ()
		{
			if (cb_isRecycle == null)
				cb_isRecycle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRecycle);
			return cb_isRecycle;
		}

		/// <summary>
		/// Java entry for isRecycle; it reads Recycle, which maps to a different Java method than
		/// IsRecycled does.
		/// </summary>
		static bool n_IsRecycle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Recycle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setRecycle callback.
		/// </summary>
		static Delegate cb_setRecycle_Z;
#pragma warning disable 0169
		static Delegate GetSetRecycle_ZHandler ()
		{
			if (cb_setRecycle_Z == null)
				cb_setRecycle_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRecycle_Z);
			return cb_setRecycle_Z;
		}

		/// <summary>
		/// Java entry for setRecycle: assigns the JNI boolean through the virtual Recycle setter.
		/// </summary>
		static void n_SetRecycle_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Recycle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter keep separate ID caches, each filled by its own first use.
		/// </summary>
		static IntPtr id_isRecycle;
		static IntPtr id_setRecycle_Z;
		/// <summary>
		/// Read and written through isRecycle and setRecycle; the InvokeRecycle method below calls
		/// a third Java method, recycle.
		/// </summary>
		public virtual bool Recycle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='isRecycle' and count(parameter)=0]"
			[Register ("isRecycle", "()Z", "GetIsRecycleHandler")]
			get {
				if (id_isRecycle == IntPtr.Zero)
					id_isRecycle = JNIEnv.GetMethodID (class_ref, "isRecycle", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isRecycle);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRecycle", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setRecycle' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRecycle", "(Z)V", "GetSetRecycle_ZHandler")]
			set {
				// Resolved on the first write on an exact-type instance.
				if (id_setRecycle_Z == IntPtr.Zero)
					id_setRecycle_Z = JNIEnv.GetMethodID (class_ref, "setRecycle", "(Z)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRecycle_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRecycle", "(Z)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Delegate cache for the getScale callback.
		/// </summary>
		static Delegate cb_getScale;
#pragma warning disable 0169
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetScale);
			return cb_getScale;
		}

		/// <summary>
		/// Java entry for getScale, returning the virtual C# property value.
		/// </summary>
		static float n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Scale;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setScale callback.
		/// </summary>
		static Delegate cb_setScale_F;
#pragma warning disable 0169
		static Delegate GetSetScale_FHandler ()
		{
			if (cb_setScale_F == null)
				cb_setScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetScale_F);
			return cb_setScale_F;
		}

		/// <summary>
		/// Java entry for setScale: assigns the float through the virtual setter so an override
		/// sees it.
		/// </summary>
		static void n_SetScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Scale = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getScale;
		static IntPtr id_setScale_F;
		/// <summary>
		/// Float property backed by getScale and setScale; the value is passed through unchanged,
		/// with no clamping in this wrapper against values given to SetMinScale or SetMaxScale.
		/// </summary>
		public virtual float Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getScale' and count(parameter)=0]"
			[Register ("getScale", "()F", "GetGetScaleHandler")]
			get {
				if (id_getScale == IntPtr.Zero)
					id_getScale = JNIEnv.GetMethodID (class_ref, "getScale", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getScale);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScale", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setScale' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setScale", "(F)V", "GetSetScale_FHandler")]
			set {
				if (id_setScale_F == IntPtr.Zero)
					id_setScale_F = JNIEnv.GetMethodID (class_ref, "setScale", "(F)V");

				// Passes the float as a JValue; the subclass branch calls this class's setScale
				// nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setScale_F, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScale", "(F)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Delegate cache for the getScaledHeight callback.
		/// </summary>
		static Delegate cb_getScaledHeight;
#pragma warning disable 0169
		static Delegate GetGetScaledHeightHandler ()
		{
			if (cb_getScaledHeight == null)
				cb_getScaledHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledHeight);
			return cb_getScaledHeight;
		}

		/// <summary>
		/// Java entry for getScaledHeight that reads the virtual property.
		/// </summary>
		static int n_GetScaledHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaledHeight;
		}
#pragma warning restore 0169

		static IntPtr id_getScaledHeight;
		/// <summary>
		/// Int read from Java; how it relates to Scale and ImageHeight is decided by the Java
		/// implementation, not here.
		/// </summary>
		public virtual int ScaledHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getScaledHeight' and count(parameter)=0]"
			[Register ("getScaledHeight", "()I", "GetGetScaledHeightHandler")]
			get {
				if (id_getScaledHeight == IntPtr.Zero)
					id_getScaledHeight = JNIEnv.GetMethodID (class_ref, "getScaledHeight", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getScaledHeight);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaledHeight", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for the getScaledWidth callback.
		/// </summary>
		static Delegate cb_getScaledWidth;
#pragma warning disable 0169
		static Delegate GetGetScaledWidthHandler ()
		{
			if (cb_getScaledWidth == null)
				cb_getScaledWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScaledWidth);
			return cb_getScaledWidth;
		}

		/// <summary>
		/// Java entry for getScaledWidth that defers to the C# property.
		/// </summary>
		static int n_GetScaledWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScaledWidth;
		}
#pragma warning restore 0169

		static IntPtr id_getScaledWidth;
		/// <summary>
		/// Same dispatch as ScaledHeight for the width.
		/// </summary>
		public virtual int ScaledWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='getScaledWidth' and count(parameter)=0]"
			[Register ("getScaledWidth", "()I", "GetGetScaledWidthHandler")]
			get {
				if (id_getScaledWidth == IntPtr.Zero)
					id_getScaledWidth = JNIEnv.GetMethodID (class_ref, "getScaledWidth", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getScaledWidth);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaledWidth", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for isStrict, the getter half of Strict.
		/// </summary>
		static Delegate cb_isStrict;
#pragma warning disable 0169
		static Delegate GetIsStrictHandler ()
		{
			if (cb_isStrict == null)
				cb_isStrict = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStrict);
			return cb_isStrict;
		}

		static bool n_IsStrict (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Strict property so a C# override is what Java receives.
			return __this.Strict;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setStrict callback.
		/// </summary>
		static Delegate cb_setStrict_Z;
#pragma warning disable 0169
		static Delegate GetSetStrict_ZHandler ()
		{
			if (cb_setStrict_Z == null)
				cb_setStrict_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStrict_Z);
			return cb_setStrict_Z;
		}

		/// <summary>
		/// Java entry for setStrict: writes the boolean through the virtual setter.
		/// </summary>
		static void n_SetStrict_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Strict = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isStrict;
		static IntPtr id_setStrict_Z;
		/// <summary>
		/// Boolean backed by isStrict and setStrict; each accessor caches its own method ID.
		/// </summary>
		public virtual bool Strict {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='isStrict' and count(parameter)=0]"
			[Register ("isStrict", "()Z", "GetIsStrictHandler")]
			get {
				if (id_isStrict == IntPtr.Zero)
					id_isStrict = JNIEnv.GetMethodID (class_ref, "isStrict", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isStrict);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStrict", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setStrict' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStrict", "(Z)V", "GetSetStrict_ZHandler")]
			set {
				if (id_setStrict_Z == IntPtr.Zero)
					id_setStrict_Z = JNIEnv.GetMethodID (class_ref, "setStrict", "(Z)V");

				// Subclass instances bypass Java virtual dispatch here, as in every other setter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStrict_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStrict", "(Z)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Delegate cache for the animationStart callback.
		/// </summary>
		static Delegate cb_animationStart_Lcom_privaren_android_Animation_;
#pragma warning disable 0169
		static Delegate GetAnimationStart_Lcom_privaren_android_Animation_Handler ()
		{
			if (cb_animationStart_Lcom_privaren_android_Animation_ == null)
				cb_animationStart_Lcom_privaren_android_Animation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AnimationStart_Lcom_privaren_android_Animation_);
			return cb_animationStart_Lcom_privaren_android_Animation_;
		}

		/// <summary>
		/// Java entry for animationStart: wraps the animation argument and calls the virtual C#
		/// method.
		/// </summary>
		static void n_AnimationStart_Lcom_privaren_android_Animation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The animation reference is borrowed from the Java call, so the wrapper is built with
			// DoNotTransfer.
			global::Com.Privaren.Android.IAnimation p0 = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IAnimation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AnimationStart (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for animationStart, filled on the first exact-type call.
		/// </summary>
		static IntPtr id_animationStart_Lcom_privaren_android_Animation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='animationStart' and count(parameter)=1 and parameter[1][@type='com.privaren.android.Animation']]"
		[Register ("animationStart", "(Lcom/privaren/android/Animation;)V", "GetAnimationStart_Lcom_privaren_android_Animation_Handler")]
		public virtual unsafe void AnimationStart (global::Com.Privaren.Android.IAnimation p0)
		{
			if (id_animationStart_Lcom_privaren_android_Animation_ == IntPtr.Zero)
				id_animationStart_Lcom_privaren_android_Animation_ = JNIEnv.GetMethodID (class_ref, "animationStart", "(Lcom/privaren/android/Animation;)V");

			// Exact type uses the cached ID virtually; any subclass goes nonvirtual to avoid
			// looping through its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_animationStart_Lcom_privaren_android_Animation_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animationStart", "(Lcom/privaren/android/Animation;)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the animationStop callback.
		/// </summary>
		static Delegate cb_animationStop;
#pragma warning disable 0169
		static Delegate GetAnimationStopHandler ()
		{
			if (cb_animationStop == null)
				cb_animationStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AnimationStop);
			return cb_animationStop;
		}

		/// <summary>
		/// Java entry for animationStop that calls the virtual C# method with no arguments.
		/// </summary>
		static void n_AnimationStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AnimationStop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the parameterless animationStop method.
		/// </summary>
		static IntPtr id_animationStop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='animationStop' and count(parameter)=0]"
		[Register ("animationStop", "()V", "GetAnimationStopHandler")]
		public virtual unsafe void AnimationStop ()
		{
			if (id_animationStop == IntPtr.Zero)
				id_animationStop = JNIEnv.GetMethodID (class_ref, "animationStop", "()V");

			// No arguments are marshalled; only the dispatch path differs between exact type and
			// subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_animationStop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "animationStop", "()V"));
		}

		/// <summary>
		/// Delegate cache for the computeCropScale callback, whose delegate takes four ints after
		/// the JNI environment and instance.
		/// </summary>
		static Delegate cb_computeCropScale_IIII;
#pragma warning disable 0169
		static Delegate GetComputeCropScale_IIIIHandler ()
		{
			if (cb_computeCropScale_IIII == null)
				cb_computeCropScale_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_ComputeCropScale_IIII);
			return cb_computeCropScale_IIII;
		}

		/// <summary>
		/// Java entry for computeCropScale: forwards the four ints in order to the protected
		/// virtual method.
		/// </summary>
		static void n_ComputeCropScale_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ComputeCropScale (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for computeCropScale with signature (IIII)V.
		/// </summary>
		static IntPtr id_computeCropScale_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='computeCropScale' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("computeCropScale", "(IIII)V", "GetComputeCropScale_IIIIHandler")]
		protected virtual unsafe void ComputeCropScale (int p0, int p1, int p2, int p3)
		{
			if (id_computeCropScale_IIII == IntPtr.Zero)
				id_computeCropScale_IIII = JNIEnv.GetMethodID (class_ref, "computeCropScale", "(IIII)V");

			// Each int becomes its own JValue; argument order must match the (IIII)V signature
			// exactly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_computeCropScale_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeCropScale", "(IIII)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		/// <summary>
		/// Delegate cache for the computeStartingScale callback.
		/// </summary>
		static Delegate cb_computeStartingScale_IIII;
#pragma warning disable 0169
		static Delegate GetComputeStartingScale_IIIIHandler ()
		{
			if (cb_computeStartingScale_IIII == null)
				cb_computeStartingScale_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_ComputeStartingScale_IIII);
			return cb_computeStartingScale_IIII;
		}

		/// <summary>
		/// Java entry for computeStartingScale, forwarding four ints to the protected virtual
		/// method.
		/// </summary>
		static void n_ComputeStartingScale_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ComputeStartingScale (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for computeStartingScale, same signature as computeCropScale but a distinct
		/// Java method.
		/// </summary>
		static IntPtr id_computeStartingScale_IIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='computeStartingScale' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("computeStartingScale", "(IIII)V", "GetComputeStartingScale_IIIIHandler")]
		protected virtual unsafe void ComputeStartingScale (int p0, int p1, int p2, int p3)
		{
			if (id_computeStartingScale_IIII == IntPtr.Zero)
				id_computeStartingScale_IIII = JNIEnv.GetMethodID (class_ref, "computeStartingScale", "(IIII)V");

			// Same four-int marshalling and dispatch rule as ComputeCropScale.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_computeStartingScale_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "computeStartingScale", "(IIII)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		/// <summary>
		/// Delegate cache for the initImage callback.
		/// </summary>
		static Delegate cb_initImage;
#pragma warning disable 0169
		static Delegate GetInitImageHandler ()
		{
			if (cb_initImage == null)
				cb_initImage = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitImage);
			return cb_initImage;
		}

		/// <summary>
		/// Java entry for initImage that calls the protected virtual C# method.
		/// </summary>
		static void n_InitImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InitImage ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the parameterless initImage method.
		/// </summary>
		static IntPtr id_initImage;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='initImage' and count(parameter)=0]"
		[Register ("initImage", "()V", "GetInitImageHandler")]
		protected virtual unsafe void InitImage ()
		{
			if (id_initImage == IntPtr.Zero)
				id_initImage = JNIEnv.GetMethodID (class_ref, "initImage", "()V");

			// A subclass override that calls base lands here and is sent nonvirtually to Java's
			// own initImage.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_initImage);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initImage", "()V"));
		}

		/// <summary>
		/// Delegate cache for the moveBy callback taking two floats.
		/// </summary>
		static Delegate cb_moveBy_FF;
#pragma warning disable 0169
		static Delegate GetMoveBy_FFHandler ()
		{
			if (cb_moveBy_FF == null)
				cb_moveBy_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_MoveBy_FF);
			return cb_moveBy_FF;
		}

		/// <summary>
		/// Java entry for moveBy: forwards both floats, first then second, to the virtual method.
		/// </summary>
		static void n_MoveBy_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MoveBy (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for moveBy with signature (FF)V.
		/// </summary>
		static IntPtr id_moveBy_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='moveBy' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("moveBy", "(FF)V", "GetMoveBy_FFHandler")]
		public virtual unsafe void MoveBy (float p0, float p1)
		{
			if (id_moveBy_FF == IntPtr.Zero)
				id_moveBy_FF = JNIEnv.GetMethodID (class_ref, "moveBy", "(FF)V");

			// The two floats are wrapped separately, keeping their order for the Java call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_moveBy_FF, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveBy", "(FF)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate cache for Java's recycle method, bound in C# as InvokeRecycle.
		/// </summary>
		static Delegate cb_recycle;
#pragma warning disable 0169
		/// <summary>
		/// The handler name follows the C# method name, while the cache field follows the Java name
		/// recycle; the Register attribute on InvokeRecycle links the two.
		/// </summary>
		static Delegate GetInvokeRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvokeRecycle);
			return cb_recycle;
		}

		/// <summary>
		/// Java entry for recycle: calls InvokeRecycle, not the Recycle property, so overrides must
		/// target InvokeRecycle.
		/// </summary>
		static void n_InvokeRecycle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvokeRecycle ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for Java's parameterless recycle method.
		/// </summary>
		static IntPtr id_recycle;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()V", "GetInvokeRecycleHandler")]
		protected virtual unsafe void InvokeRecycle ()
		{
			if (id_recycle == IntPtr.Zero)
				id_recycle = JNIEnv.GetMethodID (class_ref, "recycle", "()V");

			// Exact type dispatches virtually; subclasses call this class's recycle nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_recycle);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recycle", "()V"));
		}

		/// <summary>
		/// Delegate cache for the redraw callback.
		/// </summary>
		static Delegate cb_redraw;
#pragma warning disable 0169
		static Delegate GetRedrawHandler ()
		{
			if (cb_redraw == null)
				cb_redraw = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Redraw);
			return cb_redraw;
		}

		/// <summary>
		/// Java entry for redraw that calls the virtual C# method.
		/// </summary>
		static void n_Redraw (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Redraw ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the parameterless redraw method.
		/// </summary>
		static IntPtr id_redraw;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='redraw' and count(parameter)=0]"
		[Register ("redraw", "()V", "GetRedrawHandler")]
		public virtual unsafe void Redraw ()
		{
			if (id_redraw == IntPtr.Zero)
				id_redraw = JNIEnv.GetMethodID (class_ref, "redraw", "()V");

			// Same two-path dispatch as the other void methods with no arguments.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_redraw);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "redraw", "()V"));
		}

		/// <summary>
		/// Delegate cache for the reset callback.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Java entry for reset that calls the virtual C# method.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the parameterless reset method.
		/// </summary>
		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");

			// A subclass calling base.Reset reaches Java's reset through the nonvirtual branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reset);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
		}

		/// <summary>
		/// Delegate cache for the setMaxScale callback.
		/// </summary>
		static Delegate cb_setMaxScale_F;
#pragma warning disable 0169
		static Delegate GetSetMaxScale_FHandler ()
		{
			if (cb_setMaxScale_F == null)
				cb_setMaxScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxScale_F);
			return cb_setMaxScale_F;
		}

		/// <summary>
		/// Java entry for setMaxScale: forwards the float to the virtual C# method.
		/// </summary>
		static void n_SetMaxScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMaxScale (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setMaxScale; exposed as a method because no matching getter is bound.
		/// </summary>
		static IntPtr id_setMaxScale_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setMaxScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMaxScale", "(F)V", "GetSetMaxScale_FHandler")]
		public virtual unsafe void SetMaxScale (float p0)
		{
			if (id_setMaxScale_F == IntPtr.Zero)
				id_setMaxScale_F = JNIEnv.GetMethodID (class_ref, "setMaxScale", "(F)V");

			// The float goes to Java unchanged; no check against the minimum or current scale
			// happens in this wrapper.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMaxScale_F, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxScale", "(F)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the setMinScale callback.
		/// </summary>
		static Delegate cb_setMinScale_F;
#pragma warning disable 0169
		static Delegate GetSetMinScale_FHandler ()
		{
			if (cb_setMinScale_F == null)
				cb_setMinScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMinScale_F);
			return cb_setMinScale_F;
		}

		/// <summary>
		/// Java entry for setMinScale, forwarding the float to the virtual method.
		/// </summary>
		static void n_SetMinScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinScale (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setMinScale, the counterpart of setMaxScale.
		/// </summary>
		static IntPtr id_setMinScale_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setMinScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setMinScale", "(F)V", "GetSetMinScale_FHandler")]
		public virtual unsafe void SetMinScale (float p0)
		{
			if (id_setMinScale_F == IntPtr.Zero)
				id_setMinScale_F = JNIEnv.GetMethodID (class_ref, "setMinScale", "(F)V");

			// Passes the float as is, with the same exact-type and subclass dispatch split.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMinScale_F, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinScale", "(F)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the setPosition callback taking two floats.
		/// </summary>
		static Delegate cb_setPosition_FF;
#pragma warning disable 0169
		static Delegate GetSetPosition_FFHandler ()
		{
			if (cb_setPosition_FF == null)
				cb_setPosition_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetPosition_FF);
			return cb_setPosition_FF;
		}

		/// <summary>
		/// Java entry for setPosition: forwards both floats in order to the virtual method.
		/// </summary>
		static void n_SetPosition_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPosition (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setPosition with signature (FF)V.
		/// </summary>
		static IntPtr id_setPosition_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setPosition' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setPosition", "(FF)V", "GetSetPosition_FFHandler")]
		public virtual unsafe void SetPosition (float p0, float p1)
		{
			if (id_setPosition_FF == IntPtr.Zero)
				id_setPosition_FF = JNIEnv.GetMethodID (class_ref, "setPosition", "(FF)V");

			// Unlike MoveBy, which shares the signature, this calls setPosition; the two IDs are
			// cached separately.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPosition_FF, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPosition", "(FF)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate cache for the setRotation callback.
		/// </summary>
		static Delegate cb_setRotation_F;
#pragma warning disable 0169
		static Delegate GetSetRotation_FHandler ()
		{
			if (cb_setRotation_F == null)
				cb_setRotation_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetRotation_F);
			return cb_setRotation_F;
		}

		/// <summary>
		/// Java entry for setRotation that forwards the float to the virtual C# method.
		/// </summary>
		static void n_SetRotation_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRotation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setRotation with one float argument.
		/// </summary>
		static IntPtr id_setRotation_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setRotation' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setRotation", "(F)V", "GetSetRotation_FHandler")]
		public virtual unsafe void SetRotation (float p0)
		{
			if (id_setRotation_F == IntPtr.Zero)
				id_setRotation_F = JNIEnv.GetMethodID (class_ref, "setRotation", "(F)V");

			// The subclass branch looks up setRotation on ThresholdClass, so the call reaches this
			// class's implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setRotation_F, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRotation", "(F)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the setStartingPosition callback.
		/// </summary>
		static Delegate cb_setStartingPosition_FF;
#pragma warning disable 0169
		static Delegate GetSetStartingPosition_FFHandler ()
		{
			if (cb_setStartingPosition_FF == null)
				cb_setStartingPosition_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_SetStartingPosition_FF);
			return cb_setStartingPosition_FF;
		}

		/// <summary>
		/// Java entry for setStartingPosition, forwarding both floats to the virtual method.
		/// </summary>
		static void n_SetStartingPosition_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStartingPosition (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setStartingPosition with signature (FF)V.
		/// </summary>
		static IntPtr id_setStartingPosition_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setStartingPosition' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setStartingPosition", "(FF)V", "GetSetStartingPosition_FFHandler")]
		public virtual unsafe void SetStartingPosition (float p0, float p1)
		{
			if (id_setStartingPosition_FF == IntPtr.Zero)
				id_setStartingPosition_FF = JNIEnv.GetMethodID (class_ref, "setStartingPosition", "(FF)V");

			// Same two-float marshalling as SetPosition, against a different Java method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setStartingPosition_FF, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartingPosition", "(FF)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Delegate cache for the setStartingScale callback.
		/// </summary>
		static Delegate cb_setStartingScale_F;
#pragma warning disable 0169
		static Delegate GetSetStartingScale_FHandler ()
		{
			if (cb_setStartingScale_F == null)
				cb_setStartingScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetStartingScale_F);
			return cb_setStartingScale_F;
		}

		/// <summary>
		/// Java entry for setStartingScale that forwards the float to the virtual method.
		/// </summary>
		static void n_SetStartingScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStartingScale (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setStartingScale; a separate Java method from setScale.
		/// </summary>
		static IntPtr id_setStartingScale_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setStartingScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setStartingScale", "(F)V", "GetSetStartingScale_FHandler")]
		public virtual unsafe void SetStartingScale (float p0)
		{
			if (id_setStartingScale_F == IntPtr.Zero)
				id_setStartingScale_F = JNIEnv.GetMethodID (class_ref, "setStartingScale", "(F)V");

			// The float is forwarded unchanged; any link to ComputeStartingScale lives in the Java
			// code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setStartingScale_F, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartingScale", "(F)V"), new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for the setupCanvas callback taking three ints.
		/// </summary>
		static Delegate cb_setupCanvas_III;
#pragma warning disable 0169
		static Delegate GetSetupCanvas_IIIHandler ()
		{
			if (cb_setupCanvas_III == null)
				cb_setupCanvas_III = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int>) n_SetupCanvas_III);
			return cb_setupCanvas_III;
		}

		/// <summary>
		/// Java entry for setupCanvas: forwards the three ints in order to the protected virtual
		/// method.
		/// </summary>
		static void n_SetupCanvas_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetupCanvas (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for setupCanvas with signature (III)V.
		/// </summary>
		static IntPtr id_setupCanvas_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='setupCanvas' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setupCanvas", "(III)V", "GetSetupCanvas_IIIHandler")]
		protected virtual unsafe void SetupCanvas (int p0, int p1, int p2)
		{
			if (id_setupCanvas_III == IntPtr.Zero)
				id_setupCanvas_III = JNIEnv.GetMethodID (class_ref, "setupCanvas", "(III)V");

			// Three JValues in parameter order, matching the (III)V signature.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setupCanvas_III, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setupCanvas", "(III)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Delegate cache for waitForDraw, whose delegate takes a long and returns a bool.
		/// </summary>
		static Delegate cb_waitForDraw_J;
#pragma warning disable 0169
		static Delegate GetWaitForDraw_JHandler ()
		{
			if (cb_waitForDraw_J == null)
				cb_waitForDraw_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_WaitForDraw_J);
			return cb_waitForDraw_J;
		}

		/// <summary>
		/// Java entry for waitForDraw: passes the long through and returns the virtual method's
		/// bool result to Java.
		/// </summary>
		static bool n_WaitForDraw_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Privaren.Android.GestureImageView __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.GestureImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WaitForDraw (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for waitForDraw with signature (J)Z: one long in, boolean out.
		/// </summary>
		static IntPtr id_waitForDraw_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='GestureImageView']/method[@name='waitForDraw' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("waitForDraw", "(J)Z", "GetWaitForDraw_JHandler")]
		public virtual unsafe bool WaitForDraw (long p0)
		{
			if (id_waitForDraw_J == IntPtr.Zero)
				id_waitForDraw_J = JNIEnv.GetMethodID (class_ref, "waitForDraw", "(J)Z");

			// The result comes from CallBooleanMethod on both paths, so the bool returned is
			// exactly Java's answer.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_waitForDraw_J, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitForDraw", "(J)Z"), new JValue (p0));
		}

		/// <summary>
		/// Subscribing installs a shared listener implementor only when none is alive, then adds
		/// the handler to its position callback.
		/// </summary>
		public event EventHandler<PositionEventArgs> Position {
			add {
				// EventHelper reuses the implementor held by the weak reference if it is still
				// alive; otherwise it calls the factory and assigns the new implementor through
				// the GestureImageViewListener setter.
				Java.Interop.EventHelper.AddEventHandler<global::Com.Privaren.Android.IGestureImageViewListener, global::Com.Privaren.Android.IGestureImageViewListenerImplementor> (
						ref weak_implementor___SetGestureImageViewListener,
						__CreateIGestureImageViewListenerImplementor,
						(v) => GestureImageViewListener = v,
						(h) => h.OnPositionHandler += value);
			}
			// Unsubscribing removes the handler and, once the implementor reports no handlers
			// left, clears the Java listener.
			remove {
				// The setter lambda ignores its argument and assigns null, so the Java side loses
				// its listener only after the last handler of all three events is gone.
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Privaren.Android.IGestureImageViewListener, global::Com.Privaren.Android.IGestureImageViewListenerImplementor> (
						ref weak_implementor___SetGestureImageViewListener,
						global::Com.Privaren.Android.IGestureImageViewListenerImplementor.__IsEmpty,
						(v) => GestureImageViewListener = null,
						(h) => h.OnPositionHandler -= value);
			}
		}

		/// <summary>
		/// Named ScaleEvent because Scale is already a property; it attaches to the same shared
		/// implementor as Position and Touch.
		/// </summary>
		public event EventHandler<ScaleEventArgs> ScaleEvent {
			add {
				Java.Interop.EventHelper.AddEventHandler<global::Com.Privaren.Android.IGestureImageViewListener, global::Com.Privaren.Android.IGestureImageViewListenerImplementor> (
						ref weak_implementor___SetGestureImageViewListener,
						__CreateIGestureImageViewListenerImplementor,
						(v) => GestureImageViewListener = v,
						(h) => h.OnScaleHandler += value);
			}
			// Clears the Java listener only when __IsEmpty finds no handler left on any of the
			// implementor's events.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Privaren.Android.IGestureImageViewListener, global::Com.Privaren.Android.IGestureImageViewListenerImplementor> (
						ref weak_implementor___SetGestureImageViewListener,
						global::Com.Privaren.Android.IGestureImageViewListenerImplementor.__IsEmpty,
						(v) => GestureImageViewListener = null,
						(h) => h.OnScaleHandler -= value);
			}
		}

		/// <summary>
		/// Third event on the shared implementor; subscribing to any one of the three creates it if
		/// needed.
		/// </summary>
		public event EventHandler<TouchEventArgs> Touch {
			add {
				Java.Interop.EventHelper.AddEventHandler<global::Com.Privaren.Android.IGestureImageViewListener, global::Com.Privaren.Android.IGestureImageViewListenerImplementor> (
						ref weak_implementor___SetGestureImageViewListener,
						__CreateIGestureImageViewListenerImplementor,
						(v) => GestureImageViewListener = v,
						(h) => h.OnTouchHandler += value);
			}
			// Removal follows the same rule: the listener is set to null only once the implementor
			// is empty.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Privaren.Android.IGestureImageViewListener, global::Com.Privaren.Android.IGestureImageViewListenerImplementor> (
						ref weak_implementor___SetGestureImageViewListener,
						global::Com.Privaren.Android.IGestureImageViewListenerImplementor.__IsEmpty,
						(v) => GestureImageViewListener = null,
						(h) => h.OnTouchHandler -= value);
			}
		}

		/// <summary>
		/// Held weakly so this view does not keep the implementor alive by itself; if it has been
		/// collected, the next subscription creates and installs a new one.
		/// </summary>
		private global::System.WeakReference weak_implementor___SetGestureImageViewListener;
		
		/// <summary>
		/// Factory passed to EventHelper; it is called only when no live implementor exists.
		/// </summary>
		private IGestureImageViewListenerImplementor __CreateIGestureImageViewListenerImplementor ()
		{
			// The view is passed to the implementor's constructor.
			return new IGestureImageViewListenerImplementor (this);
		}
	}
}
