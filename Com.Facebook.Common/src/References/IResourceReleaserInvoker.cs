/*
 * Wraps a Java object that implements the ResourceReleaser interface so managed code can call
 * release on it, and supplies the static callback through which Java calls release on a managed
 * implementation. The constructor checks the handle's type, then keeps a global reference to the
 * object's own class. Release resolves its method id against that class on first use and caches it
 * per instance, and Dispose drops the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.References {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.references']/interface[@name='ResourceReleaser']"
	[Register ("com/facebook/common/references/ResourceReleaser", DoNotGenerateAcw=true)]
	internal class IResourceReleaserInvoker : global::Java.Lang.Object, global::Com.Facebook.Common.References.IResourceReleaser {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface class;
		/// the method id comes from it, and Dispose deletes it.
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

		public static new IResourceReleaser GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.References.IResourceReleaser> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so an object that does not implement
		/// the interface is rejected with InvalidCastException and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.references.ResourceReleaser"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete makes a second Dispose skip the delete instead of freeing
			// the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IResourceReleaserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame, so it is promoted to a global one for the wrapper's lifetime and the local
			// one is freed at once.
			IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}

		static Delegate cb_release;
		static Delegate GetRelease_Ljava_lang_Object_Handler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Java reaches a managed implementation here; both handles belong to the Java caller, so
		/// they are wrapped with DoNotTransfer and never deleted in this method.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<global::Com.Facebook.Common.References.IResourceReleaser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Release (p0);
		}

		IntPtr id_release;
		public unsafe void Release (global::Java.Lang.Object p0)
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			// A null argument is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_release, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/references/ResourceReleaser", typeof (IResourceReleaserInvoker));
	}
}
