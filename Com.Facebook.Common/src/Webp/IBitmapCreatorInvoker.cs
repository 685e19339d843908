/*
 * Lets managed code call createNakedBitmap on a Java BitmapCreator object, and lets Java call a
 * managed implementation through n_CreateNakedBitmap. The constructor validates the handle and
 * holds the object's class with a global reference. The outgoing call resolves its method id from
 * that class once and reuses it, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Webp
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.webp']/interface[@name='BitmapCreator']"
	[Register ("com/facebook/common/webp/BitmapCreator", DoNotGenerateAcw=true)]
	internal class IBitmapCreatorInvoker : global::Java.Lang.Object, global::Com.Facebook.Common.Webp.IBitmapCreator {

		IntPtr class_ref;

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

		public static new IBitmapCreator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IBitmapCreator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.webp.BitmapCreator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBitmapCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}

		static Delegate cb_createNakedBitmap;
#pragma warning disable 0169
		static Delegate GetCreateNakedBitmap_IILandroid_graphics_Bitmap_Config_Handler ()
		{
			// The delegate is built once and kept in a static field, so the same instance stays
			// reachable for as long as native code may call it.
			if (cb_createNakedBitmap == null)
				cb_createNakedBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_CreateNakedBitmap);
			return cb_createNakedBitmap;
		}

		/// <summary>
		/// The incoming handles are wrapped without taking ownership; the returned Bitmap goes back
		/// as a new local reference, which the Java caller then owns.
		/// </summary>
		static IntPtr n_CreateNakedBitmap (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Facebook.Common.Webp.IBitmapCreator __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IBitmapCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap.Config p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateNakedBitmap (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_createNakedBitmap;
		public unsafe global::Android.Graphics.Bitmap CreateNakedBitmap (int p0, int p1, global::Android.Graphics.Bitmap.Config p2)
		{
			// The id is looked up on the first call only; it remains usable because class_ref
			// keeps the class loaded until Dispose.
			if (id_createNakedBitmap == IntPtr.Zero)
				id_createNakedBitmap = JNIEnv.GetMethodID (class_ref, "createNakedBitmap", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;");
			// The argument block lives on the stack: the two ints pass by value and the config as
			// its handle, or zero for null, so nothing needs freeing after the call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// TransferLocalRef hands the returned local reference to the Bitmap wrapper, which
			// takes over deleting it.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_createNakedBitmap, __args), JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/webp/BitmapCreator", typeof (IBitmapCreatorInvoker));
	}
}
