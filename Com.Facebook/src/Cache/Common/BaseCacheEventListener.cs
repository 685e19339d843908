/*
 * Wraps a Java cache event listener class for .NET through Java.Interop, so managed code can call
 * its eight callbacks and managed subclasses can override them. Calls from .NET go through the
 * public virtual methods: each turns the event into a JNI argument and invokes the Java method by
 * name and signature through the shared static _members. Calls from Java come back through the
 * static n_ methods. The runtime reaches them through the Get...Handler factories named in each
 * Register attribute. Each n_ method finds the managed wrapper and calls the matching virtual
 * method, so any override runs. The factories create each callback delegate once and cache it in a
 * static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Cache.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='BaseCacheEventListener']"
	[global::Android.Runtime.Register ("com/facebook/cache/common/BaseCacheEventListener", DoNotGenerateAcw=true)]
	public class BaseCacheEventListener : global::Java.Lang.Object, global::Com.Facebook.Cache.Common.ICacheEventListener {
		/// <summary>
		/// Hands the base Java.Lang.Object the JNI handle of this binding's own Java class from
		/// class_ref, so base operations work against that class and not a more general one.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is typeof (BaseCacheEventListener)
		/// as passed when _members is built below.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected BaseCacheEventListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='BaseCacheEventListener']/constructor[@name='BaseCacheEventListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseCacheEventListener () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java instance may already be bound to this wrapper; returning here keeps a second
			// Java object from being created for it.
			if (Handle != IntPtr.Zero)
				return;

			// Holds the raw reference to the new Java object between the start and finish steps
			// below.
			global::Java.Interop.JniObjectReference __result;
			// Passes the runtime type from GetType () rather than this class, so the Java object
			// created matches the actual managed type, subclasses included.
			__result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the local reference returned above; after this, Handle is
			// non-zero and tied to this object.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation of the Java object with the no-argument signature; it relies on
			// the handle set just above, so these three calls must keep their order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='BaseCacheEventListener']/method[@name='onCleared' and count(parameter)=0]"
		[Register ("onCleared", "()V", "GetOnClearedHandler")]
		public virtual unsafe void OnCleared ()
		{
			// The string is the Java method name joined to its JNI signature and serves as the
			// lookup key; it must match the Java declaration exactly or the lookup fails.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onCleared.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='BaseCacheEventListener']/method[@name='onEviction' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEvent']]"
		[Register ("onEviction", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnEviction_Lcom_facebook_cache_common_CacheEvent_Handler")]
		public virtual unsafe void OnEviction (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
		{
			// A one-slot argument buffer on the stack; it lives only for this call, so nothing is
			// allocated on the heap per event.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null event becomes a zero handle, which Java receives as null; any other event
			// must be a Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((cacheEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheEvent).Handle);
			// The "(Lcom/facebook/cache/common/CacheEvent;)V" part means one CacheEvent parameter
			// and a void return, matching the single argument built above.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onEviction.(Lcom/facebook/cache/common/CacheEvent;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='BaseCacheEventListener']/method[@name='onHit' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEvent']]"
		[Register ("onHit", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnHit_Lcom_facebook_cache_common_CacheEvent_Handler")]
		public virtual unsafe void OnHit (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
		{
			// Same one-argument marshalling as OnEviction, used here for the hit callback.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((cacheEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheEvent).Handle);
			// Dispatches to the Java onHit method; its return is void, so nothing comes back to
			// convert.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onHit.(Lcom/facebook/cache/common/CacheEvent;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='BaseCacheEventListener']/method[@name='onMiss' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEvent']]"
		[Register ("onMiss", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnMiss_Lcom_facebook_cache_common_CacheEvent_Handler")]
		public virtual unsafe void OnMiss (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
		{
			// Same stack buffer pattern; the slot count of 1 must match the single parameter in
			// the signature string.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((cacheEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheEvent).Handle);
			// Dispatches to the Java onMiss method with the event handle, or null if no event was
			// given.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onMiss.(Lcom/facebook/cache/common/CacheEvent;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='BaseCacheEventListener']/method[@name='onReadException' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEvent']]"
		[Register ("onReadException", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnReadException_Lcom_facebook_cache_common_CacheEvent_Handler")]
		public virtual unsafe void OnReadException (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
		{
			// Builds the single argument for the read-failure callback in the same way as the
			// others.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((cacheEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheEvent).Handle);
			// Dispatches to the Java onReadException method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onReadException.(Lcom/facebook/cache/common/CacheEvent;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='BaseCacheEventListener']/method[@name='onWriteAttempt' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEvent']]"
		[Register ("onWriteAttempt", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_Handler")]
		public virtual unsafe void OnWriteAttempt (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null event is sent as a zero handle, just as in the other callbacks.
			__args [0] = new JniArgumentValue ((cacheEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheEvent).Handle);
			// Dispatches to the Java onWriteAttempt method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onWriteAttempt.(Lcom/facebook/cache/common/CacheEvent;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='BaseCacheEventListener']/method[@name='onWriteException' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEvent']]"
		[Register ("onWriteException", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteException_Lcom_facebook_cache_common_CacheEvent_Handler")]
		public virtual unsafe void OnWriteException (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((cacheEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheEvent).Handle);
			// Dispatches to the Java onWriteException method with the one marshalled argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onWriteException.(Lcom/facebook/cache/common/CacheEvent;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='BaseCacheEventListener']/method[@name='onWriteSuccess' and count(parameter)=1 and parameter[1][@type='com.facebook.cache.common.CacheEvent']]"
		[Register ("onWriteSuccess", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_Handler")]
		public virtual unsafe void OnWriteSuccess (global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((cacheEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cacheEvent).Handle);
			// Dispatches to the Java onWriteSuccess method; this is the last of the callbacks that
			// take an event.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onWriteSuccess.(Lcom/facebook/cache/common/CacheEvent;)V", this, __args);
		}

		/// <summary>
		/// The JNI handle of the Java class, looked up through _members; new hides the base class's
		/// member of the same name so this class's own handle is used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One instance shared by all listeners of this class; it ties the Java class name to this
		/// managed type, and every method call, constructor call and ThresholdType goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/cache/common/BaseCacheEventListener", typeof (BaseCacheEventListener));
		/// <summary>
		/// Exposes the same member table to base Java.Lang.Object code, so base lookups and the
		/// methods here agree on the class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Cached delegate for the onCleared callback; it stays null until Java first asks for the
		/// handler and is then reused.
		/// </summary>
		static Delegate cb_onCleared;
		/// <summary>
		/// One cached delegate per event callback follows, each filled on first request by its
		/// Get...Handler factory.
		/// </summary>
		static Delegate cb_onEviction_Lcom_facebook_cache_common_CacheEvent_;
		static Delegate cb_onHit_Lcom_facebook_cache_common_CacheEvent_;
		static Delegate cb_onMiss_Lcom_facebook_cache_common_CacheEvent_;
		static Delegate cb_onReadException_Lcom_facebook_cache_common_CacheEvent_;
		static Delegate cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
		static Delegate cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
		static Delegate cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Factory named in OnCleared's Register attribute; on first use it wraps n_OnCleared for
		/// calls from Java and caches the result, and later calls return the cached delegate.
		/// </summary>
		static Delegate GetOnClearedHandler ()
		{
			if (cb_onCleared == null)
				cb_onCleared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCleared);
			return cb_onCleared;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment and native__this the Java object
		/// the call was made on.
		/// </summary>
		static void n_OnCleared (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object without taking ownership of the
			// reference; the ! only tells the compiler to treat the result as non-null.
			global::Com.Facebook.Cache.Common.BaseCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.BaseCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a managed subclass override runs in place of the base
			// version.
			__this.OnCleared ();
		}

		/// <summary>
		/// Caches the eviction delegate; its Action type has three IntPtr parameters because the
		/// event handle follows the environment and this pointers.
		/// </summary>
		static Delegate GetOnEviction_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onEviction_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onEviction_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEviction_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onEviction_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// native_cacheEvent is the JNI handle of the event argument passed from Java.
		/// </summary>
		static void n_OnEviction_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
		{
			global::Com.Facebook.Cache.Common.BaseCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.BaseCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the event handle without taking ownership; a zero handle gives null, which is
			// passed on unchanged.
			global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
			// Hands the wrapped event to the overridable managed method.
			__this.OnEviction (cacheEvent);
		}

		/// <summary>
		/// Same lazy create-and-cache pattern, for the hit callback.
		/// </summary>
		static Delegate GetOnHit_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onHit_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onHit_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnHit_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onHit_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Java-to-managed entry for onHit, built like the eviction entry.
		/// </summary>
		static void n_OnHit_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
		{
			global::Com.Facebook.Cache.Common.BaseCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.BaseCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
			// Invokes OnHit on the managed wrapper found above.
			__this.OnHit (cacheEvent);
		}

		/// <summary>
		/// Creates the miss delegate on first request and returns the cached one after that.
		/// </summary>
		static Delegate GetOnMiss_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onMiss_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onMiss_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMiss_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onMiss_Lcom_facebook_cache_common_CacheEvent_;
		}

		static void n_OnMiss_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
		{
			global::Com.Facebook.Cache.Common.BaseCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.BaseCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the miss event, or gives null for a zero handle.
			global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
			__this.OnMiss (cacheEvent);
		}

		/// <summary>
		/// Handler factory for the read-failure callback; it follows the same lazy caching.
		/// </summary>
		static Delegate GetOnReadException_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onReadException_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onReadException_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReadException_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onReadException_Lcom_facebook_cache_common_CacheEvent_;
		}

		static void n_OnReadException_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
		{
			global::Com.Facebook.Cache.Common.BaseCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.BaseCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
			// Invokes OnReadException with the wrapped event.
			__this.OnReadException (cacheEvent);
		}

		/// <summary>
		/// Handler factory for the write-attempt callback.
		/// </summary>
		static Delegate GetOnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
		}

		static void n_OnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
		{
			global::Com.Facebook.Cache.Common.BaseCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.BaseCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
			// Invokes OnWriteAttempt on the managed wrapper.
			__this.OnWriteAttempt (cacheEvent);
		}

		/// <summary>
		/// Handler factory for the write-failure callback.
		/// </summary>
		static Delegate GetOnWriteException_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWriteException_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
		}

		static void n_OnWriteException_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
		{
			global::Com.Facebook.Cache.Common.BaseCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.BaseCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
			// Invokes OnWriteException with the wrapped event.
			__this.OnWriteException (cacheEvent);
		}

		/// <summary>
		/// Handler factory for the write-success callback, the last of the eight cached delegates.
		/// </summary>
		static Delegate GetOnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_Handler ()
		{
			if (cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ == null)
				cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_);
			return cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
		}

		/// <summary>
		/// Java-to-managed entry for onWriteSuccess, with the same arguments as the other event
		/// entries.
		/// </summary>
		static void n_OnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
		{
			global::Com.Facebook.Cache.Common.BaseCacheEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.BaseCacheEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the event without taking ownership, so the Java caller keeps its reference.
			global::Com.Facebook.Cache.Common.ICacheEvent cacheEvent = global::Java.Lang.Object.GetObject<global::Com.Facebook.Cache.Common.ICacheEvent> (native_cacheEvent, JniHandleOwnership.DoNotTransfer);
			// Invokes OnWriteSuccess, so a subclass override receives the event.
			__this.OnWriteSuccess (cacheEvent);
		}
#pragma warning restore 0169
	}
}
