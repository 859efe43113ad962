/*
 * Binds a Java class that holds two PointF endpoints, a float angle and a float length, and
 * exposes those four Java fields as properties and its calculate and set methods as virtual
 * members. Field and method IDs are looked up on first use against the class reference cached in
 * java_class_handle, then reused. Each method calls Java virtually for this exact type and
 * nonvirtually for a managed subclass. Static n_ callbacks let Java reach a subclass's overrides.
 * The calculate methods take no arguments and only pass back what Java returns.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.OS;
using Android.Util;


namespace Com.Privaren.Android
{
	/// <summary>
	/// <para>A convenience class to wrap two points and hold the 
	/// distance between them and the angle</para>
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/privaren/android/VectorF", DoNotGenerateAcw=true)]
	public class VectorF : global::Java.Lang.Object {
		/// <summary>
		/// Zero until the first get or set of Angle; a JNI field ID stays valid while its class is
		/// loaded, so one lookup serves every instance.
		/// </summary>
		static IntPtr angle_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("angle")]
		public float Angle {
			get {
				// Both accessors make the same lazy lookup, so either one may run first.
				if (angle_jfieldId == IntPtr.Zero)
					angle_jfieldId = JNIEnv.GetFieldID (class_ref, "angle", "F");
				// Reads the Java field on every access with no managed copy, so a change made by
				// Java code shows up at once.
				return JNIEnv.GetFloatField (Handle, angle_jfieldId);
			}
			set {
				if (angle_jfieldId == IntPtr.Zero)
					angle_jfieldId = JNIEnv.GetFieldID (class_ref, "angle", "F");
				// Writes straight into the Java field without calling any Java method.
				JNIEnv.SetField (Handle, angle_jfieldId, value);
			}
		}

		static IntPtr end_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("end")]
		public global::Android.Graphics.PointF End {
			get {
				if (end_jfieldId == IntPtr.Zero)
					end_jfieldId = JNIEnv.GetFieldID (class_ref, "end", "Landroid/graphics/PointF;");
				// GetObjectField returns a new local reference to the object the field currently
				// holds.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, end_jfieldId);
				// TransferLocalRef hands that local reference to the wrapper, so the caller must
				// not delete it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (end_jfieldId == IntPtr.Zero)
					end_jfieldId = JNIEnv.GetFieldID (class_ref, "end", "Landroid/graphics/PointF;");
				// A local reference is made for the value so SetField can store it. Once stored,
				// the Java field holds its own reference, so the local is deleted right away and
				// does not pile up in the local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, end_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr length_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("length")]
		public float Length {
			get {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "F");
				// Same per-access read as Angle, with no managed copy.
				return JNIEnv.GetFloatField (Handle, length_jfieldId);
			}
			set {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "F");
				JNIEnv.SetField (Handle, length_jfieldId, value);
			}
		}

		static IntPtr start_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("start")]
		public global::Android.Graphics.PointF Start {
			get {
				if (start_jfieldId == IntPtr.Zero)
					start_jfieldId = JNIEnv.GetFieldID (class_ref, "start", "Landroid/graphics/PointF;");
				// Same reference handling as End; the returned PointF wraps the object now in the
				// field, so changing its X or Y changes the start point seen by Java.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, start_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (start_jfieldId == IntPtr.Zero)
					start_jfieldId = JNIEnv.GetFieldID (class_ref, "start", "Landroid/graphics/PointF;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, start_jfieldId, native_value);
				// Freed right after storing, as in the End setter.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Shared by every member of this class; FindClass fills it on the first use of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privaren/android/VectorF", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementations subclasses call nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each method to tell this exact binding type from a managed
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (VectorF); }
		}

		/// <summary>
		/// Called by the runtime when Java hands out an existing instance, so the wrapper refers to
		/// that object instead of creating one.
		/// </summary>
		protected VectorF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public VectorF () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already set when the Java object came first and this managed peer is being activated
			// for it; returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java class registered for its type, so the
				// instance is built from that type's no-argument constructor.
				if (GetType () != typeof (VectorF)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Only the exact type reaches this point; the constructor ID is cached the same
				// way as the field IDs.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_calculateAngle;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate once and caches it; the RegisterAttribute on
		/// CalculateAngle names this method so the runtime can register it when a managed subclass
		/// overrides CalculateAngle.
		/// </summary>
		static Delegate GetCalculateAngleHandler ()
		{
			if (cb_calculateAngle == null)
				cb_calculateAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_CalculateAngle);
			return cb_calculateAngle;
		}

		/// <summary>
		/// Entry point when Java calls calculateAngle on a managed subclass: it finds the existing
		/// managed peer without taking ownership of the reference, then runs its override.
		/// </summary>
		static float n_CalculateAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.VectorF __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.VectorF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateAngle ();
		}
#pragma warning restore 0169

		static IntPtr id_calculateAngle;
		[global::Android.Runtime.RegisterAttribute ("calculateAngle", "()F", "GetCalculateAngleHandler")]
		public virtual float CalculateAngle ()
		{
			if (id_calculateAngle == IntPtr.Zero)
				id_calculateAngle = JNIEnv.GetMethodID (class_ref, "calculateAngle", "()F");
			// Virtual dispatch from a managed subclass would come back to its managed override and
			// recurse, so subclasses call the Java implementation nonvirtually, looking up its
			// method ID on each call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_calculateAngle);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateAngle", "()F"));
		}

		static Delegate cb_calculateEndPoint;
#pragma warning disable 0169
		static Delegate GetCalculateEndPointHandler ()
		{
			if (cb_calculateEndPoint == null)
				cb_calculateEndPoint = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CalculateEndPoint);
			return cb_calculateEndPoint;
		}

		static void n_CalculateEndPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.VectorF __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.VectorF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CalculateEndPoint ();
		}
#pragma warning restore 0169

		static IntPtr id_calculateEndPoint;
		[global::Android.Runtime.RegisterAttribute ("calculateEndPoint", "()V", "GetCalculateEndPointHandler")]
		public virtual void CalculateEndPoint ()
		{
			if (id_calculateEndPoint == IntPtr.Zero)
				id_calculateEndPoint = JNIEnv.GetMethodID (class_ref, "calculateEndPoint", "()V");
			// Same dispatch rule as CalculateAngle, for a method with no return value.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_calculateEndPoint);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateEndPoint", "()V"));
		}

		static Delegate cb_calculateLength;
#pragma warning disable 0169
		static Delegate GetCalculateLengthHandler ()
		{
			if (cb_calculateLength == null)
				cb_calculateLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_CalculateLength);
			return cb_calculateLength;
		}

		static float n_CalculateLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privaren.Android.VectorF __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.VectorF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateLength ();
		}
#pragma warning restore 0169

		static IntPtr id_calculateLength;
		[global::Android.Runtime.RegisterAttribute ("calculateLength", "()F", "GetCalculateLengthHandler")]
		public virtual float CalculateLength ()
		{
			if (id_calculateLength == IntPtr.Zero)
				id_calculateLength = JNIEnv.GetMethodID (class_ref, "calculateLength", "()F");
			// Same dispatch rule; the float comes straight back from Java.
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_calculateLength);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateLength", "()F"));
		}

		static Delegate cb_set_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetSet_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_set_Landroid_view_MotionEvent_ == null)
				cb_set_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Set_Landroid_view_MotionEvent_);
			return cb_set_Landroid_view_MotionEvent_;
		}

		static void n_Set_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privaren.Android.VectorF __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.VectorF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The MotionEvent is wrapped without taking ownership, because the reference belongs
			// to the Java caller.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0);
		}
#pragma warning restore 0169

		static IntPtr id_set_Landroid_view_MotionEvent_;
		[global::Android.Runtime.RegisterAttribute ("set", "(Landroid/view/MotionEvent;)V", "GetSet_Landroid_view_MotionEvent_Handler")]
		public virtual void Set (global::Android.Views.MotionEvent p0)
		{
			if (id_set_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_set_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "set", "(Landroid/view/MotionEvent;)V");
			// The event goes to Java as its object reference wrapped in a JValue.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_set_Landroid_view_MotionEvent_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "set", "(Landroid/view/MotionEvent;)V"), new JValue (p0));
		}

		static Delegate cb_setEnd_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetSetEnd_Landroid_graphics_PointF_Handler ()
		{
			if (cb_setEnd_Landroid_graphics_PointF_ == null)
				cb_setEnd_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEnd_Landroid_graphics_PointF_);
			return cb_setEnd_Landroid_graphics_PointF_;
		}

		static void n_SetEnd_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privaren.Android.VectorF __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.VectorF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in n_Set, the PointF is wrapped without taking ownership.
			global::Android.Graphics.PointF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEnd (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setEnd_Landroid_graphics_PointF_;
		[global::Android.Runtime.RegisterAttribute ("setEnd", "(Landroid/graphics/PointF;)V", "GetSetEnd_Landroid_graphics_PointF_Handler")]
		public virtual void SetEnd (global::Android.Graphics.PointF p0)
		{
			if (id_setEnd_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_setEnd_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "setEnd", "(Landroid/graphics/PointF;)V");
			// The PointF goes to Java as its object reference, so Java gets the same point object
			// the caller holds. Unlike the End setter, this runs Java's setEnd method instead of
			// writing the field directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEnd_Landroid_graphics_PointF_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnd", "(Landroid/graphics/PointF;)V"), new JValue (p0));
		}

		static Delegate cb_setStart_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetSetStart_Landroid_graphics_PointF_Handler ()
		{
			if (cb_setStart_Landroid_graphics_PointF_ == null)
				cb_setStart_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStart_Landroid_graphics_PointF_);
			return cb_setStart_Landroid_graphics_PointF_;
		}

		static void n_SetStart_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privaren.Android.VectorF __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.VectorF> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetStart (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setStart_Landroid_graphics_PointF_;
		[global::Android.Runtime.RegisterAttribute ("setStart", "(Landroid/graphics/PointF;)V", "GetSetStart_Landroid_graphics_PointF_Handler")]
		public virtual void SetStart (global::Android.Graphics.PointF p0)
		{
			if (id_setStart_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_setStart_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "setStart", "(Landroid/graphics/PointF;)V");
			// Same as SetEnd, but calls setStart.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setStart_Landroid_graphics_PointF_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStart", "(Landroid/graphics/PointF;)V"), new JValue (p0));
		}

	}
}
