/*
 * Adapts a Java ImageTranscoderFactory to the managed IImageTranscoderFactory interface and back.
 * A managed CreateImageTranscoder call passes an ImageFormat and a boolean to Java and wraps the
 * returned Java object as IImageTranscoder. A Java call into a managed factory is unwrapped by
 * n_CreateImageTranscoder, and the result is handed back as a new local reference. As in the other
 * invokers, the constructor captures a global class reference that Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Transcoder
{
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/transcoder/ImageTranscoderFactory", DoNotGenerateAcw=true)]
	internal class IImageTranscoderFactoryInvoker : global::Java.Lang.Object, IImageTranscoderFactory {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/imagepipeline/transcoder/ImageTranscoderFactory", typeof (IImageTranscoderFactoryInvoker));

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
		/// Runtime class of the wrapped object, kept as a global reference for method ID lookups
		/// until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IImageTranscoderFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IImageTranscoderFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not an ImageTranscoderFactory fails here with InvalidCastException
			// before the base object adopts it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.transcoder.ImageTranscoderFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to zero after deleting prevents a double release on repeated Dispose.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IImageTranscoderFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is fetched from the already adopted Handle, then kept globally and its
			// local reference dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_createImageTranscoder;
#pragma warning disable 0169
		static Delegate GetCreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_ZHandler ()
		{
			// Delegate is created once, on first request, and cached in the static field.
			if (cb_createImageTranscoder == null)
				cb_createImageTranscoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_CreateImageTranscoder);
			return cb_createImageTranscoder;
		}

		static IntPtr n_CreateImageTranscoder (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imageformat.ImageFormat p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a fresh local reference, which the JNI
			// caller then owns; a null result becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.CreateImageTranscoder (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_createImageTranscoder;
		public unsafe global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder CreateImageTranscoder (global::Com.Facebook.Imageformat.ImageFormat p0, bool p1)
		{
			if (id_createImageTranscoder == IntPtr.Zero)
				id_createImageTranscoder = JNIEnv.GetMethodID (class_ref, "createImageTranscoder", "(Lcom/facebook/imageformat/ImageFormat;Z)Lcom/facebook/imagepipeline/transcoder/ImageTranscoder;");
			JValue* __args = stackalloc JValue [2];
			// A null format is sent to Java as a null reference; the boolean is marshalled as a
			// Java boolean in the second slot.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			// TransferLocalRef gives the returned local reference to the IImageTranscoder wrapper;
			// a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder> (JNIEnv.CallObjectMethod (Handle, id_createImageTranscoder, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
