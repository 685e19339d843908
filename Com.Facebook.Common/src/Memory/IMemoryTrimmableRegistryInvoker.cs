/*
 * Bridges the Java trimmable registry interface in both directions. Managed calls to
 * RegisterMemoryTrimmable and UnregisterMemoryTrimmable are forwarded to the Java object through
 * method IDs that are resolved once against its runtime class and cached. Java calls come back
 * through n_RegisterMemoryTrimmable and n_UnregisterMemoryTrimmable. These find the managed
 * registry and argument wrappers and call the same interface methods. Each handler builds its
 * callback delegate once and keeps it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Memory {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='MemoryTrimmableRegistry']"
	[Register ("com/facebook/common/memory/MemoryTrimmableRegistry", DoNotGenerateAcw=true)]
	internal class IMemoryTrimmableRegistryInvoker : global::Java.Lang.Object, IMemoryTrimmableRegistry {

		/// <summary>
		/// Global class reference owned by this wrapper. The method IDs below are looked up against
		/// this class.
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

		public static new IMemoryTrimmableRegistry GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMemoryTrimmableRegistry> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose Java object does not implement the registry interface, before
			// the base constructor takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.memory.MemoryTrimmableRegistry"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMemoryTrimmableRegistryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
			// The local class reference would lapse at the end of the current JNI frame, so a
			// global one is kept and the local is freed at once.
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}

		static Delegate cb_registerMemoryTrimmable;
		static Delegate GetRegisterMemoryTrimmable_Lcom_facebook_common_memory_MemoryTrimmable_Handler ()
		{
			if (cb_registerMemoryTrimmable == null)
				cb_registerMemoryTrimmable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterMemoryTrimmable);
			return cb_registerMemoryTrimmable;
		}

		static void n_RegisterMemoryTrimmable (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IMemoryTrimmableRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The trimmable arrives as a Java reference owned by the caller. DoNotTransfer wraps
			// it without taking over that ownership.
			var p0 = GetObject<IMemoryTrimmable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterMemoryTrimmable (p0);
		}

		IntPtr id_registerMemoryTrimmable;
		public unsafe void RegisterMemoryTrimmable (IMemoryTrimmable p0)
		{
			if (id_registerMemoryTrimmable == IntPtr.Zero)
				id_registerMemoryTrimmable = JNIEnv.GetMethodID (class_ref, "registerMemoryTrimmable", "(Lcom/facebook/common/memory/MemoryTrimmable;)V");
			JValue* __args = stackalloc JValue [1];
			// The argument is cast to Java.Lang.Object to read its Handle, so a non-null
			// IMemoryTrimmable that does not derive from Java.Lang.Object makes the cast throw. A
			// null argument is sent as a Java null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_registerMemoryTrimmable, __args);
		}

		static Delegate cb_unregisterMemoryTrimmable;
		static Delegate GetUnregisterMemoryTrimmable_Lcom_facebook_common_memory_MemoryTrimmable_Handler ()
		{
			if (cb_unregisterMemoryTrimmable == null)
				cb_unregisterMemoryTrimmable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterMemoryTrimmable);
			return cb_unregisterMemoryTrimmable;
		}

		static void n_UnregisterMemoryTrimmable (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IMemoryTrimmableRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = GetObject<IMemoryTrimmable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterMemoryTrimmable (p0);
		}

		IntPtr id_unregisterMemoryTrimmable;
		public unsafe void UnregisterMemoryTrimmable (IMemoryTrimmable p0)
		{
			// Works the same way as registration: the ID for unregisterMemoryTrimmable is looked
			// up once and reused by later calls on this wrapper.
			if (id_unregisterMemoryTrimmable == IntPtr.Zero)
				id_unregisterMemoryTrimmable = JNIEnv.GetMethodID (class_ref, "unregisterMemoryTrimmable", "(Lcom/facebook/common/memory/MemoryTrimmable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_unregisterMemoryTrimmable, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/memory/MemoryTrimmableRegistry", typeof (IMemoryTrimmableRegistryInvoker));
	}
}
