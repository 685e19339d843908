/*
 * Wraps a Java object implementing the disk trim registry interface so C# code can register or
 * unregister trimmable objects on it through JNI. It also provides marshallers through which Java
 * can make those two calls on a C# registry. The constructor validates the handle and keeps a
 * global reference to the object's class for lazy method id lookups. Each outbound call passes the
 * argument's JNI handle, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Disk
{
	// Invoker of the DiskTrimmableRegistry interface: a Java implementation called from C#, and the n_ marshallers
	// through which Java reaches a C# implementation.
	[Register ("com/facebook/common/disk/DiskTrimmableRegistry", DoNotGenerateAcw=true)]
	internal class IDiskTrimmableRegistryInvoker : global::Java.Lang.Object, IDiskTrimmableRegistry {

		/// <summary>
		/// Global reference to the wrapped registry's runtime class; ids are looked up on it, and
		/// it is zero after Dispose.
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

		public static new IDiskTrimmableRegistry GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.IDiskTrimmableRegistry> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the actual Java class when the handle does not
		/// implement the registry interface; otherwise returns it for the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.disk.DiskTrimmableRegistry"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference once and zeroes it so a second Dispose does nothing to it.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's local class reference to a global one, then frees the local
		/// reference right away.
		/// </summary>
		public IDiskTrimmableRegistryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
		/// <summary>
		/// Builds the register marshaller's delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetRegisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_Handler ()
		{
			if (cb_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ == null)
				cb_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_);
			return cb_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
		}

		/// <summary>
		/// Java-to-C# register path: the receiver and the trimmable argument are both borrowed
		/// references, so neither is taken over before the C# registry is called.
		/// </summary>
		static void n_RegisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDiskTrimmableRegistry __this = global::Java.Lang.Object.GetObject<IDiskTrimmableRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument arrives as a raw handle and is turned into an IDiskTrimmable so the C#
			// registry gets a typed object.
			global::Com.Facebook.Common.Disk.IDiskTrimmable p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.IDiskTrimmable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterDiskTrimmable (p0);
		}

		IntPtr id_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
		/// <summary>
		/// Descriptor "(Lcom/facebook/common/disk/DiskTrimmable;)V" means one trimmable argument
		/// and no result.
		/// </summary>
		public unsafe void RegisterDiskTrimmable (global::Com.Facebook.Common.Disk.IDiskTrimmable p0)
		{
			if (id_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ == IntPtr.Zero)
				id_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ = JNIEnv.GetMethodID (class_ref, "registerDiskTrimmable", "(Lcom/facebook/common/disk/DiskTrimmable;)V");
			JValue* __args = stackalloc JValue [1];
			// The argument must derive from Java.Lang.Object, since the cast that reads its Handle
			// throws otherwise; null goes to Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_registerDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_, __args);
		}

		static Delegate cb_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
		static Delegate GetUnregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_Handler ()
		{
			if (cb_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ == null)
				cb_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_);
			return cb_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
		}

		/// <summary>
		/// Unregister counterpart of the register marshaller, also borrowing both references.
		/// </summary>
		static void n_UnregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDiskTrimmableRegistry __this = global::Java.Lang.Object.GetObject<IDiskTrimmableRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.Disk.IDiskTrimmable p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Disk.IDiskTrimmable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterDiskTrimmable (p0);
		}

		IntPtr id_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_;
		public unsafe void UnregisterDiskTrimmable (global::Com.Facebook.Common.Disk.IDiskTrimmable p0)
		{
			// Resolves unregisterDiskTrimmable on the object's class once; later calls reuse the
			// cached id.
			if (id_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ == IntPtr.Zero)
				id_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_ = JNIEnv.GetMethodID (class_ref, "unregisterDiskTrimmable", "(Lcom/facebook/common/disk/DiskTrimmable;)V");
			JValue* __args = stackalloc JValue [1];
			// Same argument rule as registration: a Java.Lang.Object-derived trimmable, or null,
			// which is sent as a zero handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_unregisterDiskTrimmable_Lcom_facebook_common_disk_DiskTrimmable_, __args);
		}

		/// <summary>
		/// Names the Java registry interface for this invoker; java_class_ref and ThresholdType
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/disk/DiskTrimmableRegistry", typeof (IDiskTrimmableRegistryInvoker));
	}
}
