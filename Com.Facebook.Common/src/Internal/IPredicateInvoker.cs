/*
 * Wraps a Java object implementing the predicate interface so C# can call its one-argument boolean
 * test through JNI, and lets Java run the same test on a C# implementation. The constructor
 * validates the handle and keeps a global class reference for the lazy method id lookup, which
 * Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Internal
{
	// Invoker of the Predicate interface: a Java implementation called from C#, and the n_ marshallers
	// through which Java reaches a C# implementation.
	[Register ("com/facebook/common/internal/Predicate", DoNotGenerateAcw=true)]
	internal class IPredicateInvoker : global::Java.Lang.Object, IPredicate {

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

		/// <summary>
		/// Returns the existing or a new C# wrapper for the handle, typed as the predicate
		/// interface.
		/// </summary>
		public static new IPredicate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Internal.IPredicate> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object is not a predicate throws InvalidCastException before the base
			// constructor keeps it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.internal.Predicate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPredicateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_apply_Ljava_lang_Object_;
		static Delegate GetApply_Ljava_lang_Object_Handler ()
		{
			if (cb_apply_Ljava_lang_Object_ == null)
				cb_apply_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Apply_Ljava_lang_Object_);
			return cb_apply_Ljava_lang_Object_;
		}

		/// <summary>
		/// The argument is borrowed and wrapped as a plain Java.Lang.Object, since the test takes
		/// any object; the C# result goes back to Java as a boolean.
		/// </summary>
		static bool n_Apply_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPredicate __this = global::Java.Lang.Object.GetObject<IPredicate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Apply (p0);
		}

		IntPtr id_apply_Ljava_lang_Object_;
		/// <summary>
		/// Descriptor "(Ljava/lang/Object;)Z" means one object argument and a boolean result, which
		/// CallBooleanMethod returns as a C# bool.
		/// </summary>
		public unsafe bool Apply (global::Java.Lang.Object p0)
		{
			if (id_apply_Ljava_lang_Object_ == IntPtr.Zero)
				id_apply_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "apply", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// Null is passed as a zero handle, so the Java predicate is tested with null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_apply_Ljava_lang_Object_, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/internal/Predicate", typeof (IPredicateInvoker));
	}
}
