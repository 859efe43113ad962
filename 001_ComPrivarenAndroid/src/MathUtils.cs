/*
 * Wraps a Java utility class. Managed callers reach its static angle, distance and midpoint
 * overloads through JNI, and its single instance method, rotate, can also be overridden by a
 * managed subclass. Each static overload caches a static method ID on its first call and invokes
 * the method on the class reference. Their Register attributes name no handler, so Java never
 * calls back into managed code for them. Rotate follows the instance pattern: a cached delegate
 * and an n_ callback let Java reach an override, and ThresholdType decides between virtual and
 * nonvirtual calls. Every result is whatever the Java method returns; nothing is computed on the
 * managed side.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android
{
	[global::Android.Runtime.Register ("com/privaren/android/MathUtils", DoNotGenerateAcw=true)]
	public class MathUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared class handle, filled on the first read of class_ref and reused for every method
		/// lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privaren/android/MathUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Only Rotate consults this; the static methods use class_ref directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MathUtils); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one.
		/// </summary>
		protected MathUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.privaren.android']/class[@name='MathUtils']/constructor[@name='MathUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MathUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java peer already exists, so wrapping a Java-created object
			// does not build a second one.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass is created by its managed type, so its own Java counterpart is
			// instantiated rather than this class.
			if (GetType () != typeof (MathUtils)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once. The two-step creation adopts the local
			// reference as Handle before construction finishes.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_angle_Landroid_graphics_PointF_Landroid_graphics_PointF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MathUtils']/method[@name='angle' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("angle", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)F", "")]
		public static float Angle (global::Android.Graphics.PointF p0, global::Android.Graphics.PointF p1)
		{
			// Overloads that share a Java name are told apart by their JNI signature, so each
			// keeps its own cached ID; this one takes two PointF objects and returns a float.
			if (id_angle_Landroid_graphics_PointF_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_angle_Landroid_graphics_PointF_Landroid_graphics_PointF_ = JNIEnv.GetStaticMethodID (class_ref, "angle", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)F");
			// CallStaticFloatMethod needs no instance, so these methods work without ever
			// constructing a MathUtils.
			return JNIEnv.CallStaticFloatMethod  (class_ref, id_angle_Landroid_graphics_PointF_Landroid_graphics_PointF_, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_angle_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MathUtils']/method[@name='angle' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("angle", "(FFFF)F", "")]
		public static float Angle (float p0, float p1, float p2, float p3)
		{
			// Takes four floats, with signature (FFFF)F; its static method ID field is filled only
			// on the first call.
			if (id_angle_FFFF == IntPtr.Zero)
				id_angle_FFFF = JNIEnv.GetStaticMethodID (class_ref, "angle", "(FFFF)F");
			return JNIEnv.CallStaticFloatMethod  (class_ref, id_angle_FFFF, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		static IntPtr id_distance_Landroid_graphics_PointF_Landroid_graphics_PointF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MathUtils']/method[@name='distance' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("distance", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)F", "")]
		public static float Distance (global::Android.Graphics.PointF p0, global::Android.Graphics.PointF p1)
		{
			if (id_distance_Landroid_graphics_PointF_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_distance_Landroid_graphics_PointF_Landroid_graphics_PointF_ = JNIEnv.GetStaticMethodID (class_ref, "distance", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)F");
			return JNIEnv.CallStaticFloatMethod  (class_ref, id_distance_Landroid_graphics_PointF_Landroid_graphics_PointF_, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_distance_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MathUtils']/method[@name='distance' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("distance", "(Landroid/view/MotionEvent;)F", "")]
		public static float Distance (global::Android.Views.MotionEvent p0)
		{
			if (id_distance_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_distance_Landroid_view_MotionEvent_ = JNIEnv.GetStaticMethodID (class_ref, "distance", "(Landroid/view/MotionEvent;)F");
			// The MotionEvent goes to Java as an object reference; only the returned float comes
			// back.
			return JNIEnv.CallStaticFloatMethod  (class_ref, id_distance_Landroid_view_MotionEvent_, new JValue (p0));
		}

		static IntPtr id_distance_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MathUtils']/method[@name='distance' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("distance", "(FFFF)F", "")]
		public static float Distance (float p0, float p1, float p2, float p3)
		{
			if (id_distance_FFFF == IntPtr.Zero)
				id_distance_FFFF = JNIEnv.GetStaticMethodID (class_ref, "distance", "(FFFF)F");
			return JNIEnv.CallStaticFloatMethod  (class_ref, id_distance_FFFF, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		static IntPtr id_midpoint_Landroid_view_MotionEvent_Landroid_graphics_PointF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MathUtils']/method[@name='midpoint' and count(parameter)=2 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("midpoint", "(Landroid/view/MotionEvent;Landroid/graphics/PointF;)V", "")]
		public static void Midpoint (global::Android.Views.MotionEvent p0, global::Android.Graphics.PointF p1)
		{
			// The method returns void, so the only way Java can hand back a value is by changing
			// an argument such as the PointF, which it receives as a reference.
			if (id_midpoint_Landroid_view_MotionEvent_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_midpoint_Landroid_view_MotionEvent_Landroid_graphics_PointF_ = JNIEnv.GetStaticMethodID (class_ref, "midpoint", "(Landroid/view/MotionEvent;Landroid/graphics/PointF;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_midpoint_Landroid_view_MotionEvent_Landroid_graphics_PointF_, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_midpoint_FFFFLandroid_graphics_PointF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MathUtils']/method[@name='midpoint' and count(parameter)=5 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='android.graphics.PointF']]"
		[Register ("midpoint", "(FFFFLandroid/graphics/PointF;)V", "")]
		public static void Midpoint (float p0, float p1, float p2, float p3, global::Android.Graphics.PointF p4)
		{
			// Five-argument overload with signature (FFFFLandroid/graphics/PointF;)V: four floats
			// followed by the PointF, in that order.
			if (id_midpoint_FFFFLandroid_graphics_PointF_ == IntPtr.Zero)
				id_midpoint_FFFFLandroid_graphics_PointF_ = JNIEnv.GetStaticMethodID (class_ref, "midpoint", "(FFFFLandroid/graphics/PointF;)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_midpoint_FFFFLandroid_graphics_PointF_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
		}

		/// <summary>
		/// Unlike the static methods, rotate is registered with a handler, so this delegate lets
		/// Java calls reach a managed override.
		/// </summary>
		static Delegate cb_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F;

		static Delegate GetRotate_Landroid_graphics_PointF_Landroid_graphics_PointF_FHandler ()
		{
			if (cb_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F == null)
				cb_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, float>) n_Rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F);
			return cb_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F;
		}

		static void n_Rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2)
		{
			// Resolves the receiver to its managed peer, and both PointF arguments to managed
			// wrappers, without taking ownership of any reference.
			global::Com.Privaren.Android.MathUtils __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.MathUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a subclass override of Rotate runs.
			__this.Rotate (p0, p1, p2);
		}

		static IntPtr id_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/class[@name='MathUtils']/method[@name='rotate' and count(parameter)=3 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='float']]"
		[Register ("rotate", "(Landroid/graphics/PointF;Landroid/graphics/PointF;F)V", "GetRotate_Landroid_graphics_PointF_Landroid_graphics_PointF_FHandler")]
		public virtual void Rotate (global::Android.Graphics.PointF p0, global::Android.Graphics.PointF p1, float p2)
		{
			// Cached after the first call. This is an instance method ID, so it is looked up with
			// GetMethodID rather than GetStaticMethodID.
			if (id_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F == IntPtr.Zero)
				id_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F = JNIEnv.GetMethodID (class_ref, "rotate", "(Landroid/graphics/PointF;Landroid/graphics/PointF;F)V");

			// Exact MathUtils: a virtual Java call. Subclass: a nonvirtual call to this Java
			// class's rotate, whose method ID is fetched on every call, so a base.Rotate from an
			// override runs the Java code instead of recursing. Example: a subclass calling
			// base.Rotate(a, b, 90f) reaches the Java rotate exactly once with 90f.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_rotate_Landroid_graphics_PointF_Landroid_graphics_PointF_F, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rotate", "(Landroid/graphics/PointF;Landroid/graphics/PointF;F)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}
	}
}
