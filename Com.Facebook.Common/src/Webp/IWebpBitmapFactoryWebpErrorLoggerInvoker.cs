/*
 * Bridges the Java WebpErrorLogger callback interface: OnWebpErrorLog forwards two strings to a
 * Java implementation, and n_OnWebpErrorLog lets Java invoke a managed one. The constructor checks
 * the handle against the interface class and keeps a global reference to the object's own class.
 * The cached method id depends on that reference, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Webp
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.webp']/interface[@name='WebpBitmapFactory.WebpErrorLogger']"
	[Register ("com/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger", DoNotGenerateAcw=true)]
	internal class IWebpBitmapFactoryWebpErrorLoggerInvoker : global::Java.Lang.Object, global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger {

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

		public static new IWebpBitmapFactoryWebpErrorLogger GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so an object that does not implement the logger
			// interface is rejected with InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.webp.WebpBitmapFactory.WebpErrorLogger"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field lets Dispose run again without deleting the global reference
			// twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebpBitmapFactoryWebpErrorLoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only valid in this native frame, so it is turned into a
			// global one kept until Dispose and the local one is deleted.
			IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}

		static Delegate cb_onWebpErrorLog;
#pragma warning disable 0169
		static Delegate GetOnWebpErrorLog_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Built once and stored in a static field, so native callers always reach the same
			// live delegate.
			if (cb_onWebpErrorLog == null)
				cb_onWebpErrorLog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnWebpErrorLog);
			return cb_onWebpErrorLog;
		}

		/// <summary>
		/// Both Java strings are copied into managed strings before the managed logger runs; the
		/// Java references stay with the caller.
		/// </summary>
		static void n_OnWebpErrorLog (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnWebpErrorLog (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onWebpErrorLog;
		public unsafe void OnWebpErrorLog (string p0, string p1)
		{
			// Resolved against class_ref on the first call and reused on later ones.
			if (id_onWebpErrorLog == IntPtr.Zero)
				id_onWebpErrorLog = JNIEnv.GetMethodID (class_ref, "onWebpErrorLog", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a new Java string under a local reference; both are
			// deleted in finally, whether or not the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod (Handle, id_onWebpErrorLog, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger", typeof (IWebpBitmapFactoryWebpErrorLoggerInvoker));
	}
}
