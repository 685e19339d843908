/*
 * Binds a Java cache event listener class, obtained through the static Instance property.
 * OnCleared takes no argument, and seven further event methods each take one cache event. All
 * eight follow one pattern. The public virtual method forwards to the Java method through
 * _members. A static n_ method, whose delegate is cached in a cb_ field, routes a Java call back
 * to a managed override. The helpers GetListener, GetCacheEvent and InvokeWithCacheEvent hold the
 * conversions the event methods share, so a new event needs its own field, handler getter, n_
 * method and registered public method.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Facebook.Cache.Common
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.cache.common']/class[@name='NoOpCacheEventListener']"
    [Register("com/facebook/cache/common/NoOpCacheEventListener", DoNotGenerateAcw = true)]
    public class NoOpCacheEventListener : global::Java.Lang.Object, global::Com.Facebook.Cache.Common.ICacheEventListener
    {
        /// <summary>
        /// Shared by every instance; it resolves the Java class and caches method IDs looked up by
        /// the id strings given to InstanceMethods and StaticMethods.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/facebook/cache/common/NoOpCacheEventListener", typeof(NoOpCacheEventListener));

        /// <summary>
        /// Each field caches the marshalling delegate for one Java method. It stays null until its
        /// handler getter is first called.
        /// </summary>
        static Delegate cb_onCleared;
        static Delegate cb_onEviction_Lcom_facebook_cache_common_CacheEvent_;
        static Delegate cb_onHit_Lcom_facebook_cache_common_CacheEvent_;
        static Delegate cb_onMiss_Lcom_facebook_cache_common_CacheEvent_;
        static Delegate cb_onReadException_Lcom_facebook_cache_common_CacheEvent_;
        static Delegate cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
        static Delegate cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
        static Delegate cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor. The runtime uses it to wrap an existing Java instance, such as the
        /// one getInstance returns, so managed code gets instances through Instance.
        /// </summary>
        protected NoOpCacheEventListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static unsafe NoOpCacheEventListener Instance
        {
            [Register("getInstance", "()Lcom/facebook/cache/common/NoOpCacheEventListener;", "")]
            get
            {
                // Calls the static Java getInstance with no arguments.
                var instance = _members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/facebook/cache/common/NoOpCacheEventListener;", null);
                // Turns the returned local reference into a managed wrapper and lets the wrapper
                // take ownership of that reference.
                return GetObject<NoOpCacheEventListener>(instance.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Finds the managed object behind the Java this reference of an incoming call.
        /// DoNotTransfer leaves the reference owned by JNI.
        /// </summary>
        static NoOpCacheEventListener GetListener(IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<NoOpCacheEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Wraps the Java event argument as ICacheEvent without taking its reference; a Java null
        /// (IntPtr.Zero) gives null.
        /// </summary>
        static ICacheEvent GetCacheEvent(IntPtr native_cacheEvent)
        {
            return GetObject<ICacheEvent>(native_cacheEvent, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Shared body of the seven event methods. It passes one event to the Java method named by
        /// methodId, which must be a "name.signature" string for a method that takes a CacheEvent
        /// and returns void.
        /// </summary>
        unsafe void InvokeWithCacheEvent(string methodId, ICacheEvent cacheEvent)
        {
            // The one-element argument block is valid only until this method returns, which is
            // enough because the Java call completes before then.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null event is sent as Java null. A non-null event must derive from
            // Java.Lang.Object, or the cast throws InvalidCastException.
            args[0] = new JniArgumentValue(cacheEvent == null ? IntPtr.Zero : ((global::Java.Lang.Object)cacheEvent).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(methodId, this, args);
        }

        /// <summary>
        /// Named in the Register attribute of OnCleared; the runtime calls it when binding Java's
        /// onCleared to a managed override.
        /// </summary>
        static Delegate GetOnClearedHandler()
        {
            if (cb_onCleared == null)
                cb_onCleared = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_OnCleared));
            return cb_onCleared;
        }

        /// <summary>
        /// Java calls this when onCleared runs on an instance of a managed subclass; it dispatches
        /// virtually to that override.
        /// </summary>
        static void n_OnCleared(IntPtr jnienv, IntPtr native__this)
        {
            GetListener(jnienv, native__this).OnCleared();
        }

        [Register("onCleared", "()V", "GetOnClearedHandler")]
        public virtual unsafe void OnCleared()
        {
            // The Java method takes no arguments, so null is passed instead of an argument block.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onCleared.()V", this, null);
        }

        /// <summary>
        /// The delegate type Action&lt;IntPtr, IntPtr, IntPtr&gt; matches the JNI environment, the
        /// this reference and the event reference of the Java call.
        /// </summary>
        static Delegate GetOnEviction_Lcom_facebook_cache_common_CacheEvent_Handler()
        {
            if (cb_onEviction_Lcom_facebook_cache_common_CacheEvent_ == null)
                cb_onEviction_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnEviction_Lcom_facebook_cache_common_CacheEvent_));
            return cb_onEviction_Lcom_facebook_cache_common_CacheEvent_;
        }

        static void n_OnEviction_Lcom_facebook_cache_common_CacheEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
        {
            var listener = GetListener(jnienv, native__this);
            // The event is converted before the call, so the override receives a managed
            // ICacheEvent, or null when Java passed null.
            var cacheEvent = GetCacheEvent(native_cacheEvent);
            listener.OnEviction(cacheEvent);
        }

        [Register("onEviction", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnEviction_Lcom_facebook_cache_common_CacheEvent_Handler")]
        public virtual void OnEviction(ICacheEvent cacheEvent)
        {
            // The id string repeats the name and signature from the Register attribute above.
            InvokeWithCacheEvent("onEviction.(Lcom/facebook/cache/common/CacheEvent;)V", cacheEvent);
        }

        static Delegate GetOnHit_Lcom_facebook_cache_common_CacheEvent_Handler()
        {
            // The delegate is created once and kept, so the runtime registers the same instance on
            // every request.
            if (cb_onHit_Lcom_facebook_cache_common_CacheEvent_ == null)
                cb_onHit_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnHit_Lcom_facebook_cache_common_CacheEvent_));
            return cb_onHit_Lcom_facebook_cache_common_CacheEvent_;
        }

        static void n_OnHit_Lcom_facebook_cache_common_CacheEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
        {
            var listener = GetListener(jnienv, native__this);
            var cacheEvent = GetCacheEvent(native_cacheEvent);
            // An override of OnHit that calls base.OnHit goes back to the Java implementation
            // through InvokeWithCacheEvent.
            listener.OnHit(cacheEvent);
        }

        [Register("onHit", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnHit_Lcom_facebook_cache_common_CacheEvent_Handler")]
        public virtual void OnHit(ICacheEvent cacheEvent)
        {
            // Forwards the hit event to Java unchanged.
            InvokeWithCacheEvent("onHit.(Lcom/facebook/cache/common/CacheEvent;)V", cacheEvent);
        }

        static Delegate GetOnMiss_Lcom_facebook_cache_common_CacheEvent_Handler()
        {
            if (cb_onMiss_Lcom_facebook_cache_common_CacheEvent_ == null)
                cb_onMiss_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnMiss_Lcom_facebook_cache_common_CacheEvent_));
            return cb_onMiss_Lcom_facebook_cache_common_CacheEvent_;
        }

        /// <summary>
        /// Same steps as the other event handlers: find the listener, wrap the event, call the
        /// managed method.
        /// </summary>
        static void n_OnMiss_Lcom_facebook_cache_common_CacheEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
        {
            var listener = GetListener(jnienv, native__this);
            var cacheEvent = GetCacheEvent(native_cacheEvent);
            listener.OnMiss(cacheEvent);
        }

        [Register("onMiss", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnMiss_Lcom_facebook_cache_common_CacheEvent_Handler")]
        public virtual void OnMiss(ICacheEvent cacheEvent)
        {
            // Forwards the miss event to Java unchanged.
            InvokeWithCacheEvent("onMiss.(Lcom/facebook/cache/common/CacheEvent;)V", cacheEvent);
        }

        static Delegate GetOnReadException_Lcom_facebook_cache_common_CacheEvent_Handler()
        {
            if (cb_onReadException_Lcom_facebook_cache_common_CacheEvent_ == null)
                cb_onReadException_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReadException_Lcom_facebook_cache_common_CacheEvent_));
            // Returned to the runtime as the native implementation of onReadException for managed
            // subclasses.
            return cb_onReadException_Lcom_facebook_cache_common_CacheEvent_;
        }

        static void n_OnReadException_Lcom_facebook_cache_common_CacheEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
        {
            var listener = GetListener(jnienv, native__this);
            var cacheEvent = GetCacheEvent(native_cacheEvent);
            // Exceptions thrown by a managed override here are handled by the wrapper that
            // JNINativeWrapper.CreateDelegate built around this method.
            listener.OnReadException(cacheEvent);
        }

        [Register("onReadException", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnReadException_Lcom_facebook_cache_common_CacheEvent_Handler")]
        public virtual void OnReadException(ICacheEvent cacheEvent)
        {
            // Forwards the read-exception event to Java through the shared helper.
            InvokeWithCacheEvent("onReadException.(Lcom/facebook/cache/common/CacheEvent;)V", cacheEvent);
        }

        static Delegate GetOnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_Handler()
        {
            if (cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ == null)
                cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_));
            // Same lazy creation as the other handler getters, for onWriteAttempt.
            return cb_onWriteAttempt_Lcom_facebook_cache_common_CacheEvent_;
        }

        static void n_OnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
        {
            var listener = GetListener(jnienv, native__this);
            var cacheEvent = GetCacheEvent(native_cacheEvent);
            // Dispatches to the managed override of OnWriteAttempt.
            listener.OnWriteAttempt(cacheEvent);
        }

        [Register("onWriteAttempt", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteAttempt_Lcom_facebook_cache_common_CacheEvent_Handler")]
        public virtual void OnWriteAttempt(ICacheEvent cacheEvent)
        {
            // Forwards the write-attempt event to Java.
            InvokeWithCacheEvent("onWriteAttempt.(Lcom/facebook/cache/common/CacheEvent;)V", cacheEvent);
        }

        static Delegate GetOnWriteException_Lcom_facebook_cache_common_CacheEvent_Handler()
        {
            if (cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_ == null)
                cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnWriteException_Lcom_facebook_cache_common_CacheEvent_));
            return cb_onWriteException_Lcom_facebook_cache_common_CacheEvent_;
        }

        static void n_OnWriteException_Lcom_facebook_cache_common_CacheEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
        {
            var listener = GetListener(jnienv, native__this);
            var cacheEvent = GetCacheEvent(native_cacheEvent);
            // Dispatches to the managed override of OnWriteException with the converted event.
            listener.OnWriteException(cacheEvent);
        }

        [Register("onWriteException", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteException_Lcom_facebook_cache_common_CacheEvent_Handler")]
        public virtual void OnWriteException(ICacheEvent cacheEvent)
        {
            // Forwards the write-exception event to Java.
            InvokeWithCacheEvent("onWriteException.(Lcom/facebook/cache/common/CacheEvent;)V", cacheEvent);
        }

        static Delegate GetOnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_Handler()
        {
            if (cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ == null)
                cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_));
            return cb_onWriteSuccess_Lcom_facebook_cache_common_CacheEvent_;
        }

        /// <summary>
        /// Last of the seven event callbacks; the same three steps as the others.
        /// </summary>
        static void n_OnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_cacheEvent)
        {
            var listener = GetListener(jnienv, native__this);
            var cacheEvent = GetCacheEvent(native_cacheEvent);
            listener.OnWriteSuccess(cacheEvent);
        }

        [Register("onWriteSuccess", "(Lcom/facebook/cache/common/CacheEvent;)V", "GetOnWriteSuccess_Lcom_facebook_cache_common_CacheEvent_Handler")]
        public virtual void OnWriteSuccess(ICacheEvent cacheEvent)
        {
            // Forwards the write-success event to Java; a null event reaches Java as null.
            InvokeWithCacheEvent("onWriteSuccess.(Lcom/facebook/cache/common/CacheEvent;)V", cacheEvent);
        }
    }
}
