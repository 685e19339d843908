/*
 * Binds a Java class of static factories that build write callbacks, either from a byte array or
 * from a stream. Each From overload converts its argument to a Java object and calls the matching
 * static from method. The returned Java object is then wrapped as an IWriterCallback. The class
 * declares no overridable methods, so unlike the other bindings it has no n_ callbacks or cached
 * delegates.
 */
using System;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Cache.Common
{
    /// <summary>
    /// Writer callbacks for common cases <br></br>
    /// All callbacks on IDs are considered blocking
    /// </summary>
    [Register("com/facebook/cache/common/WriterCallbacks", DoNotGenerateAcw = true)]
    public class WriterCallbacks : global::Java.Lang.Object
    {
        /// <summary>
        /// Resolves the Java class once; both From overloads call its static methods through this
        /// table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/facebook/cache/common/WriterCallbacks", typeof(WriterCallbacks));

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
        /// The runtime uses this to wrap an existing Java instance; transfer decides who releases
        /// the reference.
        /// </summary>
        protected WriterCallbacks(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe WriterCallbacks() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string constructorSignature = "()V";

            // A Java peer is already attached, so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // The Java constructor takes no arguments, so null is passed instead of an argument
            // block.
            var instance = _members.InstanceMethods.StartCreateInstance(constructorSignature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(constructorSignature, this, null);
        }

        /// <summary>Creates a write callback that writes out given byte array</summary>
        [Register("from", "([B)Lcom/facebook/cache/common/WriterCallback;", "")]
        public static unsafe IWriterCallback From(byte[] data)
        {
            // Copies data into a new Java byte[]; the Java callback is given this array, not the
            // managed one.
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeData);
                var result = _members.StaticMethods.InvokeObjectMethod("from.([B)Lcom/facebook/cache/common/WriterCallback;", args);
                // Wraps the returned Java WriterCallback as IWriterCallback and takes over its
                // local reference.
                return GetObject<IWriterCallback>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    // Copies the Java array back into data, so changes made on the Java side
                    // before returning are visible, then frees the local reference.
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
            }
        }

        /// <summary>
        /// Creates a buffered write callback that writes out given the provided stream
        /// </summary>
        /// <param name="is">
        /// the stream to read bytes from, it will not be closed by the callback
        /// </param>
        [Register("from", "(Ljava/io/InputStream;)Lcom/facebook/cache/common/WriterCallback;", "")]
        public static unsafe IWriterCallback From(Stream @is)
        {
            // Wraps the managed stream as a Java InputStream and gets a local reference to it.
            IntPtr nativeStream = InputStreamAdapter.ToLocalJniHandle(@is);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeStream);
                var result = _members.StaticMethods.InvokeObjectMethod("from.(Ljava/io/InputStream;)Lcom/facebook/cache/common/WriterCallback;", args);
                return GetObject<IWriterCallback>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deleting the local reference drops only this method's handle; a Java object that
                // the returned callback keeps stays reachable through its own reference.
                JNIEnv.DeleteLocalRef(nativeStream);
            }
        }
    }

}
