/*
 * Wraps a Java object implementing the activity listener interface so C# code can read its
 * priority and call its six Activity callbacks through JNI. It also provides static marshallers
 * that turn the same Java calls into calls on a C# implementation. Construction checks the
 * handle's type, then keeps a global reference to the object's runtime class. Each outbound method
 * resolves its method id against that class on first use and caches it per instance. Each
 * marshaller has a getter that builds its wrapped delegate once and keeps it in a static field,
 * and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Activitylistener
{
	// Invoker of the ActivityListener interface: a Java implementation called from C#, and the n_ marshallers
	// through which Java reaches a C# implementation.
	[Register ("com/facebook/common/activitylistener/ActivityListener", DoNotGenerateAcw=true)]
	internal class IActivityListenerInvoker : global::Java.Lang.Object, IActivityListener {

		/// <summary>
		/// Global reference to the wrapped object's own runtime class rather than the interface;
		/// method ids are resolved against it, and Dispose frees it and resets it to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, read from _members; Validate checks instances
		/// against it because class_ref does not exist yet when Validate runs.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's own class to the Java.Lang.Object base, paired with ThresholdType
		/// below, which names the managed peer type registered in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the existing or a new C# wrapper typed as the interface; transfer says whether
		/// the caller's JNI reference is handed over. The new modifier hides the base GetObject.
		/// </summary>
		public static new IActivityListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Activitylistener.IActivityListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor's argument list, so a handle whose object does not
		/// implement the interface throws InvalidCastException, naming its actual Java class,
		/// before any wrapper state exists. A valid handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.activitylistener.ActivityListener"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base releases the instance handle; zeroing the
		/// field makes a second Dispose skip the delete instead of freeing the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is valid only in the current JNI frame, so
		/// it is promoted to a global one kept in class_ref and the local one is released at once.
		/// </summary>
		public IActivityListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getPriority;
		/// <summary>
		/// Builds the wrapped delegate for n_GetPriority on the first request and stores it in the
		/// static field, so every later request returns that same delegate.
		/// </summary>
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority == null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPriority);
			return cb_getPriority;
		}

		/// <summary>
		/// Java-to-C# path: finds the C# object behind the Java receiver without taking ownership
		/// of the borrowed reference and hands back its Priority as the Java int.
		/// </summary>
		static int n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			IActivityListener __this = global::Java.Lang.Object.GetObject<IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Priority;
		}

		/// <summary>
		/// Method id cache for getPriority, where zero means not yet looked up; it is per instance
		/// because it is resolved on this instance's class_ref.
		/// </summary>
		IntPtr id_getPriority;
		/// <summary>
		/// C#-to-Java path: the descriptor "()I" means no arguments and an int result, which
		/// CallIntMethod returns as is.
		/// </summary>
		public unsafe int Priority {
			get {
				if (id_getPriority == IntPtr.Zero)
					id_getPriority = JNIEnv.GetMethodID (class_ref, "getPriority", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPriority);
			}
		}

		static Delegate cb_onActivityCreate_Landroid_app_Activity_;
		/// <summary>
		/// Same build-once cache as the priority handler, here for the marshaller that takes one
		/// Activity argument.
		/// </summary>
		static Delegate GetOnActivityCreate_Landroid_app_Activity_Handler ()
		{
			if (cb_onActivityCreate_Landroid_app_Activity_ == null)
				cb_onActivityCreate_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnActivityCreate_Landroid_app_Activity_);
			return cb_onActivityCreate_Landroid_app_Activity_;
		}

		/// <summary>
		/// The receiver and the Activity argument are both borrowed from the Java caller, hence
		/// DoNotTransfer for each before the call is forwarded to the C# listener.
		/// </summary>
		static void n_OnActivityCreate_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IActivityListener __this = global::Java.Lang.Object.GetObject<IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityCreate (p0);
		}

		IntPtr id_onActivityCreate_Landroid_app_Activity_;
		public unsafe void OnActivityCreate (global::Android.App.Activity p0)
		{
			// Descriptor "(Landroid/app/Activity;)V" means one Activity argument and no result;
			// the id is resolved once and then reused.
			if (id_onActivityCreate_Landroid_app_Activity_ == IntPtr.Zero)
				id_onActivityCreate_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onActivityCreate", "(Landroid/app/Activity;)V");
			// A one-slot argument array on the stack; a null Activity is passed as a zero handle,
			// which Java receives as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onActivityCreate_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// The destroy, pause, resume, start and stop members below repeat the create pattern: a
		/// cached delegate, a borrowing marshaller and a lazily resolved id with the same Activity
		/// descriptor.
		/// </summary>
		static Delegate cb_onDestroy_Landroid_app_Activity_;
		static Delegate GetOnDestroy_Landroid_app_Activity_Handler ()
		{
			if (cb_onDestroy_Landroid_app_Activity_ == null)
				cb_onDestroy_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDestroy_Landroid_app_Activity_);
			return cb_onDestroy_Landroid_app_Activity_;
		}

		static void n_OnDestroy_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IActivityListener __this = global::Java.Lang.Object.GetObject<IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy (p0);
		}

		IntPtr id_onDestroy_Landroid_app_Activity_;
		/// <summary>
		/// Calls onDestroy on the wrapped Java object with the Activity's handle, or Java null for
		/// a null argument.
		/// </summary>
		public unsafe void OnDestroy (global::Android.App.Activity p0)
		{
			if (id_onDestroy_Landroid_app_Activity_ == IntPtr.Zero)
				id_onDestroy_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onDestroy", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onDestroy_Landroid_app_Activity_, __args);
		}

		static Delegate cb_onPause_Landroid_app_Activity_;
		static Delegate GetOnPause_Landroid_app_Activity_Handler ()
		{
			if (cb_onPause_Landroid_app_Activity_ == null)
				cb_onPause_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPause_Landroid_app_Activity_);
			return cb_onPause_Landroid_app_Activity_;
		}

		static void n_OnPause_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IActivityListener __this = global::Java.Lang.Object.GetObject<IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPause (p0);
		}

		IntPtr id_onPause_Landroid_app_Activity_;
		/// <summary>
		/// Calls onPause on the wrapped Java object; its id is cached apart from the other
		/// callbacks' ids.
		/// </summary>
		public unsafe void OnPause (global::Android.App.Activity p0)
		{
			if (id_onPause_Landroid_app_Activity_ == IntPtr.Zero)
				id_onPause_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onPause", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onPause_Landroid_app_Activity_, __args);
		}

		static Delegate cb_onResume_Landroid_app_Activity_;
		static Delegate GetOnResume_Landroid_app_Activity_Handler ()
		{
			if (cb_onResume_Landroid_app_Activity_ == null)
				cb_onResume_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResume_Landroid_app_Activity_);
			return cb_onResume_Landroid_app_Activity_;
		}

		static void n_OnResume_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IActivityListener __this = global::Java.Lang.Object.GetObject<IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResume (p0);
		}

		IntPtr id_onResume_Landroid_app_Activity_;
		/// <summary>
		/// Calls onResume on the wrapped Java object, resolving the id on the first call only.
		/// </summary>
		public unsafe void OnResume (global::Android.App.Activity p0)
		{
			if (id_onResume_Landroid_app_Activity_ == IntPtr.Zero)
				id_onResume_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onResume", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onResume_Landroid_app_Activity_, __args);
		}

		static Delegate cb_onStart_Landroid_app_Activity_;
		static Delegate GetOnStart_Landroid_app_Activity_Handler ()
		{
			if (cb_onStart_Landroid_app_Activity_ == null)
				cb_onStart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Landroid_app_Activity_);
			return cb_onStart_Landroid_app_Activity_;
		}

		static void n_OnStart_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IActivityListener __this = global::Java.Lang.Object.GetObject<IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStart (p0);
		}

		IntPtr id_onStart_Landroid_app_Activity_;
		/// <summary>
		/// Calls onStart on the wrapped Java object with the same one-argument layout.
		/// </summary>
		public unsafe void OnStart (global::Android.App.Activity p0)
		{
			if (id_onStart_Landroid_app_Activity_ == IntPtr.Zero)
				id_onStart_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onStart_Landroid_app_Activity_, __args);
		}

		static Delegate cb_onStop_Landroid_app_Activity_;
		static Delegate GetOnStop_Landroid_app_Activity_Handler ()
		{
			if (cb_onStop_Landroid_app_Activity_ == null)
				cb_onStop_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStop_Landroid_app_Activity_);
			return cb_onStop_Landroid_app_Activity_;
		}

		static void n_OnStop_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IActivityListener __this = global::Java.Lang.Object.GetObject<IActivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStop (p0);
		}

		IntPtr id_onStop_Landroid_app_Activity_;
		/// <summary>
		/// Calls onStop on the wrapped Java object; like the others it returns nothing from Java.
		/// </summary>
		public unsafe void OnStop (global::Android.App.Activity p0)
		{
			if (id_onStop_Landroid_app_Activity_ == IntPtr.Zero)
				id_onStop_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onStop", "(Landroid/app/Activity;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onStop_Landroid_app_Activity_, __args);
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it, and it is set up once for the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/activitylistener/ActivityListener", typeof (IActivityListenerInvoker));
	}
}
