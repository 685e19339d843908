/*
 * Exposes the Java ImmutableList class to managed code as a subclass of java.util.ArrayList with
 * two static factories. Each factory turns its managed argument into a JNI local reference and
 * calls the matching Java static method through the shared _members table. It then wraps the
 * returned Java object as a managed ImmutableList. The temporary reference is deleted in a finally
 * block, so it is released even when the Java call throws.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Facebook.Common.Internal
{
    [Register("com/facebook/common/internal/ImmutableList", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new[] { "E" })]
    public class ImmutableList : global::Java.Util.ArrayList
    {
        // Hides the inherited class_ref, so code in this assembly gets the JNI class handle of
        // ImmutableList rather than ArrayList.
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

        // This is the only constructor, and it is protected, so managed code gets instances from
        // CopyOf or Of. The runtime uses it to wrap the Java object those calls return.
        protected ImmutableList (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/internal/ImmutableList", typeof (ImmutableList));

        [Register ("copyOf", "(Ljava/util/List;)Lcom/facebook/common/internal/ImmutableList;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "E" })]
        public unsafe static global::Com.Facebook.Common.Internal.ImmutableList CopyOf (global::System.Collections.IList list)
        {
            // The local reference to a Java List is created before the try block, and the finally
            // block deletes it.
            IntPtr native_list = global::Android.Runtime.JavaList.ToLocalJniHandle (list);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_list);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("copyOf.(Ljava/util/List;)Lcom/facebook/common/internal/ImmutableList;", __args);
                // TransferLocalRef gives the returned local reference to the new wrapper, so this
                // method never deletes it.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ImmutableList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (list);
                JNIEnv.DeleteLocalRef (native_list);
            }
        }

        [Register ("of", "([Ljava/lang/Object;)Lcom/facebook/common/internal/ImmutableList;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "E" })]
        public unsafe static global::Com.Facebook.Common.Internal.ImmutableList Of (params global::Java.Lang.Object[] elements)
        {
            IntPtr native_elements = JNIEnv.NewArray (elements);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_elements);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("of.([Ljava/lang/Object;)Lcom/facebook/common/internal/ImmutableList;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ImmutableList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copies the Java array back into elements, so any change the Java method made to
                // the array shows in the caller's array. When elements is null, the copy and the
                // delete are both skipped.
                if (elements != null) {
                    JNIEnv.CopyArray (native_elements, elements);
                    JNIEnv.DeleteLocalRef (native_elements);
                }
                global::System.GC.KeepAlive (elements);
            }
        }

    }
}
