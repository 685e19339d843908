/*
 * Binds a Java cache key class built from a single string. The constructor passes the managed
 * string to the Java constructor. UriString and ContainsUri call the Java getUriString and
 * containsUri. Their n_ counterparts let Java reach managed overrides, converting strings and Uri
 * objects at the boundary. Delegates for those callbacks are created on first request and kept in
 * the two cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Cache.Common
{
    [Register("com/facebook/cache/common/SimpleCacheKey", DoNotGenerateAcw = true)]
    public class SimpleCacheKey : global::Java.Lang.Object, ICacheKey
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/facebook/cache/common/SimpleCacheKey", typeof(SimpleCacheKey));

        static Delegate cb_getUriString;
        static Delegate cb_containsUri_Landroid_net_Uri_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected SimpleCacheKey(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe SimpleCacheKey(string key) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string constructorSignature = "(Ljava/lang/String;)V";

            // A Java peer is already attached, so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Creates a Java string from the key and returns a local reference that this
            // constructor owns.
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeKey);
                var instance = _members.InstanceMethods.StartCreateInstance(constructorSignature, GetType(), args);
                // Takes over the new object's local reference before FinishCreateInstance
                // completes construction.
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(constructorSignature, this, args);
            }
            finally
            {
                // Java strings are immutable, so unlike array arguments nothing is copied back;
                // the local reference is only freed.
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        static Delegate GetGetUriStringHandler()
        {
            if (cb_getUriString == null)
                cb_getUriString = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetUriString));
            return cb_getUriString;
        }

        static IntPtr n_GetUriString(IntPtr jnienv, IntPtr native__this)
        {
            var cacheKey = GetObject<SimpleCacheKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The new Java string's local reference is returned to Java as the result.
            return JNIEnv.NewString(cacheKey.UriString);
        }

        public virtual unsafe string UriString
        {
            [Register("getUriString", "()Ljava/lang/String;", "GetGetUriStringHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getUriString.()Ljava/lang/String;", this, null);
                // Converts the returned Java string to a managed string and frees the local
                // reference; a Java null gives null.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetContainsUri_Landroid_net_Uri_Handler()
        {
            if (cb_containsUri_Landroid_net_Uri_ == null)
                cb_containsUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_ContainsUri_Landroid_net_Uri_));
            return cb_containsUri_Landroid_net_Uri_;
        }

        static bool n_ContainsUri_Landroid_net_Uri_(IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
        {
            var cacheKey = GetObject<SimpleCacheKey>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java Uri without taking its reference, so the override receives
            // an Android.Net.Uri or null.
            var uri = GetObject<Android.Net.Uri>(native_uri, JniHandleOwnership.DoNotTransfer);
            return cacheKey.ContainsUri(uri);
        }

        [Register("containsUri", "(Landroid/net/Uri;)Z", "GetContainsUri_Landroid_net_Uri_Handler")]
        public virtual unsafe bool ContainsUri(Android.Net.Uri uri)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null uri is sent to Java as null; what Java returns for it is up to the Java
            // method.
            args[0] = new JniArgumentValue(uri == null ? IntPtr.Zero : uri.Handle);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("containsUri.(Landroid/net/Uri;)Z", this, args);
        }
    }
}
