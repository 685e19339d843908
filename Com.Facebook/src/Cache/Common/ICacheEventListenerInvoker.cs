/*
 * Wraps a Java object that implements the CacheEventListener interface so managed code can call
 * its eight callbacks, and routes Java calls on managed implementations back to their On methods.
 * Traffic goes both ways: each public On method looks up its Java method id once on the object's
 * own class and invokes it through JNI, while each static handler getter builds, once, the
 * delegate that the Register attributes on ICacheEventListener name, whose n_ target turns raw
 * handles into managed objects and forwards. The constructor must run first, since every outgoing
 * call depends on class_ref, which Dispose later releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Cache.Common
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheEventListener']"
	[global::Android.Runtime.Register ("com/facebook/cache/common/CacheEventListener", DoNotGenerateAcw=true)]
	internal class ICacheEventListenerInvoker : global::Java.Lang.Object, ICacheEventListener {
		/// <summary>
		/// Peer metadata keyed to the interface name; it supplies both java_class_ref for Validate
		/// and the managed type reported by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/cache/common/CacheEventListener", typeof (ICacheEventListenerInvoker));

		/// <summary>
		/// The class object of the interface itself, not of the wrapped object, so it serves
		/// instance-of checks but not method lookups.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class of the wrapped object, which differs from java_class_ref
		/// whenever the object belongs to a class implementing the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the class of the wrapped object, owned by this invoker and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get an ICacheEventListener back; transfer tells the
		/// runtime whether it takes over handle or leaves it with the caller.
		/// </summary>
		public static new ICacheEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICacheEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle that is not an instance of the
		/// interface is rejected before any wrapper exists; a valid handle passes through
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.cache.common.CacheEventListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference first, then lets the base type release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef instead of deleting
			// the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time the body runs Validate has passed, so Handle is known to refer to an
		/// instance of the interface.
		/// </summary>
		public ICacheEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method ids are looked up on the class of the object, which may be any class that implements CacheEventListener.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference is valid only during the current JNI frame, so it is promoted to a
			// global one that outlives it and serves every later GetMethodID.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Once the global reference exists the local one is no longer needed, and deleting it
			// keeps the local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the delegate for Java-side onCleared calls; it is built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_onCleared;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the name given in the Register attribute on ICacheEventListener.OnCleared
		/// rather than by direct calls.
		/// </summary>
		static Delegate GetOnClearedHandler ()
		{
			if (cb_onCleared == null)
				cb_onCleared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCleared);
			return cb_onCleared;
		}

		/// <summary>
		/// Entry point for Java calls; the Action&lt;IntPtr, IntPtr&gt; shape matches the JNI
		/// environment and receiver pointers of a void method with no parameters.
		/// </summary>
		static void n_OnCleared (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the receiver reference owned by the Java caller; GetObject only
			// finds or creates the managed object for it.
			ICacheEventListener __this = global::Java.Lang.Object.GetObject<ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCleared ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for onCleared, zero until the first call; it is kept per instance because it
		/// is resolved on this object's class_ref.
		/// </summary>
		IntPtr id_onCleared;
		/// <summary>
		/// Calls onCleared on the wrapped Java object; "()V" is the JNI signature for no parameters
		/// and a void result.
		/// </summary>
		public unsafe void OnCleared ()
		{
			if (id_onCleared == IntPtr.Zero)
				id_onCleared = JNIEnv.GetMethodID (class_ref, "onCleared", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCleared);
		}

		/// <summary>
		/// Same lazy delegate cache as cb_onCleared, here for onEviction, whose three-pointer
		/// Action adds the CacheEvent argument.
		/// </summary>
		static Delegate cb_onEviction_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		static Delegate GetOnEviction_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onEviction_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onEviction_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEviction_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onEviction_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Wraps both the receiver and the event handle as managed objects, taking ownership of
		/// neither, then forwards to OnEviction.
		/// </summary>
		static void n_OnEviction_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICacheEventListener __this = global::Java.Lang.Object.GetObject<ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject<ICacheEvent> can fall back to ICacheEventInvoker, the type named in the
			// Register attribute on ICacheEvent, when the event has no managed object yet.
			ICacheEvent p0 = global::Java.Lang.Object.GetObject<ICacheEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnEviction (p0);
		}
#pragma warning restore 0169

		IntPtr id_onEviction_Lcom_facebook_cache_common_CacheEvent_;
		/// <summary>
		/// Passes the event through to onEviction on the wrapped Java object.
		/// </summary>
		public unsafe void OnEviction (ICacheEvent p0)
		{
			if (id_onEviction_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onEviction_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onEviction", "(Lcom/facebook/cache/common/CacheEvent;)V");
			// One JValue slot on the stack holds the single argument; it lasts until this method
			// returns, which covers the synchronous call.
			JValue* __args = stackalloc JValue [1];
			// A null event is sent as a null Java reference; otherwise p0 must be a
			// Java.Lang.Object, since the cast throws InvalidCastException for any other
			// ICacheEvent implementation.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The event handle is only borrowed for the call; no reference is created or deleted
			// here.
			JNIEnv.CallVoidMethod (Handle, id_onEviction_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		/// <summary>
		/// Delegate cache for Java-side onHit calls, filled by the getter below on first request.
		/// </summary>
		static Delegate cb_onHit_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		static Delegate GetOnHit_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onHit_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onHit_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnHit_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onHit_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Same unwrapping as the eviction handler, forwarding to OnHit.
		/// </summary>
		static void n_OnHit_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICacheEventListener __this = global::Java.Lang.Object.GetObject<ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICacheEvent p0 = global::Java.Lang.Object.GetObject<ICacheEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHit (p0);
		}
#pragma warning restore 0169

		IntPtr id_onHit_Lcom_facebook_cache_common_CacheEvent_;
		/// <summary>
		/// Same argument packing as OnEviction; the name and signature strings must match the Java
		/// declaration exactly or the method id lookup fails.
		/// </summary>
		public unsafe void OnHit (ICacheEvent p0)
		{
			if (id_onHit_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onHit_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onHit", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onHit_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		/// <summary>
		/// Delegate cache for Java-side onMiss calls.
		/// </summary>
		static Delegate cb_onMiss_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		static Delegate GetOnMiss_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onMiss_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onMiss_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMiss_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onMiss_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Wraps receiver and event without taking ownership and forwards to OnMiss.
		/// </summary>
		static void n_OnMiss_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICacheEventListener __this = global::Java.Lang.Object.GetObject<ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICacheEvent p0 = global::Java.Lang.Object.GetObject<ICacheEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMiss (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMiss_Lcom_facebook_cache_common_CacheEvent_;
		/// <summary>
		/// Sends the event, or a null reference for null, to onMiss.
		/// </summary>
		public unsafe void OnMiss (ICacheEvent p0)
		{
			if (id_onMiss_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onMiss_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onMiss", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onMiss_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		/// <summary>
		/// Delegate cache for Java-side onReadException calls.
		/// </summary>
		static Delegate cb_onReadException_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		static Delegate GetOnReadException_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onReadException_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onReadException_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReadException_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onReadException_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Wraps receiver and event without taking ownership and forwards to OnReadException.
		/// </summary>
		static void n_OnReadException_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICacheEventListener __this = global::Java.Lang.Object.GetObject<ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICacheEvent p0 = global::Java.Lang.Object.GetObject<ICacheEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReadException (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReadException_Lcom_facebook_cache_common_CacheEvent_;
		/// <summary>
		/// Sends the event, or a null reference for null, to onReadException, resolving the method
		/// id on first use.
		/// </summary>
		public unsafe void OnReadException (ICacheEvent p0)
		{
			if (id_onReadException_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onReadException_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onReadException", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onReadException_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		/// <summary>
		/// Delegate cache for Java-side onWriteAttempt calls.
		/// </summary>
		static Delegate cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		static Delegate GetOnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Wraps receiver and event without taking ownership and forwards to OnWriteAttempt.
		/// </summary>
		static void n_OnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICacheEventListener __this = global::Java.Lang.Object.GetObject<ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICacheEvent p0 = global::Java.Lang.Object.GetObject<ICacheEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnWriteAttempt (p0);
		}
#pragma warning restore 0169

		IntPtr id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
		/// <summary>
		/// Sends the event, or a null reference for null, to onWriteAttempt.
		/// </summary>
		public unsafe void OnWriteAttempt (ICacheEvent p0)
		{
			if (id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onWriteAttempt", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		/// <summary>
		/// Delegate cache for Java-side onWriteException calls.
		/// </summary>
		static Delegate cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		static Delegate GetOnWriteException_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWriteException_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Wraps receiver and event without taking ownership and forwards to OnWriteException.
		/// </summary>
		static void n_OnWriteException_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICacheEventListener __this = global::Java.Lang.Object.GetObject<ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICacheEvent p0 = global::Java.Lang.Object.GetObject<ICacheEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnWriteException (p0);
		}
#pragma warning restore 0169

		IntPtr id_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
		/// <summary>
		/// Sends the event, or a null reference for null, to onWriteException.
		/// </summary>
		public unsafe void OnWriteException (ICacheEvent p0)
		{
			if (id_onWriteException_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onWriteException_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onWriteException", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onWriteException_Lcom_facebook_cache_common_CacheEvent_, __args);
		}

		/// <summary>
		/// Delegate cache for Java-side onWriteSuccess calls.
		/// </summary>
		static Delegate cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		static Delegate GetOnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Wraps receiver and event without taking ownership and forwards to OnWriteSuccess.
		/// </summary>
		static void n_OnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICacheEventListener __this = global::Java.Lang.Object.GetObject<ICacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICacheEvent p0 = global::Java.Lang.Object.GetObject<ICacheEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnWriteSuccess (p0);
		}
#pragma warning restore 0169

		IntPtr id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
		/// <summary>
		/// Sends the event, or a null reference for null, to onWriteSuccess, resolving the method
		/// id on first use.
		/// </summary>
		public unsafe void OnWriteSuccess (ICacheEvent p0)
		{
			if (id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ == IntPtr.Zero)
				id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ = JNIEnv.GetMethodID (class_ref, "onWriteSuccess", "(Lcom/facebook/cache/common/CacheEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_, __args);
		}
	}
}
