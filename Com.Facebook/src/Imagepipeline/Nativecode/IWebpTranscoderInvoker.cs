/*
 * Exposes a Java WebpTranscoder object through the managed IWebpTranscoder interface and routes
 * Java calls to managed implementations. Managed calls resolve the Java method once on the
 * instance's class, marshal the arguments into a stack array of JValue, and invoke it. Stream
 * arguments become Java InputStream and OutputStream references for the call and are released
 * afterwards. On the callback side, the n_ methods wrap incoming handles as managed streams or
 * objects before forwarding. The constructor and Dispose bracket the lifetime of the class
 * reference all lookups depend on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Nativecode
{
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/nativecode/WebpTranscoder", DoNotGenerateAcw=true)]
	internal class IWebpTranscoderInvoker : global::Java.Lang.Object, IWebpTranscoder {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/imagepipeline/nativecode/WebpTranscoder", typeof (IWebpTranscoderInvoker));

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
		/// Global reference to the wrapped object's Java class; zero once disposed, after which the
		/// lazy method lookups have no class to use.
		/// </summary>
		IntPtr class_ref;

		public static IWebpTranscoder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWebpTranscoder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated in the base-constructor argument, so the type check happens before any
			// ownership of the handle is taken.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.nativecode.WebpTranscoder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releasing and zeroing in this order makes Dispose idempotent with respect to the
			// global reference.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebpTranscoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Turns the short-lived local class reference into a global one before the frame that
			// owns it ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isWebpNativelySupported;
#pragma warning disable 0169
		static Delegate GetIsWebpNativelySupported_Lcom_facebook_imageformat_ImageFormat_Handler ()
		{
			// One delegate per callback, created on demand and held statically for the life of the
			// process.
			if (cb_isWebpNativelySupported == null)
				cb_isWebpNativelySupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsWebpNativelySupported);
			return cb_isWebpNativelySupported;
		}

		static bool n_IsWebpNativelySupported (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ImageFormat argument is wrapped without taking ownership; a null handle yields null.
			global::Com.Facebook.Imageformat.ImageFormat p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsWebpNativelySupported (p0);
		}
#pragma warning restore 0169

		IntPtr id_isWebpNativelySupported;
		public unsafe bool IsWebpNativelySupported (global::Com.Facebook.Imageformat.ImageFormat p0)
		{
			if (id_isWebpNativelySupported == IntPtr.Zero)
				id_isWebpNativelySupported = JNIEnv.GetMethodID (class_ref, "isWebpNativelySupported", "(Lcom/facebook/imageformat/ImageFormat;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null managed argument is passed to Java as a null reference (IntPtr.Zero).
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_isWebpNativelySupported, __args);
		}

		static Delegate cb_transcodeWebpToJpeg;
#pragma warning disable 0169
		static Delegate GetTranscodeWebpToJpeg_Ljava_io_InputStream_Ljava_io_OutputStream_IHandler ()
		{
			if (cb_transcodeWebpToJpeg == null)
				cb_transcodeWebpToJpeg = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_TranscodeWebpToJpeg);
			return cb_transcodeWebpToJpeg;
		}

		static void n_TranscodeWebpToJpeg (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java streams are wrapped as System.IO.Stream views for the managed
			// implementation; DoNotTransfer leaves the references with the JNI caller.
			System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TranscodeWebpToJpeg (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_transcodeWebpToJpeg;
		public unsafe void TranscodeWebpToJpeg (System.IO.Stream p0, System.IO.Stream p1, int p2)
		{
			if (id_transcodeWebpToJpeg == IntPtr.Zero)
				id_transcodeWebpToJpeg = JNIEnv.GetMethodID (class_ref, "transcodeWebpToJpeg", "(Ljava/io/InputStream;Ljava/io/OutputStream;I)V");
			// Each managed stream is adapted to a Java stream and handed out as a local reference
			// owned here.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// Argument storage lives on the stack and is only needed for the duration of the JNI
			// call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The int is marshalled directly as a Java int in the third slot, matching the "I" in
			// the descriptor.
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_transcodeWebpToJpeg, __args);
			// The two adapter references are freed only after the call returns, because Java reads
			// and writes through them during it.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_transcodeWebpToPng;
#pragma warning disable 0169
		static Delegate GetTranscodeWebpToPng_Ljava_io_InputStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_transcodeWebpToPng == null)
				cb_transcodeWebpToPng = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TranscodeWebpToPng);
			return cb_transcodeWebpToPng;
		}

		static void n_TranscodeWebpToPng (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Nativecode.IWebpTranscoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TranscodeWebpToPng (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_transcodeWebpToPng;
		/// <summary>
		/// Same marshalling as the JPEG variant, minus the trailing int, so only two argument slots
		/// are allocated.
		/// </summary>
		public unsafe void TranscodeWebpToPng (System.IO.Stream p0, System.IO.Stream p1)
		{
			if (id_transcodeWebpToPng == IntPtr.Zero)
				id_transcodeWebpToPng = JNIEnv.GetMethodID (class_ref, "transcodeWebpToPng", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_transcodeWebpToPng, __args);
			// Local references created for the call are released here to avoid filling the JNI
			// local reference table across repeated calls.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
