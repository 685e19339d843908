/*
 * Lets C# call a Java object that implements
 * com.facebook.imagepipeline.transformation.BitmapTransformation through the IBitmapTransformation
 * interface. The constructor first checks that the handle really is such an object. It then keeps
 * a global reference to that object's runtime class, which Dispose releases. Outbound calls look
 * up each Java method ID against that class on first use and cache it per instance. The static n_
 * methods run the other way: Java reaches them through delegates cached in static fields, and each
 * one finds the managed peer behind the Java this and calls the interface method on it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Transformation
{
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/transformation/BitmapTransformation", DoNotGenerateAcw=true)]
	internal class IBitmapTransformationInvoker : global::Java.Lang.Object, IBitmapTransformation {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/imagepipeline/transformation/BitmapTransformation", typeof (IBitmapTransformationInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class rather than the
		/// interface. This instance owns it, ThresholdClass returns it and both method-ID lookups
		/// resolve against it.
		/// </summary>
		IntPtr class_ref;

		public static IBitmapTransformation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBitmapTransformation> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base-constructor argument, so a handle to an object that is not a
			// BitmapTransformation throws InvalidCastException before Java.Lang.Object ever
			// receives it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.transformation.BitmapTransformation"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a second Dispose skip DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBitmapTransformationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is only valid in the current JNI frame.
			// It is promoted to a global one that lives as long as this peer, and then the local
			// one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_modifiesTransparency;
#pragma warning disable 0169
		static Delegate GetModifiesTransparencyHandler ()
		{
			if (cb_modifiesTransparency == null)
				cb_modifiesTransparency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ModifiesTransparency);
			return cb_modifiesTransparency;
		}

		static bool n_ModifiesTransparency (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the native__this reference belongs to the calling Java frame,
			// not to the managed wrapper.
			global::Com.Facebook.Imagepipeline.Transformation.IBitmapTransformation __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transformation.IBitmapTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ModifiesTransparency ();
		}
#pragma warning restore 0169

		IntPtr id_modifiesTransparency;
		public unsafe bool ModifiesTransparency ()
		{
			// Looked up once per instance. The signature ()Z means no arguments and a boolean
			// result.
			if (id_modifiesTransparency == IntPtr.Zero)
				id_modifiesTransparency = JNIEnv.GetMethodID (class_ref, "modifiesTransparency", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_modifiesTransparency);
		}

		static Delegate cb_transform;
#pragma warning disable 0169
		static Delegate GetTransform_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_transform == null)
				cb_transform = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Transform);
			return cb_transform;
		}

		static void n_Transform (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Transformation.IBitmapTransformation __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transformation.IBitmapTransformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Transform (p0);
		}
#pragma warning restore 0169

		IntPtr id_transform;
		public unsafe void Transform (global::Android.Graphics.Bitmap p0)
		{
			if (id_transform == IntPtr.Zero)
				id_transform = JNIEnv.GetMethodID (class_ref, "transform", "(Landroid/graphics/Bitmap;)V");
			// One stack slot for the single argument. A null bitmap is passed as a null Java
			// reference (IntPtr.Zero) rather than throwing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_transform, __args);
		}

	}
}
