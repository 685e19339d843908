/*
 * Exposes a Java WebpBitmapFactory object to managed code: four decode calls (byte array, path
 * string, file descriptor, input stream) each return a Bitmap, and two setters pass in a
 * BitmapCreator and an error logger. Each operation has two halves. An instance method marshals
 * managed arguments into JNI values and invokes the Java method through a per-instance cached id,
 * and a static n_ method, reached through a cached delegate, lets Java run a managed
 * implementation. Arguments that need new Java objects are created before the call and their local
 * references deleted after it, and the class reference taken in the constructor lives until
 * Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Webp
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.webp']/interface[@name='WebpBitmapFactory']"
	[Register ("com/facebook/common/webp/WebpBitmapFactory", DoNotGenerateAcw=true)]
	internal class IWebpBitmapFactoryInvoker : global::Java.Lang.Object, global::Com.Facebook.Common.Webp.IWebpBitmapFactory {

		/// <summary>
		/// Global reference to the wrapped object's own class; all six method ids are resolved
		/// against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class taken from the static peer-member table; Validate tests handles against
		/// it, while the calls use class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's own class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IWebpBitmapFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor stores the handle, so a wrong object type fails with
		/// InvalidCastException and no wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.webp.WebpBitmapFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared after deletion so that a repeated Dispose does not delete the same global
			// reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebpBitmapFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, which is valid only in this native frame;
			// it is made global for the wrapper's lifetime and the local copy is freed
			// immediately.
			IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}

		static Delegate cb_decodeByteArray;
#pragma warning disable 0169
		static Delegate GetDecodeByteArray_arrayBIILandroid_graphics_BitmapFactory_Options_Handler ()
		{
			// The delegate is created once and cached in a static field, which keeps it reachable
			// while native code can invoke it.
			if (cb_decodeByteArray == null)
				cb_decodeByteArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_DecodeByteArray);
			return cb_decodeByteArray;
		}

		/// <summary>
		/// GetArray copies the Java byte array into a new managed array; after the managed decode,
		/// CopyArray writes that array back into the Java one, so changes the implementation makes
		/// to the bytes reach the caller. The two ints pass through unchanged.
		/// </summary>
		static IntPtr n_DecodeByteArray (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Com.Facebook.Common.Webp.IWebpBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Graphics.BitmapFactory.Options p3 = global::Java.Lang.Object.GetObject<global::Android.Graphics.BitmapFactory.Options> (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeByteArray (p0, p1, p2, p3));
			// Skipped when no managed array was produced, leaving nothing to write back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_decodeByteArray;
		public unsafe global::Android.Graphics.Bitmap DecodeByteArray (byte[] p0, int p1, int p2, global::Android.Graphics.BitmapFactory.Options p3)
		{
			if (id_decodeByteArray == IntPtr.Zero)
				id_decodeByteArray = JNIEnv.GetMethodID (class_ref, "decodeByteArray", "([BIILandroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;");
			// NewArray copies the managed bytes into a new Java array held by a local reference;
			// the Java method works on that copy, not on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// The Bitmap wrapper is created before the copy-back and takes ownership of the
			// returned local reference.
			global::Android.Graphics.Bitmap __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_decodeByteArray, __args), JniHandleOwnership.TransferLocalRef);
			// Copying back makes any writes the Java side made to its array visible in p0, after
			// which the temporary Java array's local reference is freed; with p0 null neither step
			// runs.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_decodeFile;
#pragma warning disable 0169
		static Delegate GetDecodeFile_Ljava_lang_String_Landroid_graphics_BitmapFactory_Options_Handler ()
		{
			// Built once and cached in a static field so the same delegate stays alive for native
			// callers.
			if (cb_decodeFile == null)
				cb_decodeFile = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeFile);
			return cb_decodeFile;
		}

		static IntPtr n_DecodeFile (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Common.Webp.IWebpBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string, so no Java reference to the
			// path is kept.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.BitmapFactory.Options p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.BitmapFactory.Options> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeFile (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_decodeFile;
		public unsafe global::Android.Graphics.Bitmap DecodeFile (string p0, global::Android.Graphics.BitmapFactory.Options p1)
		{
			if (id_decodeFile == IntPtr.Zero)
				id_decodeFile = JNIEnv.GetMethodID (class_ref, "decodeFile", "(Ljava/lang/String;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;");
			// The path becomes a new Java string; the finally block deletes its local reference
			// even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_decodeFile, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_decodeFileDescriptor;
#pragma warning disable 0169
		static Delegate GetDecodeFileDescriptor_Ljava_io_FileDescriptor_Landroid_graphics_Rect_Landroid_graphics_BitmapFactory_Options_Handler ()
		{
			// Cached in a static field after the first request, so the delegate stays reachable.
			if (cb_decodeFileDescriptor == null)
				cb_decodeFileDescriptor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeFileDescriptor);
			return cb_decodeFileDescriptor;
		}

		static IntPtr n_DecodeFileDescriptor (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// All three arguments are caller-owned handles that are only wrapped here, so nothing
			// is deleted in this method.
			global::Com.Facebook.Common.Webp.IWebpBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.FileDescriptor p0 = global::Java.Lang.Object.GetObject<global::Java.IO.FileDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.BitmapFactory.Options p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.BitmapFactory.Options> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeFileDescriptor (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_decodeFileDescriptor;
		public unsafe global::Android.Graphics.Bitmap DecodeFileDescriptor (global::Java.IO.FileDescriptor p0, global::Android.Graphics.Rect p1, global::Android.Graphics.BitmapFactory.Options p2)
		{
			if (id_decodeFileDescriptor == IntPtr.Zero)
				id_decodeFileDescriptor = JNIEnv.GetMethodID (class_ref, "decodeFileDescriptor", "(Ljava/io/FileDescriptor;Landroid/graphics/Rect;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;");
			// All three arguments are existing Java objects, so only their handles are passed and
			// nothing needs freeing; each may be null and is then sent as a zero handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_decodeFileDescriptor, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_decodeStream;
#pragma warning disable 0169
		static Delegate GetDecodeStream_Ljava_io_InputStream_Landroid_graphics_Rect_Landroid_graphics_BitmapFactory_Options_Handler ()
		{
			if (cb_decodeStream == null)
				cb_decodeStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DecodeStream);
			return cb_decodeStream;
		}

		static IntPtr n_DecodeStream (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Facebook.Common.Webp.IWebpBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker presents the Java InputStream to the managed implementation as a
			// .NET Stream.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.BitmapFactory.Options p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.BitmapFactory.Options> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeStream (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_decodeStream;
		public unsafe global::Android.Graphics.Bitmap DecodeStream (global::System.IO.Stream p0, global::Android.Graphics.Rect p1, global::Android.Graphics.BitmapFactory.Options p2)
		{
			if (id_decodeStream == IntPtr.Zero)
				id_decodeStream = JNIEnv.GetMethodID (class_ref, "decodeStream", "(Ljava/io/InputStream;Landroid/graphics/Rect;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;");
			// InputStreamAdapter wraps the .NET stream as a Java InputStream under a new local
			// reference, which the finally block frees whether the decode returns or throws.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_decodeStream, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setBitmapCreator;
#pragma warning disable 0169
		static Delegate GetSetBitmapCreator_Lcom_facebook_common_webp_BitmapCreator_Handler ()
		{
			// Created on first request and kept in a static field so it is not collected while
			// native code holds it.
			if (cb_setBitmapCreator == null)
				cb_setBitmapCreator = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBitmapCreator);
			return cb_setBitmapCreator;
		}

		static void n_SetBitmapCreator (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the Java caller; they are wrapped without ownership before
			// the managed setter runs.
			global::Com.Facebook.Common.Webp.IWebpBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.Webp.IBitmapCreator p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IBitmapCreator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBitmapCreator (p0);
		}
#pragma warning restore 0169

		IntPtr id_setBitmapCreator;
		public unsafe void SetBitmapCreator (global::Com.Facebook.Common.Webp.IBitmapCreator p0)
		{
			if (id_setBitmapCreator == IntPtr.Zero)
				id_setBitmapCreator = JNIEnv.GetMethodID (class_ref, "setBitmapCreator", "(Lcom/facebook/common/webp/BitmapCreator;)V");
			JValue* __args = stackalloc JValue [1];
			// The cast to Java.Lang.Object means an implementation must derive from it to have a
			// handle to send; null is sent as a zero handle.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setBitmapCreator, __args);
		}

		static Delegate cb_setWebpErrorLogger;
#pragma warning disable 0169
		static Delegate GetSetWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_Handler ()
		{
			// Created once and cached statically, keeping the delegate reachable for native calls.
			if (cb_setWebpErrorLogger == null)
				cb_setWebpErrorLogger = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWebpErrorLogger);
			return cb_setWebpErrorLogger;
		}

		static void n_SetWebpErrorLogger (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Common.Webp.IWebpBitmapFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetWebpErrorLogger (p0);
		}
#pragma warning restore 0169

		IntPtr id_setWebpErrorLogger;
		public unsafe void SetWebpErrorLogger (global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger p0)
		{
			if (id_setWebpErrorLogger == IntPtr.Zero)
				id_setWebpErrorLogger = JNIEnv.GetMethodID (class_ref, "setWebpErrorLogger", "(Lcom/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger;)V");
			JValue* __args = stackalloc JValue [1];
			// As with the creator, the logger must be a Java.Lang.Object to supply a handle, and
			// null goes out as a zero handle.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setWebpErrorLogger, __args);
		}

		/// <summary>
		/// Static peer-member table for the Java interface; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/webp/WebpBitmapFactory", typeof (IWebpBitmapFactoryInvoker));
	}
}
