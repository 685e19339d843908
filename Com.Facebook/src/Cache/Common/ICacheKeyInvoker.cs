/*
 * Wraps a Java CacheKey object so managed code can read its URI string and test whether it holds a
 * given Uri, and lets Java call those members on a managed ICacheKey. Each outgoing call resolves
 * its method id once on class_ref, the object's own class captured in the constructor and released
 * in Dispose. Each incoming call arrives through a lazily built delegate whose target wraps the
 * raw handles and forwards to the managed member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Cache.Common
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheKey']"
	[global::Android.Runtime.Register ("com/facebook/cache/common/CacheKey", DoNotGenerateAcw=true)]
	internal class ICacheKeyInvoker : global::Java.Lang.Object, ICacheKey {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/cache/common/CacheKey", typeof (ICacheKeyInvoker));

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
		/// A global reference to the class of the wrapped object, owned by this invoker and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new ICacheKey GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICacheKey> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.common.CacheKey"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate rejects a handle that is not a CacheKey before the base constructor stores it.
		/// </summary>
		public ICacheKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method ids are looked up on the class of the object, which may be any class that implements CacheKey.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getUriString;
#pragma warning disable 0169
		static Delegate GetGetUriStringHandler ()
		{
			if (cb_getUriString == null)
				cb_getUriString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUriString);
			return cb_getUriString;
		}

		/// <summary>
		/// Serves Java reads of getUriString from a managed implementation.
		/// </summary>
		static IntPtr n_GetUriString (IntPtr jnienv, IntPtr native__this)
		{
			ICacheKey __this = global::Java.Lang.Object.GetObject<ICacheKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string built from the managed UriString; the JNI caller receives
			// this reference as the method's result.
			return JNIEnv.NewString (__this.UriString);
		}
#pragma warning restore 0169

		IntPtr id_getUriString;
		/// <summary>
		/// Calls getUriString on every read, so a changed Java value shows up at once.
		/// </summary>
		public unsafe string UriString {
			get {
				if (id_getUriString == IntPtr.Zero)
					id_getUriString = JNIEnv.GetMethodID (class_ref, "getUriString", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which converts
				// it to a managed string and releases it, so repeated reads leave no references
				// behind.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUriString), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_containsUri_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetContainsUri_Landroid_net_Uri_Handler ()
		{
			if (cb_containsUri_Landroid_net_Uri_ == null)
				cb_containsUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsUri_Landroid_net_Uri_);
			return cb_containsUri_Landroid_net_Uri_;
		}

		/// <summary>
		/// Wraps the receiver and the Android Uri without taking ownership of either handle and
		/// returns the managed answer to Java.
		/// </summary>
		static bool n_ContainsUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICacheKey __this = global::Java.Lang.Object.GetObject<ICacheKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsUri (p0);
		}
#pragma warning restore 0169

		IntPtr id_containsUri_Landroid_net_Uri_;
		public unsafe bool ContainsUri (global::Android.Net.Uri p0)
		{
			if (id_containsUri_Landroid_net_Uri_ == IntPtr.Zero)
				id_containsUri_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "containsUri", "(Landroid/net/Uri;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null Uri is passed as a null Java reference; a non-null one is sent by its
			// existing handle.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallBooleanMethod maps the Java boolean result onto a bool.
			return JNIEnv.CallBooleanMethod (Handle, id_containsUri_Landroid_net_Uri_, __args);
		}
	}
}
