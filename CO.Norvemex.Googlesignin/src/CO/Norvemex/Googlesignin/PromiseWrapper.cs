/*
 * Lets managed code call a Java promise-like object, and lets Java call back into managed
 * overrides. Outbound, each public member converts its arguments to JNI values, invokes the Java
 * method through the shared static member table by name and signature, and frees any local
 * references it created. Inbound, each Register attribute names a handler getter that builds and
 * caches a delegate. That delegate's static n_ method finds the managed peer for the Java object,
 * converts the JNI arguments and calls the virtual member, so a managed subclass override runs
 * when Java calls it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Norvemex.Googlesignin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.norvemex.googlesignin']/class[@name='PromiseWrapper']"
	[global::Android.Runtime.Register ("co/norvemex/googlesignin/PromiseWrapper", DoNotGenerateAcw=true)]
	public partial class PromiseWrapper : global::Java.Lang.Object {
		/// <summary>
		/// The member table is built once per type and backs every class handle, method lookup and
		/// call below. The string must match the Java class name or lookups fail.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
		 new global::Android.Runtime.XAPeerMembers ("co/norvemex/googlesignin/PromiseWrapper", typeof (PromiseWrapper));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PromiseWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.norvemex.googlesignin']/class[@name='PromiseWrapper']/constructor[@name='PromiseWrapper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PromiseWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance is given the runtime type from GetType so that a subclass is
				// not forced onto this class. SetHandle takes ownership of the returned local
				// reference as the peer handle, and FinishCreateInstance then runs the Java
				// constructor with this peer bound.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getNameOfCallInProgress callback. It stays null
		/// until the handler getter first runs, and the same delegate is returned after that.
		/// </summary>
		static Delegate cb_getNameOfCallInProgress;
		#pragma warning disable 0169
		static Delegate GetGetNameOfCallInProgressHandler ()
		{
			// Builds the wrapped delegate on the first request only and reuses it on later
			// requests.
			if (cb_getNameOfCallInProgress == null)
				cb_getNameOfCallInProgress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNameOfCallInProgress);
			return cb_getNameOfCallInProgress;
		}

		static IntPtr n_GetNameOfCallInProgress (IntPtr jnienv, IntPtr native__this)
		{
			// Java passes its own object as native__this. GetObject maps it to the managed peer
			// without taking ownership of the reference, so the virtual property, possibly
			// overridden, is read from that peer.
			global::CO.Norvemex.Googlesignin.PromiseWrapper __this = global::Java.Lang.Object.GetObject<global::CO.Norvemex.Googlesignin.PromiseWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java string, whose reference is returned to
			// the Java caller.
			return JNIEnv.NewString (__this.NameOfCallInProgress);
		}
#pragma warning restore 0169

		static Delegate cb_reject_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetReject_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_reject_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_reject_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Reject_Ljava_lang_String_Ljava_lang_String_);
			return cb_reject_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound side of Reject(string, string): both Java strings are copied into managed
		/// strings without releasing the caller's references, and then the managed overload runs.
		/// </summary>
		static void n_Reject_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code, IntPtr native_message)
		{
			global::CO.Norvemex.Googlesignin.PromiseWrapper __this = global::Java.Lang.Object.GetObject<global::CO.Norvemex.Googlesignin.PromiseWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Reject (code, message);
		}
#pragma warning restore 0169

		static Delegate cb_reject_Ljava_lang_String_Ljava_lang_Throwable_;
		#pragma warning disable 0169
		static Delegate GetReject_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			if (cb_reject_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_reject_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Reject_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_reject_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Here the second argument is wrapped as a managed Throwable peer rather than read as a
		/// string, so the Throwable overload of Reject is the one called.
		/// </summary>
		static void n_Reject_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code, IntPtr native_throwable)
		{
			global::CO.Norvemex.Googlesignin.PromiseWrapper __this = global::Java.Lang.Object.GetObject<global::CO.Norvemex.Googlesignin.PromiseWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable throwable = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_throwable, JniHandleOwnership.DoNotTransfer);
			__this.Reject (code, throwable);
		}
#pragma warning restore 0169

		static Delegate cb_resolve_Ljava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetResolve_Ljava_lang_Object_Handler ()
		{
			if (cb_resolve_Ljava_lang_Object_ == null)
				cb_resolve_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Resolve_Ljava_lang_Object_);
			return cb_resolve_Ljava_lang_Object_;
		}

		/// <summary>
		/// The callback for Resolve passes the value through as a general Java object peer, so any
		/// Java type arrives as Java.Lang.Object.
		/// </summary>
		static void n_Resolve_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::CO.Norvemex.Googlesignin.PromiseWrapper __this = global::Java.Lang.Object.GetObject<global::CO.Norvemex.Googlesignin.PromiseWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Resolve (value);
		}
#pragma warning restore 0169

		/**
		 * <summary>The ASYNC_OP_IN_PROGRESS constant.</summary>
		 */
		/// <summary>The ASYNC_OP_IN_PROGRESS constant.</summary>
		[global::Android.Runtime.Register ("ASYNC_OP_IN_PROGRESS")]
		public const string AsyncOpInProgress = "ASYNC_OP_IN_PROGRESS";
		// Metadata.xml XPath method reference: path="/api/package[@name='co.norvemex.googlesignin']/class[@name='PromiseWrapper']/method[@name='getNameOfCallInProgress' and count(parameter)=0]"
		public virtual unsafe string NameOfCallInProgress {
			// The third Register argument names the handler getter above, which routes Java calls
			// of getNameOfCallInProgress to this managed property.
			[Register ("getNameOfCallInProgress", "()Ljava/lang/String;", "GetGetNameOfCallInProgressHandler")]
			get {
				// The id joins the Java method name and its JNI signature. It selects the method
				// in the member table and must match the Java side exactly.
				const string __id = "getNameOfCallInProgress.()Ljava/lang/String;";
				try {

					// The call dispatches virtually on the Java side. TransferLocalRef hands the
					// returned local reference to GetString, which releases it after copying the
					// text.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.norvemex.googlesignin']/class[@name='PromiseWrapper']/method[@name='reject' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("reject", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReject_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Reject (string code, string message)
		{
			const string __id = "reject.(Ljava/lang/String;Ljava/lang/String;)V";
			// Each string becomes a new Java local reference owned by this method. The finally
			// block deletes both, even if the Java call throws, so repeated calls do not pile up
			// local references.
			IntPtr native_code = JNIEnv.NewString (code);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Arguments are laid out on the stack in the Java parameter order: code first,
				// then message.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_code);
				__args [1] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_code);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.norvemex.googlesignin']/class[@name='PromiseWrapper']/method[@name='reject' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("reject", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetReject_Ljava_lang_String_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void Reject (string code, global::Java.Lang.Throwable throwable)
		{
			const string __id = "reject.(Ljava/lang/String;Ljava/lang/Throwable;)V";
			IntPtr native_code = JNIEnv.NewString (code);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_code);
				// A null throwable is sent as a zero handle, which is Java null. Otherwise the
				// peer's existing handle is passed; it stays owned by that peer and is not deleted
				// here.
				__args [1] = new JniArgumentValue ((throwable == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) throwable).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the code string was created in this method, so only it is released.
				JNIEnv.DeleteLocalRef (native_code);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.norvemex.googlesignin']/class[@name='PromiseWrapper']/method[@name='resolve' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("resolve", "(Ljava/lang/Object;)V", "GetResolve_Ljava_lang_Object_Handler")]
		public virtual unsafe void Resolve (global::Java.Lang.Object value)
		{
			const string __id = "resolve.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value becomes Java null, as in the Throwable overload. A non-null value
				// lends its handle without passing ownership.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
