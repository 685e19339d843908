/*
 * Lets C# code add and remove listeners on a Java object that implements the ListenableActivity
 * interface, and lets Java call back into C# implementations of it, all through JNI. Outbound
 * calls go through the invoker, which wraps a Java handle and calls the Java methods on it.
 * Inbound calls arrive through the static handler delegates, which find the managed peers and call
 * the interface methods on them. The constructor caches the object's runtime class, which each
 * outbound method later uses to look up its method ID. Dispose releases that class reference.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Activitylistener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ListenableActivity']"
	[Register ("com/facebook/common/activitylistener/ListenableActivity", "", "Com.Facebook.Common.Activitylistener.IListenableActivityInvoker")]
	public partial interface IListenableActivity : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ListenableActivity']/method[@name='addActivityListener' and count(parameter)=1 and parameter[1][@type='com.facebook.common.activitylistener.ActivityListener']]"
		[Register ("addActivityListener", "(Lcom/facebook/common/activitylistener/ActivityListener;)V", "GetAddActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_Handler:Com.Facebook.Common.Activitylistener.IListenableActivityInvoker, SyleTra.Droid")]
		void AddActivityListener (global::Com.Facebook.Common.Activitylistener.IActivityListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ListenableActivity']/method[@name='removeActivityListener' and count(parameter)=1 and parameter[1][@type='com.facebook.common.activitylistener.ActivityListener']]"
		[Register ("removeActivityListener", "(Lcom/facebook/common/activitylistener/ActivityListener;)V", "GetRemoveActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_Handler:Com.Facebook.Common.Activitylistener.IListenableActivityInvoker, SyleTra.Droid")]
		void RemoveActivityListener (global::Com.Facebook.Common.Activitylistener.IActivityListener p0);
	}

	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is generated for this type; it only wraps Java
	/// objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/common/activitylistener/ListenableActivity", DoNotGenerateAcw=true)]
	internal class IListenableActivityInvoker : global::Java.Lang.Object, IListenableActivity {
		/// <summary>
		/// The peer members are keyed by the interface's JNI name, so java_class_ref is the
		/// interface class, not the wrapped object's concrete class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/activitylistener/ListenableActivity", typeof (IListenableActivityInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike java_class_ref, this returns class_ref, the concrete runtime class of the wrapped
		/// instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the wrapped object's class, created in the constructor and
		/// released in Dispose; IntPtr.Zero means none is held.
		/// </summary>
		IntPtr class_ref;

		public static IListenableActivity GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IListenableActivity> (handle, transfer);
		}

		/// <summary>
		/// This runs inside the base-constructor argument, so a handle that does not implement the
		/// interface is rejected with InvalidCastException before any wrapper state is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.activitylistener.ListenableActivity"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after the delete means a second Dispose skips DeleteGlobalRef
			// instead of freeing the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle's ownership is passed to the base constructor unchanged, after Validate has
		/// checked the handle's type.
		/// </summary>
		public IListenableActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid during the current
			// native frame, so it is promoted to a global one before being stored.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The global copy is now held, so the local reference is released here rather than
			// being left to occupy a local-reference slot.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_addActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and caches it in the static field; the method is found by the
		/// name given in the interface's Register attribute, which is why the unused-member warning
		/// is disabled.
		/// </summary>
		static Delegate GetAddActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_Handler ()
		{
			if (cb_addActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_ == null)
				cb_addActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_);
			return cb_addActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_;
		}

		/// <summary>
		/// Entry point when Java calls addActivityListener on a managed implementation: both
		/// handles are mapped to managed peers with DoNotTransfer because the JNI caller still owns
		/// those references.
		/// </summary>
		static void n_AddActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Common.Activitylistener.IListenableActivity __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Activitylistener.IListenableActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.Activitylistener.IActivityListener p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Activitylistener.IActivityListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddActivityListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Starts at IntPtr.Zero and is filled on the first call; it is kept per instance, so every
		/// new invoker looks the method ID up again.
		/// </summary>
		IntPtr id_addActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_;
		public unsafe void AddActivityListener (global::Com.Facebook.Common.Activitylistener.IActivityListener p0)
		{
			// The lookup uses class_ref, so it requires the constructor to have run and Dispose
			// not to have cleared it.
			if (id_addActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_ == IntPtr.Zero)
				id_addActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_ = JNIEnv.GetMethodID (class_ref, "addActivityListener", "(Lcom/facebook/common/activitylistener/ActivityListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as a zero handle, which JNI passes to Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The call is virtual, so the wrapped object's own override of addActivityListener
			// runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_, __args);
		}

		static Delegate cb_removeActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_;
#pragma warning disable 0169
		static Delegate GetRemoveActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_Handler ()
		{
			if (cb_removeActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_ == null)
				cb_removeActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_);
			return cb_removeActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_;
		}

		/// <summary>
		/// Mirrors the add callback: it resolves the same two peers and forwards the call to
		/// RemoveActivityListener.
		/// </summary>
		static void n_RemoveActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Common.Activitylistener.IListenableActivity __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Activitylistener.IListenableActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Common.Activitylistener.IActivityListener p0 = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Activitylistener.IActivityListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveActivityListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_;
		/// <summary>
		/// Follows the same steps as AddActivityListener: a lazy method-ID lookup, a one-slot
		/// argument array, then a virtual void call.
		/// </summary>
		public unsafe void RemoveActivityListener (global::Com.Facebook.Common.Activitylistener.IActivityListener p0)
		{
			if (id_removeActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_ == IntPtr.Zero)
				id_removeActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_ = JNIEnv.GetMethodID (class_ref, "removeActivityListener", "(Lcom/facebook/common/activitylistener/ActivityListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeActivityListener_Lcom_facebook_common_activitylistener_ActivityListener_, __args);
		}

	}

}
