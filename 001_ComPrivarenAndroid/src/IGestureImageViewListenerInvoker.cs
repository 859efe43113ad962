/*
 * Defines a managed wrapper for Java objects that implement a listener interface, plus three
 * event-argument classes that carry float values. The wrapper checks the Java object against the
 * interface when it is constructed, holds a global reference to the object's own class, looks up
 * each method ID on that class on first use, and calls the method through JNI. Dispose releases
 * the class reference. The static n_ callbacks route Java calls to whichever managed object
 * implements the interface.
 */
using System;
using Android.Runtime;

namespace Com.Privaren.Android
{
	#region GestureImageViewListener
	[global::Android.Runtime.Register ("com/privaren/android/GestureImageViewListener", DoNotGenerateAcw=true)]
    internal class IGestureImageViewListenerInvoker : global::Java.Lang.Object, global::Com.Privaren.Android.IGestureImageViewListener
	{

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, owned by this instance and
		/// deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Looked up once when the type initializes and used only by Validate for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/privaren/android/GestureImageViewListener");

		public static new global::Com.Privaren.Android.IGestureImageViewListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IGestureImageViewListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor stores the handle, so a Java object that
			// does not implement the interface fails with an InvalidCastException naming both its
			// actual class and the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.privaren.android.GestureImageViewListener"));

			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting the field to IntPtr.Zero after deletion means a second Dispose skips the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGestureImageViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// The class comes from the object itself, not from the interface, so the method IDs
			// below resolve against the concrete implementation. The local reference is promoted
			// to a global one before it is freed, so the class stays valid beyond this call.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (IGestureImageViewListenerInvoker); }
		}

		static Delegate cb_onPosition_FF;

		static Delegate GetOnPosition_FFHandler ()
		{
			if (cb_onPosition_FF == null)
				cb_onPosition_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnPosition_FF);
			return cb_onPosition_FF;
		}

		static void n_OnPosition_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			// Resolves the Java receiver to its managed implementation of the interface, which may
			// be any class, and passes both floats on to it.
			global::Com.Privaren.Android.IGestureImageViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IGestureImageViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPosition (p0, p1);
		}

		/// <summary>
		/// This field is per instance rather than static because it is looked up on this instance's
		/// class_ref, which can differ between wrappers.
		/// </summary>
		IntPtr id_onPosition_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/interface[@name='GestureImageViewListener']/method[@name='onPosition' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		public void OnPosition (float p0, float p1)
		{
			if (id_onPosition_FF == IntPtr.Zero)
				id_onPosition_FF = JNIEnv.GetMethodID (class_ref, "onPosition", "(FF)V");
			// An ordinary virtual JNI call, so the Java object's own onPosition implementation
			// runs.
			JNIEnv.CallVoidMethod (Handle, id_onPosition_FF, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onScale_F;

		static Delegate GetOnScale_FHandler ()
		{
			if (cb_onScale_F == null)
				cb_onScale_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_OnScale_F);
			return cb_onScale_F;
		}

		static void n_OnScale_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Privaren.Android.IGestureImageViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IGestureImageViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScale (p0);
		}

		IntPtr id_onScale_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/interface[@name='GestureImageViewListener']/method[@name='onScale' and count(parameter)=1 and parameter[1][@type='float']]"
		public void OnScale (float p0)
		{
			// Same lazy lookup as OnPosition, with the signature (F)V for the single float.
			if (id_onScale_F == IntPtr.Zero)
				id_onScale_F = JNIEnv.GetMethodID (class_ref, "onScale", "(F)V");
			JNIEnv.CallVoidMethod (Handle, id_onScale_F, new JValue (p0));
		}

		static Delegate cb_onTouch_FF;

		static Delegate GetOnTouch_FFHandler ()
		{
			if (cb_onTouch_FF == null)
				cb_onTouch_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_OnTouch_FF);
			return cb_onTouch_FF;
		}

		static void n_OnTouch_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			global::Com.Privaren.Android.IGestureImageViewListener __this = global::Java.Lang.Object.GetObject<global::Com.Privaren.Android.IGestureImageViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTouch (p0, p1);
		}

		IntPtr id_onTouch_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privaren.android']/interface[@name='GestureImageViewListener']/method[@name='onTouch' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		public void OnTouch (float p0, float p1)
		{
			if (id_onTouch_FF == IntPtr.Zero)
				id_onTouch_FF = JNIEnv.GetMethodID (class_ref, "onTouch", "(FF)V");
			JNIEnv.CallVoidMethod (Handle, id_onTouch_FF, new JValue (p0), new JValue (p1));
		}
	}
	#endregion

    #region GestureImageViewTouchListener
	public class TouchEventArgs : EventArgs
	{
		private float p0;
		private float p1;

		/// <summary>
		/// The values are stored only here and exposed through getters without setters, so an
		/// instance cannot change after construction.
		/// </summary>
		public TouchEventArgs (float p0, float p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public float P0 { get { return this.p0; } }

		public float P1 { get { return this.p1; } }
	}

	public class ScaleEventArgs : EventArgs
	{
		private float p0;

		/// <summary>
		/// Same read-only pattern, holding one value.
		/// </summary>
		public ScaleEventArgs (float p0)
		{
			this.p0 = p0;
		}
		
		public float P0 { get { return this.p0; } }
	}	
	
	public class PositionEventArgs : EventArgs
	{
		private float p0;
		private float p1;

		/// <summary>
		/// Same two-float, read-only shape as TouchEventArgs, but a distinct type.
		/// </summary>
		public PositionEventArgs (float p0, float p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		
		public float P0 { get { return this.p0; } }
		
		public float P1 { get { return this.p1; } }
	}
	#endregion
}
