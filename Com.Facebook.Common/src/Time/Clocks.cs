using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Facebook.Common.Time {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.time']/class[@name='AwakeTimeSinceBootClock']"
	[global::Android.Runtime.Register ("com/facebook/common/time/AwakeTimeSinceBootClock", DoNotGenerateAcw=true)]
	public class AwakeTimeSinceBootClock : global::Java.Lang.Object, global::Com.Facebook.Common.Time.IMonotonicClock {
		/// <summary>
		/// Handle of the Java class, shared by all instances through the static member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime decide whether Now is dispatched
		/// virtually. A managed subclass that overrides Now must not be called back into itself
		/// without end.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AwakeTimeSinceBootClock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.time']/class[@name='AwakeTimeSinceBootClock']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lcom/facebook/common/time/AwakeTimeSinceBootClock;", "")]
		public static unsafe global::Com.Facebook.Common.Time.AwakeTimeSinceBootClock Get ()
		{
			// Returns the Java-side instance. Repeated calls may yield the same Java object, and
			// GetObject then reuses its managed peer.
			const string __id = "get.()Lcom/facebook/common/time/AwakeTimeSinceBootClock;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Time.AwakeTimeSinceBootClock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The marshalling delegate is cached on first use. The check is not locked, so concurrent
		/// first calls may each build one, and the last stored wins.
		/// </summary>
		static Delegate cb_now;
		#pragma warning disable 0169
		/// <summary>
		/// This is found by name through the third argument of the Register attribute on Now.
		/// Renaming it breaks Java-to-managed dispatch.
		/// </summary>
		static Delegate GetNowHandler ()
		{
			if (cb_now == null)
				cb_now = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Now);
			return cb_now;
		}

		/// <summary>
		/// Java calls this when now() runs on an instance whose Java class was bound to a managed
		/// subclass.
		/// </summary>
		static long n_Now (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI call frame
			// and is freed by it, not by the wrapper.
			global::Com.Facebook.Common.Time.AwakeTimeSinceBootClock __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Time.AwakeTimeSinceBootClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Now ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.time']/interface[@name='AwakeTimeSinceBootClock']/method[@name='now' and count(parameter)=0]"
		[Register ("now", "()J", "GetNowHandler")]
		public virtual unsafe long Now ()
		{
			const string __id = "now.()J";

				// The call is virtual or non-virtual depending on ThresholdType. A managed
				// override calling base.Now() therefore reaches the Java code instead of looping.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
		}

		/// <summary>
		/// The member table for this class. The JNI name must equal the one in the Register
		/// attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/time/AwakeTimeSinceBootClock", typeof (AwakeTimeSinceBootClock));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.time']/class[@name='CurrentThreadTimeClock']"
	[global::Android.Runtime.Register ("com/facebook/common/time/CurrentThreadTimeClock", DoNotGenerateAcw=true)]
	public class CurrentThreadTimeClock : global::Java.Lang.Object, global::Com.Facebook.Common.Time.IClock {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CurrentThreadTimeClock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This repeats Clock.MaxTime so the constant can be reached through the implementing
		/// class.
		/// </summary>
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.time']/interface[@name='Clock']/field[@name='MAX_TIME']"
			[global::Android.Runtime.RegisterAttribute ("MAX_TIME")]
			public const long MaxTime = long.MaxValue;
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.time']/class[@name='CurrentThreadTimeClock']/constructor[@name='CurrentThreadTimeClock' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CurrentThreadTimeClock () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The constructor exits early when the peer already exists. This happens when Java
			// created the object and is activating the managed side.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for the runtime type, so a managed subclass gets its
				// own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new local reference is handed to the peer before FinishCreateInstance runs
				// the Java constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The delegate cache is per class. Each clock type has its own field because each n_Now
		/// binds a different peer type.
		/// </summary>
		static Delegate cb_now;
		#pragma warning disable 0169
		static Delegate GetNowHandler ()
		{
			if (cb_now == null)
				cb_now = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Now);
			return cb_now;
		}

		static long n_Now (IntPtr jnienv, IntPtr native__this)
		{
			// The reference belongs to the Java caller's frame, so the wrapper does not take
			// ownership of it.
			global::Com.Facebook.Common.Time.CurrentThreadTimeClock __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Time.CurrentThreadTimeClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Now ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.time']/interface[@name='Clock']/method[@name='now' and count(parameter)=0]"
		[Register ("now", "()J", "GetNowHandler")]
		public virtual unsafe long Now ()
		{
			const string __id = "now.()J";

				// For CurrentThreadTimeClock the value comes from the Java implementation, so its
				// unit is whatever that method returns.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/time/CurrentThreadTimeClock", typeof (CurrentThreadTimeClock));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.time']/interface[@name='Clock']"
	[Android.Runtime.Register ("com/facebook/common/time/Clock", DoNotGenerateAcw=true)]
	public abstract class Clock : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.time']/interface[@name='Clock']/field[@name='MAX_TIME']"
		[Register ("MAX_TIME")]
		public const long MaxTime = long.MaxValue;

		/// <summary>
		/// The internal constructor stops code outside this assembly from deriving from Clock. The
		/// class only carries the MAX_TIME constant.
		/// </summary>
		internal Clock ()
		{
		}
	}

	/// <summary>
	/// Registered under the same Java name as Clock. That is why the Obsolete attribute has error
	/// set to true, so any use fails at compile time.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/common/time/Clock", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'Clock' type. This type will be removed in a future release.", true)]
	public abstract class ClockConsts : Clock {

		/// <summary>
		/// The private constructor makes sure no subclass or instance of this type can exist.
		/// </summary>
		private ClockConsts () {}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.time']/interface[@name='Clock']"
	[Register ("com/facebook/common/time/Clock", DoNotGenerateAcw=true)]
	internal class IClockInvoker : global::Java.Lang.Object, global::Com.Facebook.Common.Time.IClock {

		/// <summary>
		/// A global reference to the runtime class of the wrapped object. It is owned by this
		/// invoker and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's class handle. Validate uses it to check instances, while method lookups
		/// use the per-object class_ref.
		/// </summary>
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

		/// <summary>
		/// The new modifier hides Java.Lang.Object.GetObject. Callers get an IClock, or a managed
		/// peer if one is already registered.
		/// </summary>
		public static new IClock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Time.IClock> (handle, transfer);
		}

		/// <summary>
		/// This runs inside the base constructor call, before any field is set. A handle of the
		/// wrong type throws before the object is ever wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// If handle is not an instance of Clock, the exception names its actual Java class so
			// the cast failure can be traced.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.time.Clock"));
			return handle;
		}

		/// <summary>
		/// The global class reference is freed before the base disposal. Zeroing it makes a second
		/// Dispose skip the delete instead of freeing the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IClockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is taken from the actual object, not the interface. A method id looked up
			// on it will then resolve the implementing class's now().
			IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
			// The local reference from GetObjectClass dies with the JNI frame, so a global
			// reference is kept for later calls.
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			// Only the local reference is deleted. The global one made from it stays valid until
			// Dispose.
			JNIEnv.DeleteLocalRef (jniClass);
		}

		static Delegate cb_now;
#pragma warning disable 0169
		static Delegate GetNowHandler ()
		{
			if (cb_now == null)
				cb_now = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Now);
			return cb_now;
		}

		/// <summary>
		/// This runs when Java calls now() on a managed object that implements IClock.
		/// </summary>
		static long n_Now (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Common.Time.IClock __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Time.IClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Now ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The method id is resolved on first call and cached per instance. A zero value means it
		/// has not been looked up yet.
		/// </summary>
		IntPtr id_now;
		public unsafe long Now ()
		{
			// The lookup is on class_ref, so it must not run after Dispose has zeroed that field.
			if (id_now == IntPtr.Zero)
				id_now = JNIEnv.GetMethodID (class_ref, "now", "()J");
			// This is a plain virtual JNI call on the wrapped handle. The long is returned
			// unchanged.
			return JNIEnv.CallLongMethod  (Handle, id_now);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/time/Clock", typeof (IClockInvoker));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.time']/interface[@name='MonotonicClock']"
	[Register ("com/facebook/common/time/MonotonicClock", DoNotGenerateAcw=true)]
	internal class IMonotonicClockInvoker : global::Java.Lang.Object, global::Com.Facebook.Common.Time.IMonotonicClock {

		/// <summary>
		/// A global reference to the wrapped object's class, owned and released by this invoker.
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

		public static new IMonotonicClock GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Time.IMonotonicClock> (handle, transfer);
		}

		/// <summary>
		/// This is checked against MonotonicClock, so only an instance that implements that
		/// interface can be wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.time.MonotonicClock"));
			return handle;
		}

		/// <summary>
		/// The same order as the other invoker: release the global class reference and zero it,
		/// then dispose the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate throws InvalidCastException before the base takes ownership of the handle, so a
		/// mismatched handle is never kept.
		/// </summary>
		public IMonotonicClockInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class is taken as a local reference, promoted to a global one, and the
			// local one is dropped.
			IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}

		static Delegate cb_now;
#pragma warning disable 0169
		static Delegate GetNowHandler ()
		{
			if (cb_now == null)
				cb_now = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Now);
			return cb_now;
		}

		static long n_Now (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Common.Time.IMonotonicClock __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Time.IMonotonicClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Now ();
		}
#pragma warning restore 0169

		IntPtr id_now;
		/// <summary>
		/// The first call caches the method id. Later calls reuse it against the same class_ref.
		/// </summary>
		public unsafe long Now ()
		{
			if (id_now == IntPtr.Zero)
				id_now = JNIEnv.GetMethodID (class_ref, "now", "()J");
			return JNIEnv.CallLongMethod  (Handle, id_now);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/time/MonotonicClock", typeof (IMonotonicClockInvoker));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.time']/class[@name='RealtimeSinceBootClock']"
	[global::Android.Runtime.Register ("com/facebook/common/time/RealtimeSinceBootClock", DoNotGenerateAcw=true)]
	public class RealtimeSinceBootClock : global::Java.Lang.Object, global::Com.Facebook.Common.Time.IMonotonicClock {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RealtimeSinceBootClock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.time']/class[@name='RealtimeSinceBootClock']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lcom/facebook/common/time/RealtimeSinceBootClock;", "")]
		public static unsafe global::Com.Facebook.Common.Time.RealtimeSinceBootClock Get ()
		{
			// Returns the Java-side clock instance, wrapped or reused through GetObject.
			const string __id = "get.()Lcom/facebook/common/time/RealtimeSinceBootClock;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Time.RealtimeSinceBootClock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_now;
#pragma warning disable 0169
		/// <summary>
		/// The cache is lazy and unlocked. A race between threads can only create an extra delegate
		/// of the same kind.
		/// </summary>
		static Delegate GetNowHandler ()
		{
			if (cb_now == null)
				cb_now = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Now);
			return cb_now;
		}

		static long n_Now (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer applies because the incoming reference belongs to the Java caller.
			global::Com.Facebook.Common.Time.RealtimeSinceBootClock __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Time.RealtimeSinceBootClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Now ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.time']/interface[@name='MonotonicClock']/method[@name='now' and count(parameter)=0]"
		[Register ("now", "()J", "GetNowHandler")]
		public virtual unsafe long Now ()
		{
			const string __id = "now.()J";

				// Dispatch follows ThresholdType, so an overriding subclass calling base.Now()
				// reaches Java instead of recursing.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/time/RealtimeSinceBootClock", typeof (RealtimeSinceBootClock));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.time']/class[@name='SystemClock']"
	[global::Android.Runtime.Register ("com/facebook/common/time/SystemClock", DoNotGenerateAcw=true)]
	public class SystemClock : global::Java.Lang.Object, global::Com.Facebook.Common.Time.IClock {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SystemClock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This mirrors Clock.MaxTime, which is long.MaxValue (9223372036854775807), on the
		/// implementing class.
		/// </summary>
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.time']/interface[@name='Clock']/field[@name='MAX_TIME']"
			[global::Android.Runtime.RegisterAttribute ("MAX_TIME")]
			public const long MaxTime = long.MaxValue;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.time']/class[@name='SystemClock']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Lcom/facebook/common/time/SystemClock;", "")]
		public static unsafe global::Com.Facebook.Common.Time.SystemClock Get ()
		{
			const string __id = "get.()Lcom/facebook/common/time/SystemClock;";

				// This static Java call takes no arguments, so there is nothing to keep alive and
				// no cleanup is needed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Time.SystemClock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_now;
#pragma warning disable 0169
		static Delegate GetNowHandler ()
		{
			if (cb_now == null)
				cb_now = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Now);
			return cb_now;
		}

		/// <summary>
		/// This entry point is registered through GetNowHandler and used when Java invokes now() on
		/// a managed subclass.
		/// </summary>
		static long n_Now (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Common.Time.SystemClock __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Time.SystemClock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Now ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.time']/interface[@name='Clock']/method[@name='now' and count(parameter)=0]"
		[Register ("now", "()J", "GetNowHandler")]
		public virtual unsafe long Now ()
		{
			const string __id = "now.()J";

				// The result is whatever the Java SystemClock.now returns, passed through as a
				// long.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/time/SystemClock", typeof (SystemClock));
	}
}
