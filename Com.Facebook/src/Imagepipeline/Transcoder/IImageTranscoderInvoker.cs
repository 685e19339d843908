/*
 * Binds Java ImageTranscoder objects to the managed IImageTranscoder interface: identifier lookup,
 * capability checks and the transcode operation itself. Managed calls lazily resolve each Java
 * method on the instance's own class, convert each argument (objects to handles, null to a Java
 * null, the output stream to a Java OutputStream adapter) and convert the result back. Java calls
 * reach the static n_ methods, which wrap every handle argument without taking ownership, call the
 * managed implementation, and return objects and strings as new local references. The global class
 * reference taken in the constructor must outlive all these calls and is released only in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Transcoder
{
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/transcoder/ImageTranscoder", DoNotGenerateAcw=true)]
	internal class IImageTranscoderInvoker : global::Java.Lang.Object, IImageTranscoder {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/imagepipeline/transcoder/ImageTranscoder", typeof (IImageTranscoderInvoker));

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
		/// Global reference to the runtime class of the wrapped transcoder, used by every
		/// GetMethodID below and cleared by Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IImageTranscoder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IImageTranscoder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Called before the base constructor, so adopting a handle of another Java type is
			// refused with InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.transcoder.ImageTranscoder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and reset keep a second Dispose from deleting the global reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageTranscoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's class to a global reference and frees the local one at once,
			// since the local one would not survive the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getIdentifier;
#pragma warning disable 0169
		static Delegate GetGetIdentifierHandler ()
		{
			// Creates and caches the callback delegate the first time it is requested; later
			// requests return the same instance.
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentifier);
			return cb_getIdentifier;
		}

		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed identifier string is copied into a new Java string and returned as a
			// local reference for the JNI caller.
			return JNIEnv.NewString (__this.Identifier);
		}
#pragma warning restore 0169

		IntPtr id_getIdentifier;
		public unsafe string Identifier {
			get {
				if (id_getIdentifier == IntPtr.Zero)
					id_getIdentifier = JNIEnv.GetMethodID (class_ref, "getIdentifier", "()Ljava/lang/String;");
				// GetString converts the Java string to a managed string and, under
				// TransferLocalRef, frees the returned local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIdentifier), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_canResize;
#pragma warning disable 0169
		static Delegate GetCanResize_Lcom_facebook_imagepipeline_image_EncodedImage_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Handler ()
		{
			// Five pointer arguments (env, this and three objects) and a boolean result, matching
			// n_CanResize.
			if (cb_canResize == null)
				cb_canResize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_CanResize);
			return cb_canResize;
		}

		static bool n_CanResize (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each object argument is wrapped without taking ownership; a null handle becomes a
			// null managed argument.
			global::Com.Facebook.Imagepipeline.Image.EncodedImage p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.RotationOptions p1 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.RotationOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ResizeOptions p2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ResizeOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.CanResize (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_canResize;
		public unsafe bool CanResize (global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, global::Com.Facebook.Imagepipeline.Common.RotationOptions p1, global::Com.Facebook.Imagepipeline.Common.ResizeOptions p2)
		{
			if (id_canResize == IntPtr.Zero)
				id_canResize = JNIEnv.GetMethodID (class_ref, "canResize", "(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;)Z");
			JValue* __args = stackalloc JValue [3];
			// Each of the three arguments independently maps null to a Java null reference, so
			// callers may omit any of them as far as marshalling is concerned.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_canResize, __args);
		}

		static Delegate cb_canTranscode;
#pragma warning disable 0169
		static Delegate GetCanTranscode_Lcom_facebook_imageformat_ImageFormat_Handler ()
		{
			if (cb_canTranscode == null)
				cb_canTranscode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanTranscode);
			return cb_canTranscode;
		}

		static bool n_CanTranscode (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the ImageFormat handle, leaving the reference owned by the JNI caller.
			global::Com.Facebook.Imageformat.ImageFormat p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.CanTranscode (p0);
		}
#pragma warning restore 0169

		IntPtr id_canTranscode;
		public unsafe bool CanTranscode (global::Com.Facebook.Imageformat.ImageFormat p0)
		{
			if (id_canTranscode == IntPtr.Zero)
				id_canTranscode = JNIEnv.GetMethodID (class_ref, "canTranscode", "(Lcom/facebook/imageformat/ImageFormat;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null format is passed to Java as a null reference.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_canTranscode, __args);
		}

		static Delegate cb_transcode;
#pragma warning disable 0169
		static Delegate GetTranscode_Lcom_facebook_imagepipeline_image_EncodedImage_Ljava_io_OutputStream_Lcom_facebook_imagepipeline_common_RotationOptions_Lcom_facebook_imagepipeline_common_ResizeOptions_Lcom_facebook_imageformat_ImageFormat_Ljava_lang_Integer_Handler ()
		{
			// Eight pointer-sized values: env, this and six object handles in, and a result handle
			// out.
			if (cb_transcode == null)
				cb_transcode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Transcode);
			return cb_transcode;
		}

		static IntPtr n_Transcode (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Image.EncodedImage p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java OutputStream is exposed to the managed implementation as a System.IO.Stream
			// without taking over its reference.
			System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.RotationOptions p2 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.RotationOptions> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imagepipeline.Common.ResizeOptions p3 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.ResizeOptions> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imageformat.ImageFormat p4 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_p4, JniHandleOwnership.DoNotTransfer);
			// The Java Integer argument stays a boxed object, so a null handle reaches the managed
			// code as null rather than a number.
			global::Java.Lang.Integer p5 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p5, JniHandleOwnership.DoNotTransfer);
			// The ImageTranscodeResult is handed back as a new local reference owned by the JNI
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.Transcode (p0, p1, p2, p3, p4, p5));
		}
#pragma warning restore 0169

		IntPtr id_transcode;
		public unsafe global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult Transcode (global::Com.Facebook.Imagepipeline.Image.EncodedImage p0, System.IO.Stream p1, global::Com.Facebook.Imagepipeline.Common.RotationOptions p2, global::Com.Facebook.Imagepipeline.Common.ResizeOptions p3, global::Com.Facebook.Imageformat.ImageFormat p4, global::Java.Lang.Integer p5)
		{
			if (id_transcode == IntPtr.Zero)
				id_transcode = JNIEnv.GetMethodID (class_ref, "transcode", "(Lcom/facebook/imagepipeline/image/EncodedImage;Ljava/io/OutputStream;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;Lcom/facebook/imageformat/ImageFormat;Ljava/lang/Integer;)Lcom/facebook/imagepipeline/transcoder/ImageTranscodeResult;");
			// Only the stream needs an adapter; it is created as a local reference here and must
			// be freed after the call.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			__args [4] = new JValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			// The Integer argument is passed as an object handle, not an int, so null stays a Java
			// null.
			__args [5] = new JValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
			// The result is wrapped with TransferLocalRef before the stream reference is released,
			// so the returned object owns its own reference.
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.ImageTranscodeResult> (JNIEnv.CallObjectMethod (Handle, id_transcode, __args), JniHandleOwnership.TransferLocalRef);
			// The stream adapter reference is freed once Java has finished writing through it
			// during the call.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}
}
