/*
 * Lets C# code call a Java tracing class's static methods through JNI, and lets C# and Java call
 * each other through that class's two nested interfaces, an argument builder and a tracer. Static
 * calls go through the shared `_members` table. Each string argument becomes a JNI local reference
 * that is deleted once the call returns. Each invoker class wraps a Java object known only by its
 * interface: it keeps a global reference to that object's runtime class, looks up method IDs on it
 * the first time each method is used, and deletes the global reference on dispose. The `n_`
 * callbacks run the other way: they turn the raw JNI arguments Java passes into managed values,
 * call the managed implementation, and hand any result back as a new local handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Facebook.Imagepipeline.Systrace {
	/// <summary>
	/// <para>FrescoSystrace class gathering all of the systrace methods.</para>
	/// </summary>
	/// <java-name>com/facebook/imagepipeline/systrace/FrescoSystrace</java-name>
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/systrace/FrescoSystrace", DoNotGenerateAcw=true)]
	public class FrescoSystrace : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table keyed by the Java class name; every static method call and static
		/// field read below resolves through it, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/imagepipeline/systrace/FrescoSystrace", typeof (global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer table on each access rather than
		/// stored.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the `Java.Lang.Object` base the peer table, so instance-level member lookups use
		/// this class's JNI name.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, tells the base class which Java class and managed type
		/// this wrapper was bound against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; `transfer` says whether the
		/// wrapper takes over the incoming reference or leaves it to the caller.
		/// </summary>
		protected FrescoSystrace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("NO_OP_ARGS_BUILDER")]
		public static global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder NoOpArgsBuilder {
			get {
				// The static field is read again on every access, and its returned local reference
				// is handed to `GetObject` with `TransferLocalRef`, so the wrapper owns it and it
				// is not leaked. The lookup key is the field name, a dot, then its JNI type
				// descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (_members.StaticFields.GetObjectValue ("NO_OP_ARGS_BUILDER.Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Not cached: each read calls the static Java `isTracing`, so the value reflects whatever
		/// state the Java side holds at that moment.
		/// </summary>
		public static unsafe bool IsTracing {
			[Register ("isTracing", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isTracing.()Z", null);
			}
		}

		[Register ("beginSection", "(Ljava/lang/String;)V", "")]
		public static unsafe void BeginSection (string name)
		{
			// Creates a JNI local reference for the string; the `finally` block deletes it even
			// when the Java call throws, so repeated calls do not fill the local reference table.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One argument slot, matching the single `String` parameter in the signature; the
				// stack buffer lives only for this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// The lookup key is the method name, a dot, then its JNI signature; the key must
				// match the Java method exactly or the lookup fails.
				_members.StaticMethods.InvokeVoidMethod ("beginSection.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("beginSectionWithArgs", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder BeginSectionWithArgs (string name)
		{
			// Same marshalling as `BeginSection`, but the Java method returns an `ArgsBuilder`, so
			// the result has to be wrapped before the string reference is released.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("beginSectionWithArgs.(Ljava/lang/String;)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;", __args);
				// The returned local reference is transferred to the wrapper, which becomes
				// responsible for it. The `finally` block runs after this wrapper is built, so the
				// string reference is still valid during the call.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("endSection", "()V", "")]
		public static unsafe void EndSection ()
		{
			// The method takes no parameters, so no argument buffer is allocated and null is
			// passed.
			_members.StaticMethods.InvokeVoidMethod ("endSection.()V", null);
		}

		[Register ("provide", "(Lcom/facebook/imagepipeline/systrace/FrescoSystrace$Systrace;)V", "")]
		public static unsafe void Provide (global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace instance)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null `instance` becomes a Java null reference. Otherwise the instance must be a
			// `Java.Lang.Object`, or the cast throws `InvalidCastException`, because only such
			// objects carry the JNI handle passed to Java.
			__args [0] = new global::Java.Interop.JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
			_members.StaticMethods.InvokeVoidMethod ("provide.(Lcom/facebook/imagepipeline/systrace/FrescoSystrace$Systrace;)V", __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/interface[@name='FrescoSystrace.ArgsBuilder']"
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder", "", "Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/IArgsBuilderInvoker")]
		public interface IArgsBuilder : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// Four `Arg` overloads map one-to-one onto Java overloads whose second parameter is
			/// `double` (D), `int` (I), `Object` or `long` (J). Each returns an `IArgsBuilder`,
			/// which allows chained calls.
			/// </summary>
			[global::Android.Runtime.Register ("arg", "(Ljava/lang/String;D)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;", "GetArg_Ljava_lang_String_DHandler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/IArgsBuilderInvoker, FacebookFrescoImagepipelineBase.Droid")]
			global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, double p1);

			[global::Android.Runtime.Register ("arg", "(Ljava/lang/String;I)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;", "GetArg_Ljava_lang_String_IHandler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/IArgsBuilderInvoker, FacebookFrescoImagepipelineBase.Droid")]
			global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, int p1);

			[global::Android.Runtime.Register ("arg", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;", "GetArg_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/IArgsBuilderInvoker, FacebookFrescoImagepipelineBase.Droid")]
			global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, global::Java.Lang.Object p1);

			[global::Android.Runtime.Register ("arg", "(Ljava/lang/String;J)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;", "GetArg_Ljava_lang_String_JHandler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/IArgsBuilderInvoker, FacebookFrescoImagepipelineBase.Droid")]
			global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, long p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/interface[@name='FrescoSystrace.ArgsBuilder']/method[@name='flush' and count(parameter)=0]"
			[global::Android.Runtime.Register ("flush", "()V", "GetFlushHandler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/IArgsBuilderInvoker, FacebookFrescoImagepipelineBase.Droid")]
			void Flush ();
		}

		/// <summary>
		/// Wraps a Java object that is known only to implement `ArgsBuilder`, so C# can call its
		/// methods through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder", DoNotGenerateAcw=true)]
		internal class IArgsBuilderInvoker : global::Java.Lang.Object, IArgsBuilder {
			/// <summary>
			/// This table is keyed by the interface name, not by the concrete class of any wrapped
			/// object.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder", typeof (IArgsBuilderInvoker));

			/// <summary>
			/// Handle of the interface class itself; `Validate` uses it to check that a wrapped
			/// object implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's concrete runtime class (the `class_ref` field), not the
			/// interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. The constructor sets it and
			/// `Dispose` clears it, and every method ID below is looked up against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a raw handle as an `IArgsBuilder`, using the given ownership rule.
			/// </summary>
			public static IArgsBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IArgsBuilder> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. An object that does not
			/// implement the interface is rejected with `InvalidCastException`, whose message names
			/// the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.systrace.FrescoSystrace.ArgsBuilder"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference at most once; zeroing it afterwards means a
				// second `Dispose` does not delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IArgsBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// `GetObjectClass` yields a local reference that is valid only in the current JNI
				// frame, so it is promoted to a global reference for the wrapper's lifetime and
				// the local one is released.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Caches the Java-to-managed delegate, so it is created on first request and then
			/// reused.
			/// </summary>
			static Delegate cb_arg_Ljava_lang_String_D;
#pragma warning disable 0169
			/// <summary>
			/// Referenced by name only, through the string in the `Register` attribute on
			/// `Arg(string, double)`; the runtime calls it to get the delegate Java invokes when
			/// the interface is implemented in C#.
			/// </summary>
			static Delegate GetArg_Ljava_lang_String_DHandler ()
			{
				if (cb_arg_Ljava_lang_String_D == null)
					cb_arg_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, IntPtr>) n_Arg_Ljava_lang_String_D);
				return cb_arg_Ljava_lang_String_D;
			}

			/// <summary>
			/// Java-to-managed entry: finds the managed peer for the Java object and converts the
			/// string argument. Both use `DoNotTransfer` because the references belong to the
			/// calling JNI frame. The managed result is returned to Java as a new local handle.
			/// </summary>
			static IntPtr n_Arg_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Arg (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker instance; zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_arg_Ljava_lang_String_D;
			public unsafe global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, double p1)
			{
				// The ID is resolved on the concrete class in `class_ref` using the exact JNI
				// signature, so it matches the `(String, double)` overload and no other.
				if (id_arg_Ljava_lang_String_D == IntPtr.Zero)
					id_arg_Ljava_lang_String_D = JNIEnv.GetMethodID (class_ref, "arg", "(Ljava/lang/String;D)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Two slots: the string's local reference, then the double passed by value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The returned builder's local reference is transferred to its wrapper; the
				// string's reference is deleted only after the call.
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_arg_Ljava_lang_String_D, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate cb_arg_Ljava_lang_String_I;
#pragma warning disable 0169
			static Delegate GetArg_Ljava_lang_String_IHandler ()
			{
				if (cb_arg_Ljava_lang_String_I == null)
					cb_arg_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Arg_Ljava_lang_String_I);
				return cb_arg_Ljava_lang_String_I;
			}

			/// <summary>
			/// Same conversion as the `double` callback; the `int` arrives by value and needs no
			/// conversion.
			/// </summary>
			static IntPtr n_Arg_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Arg (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_arg_Ljava_lang_String_I;
			public unsafe global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, int p1)
			{
				if (id_arg_Ljava_lang_String_I == IntPtr.Zero)
					id_arg_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "arg", "(Ljava/lang/String;I)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The int goes into the second slot by value; only the string needs a reference
				// that is freed afterwards.
				__args [1] = new JValue (p1);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_arg_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate cb_arg_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetArg_Ljava_lang_String_Ljava_lang_Object_Handler ()
			{
				if (cb_arg_Ljava_lang_String_Ljava_lang_Object_ == null)
					cb_arg_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Arg_Ljava_lang_String_Ljava_lang_Object_);
				return cb_arg_Ljava_lang_String_Ljava_lang_Object_;
			}

			static IntPtr n_Arg_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The object argument is wrapped without taking ownership, because the reference
				// belongs to Java's calling frame.
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Arg (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_arg_Ljava_lang_String_Ljava_lang_Object_;
			public unsafe global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, global::Java.Lang.Object p1)
			{
				if (id_arg_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
					id_arg_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "arg", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// A null `p1` is passed as a Java null. Otherwise the wrapper's existing handle is
				// passed directly, and because no new reference is created, only `native_p0` is
				// deleted after the call.
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_arg_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate cb_arg_Ljava_lang_String_J;
#pragma warning disable 0169
			static Delegate GetArg_Ljava_lang_String_JHandler ()
			{
				if (cb_arg_Ljava_lang_String_J == null)
					cb_arg_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_Arg_Ljava_lang_String_J);
				return cb_arg_Ljava_lang_String_J;
			}

			static IntPtr n_Arg_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed `Arg(string, long)` result goes back to Java as a new local handle.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Arg (p0, p1));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_arg_Ljava_lang_String_J;
			public unsafe global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder Arg (string p0, long p1)
			{
				if (id_arg_Ljava_lang_String_J == IntPtr.Zero)
					id_arg_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "arg", "(Ljava/lang/String;J)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The 64-bit value goes into the second slot by value.
				__args [1] = new JValue (p1);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_arg_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate cb_flush;
#pragma warning disable 0169
			static Delegate GetFlushHandler ()
			{
				if (cb_flush == null)
					cb_flush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Flush);
				return cb_flush;
			}

			static void n_Flush (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards to the managed `Flush`; nothing is returned to Java.
				__this.Flush ();
			}
#pragma warning restore 0169

			IntPtr id_flush;
			public unsafe void Flush ()
			{
				// Looked up on first use like the `Arg` IDs; with no parameters, the call below
				// passes no argument buffer.
				if (id_flush == IntPtr.Zero)
					id_flush = JNIEnv.GetMethodID (class_ref, "flush", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_flush);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/interface[@name='FrescoSystrace.Systrace']"
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/systrace/FrescoSystrace$Systrace", "", "Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/ISystraceInvoker")]
		public interface ISystrace : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/interface[@name='FrescoSystrace.Systrace']/method[@name='isTracing' and count(parameter)=0]"
			bool IsTracing {
				// The Java getter `isTracing` binds to this read-only property; its handler name
				// points at `ISystraceInvoker`.
				[global::Android.Runtime.Register ("isTracing", "()Z", "GetIsTracingHandler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/ISystraceInvoker, FacebookFrescoImagepipelineBase.Droid")]
				get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/interface[@name='FrescoSystrace.Systrace']/method[@name='beginSection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("beginSection", "(Ljava/lang/String;)V", "GetBeginSection_Ljava_lang_String_Handler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/ISystraceInvoker, FacebookFrescoImagepipelineBase.Droid")]
			void BeginSection (string p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/interface[@name='FrescoSystrace.Systrace']/method[@name='beginSectionWithArgs' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("beginSectionWithArgs", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;", "GetBeginSectionWithArgs_Ljava_lang_String_Handler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/ISystraceInvoker, FacebookFrescoImagepipelineBase.Droid")]
			global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder BeginSectionWithArgs (string p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.systrace']/interface[@name='FrescoSystrace.Systrace']/method[@name='endSection' and count(parameter)=0]"
			[global::Android.Runtime.Register ("endSection", "()V", "GetEndSectionHandler:Com.Facebook.Imagepipeline.Systrace.FrescoSystrace/ISystraceInvoker, FacebookFrescoImagepipelineBase.Droid")]
			void EndSection ();

		}

		/// <summary>
		/// Wraps a Java object known only to implement `Systrace`. It is the C# view of a tracer
		/// such as one passed to or returned from Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/facebook/imagepipeline/systrace/FrescoSystrace$Systrace", DoNotGenerateAcw=true)]
		internal class ISystraceInvoker : global::Java.Lang.Object, ISystrace {
			/// <summary>
			/// Keyed by the `Systrace` interface name; `Validate` checks wrapped objects against
			/// this class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/imagepipeline/systrace/FrescoSystrace$Systrace", typeof (ISystraceInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// As in `IArgsBuilderInvoker`, the concrete runtime class of the wrapped object.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference created in the constructor and deleted in `Dispose`; method IDs
			/// below are resolved against it.
			/// </summary>
			IntPtr class_ref;

			public static ISystrace GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISystrace> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws `InvalidCastException` before construction completes if the object does
				// not implement `Systrace`.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.systrace.FrescoSystrace.Systrace"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after the delete keeps a repeated `Dispose` from deleting the same
				// global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISystraceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one, then released, so only
				// the global reference outlives this frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_isTracing;
#pragma warning disable 0169
			static Delegate GetIsTracingHandler ()
			{
				if (cb_isTracing == null)
					cb_isTracing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTracing);
				return cb_isTracing;
			}

			static bool n_IsTracing (IntPtr jnienv, IntPtr native__this)
			{
				// Gets the managed implementation behind the Java object without taking ownership
				// of the caller's reference, then returns its `IsTracing` value.
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsTracing;
			}
#pragma warning restore 0169

			IntPtr id_isTracing;
			public unsafe bool IsTracing {
				get {
					// The ID is resolved on first read; each later read still calls into Java, so
					// the value is never cached.
					if (id_isTracing == IntPtr.Zero)
						id_isTracing = JNIEnv.GetMethodID (class_ref, "isTracing", "()Z");
					return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isTracing);
				}
			}

			static Delegate cb_beginSection_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetBeginSection_Ljava_lang_String_Handler ()
			{
				if (cb_beginSection_Ljava_lang_String_ == null)
					cb_beginSection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BeginSection_Ljava_lang_String_);
				return cb_beginSection_Ljava_lang_String_;
			}

			static void n_BeginSection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string is copied into a managed string without taking over Java's reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.BeginSection (p0);
			}
#pragma warning restore 0169

			IntPtr id_beginSection_Ljava_lang_String_;
			public unsafe void BeginSection (string p0)
			{
				// Resolved once per invoker against the concrete class.
				if (id_beginSection_Ljava_lang_String_ == IntPtr.Zero)
					id_beginSection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "beginSection", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// One slot holding the name's local reference; it is deleted after the call
				// returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_beginSection_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			static Delegate cb_beginSectionWithArgs_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetBeginSectionWithArgs_Ljava_lang_String_Handler ()
			{
				if (cb_beginSectionWithArgs_Ljava_lang_String_ == null)
					cb_beginSectionWithArgs_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BeginSectionWithArgs_Ljava_lang_String_);
				return cb_beginSectionWithArgs_Ljava_lang_String_;
			}

			static IntPtr n_BeginSectionWithArgs_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Whatever `IArgsBuilder` the managed implementation returns is converted to a new
				// local handle for Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BeginSectionWithArgs (p0));
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_beginSectionWithArgs_Ljava_lang_String_;
			public unsafe global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder BeginSectionWithArgs (string p0)
			{
				// Signature matches `beginSectionWithArgs(String)`, which returns an
				// `ArgsBuilder`.
				if (id_beginSectionWithArgs_Ljava_lang_String_ == IntPtr.Zero)
					id_beginSectionWithArgs_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "beginSectionWithArgs", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned builder's local reference is transferred to its wrapper; the name
				// reference is deleted after the call.
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.IArgsBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_beginSectionWithArgs_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static Delegate cb_endSection;
#pragma warning disable 0169
			static Delegate GetEndSectionHandler ()
			{
				if (cb_endSection == null)
					cb_endSection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndSection);
				return cb_endSection;
			}

			static void n_EndSection (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Systrace.FrescoSystrace.ISystrace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards to the managed `EndSection`; nothing is returned to Java.
				__this.EndSection ();
			}
#pragma warning restore 0169

			IntPtr id_endSection;
			public unsafe void EndSection ()
			{
				// Looked up on first use; the call below passes no argument buffer because
				// `endSection` takes none.
				if (id_endSection == IntPtr.Zero)
					id_endSection = JNIEnv.GetMethodID (class_ref, "endSection", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_endSection);
			}

		}

	}
}
