/*
 * Exposes a Java binary resource backed by a byte array to managed code, and lets managed
 * subclasses override its three accessors. Managed calls to OpenStream, Read and Size go through
 * the shared _members table to the Java methods. On return, Java streams and arrays are converted
 * to a .NET Stream and a byte[]. In the other direction, Java calls reach a managed override
 * through the n_ methods. The Get...Handler methods create their delegates once and keep them in
 * the cb_ fields.
 */
using System;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Binaryresource
{
    [Register("com/facebook/binaryresource/ByteArrayBinaryResource", DoNotGenerateAcw = true)]
    public class ByteArrayBinaryResource : global::Java.Lang.Object, IBinaryResource
    {
        /// <summary>
        /// Binds this managed type to the Java class name and caches method lookups keyed by the
        /// "name.signature" strings used below. Those strings must match the Java method exactly,
        /// or the lookup throws at the first call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/facebook/binaryresource/ByteArrayBinaryResource", typeof(ByteArrayBinaryResource));

        static Delegate cb_openStream;
        static Delegate cb_read;
        static Delegate cb_size;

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

        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists; transfer says whether
        /// the wrapper takes over the given JNI reference.
        /// </summary>
        protected ByteArrayBinaryResource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "([B)V", "")]
        public unsafe ByteArrayBinaryResource(byte[] bytes) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string constructorSignature = "([B)V";

            // A Java peer is already attached, so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Copies the managed bytes into a new Java byte[] and returns a local reference to it.
            IntPtr nativeBytes = JNIEnv.NewArray(bytes);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeBytes);
                var instance = _members.InstanceMethods.StartCreateInstance(constructorSignature, GetType(), args);
                // SetHandle comes between the two steps, so this object owns the new Java
                // reference before FinishCreateInstance completes construction.
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(constructorSignature, this, args);
            }
            finally
            {
                if (bytes != null)
                {
                    // Copies the Java array back over the caller's array, so any change the Java
                    // side made shows up there, then frees the local reference.
                    JNIEnv.CopyArray(nativeBytes, bytes);
                    JNIEnv.DeleteLocalRef(nativeBytes);
                }
            }
        }

        /// <summary>
        /// The runtime calls this when it binds Java's openStream to a managed override; the
        /// delegate is built on the first call and reused afterwards.
        /// </summary>
        static Delegate GetOpenStreamHandler()
        {
            if (cb_openStream == null)
                cb_openStream = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_OpenStream));
            return cb_openStream;
        }

        static IntPtr n_OpenStream(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the this reference belongs to the ongoing JNI call and must
            // not be released by the wrapper.
            var resource = GetObject<ByteArrayBinaryResource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Stream returned by the managed override as a Java InputStream and hands
            // Java a local reference to it.
            return InputStreamAdapter.ToLocalJniHandle(resource.OpenStream());
        }

        [Register("openStream", "()Ljava/io/InputStream;", "GetOpenStreamHandler")]
        public virtual unsafe System.IO.Stream OpenStream() {
            // Wraps the returned Java InputStream as a .NET Stream that takes over the local
            // reference.
            return Android.Runtime.InputStreamInvoker.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("openStream.()Ljava/io/InputStream;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetReadHandler()
        {
            if (cb_read == null)
                cb_read = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_Read));
            return cb_read;
        }

        static IntPtr n_Read(IntPtr jnienv, IntPtr native__this)
        {
            var resource = GetObject<ByteArrayBinaryResource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed result into a new Java byte[]; that local reference is the value
            // returned to Java.
            return JNIEnv.NewArray(resource.Read());
        }

        [Register("read", "()[B", "GetReadHandler")]
        public virtual unsafe byte[] Read()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("read.()[B", this, null);
            // Copies the returned Java array into a new managed byte[] and releases the local
            // reference.
            return (byte[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        static Delegate GetSizeHandler()
        {
            if (cb_size == null)
                cb_size = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long>(n_Size));
            return cb_size;
        }

        static long n_Size(IntPtr jnienv, IntPtr native__this)
        {
            var resource = GetObject<ByteArrayBinaryResource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java long (signature J) maps directly to a C# long, so no conversion is needed
            // here or in Size.
            return resource.Size();
        }

        [Register("size", "()J", "GetSizeHandler")]
        public virtual unsafe long Size()
        {
            return _members.InstanceMethods.InvokeVirtualInt64Method("size.()J", this, null);
        }
    }
}
