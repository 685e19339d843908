/*
 * Exposes the Java ImmutableSet class to managed code as a subclass of java.util.HashSet, with a
 * copy factory and a varargs factory. Each factory converts its argument to a JNI local reference
 * and invokes the matching Java static method through the shared _members table. It then wraps the
 * returned Java object as an ImmutableSet and frees the temporary reference in a finally block.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Facebook.Common.Internal
{
    [Register("com/facebook/common/internal/ImmutableSet", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new[] { "E" })]
    public class ImmutableSet : global::Java.Util.HashSet
    {
        // Hides the inherited class_ref, so code in this assembly gets the JNI class handle of
        // ImmutableSet rather than HashSet.
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Protected and the only constructor. The runtime uses it to wrap the Java object returned
        // by CopyOf or Of.
        protected ImmutableSet (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/internal/ImmutableSet", typeof (ImmutableSet));

        [Register ("copyOf", "(Ljava/util/Set;)Lcom/facebook/common/internal/ImmutableSet;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "E" })]
        public unsafe static global::Com.Facebook.Common.Internal.ImmutableSet CopyOf (global::System.Collections.ICollection set)
        {
            // JavaSet.ToLocalJniHandle turns the managed collection into a local Java Set
            // reference, which the finally block deletes.
            IntPtr native_set = global::Android.Runtime.JavaSet.ToLocalJniHandle (set);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_set);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("copyOf.(Ljava/util/Set;)Lcom/facebook/common/internal/ImmutableSet;", __args);
                // TransferLocalRef hands the returned reference to the wrapper, so only native_set
                // is deleted below.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ImmutableSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (set);
                JNIEnv.DeleteLocalRef (native_set);
            }
        }

        [Register ("of", "([Ljava/lang/Object;)Lcom/facebook/common/internal/ImmutableSet;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "E" })]
        public unsafe static global::Com.Facebook.Common.Internal.ImmutableSet Of (params global::Java.Lang.Object[] elements)
        {
            IntPtr native_elements = JNIEnv.NewArray (elements);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_elements);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("of.([Ljava/lang/Object;)Lcom/facebook/common/internal/ImmutableSet;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ImmutableSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copies the Java array back into elements, so Java-side changes show in the
                // caller's array. Both steps are skipped when elements is null.
                if (elements != null) {
                    JNIEnv.CopyArray (native_elements, elements);
                    JNIEnv.DeleteLocalRef (native_elements);
                }
                global::System.GC.KeepAlive (elements);
            }
        }

    }
}
