/*
 * Exposes the Java Ints class's static max method, which takes an int array and returns an int.
 * There is no public constructor, and Max is the only member that calls Java.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Facebook.Common.Internal
{
    [Register("com/facebook/common/internal/Ints", DoNotGenerateAcw = true)]
    public class Ints : global::Java.Lang.Object
    {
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

        protected Ints (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/internal/Ints", typeof (Ints));

        [Register ("max", "([I)I", "")]
        public unsafe static int Max (params int[] array)
        {
            IntPtr native_array = JNIEnv.NewArray (array);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_array);
                // The Java method returns a primitive int, so the value comes back directly, with
                // no handle to wrap or free.
                var __rm = _members.StaticMethods.InvokeInt32Method ("max.([I)I", __args);
                return __rm;
            } finally {
                // Copies the Java array back into array before its local reference is freed. Both
                // steps are skipped for a null array.
                if (array != null) {
                    JNIEnv.CopyArray (native_array, array);
                    JNIEnv.DeleteLocalRef (native_array);
                }
                global::System.GC.KeepAlive (array);
            }
        }

    }
}
