/*
 * Exposes the Java ImmutableMap class to managed code as a subclass of java.util.HashMap, with one
 * copy factory and six fixed-arity factories. Of takes zero to six key/value pairs. Every call
 * follows the same steps: convert each managed argument to a JNI local reference, pack the handles
 * in call order into a stack-allocated argument array, and invoke the Java static method named by
 * its exact name-and-signature string in _members. The result is wrapped, and finally keeps each
 * argument alive and deletes each local reference. CopyOf returns an ImmutableMap wrapper, while
 * the Of overloads return a plain IDictionary, because their Java signatures return java.util.Map.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Facebook.Common.Internal
{
    [Register("com/facebook/common/internal/ImmutableMap", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new[] { "K","V" })]
    public class ImmutableMap : global::Java.Util.HashMap
    {
        // Hides the inherited class_ref, so code in this assembly gets the JNI class handle of
        // ImmutableMap rather than HashMap.
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        // Inherited member lookups resolve against ImmutableMap's Java class because they go
        // through this shared table.
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // Together with ThresholdType, this reports this binding's Java class and managed type to
        // the base Java.Lang.Object machinery, which uses them when it dispatches inherited calls.
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // The only constructor, and protected. The runtime calls it when it wraps a Java object
        // returned by CopyOf, taking the handle under the given ownership.
        protected ImmutableMap (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Class_ref, the threshold properties and every factory below read this one static table.
        // The JNI class name it holds must match the Java class, or every lookup fails.
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/internal/ImmutableMap", typeof (ImmutableMap));

        [Register ("copyOf", "(Ljava/util/Map;)Lcom/facebook/common/internal/ImmutableMap;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "K","V" })]
        public unsafe static global::Com.Facebook.Common.Internal.ImmutableMap CopyOf (global::System.Collections.IDictionary map)
        {
            // The Java Map local reference is created before the try block, so the finally block
            // can delete it whatever the call does.
            IntPtr native_map = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (map);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_map);
                // The string is the Java method name, a dot, then its JNI signature. Any mismatch
                // with the Java side makes the method lookup fail at run time.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("copyOf.(Ljava/util/Map;)Lcom/facebook/common/internal/ImmutableMap;", __args);
                // TransferLocalRef gives the returned local reference to the wrapper, so it is not
                // deleted here.
                return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.ImmutableMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // KeepAlive keeps the managed map reachable until after the Java call, so its Java
                // peer cannot be collected while native_map is still in use.
                global::System.GC.KeepAlive (map);
                JNIEnv.DeleteLocalRef (native_map);
            }
        }

        [Register ("of", "()Ljava/util/Map;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "K","V" })]
        public unsafe static global::System.Collections.IDictionary Of ()
        {
            // With no arguments there is nothing to convert or free, so null is passed as the
            // argument array. The returned Map reference goes straight to FromJniHandle, which
            // takes ownership of it.
            return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("of.()Ljava/util/Map;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("of", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "K","V" })]
        public unsafe static global::System.Collections.IDictionary Of (global::Java.Lang.Object k1, global::Java.Lang.Object v1)
        {
            // Every key and value is converted to its own local reference before the try block,
            // and each is deleted in the finally block.
            IntPtr native_k1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k1);
            IntPtr native_v1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v1);
            try {
                // Two slots, one key and one value: key n goes to index 2(n−1) and its value to
                // 2(n−1)+1. The order must match the Java signature's parameter order.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_k1);
                __args [1] = new JniArgumentValue (native_v1);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("of.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", __args);
                // FromJniHandle wraps the result as an IDictionary, not an ImmutableMap, because
                // this Java overload is declared to return java.util.Map.
                return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The arguments are kept alive up to this point, so their Java peers outlive the
                // JNI call. The local references are deleted afterward.
                global::System.GC.KeepAlive (k1);
                global::System.GC.KeepAlive (v1);
                JNIEnv.DeleteLocalRef (native_k1);
                JNIEnv.DeleteLocalRef (native_v1);
            }
        }

        [Register ("of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "K","V" })]
        public unsafe static global::System.Collections.IDictionary Of (global::Java.Lang.Object k1, global::Java.Lang.Object v1, global::Java.Lang.Object k2, global::Java.Lang.Object v2)
        {
            // Four local references, one per argument, all released in the finally block.
            IntPtr native_k1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k1);
            IntPtr native_v1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v1);
            IntPtr native_k2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k2);
            IntPtr native_v2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v2);
            try {
                // For two pairs the array needs 2 × 2 = 4 slots: k2 goes to index 2(2−1) = 2 and
                // v2 to index 3.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_k1);
                __args [1] = new JniArgumentValue (native_v1);
                __args [2] = new JniArgumentValue (native_k2);
                __args [3] = new JniArgumentValue (native_v2);
                // The signature lists four Object parameters, one for each slot filled above. A
                // new overload must keep this count and the array size equal.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("of.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", __args);
                return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Each managed argument stays reachable until the Java call has returned.
                global::System.GC.KeepAlive (k1);
                global::System.GC.KeepAlive (v1);
                global::System.GC.KeepAlive (k2);
                global::System.GC.KeepAlive (v2);
                // The local references are deleted last, after the call and its result wrapping
                // are done.
                JNIEnv.DeleteLocalRef (native_k1);
                JNIEnv.DeleteLocalRef (native_v1);
                JNIEnv.DeleteLocalRef (native_k2);
                JNIEnv.DeleteLocalRef (native_v2);
            }
        }

        [Register ("of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "K","V" })]
        public unsafe static global::System.Collections.IDictionary Of (global::Java.Lang.Object k1, global::Java.Lang.Object v1, global::Java.Lang.Object k2, global::Java.Lang.Object v2, global::Java.Lang.Object k3, global::Java.Lang.Object v3)
        {
            // Six local references, one per key and value, all created before the try block.
            IntPtr native_k1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k1);
            IntPtr native_v1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v1);
            IntPtr native_k2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k2);
            IntPtr native_v2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v2);
            IntPtr native_k3 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k3);
            IntPtr native_v3 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v3);
            try {
                // Three pairs need 2 × 3 = 6 slots. For example, k3 lands at 2(3−1) = 4 and v3 at
                // 5.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (native_k1);
                __args [1] = new JniArgumentValue (native_v1);
                __args [2] = new JniArgumentValue (native_k2);
                __args [3] = new JniArgumentValue (native_v2);
                __args [4] = new JniArgumentValue (native_k3);
                __args [5] = new JniArgumentValue (native_v3);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("of.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", __args);
                // The Map result is wrapped as an IDictionary that takes ownership of the local
                // reference.
                return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps all six arguments reachable past the JNI call.
                global::System.GC.KeepAlive (k1);
                global::System.GC.KeepAlive (v1);
                global::System.GC.KeepAlive (k2);
                global::System.GC.KeepAlive (v2);
                global::System.GC.KeepAlive (k3);
                global::System.GC.KeepAlive (v3);
                // Frees each of the six local references made above, even when the call threw.
                JNIEnv.DeleteLocalRef (native_k1);
                JNIEnv.DeleteLocalRef (native_v1);
                JNIEnv.DeleteLocalRef (native_k2);
                JNIEnv.DeleteLocalRef (native_v2);
                JNIEnv.DeleteLocalRef (native_k3);
                JNIEnv.DeleteLocalRef (native_v3);
            }
        }

        [Register ("of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "K","V" })]
        public unsafe static global::System.Collections.IDictionary Of (global::Java.Lang.Object k1, global::Java.Lang.Object v1, global::Java.Lang.Object k2, global::Java.Lang.Object v2, global::Java.Lang.Object k3, global::Java.Lang.Object v3, global::Java.Lang.Object k4, global::Java.Lang.Object v4)
        {
            // Eight local references, for four key/value pairs.
            IntPtr native_k1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k1);
            IntPtr native_v1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v1);
            IntPtr native_k2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k2);
            IntPtr native_v2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v2);
            IntPtr native_k3 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k3);
            IntPtr native_v3 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v3);
            IntPtr native_k4 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k4);
            IntPtr native_v4 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v4);
            try {
                // Four pairs need 2 × 4 = 8 slots. For example, k4 lands at 2(4−1) = 6 and v4 at
                // 7, the last index.
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue (native_k1);
                __args [1] = new JniArgumentValue (native_v1);
                __args [2] = new JniArgumentValue (native_k2);
                __args [3] = new JniArgumentValue (native_v2);
                __args [4] = new JniArgumentValue (native_k3);
                __args [5] = new JniArgumentValue (native_v3);
                __args [6] = new JniArgumentValue (native_k4);
                __args [7] = new JniArgumentValue (native_v4);
                // The Java overload takes eight Object parameters, in the same key, value order as
                // the array.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("of.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", __args);
                return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps each of the eight arguments reachable until the call has finished.
                global::System.GC.KeepAlive (k1);
                global::System.GC.KeepAlive (v1);
                global::System.GC.KeepAlive (k2);
                global::System.GC.KeepAlive (v2);
                global::System.GC.KeepAlive (k3);
                global::System.GC.KeepAlive (v3);
                global::System.GC.KeepAlive (k4);
                global::System.GC.KeepAlive (v4);
                // Frees the eight local references in the order they were created.
                JNIEnv.DeleteLocalRef (native_k1);
                JNIEnv.DeleteLocalRef (native_v1);
                JNIEnv.DeleteLocalRef (native_k2);
                JNIEnv.DeleteLocalRef (native_v2);
                JNIEnv.DeleteLocalRef (native_k3);
                JNIEnv.DeleteLocalRef (native_v3);
                JNIEnv.DeleteLocalRef (native_k4);
                JNIEnv.DeleteLocalRef (native_v4);
            }
        }

        [Register ("of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "K","V" })]
        public unsafe static global::System.Collections.IDictionary Of (global::Java.Lang.Object k1, global::Java.Lang.Object v1, global::Java.Lang.Object k2, global::Java.Lang.Object v2, global::Java.Lang.Object k3, global::Java.Lang.Object v3, global::Java.Lang.Object k4, global::Java.Lang.Object v4, global::Java.Lang.Object k5, global::Java.Lang.Object v5)
        {
            // Ten local references, one for each of the five keys and five values.
            IntPtr native_k1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k1);
            IntPtr native_v1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v1);
            IntPtr native_k2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k2);
            IntPtr native_v2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v2);
            IntPtr native_k3 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k3);
            IntPtr native_v3 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v3);
            IntPtr native_k4 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k4);
            IntPtr native_v4 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v4);
            IntPtr native_k5 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k5);
            IntPtr native_v5 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v5);
            try {
                // Five pairs need 2 × 5 = 10 slots. For example, k5 lands at 2(5−1) = 8 and v5 at
                // 9.
                JniArgumentValue* __args = stackalloc JniArgumentValue [10];
                __args [0] = new JniArgumentValue (native_k1);
                __args [1] = new JniArgumentValue (native_v1);
                __args [2] = new JniArgumentValue (native_k2);
                __args [3] = new JniArgumentValue (native_v2);
                __args [4] = new JniArgumentValue (native_k3);
                __args [5] = new JniArgumentValue (native_v3);
                __args [6] = new JniArgumentValue (native_k4);
                __args [7] = new JniArgumentValue (native_v4);
                __args [8] = new JniArgumentValue (native_k5);
                __args [9] = new JniArgumentValue (native_v5);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("of.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", __args);
                // The result is returned as a plain IDictionary, so callers cannot cast it to
                // ImmutableMap through this binding.
                return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps all ten managed arguments alive until the Java method has returned.
                global::System.GC.KeepAlive (k1);
                global::System.GC.KeepAlive (v1);
                global::System.GC.KeepAlive (k2);
                global::System.GC.KeepAlive (v2);
                global::System.GC.KeepAlive (k3);
                global::System.GC.KeepAlive (v3);
                global::System.GC.KeepAlive (k4);
                global::System.GC.KeepAlive (v4);
                global::System.GC.KeepAlive (k5);
                global::System.GC.KeepAlive (v5);
                // Deletes each of the ten local references, so none outlives this call.
                JNIEnv.DeleteLocalRef (native_k1);
                JNIEnv.DeleteLocalRef (native_v1);
                JNIEnv.DeleteLocalRef (native_k2);
                JNIEnv.DeleteLocalRef (native_v2);
                JNIEnv.DeleteLocalRef (native_k3);
                JNIEnv.DeleteLocalRef (native_v3);
                JNIEnv.DeleteLocalRef (native_k4);
                JNIEnv.DeleteLocalRef (native_v4);
                JNIEnv.DeleteLocalRef (native_k5);
                JNIEnv.DeleteLocalRef (native_v5);
            }
        }

        [Register ("of", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", "")]
        [global::Java.Interop.JavaTypeParameters(new[] { "K","V" })]
        public unsafe static global::System.Collections.IDictionary Of (global::Java.Lang.Object k1, global::Java.Lang.Object v1, global::Java.Lang.Object k2, global::Java.Lang.Object v2, global::Java.Lang.Object k3, global::Java.Lang.Object v3, global::Java.Lang.Object k4, global::Java.Lang.Object v4, global::Java.Lang.Object k5, global::Java.Lang.Object v5, global::Java.Lang.Object k6, global::Java.Lang.Object v6)
        {
            // Twelve local references, for six key/value pairs, the largest overload.
            IntPtr native_k1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k1);
            IntPtr native_v1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v1);
            IntPtr native_k2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k2);
            IntPtr native_v2 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v2);
            IntPtr native_k3 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k3);
            IntPtr native_v3 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v3);
            IntPtr native_k4 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k4);
            IntPtr native_v4 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v4);
            IntPtr native_k5 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k5);
            IntPtr native_v5 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v5);
            IntPtr native_k6 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (k6);
            IntPtr native_v6 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (v6);
            try {
                // Six pairs need 2 × 6 = 12 slots. For example, k6 lands at 2(6−1) = 10 and v6 at
                // 11. A map with more pairs needs CopyOf.
                JniArgumentValue* __args = stackalloc JniArgumentValue [12];
                __args [0] = new JniArgumentValue (native_k1);
                __args [1] = new JniArgumentValue (native_v1);
                __args [2] = new JniArgumentValue (native_k2);
                __args [3] = new JniArgumentValue (native_v2);
                __args [4] = new JniArgumentValue (native_k3);
                __args [5] = new JniArgumentValue (native_v3);
                __args [6] = new JniArgumentValue (native_k4);
                __args [7] = new JniArgumentValue (native_v4);
                __args [8] = new JniArgumentValue (native_k5);
                __args [9] = new JniArgumentValue (native_v5);
                __args [10] = new JniArgumentValue (native_k6);
                __args [11] = new JniArgumentValue (native_v6);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("of.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;", __args);
                // This result is also a plain IDictionary that owns the returned local reference.
                return global::Android.Runtime.JavaDictionary.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // All twelve arguments stay reachable until the Java method has returned.
                global::System.GC.KeepAlive (k1);
                global::System.GC.KeepAlive (v1);
                global::System.GC.KeepAlive (k2);
                global::System.GC.KeepAlive (v2);
                global::System.GC.KeepAlive (k3);
                global::System.GC.KeepAlive (v3);
                global::System.GC.KeepAlive (k4);
                global::System.GC.KeepAlive (v4);
                global::System.GC.KeepAlive (k5);
                global::System.GC.KeepAlive (v5);
                global::System.GC.KeepAlive (k6);
                global::System.GC.KeepAlive (v6);
                // Releases the twelve local references, whether the call succeeded or threw.
                JNIEnv.DeleteLocalRef (native_k1);
                JNIEnv.DeleteLocalRef (native_v1);
                JNIEnv.DeleteLocalRef (native_k2);
                JNIEnv.DeleteLocalRef (native_v2);
                JNIEnv.DeleteLocalRef (native_k3);
                JNIEnv.DeleteLocalRef (native_v3);
                JNIEnv.DeleteLocalRef (native_k4);
                JNIEnv.DeleteLocalRef (native_v4);
                JNIEnv.DeleteLocalRef (native_k5);
                JNIEnv.DeleteLocalRef (native_v5);
                JNIEnv.DeleteLocalRef (native_k6);
                JNIEnv.DeleteLocalRef (native_v6);
            }
        }

    }
}
