/*
 * Wraps a Java object implementing the disk trim interface so C# code can call its two no-argument
 * trim methods through JNI. It also gives Java a way to run those same two calls on a C#
 * implementation. The constructor validates the handle and keeps a global reference to the
 * object's class, and both method ids are resolved lazily against it. Dispose releases that
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Disk
{
	// Invoker of the DiskTrimmable interface: a Java implementation called from C#, and the n_ marshallers
	// through which Java reaches a C# implementation.
	[Register ("com/facebook/common/disk/DiskTrimmable", DoNotGenerateAcw=true)]
	internal class IDiskTrimmableInvoker : global::Java.Lang.Object, IDiskTrimmable {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for method id lookups and
		/// released in Dispose.
		/// </summary>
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

		public static new IDiskTrimmable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.IDiskTrimmable> (handle, transfer);
		}

		/// <summary>
		/// Rejects a handle whose object does not implement the interface with InvalidCastException
		/// before the base constructor keeps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.disk.DiskTrimmable"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete keeps a repeated Dispose from freeing the class reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference from GetObjectClass is made global for later id lookups and
		/// then freed.
		/// </summary>
		public IDiskTrimmableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_trimToMinimum;
		/// <summary>
		/// Creates the wrapped marshaller delegate once and caches it statically.
		/// </summary>
		static Delegate GetTrimToMinimumHandler ()
		{
			if (cb_trimToMinimum == null)
				cb_trimToMinimum = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrimToMinimum);
			return cb_trimToMinimum;
		}

		/// <summary>
		/// Borrows the Java receiver without taking ownership and forwards the call to the C#
		/// implementation's TrimToMinimum.
		/// </summary>
		static void n_TrimToMinimum (IntPtr jnienv, IntPtr native__this)
		{
			IDiskTrimmable __this = global::Java.Lang.Object.GetObject<IDiskTrimmable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrimToMinimum ();
		}

		IntPtr id_trimToMinimum;
		/// <summary>
		/// Descriptor "()V" means no arguments and no result, so only the wrapped handle and the
		/// cached id are passed.
		/// </summary>
		public unsafe void TrimToMinimum ()
		{
			if (id_trimToMinimum == IntPtr.Zero)
				id_trimToMinimum = JNIEnv.GetMethodID (class_ref, "trimToMinimum", "()V");
			JNIEnv.CallVoidMethod (Handle, id_trimToMinimum);
		}

		static Delegate cb_trimToNothing;
		static Delegate GetTrimToNothingHandler ()
		{
			if (cb_trimToNothing == null)
				cb_trimToNothing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TrimToNothing);
			return cb_trimToNothing;
		}

		/// <summary>
		/// Same borrowing pattern as above, forwarding to TrimToNothing.
		/// </summary>
		static void n_TrimToNothing (IntPtr jnienv, IntPtr native__this)
		{
			IDiskTrimmable __this = global::Java.Lang.Object.GetObject<IDiskTrimmable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TrimToNothing ();
		}

		IntPtr id_trimToNothing;
		/// <summary>
		/// Calls trimToNothing on the Java object, with its id resolved and cached on first use.
		/// </summary>
		public unsafe void TrimToNothing ()
		{
			if (id_trimToNothing == IntPtr.Zero)
				id_trimToNothing = JNIEnv.GetMethodID (class_ref, "trimToNothing", "()V");
			JNIEnv.CallVoidMethod (Handle, id_trimToNothing);
		}

		/// <summary>
		/// Ties the Java interface name to this invoker; the class handle and peer type above are
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/disk/DiskTrimmable", typeof (IDiskTrimmableInvoker));
	}
}
