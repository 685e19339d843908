/*
 * Lets managed code call trim on a Java object that implements the trimmable interface, and lets
 * Java call trim on a managed implementation. On the managed-to-Java path, Trim looks up and
 * caches the method ID on the object's runtime class, then passes the trim type's handle, or null.
 * On the Java-to-managed path, calls arrive at n_Trim through the delegate returned by the handler
 * method, which is built once and then reused.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Memory {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='MemoryTrimmable']"
	[Register ("com/facebook/common/memory/MemoryTrimmable", DoNotGenerateAcw=true)]
	internal class IMemoryTrimmableInvoker : global::Java.Lang.Object, IMemoryTrimmable {

		/// <summary>
		/// Global reference to the object's runtime class. Dispose releases it and zeroes it so it
		/// is freed only once.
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

		public static new IMemoryTrimmable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMemoryTrimmable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so a wrong Java type throws
			// InvalidCastException before the wrapper owns it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.memory.MemoryTrimmable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMemoryTrimmableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}

		static Delegate cb_trim;
		static Delegate GetTrim_Lcom_facebook_common_memory_MemoryTrimType_Handler ()
		{
			// The delegate is kept in a static field so it is built only once and stays reachable
			// while Java may still call it.
			if (cb_trim == null)
				cb_trim = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Trim);
			return cb_trim;
		}

		static void n_Trim (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references belong to the Java caller, so DoNotTransfer leaves them open and
			// only looks up or creates managed wrappers for them.
			var __this = GetObject<IMemoryTrimmable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = GetObject<MemoryTrimType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Trim (p0);
		}

		IntPtr id_trim;
		public unsafe void Trim (MemoryTrimType p0)
		{
			if (id_trim == IntPtr.Zero)
				id_trim = JNIEnv.GetMethodID (class_ref, "trim", "(Lcom/facebook/common/memory/MemoryTrimType;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_trim, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/memory/MemoryTrimmable", typeof (IMemoryTrimmableInvoker));
	}
}
