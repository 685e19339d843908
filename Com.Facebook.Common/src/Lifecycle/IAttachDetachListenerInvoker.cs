/*
 * Lets C# call the two view callbacks of a Java listener object, and turns incoming JNI calls into
 * calls on a C# listener. Construction first checks the handle against the interface class. It
 * then keeps the object's own runtime class in a global reference. Each outgoing call looks up its
 * method ID on that class once and caches it for that instance. Dispose releases the class
 * reference before the base type releases the object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Lifecycle
{
	// Invoker of the AttachDetachListener interface: a Java implementation called from C#, and the n_ marshallers
	// through which Java reaches a C# implementation.
	[Register ("com/facebook/common/lifecycle/AttachDetachListener", DoNotGenerateAcw=true)]
	internal class IAttachDetachListenerInvoker : global::Java.Lang.Object, IAttachDetachListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface; method IDs
		/// are resolved against it, and it is IntPtr.Zero after Dispose.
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

		public static new IAttachDetachListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Lifecycle.IAttachDetachListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface is rejected before any peer is built; the message names the object's actual
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.lifecycle.AttachDetachListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the zeroing together let Dispose run more than once without deleting
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which JNI frees when the current native frame
		/// ends; promoting it to a global reference keeps the class usable on later calls, and
		/// deleting the local one frees its slot at once.
		/// </summary>
		public IAttachDetachListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onAttachToView_Landroid_view_View_;
		/// <summary>
		/// Creates the JNI-callable delegate on the first request and hands back that same cached
		/// instance afterwards.
		/// </summary>
		static Delegate GetOnAttachToView_Landroid_view_View_Handler ()
		{
			if (cb_onAttachToView_Landroid_view_View_ == null)
				cb_onAttachToView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAttachToView_Landroid_view_View_);
			return cb_onAttachToView_Landroid_view_View_;
		}

		static void n_OnAttachToView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the references belong to the Java caller, so the managed wrappers
			// must not delete them.
			IAttachDetachListener __this = global::Java.Lang.Object.GetObject<IAttachDetachListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAttachToView (p0);
		}

		IntPtr id_onAttachToView_Landroid_view_View_;
		public unsafe void OnAttachToView (global::Android.Views.View p0)
		{
			// IntPtr.Zero marks "not yet looked up"; the signature means one View argument and a
			// void return.
			if (id_onAttachToView_Landroid_view_View_ == IntPtr.Zero)
				id_onAttachToView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onAttachToView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			// A null View is sent to Java as a null reference rather than dereferenced.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAttachToView_Landroid_view_View_, __args);
		}

		static Delegate cb_onDetachFromView_Landroid_view_View_;
		static Delegate GetOnDetachFromView_Landroid_view_View_Handler ()
		{
			if (cb_onDetachFromView_Landroid_view_View_ == null)
				cb_onDetachFromView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDetachFromView_Landroid_view_View_);
			return cb_onDetachFromView_Landroid_view_View_;
		}

		/// <summary>
		/// Same flow as the attach marshaller: wrap the borrowed references, then dispatch to the
		/// C# implementation's detach method.
		/// </summary>
		static void n_OnDetachFromView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IAttachDetachListener __this = global::Java.Lang.Object.GetObject<IAttachDetachListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDetachFromView (p0);
		}

		IntPtr id_onDetachFromView_Landroid_view_View_;
		public unsafe void OnDetachFromView (global::Android.Views.View p0)
		{
			if (id_onDetachFromView_Landroid_view_View_ == IntPtr.Zero)
				id_onDetachFromView_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onDetachFromView", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onDetachFromView_Landroid_view_View_, __args);
		}

		/// <summary>
		/// Binds the JNI interface name to this type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/lifecycle/AttachDetachListener", typeof (IAttachDetachListenerInvoker));
	}
}
