/*
 * Declares an abstract output stream whose subclasses report a size and turn their content into a
 * pooled buffer, whether the subclass is written in .NET or in Java. Java calls to size() and
 * toByteBuffer() on a managed subclass reach its overrides through the static connector methods,
 * whose handler names appear in the Register attributes. A Java object with no managed subclass is
 * wrapped in the internal invoker class. That class forwards Size, ToByteBuffer and Write(int)
 * back to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Memory {
	/// <summary>
	/// <para>Output stream backed by a pooled byte array.</para>
	/// </summary>
	/// <java-name>com/facebook/common/memory/PooledByteBufferOutputStream</java-name>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2243:AttributeStringLiteralsShouldParseCorrectly", Justification = "Must match Java API.")]
	[global::Android.Runtime.Register ("com/facebook/common/memory/PooledByteBufferOutputStream", DoNotGenerateAcw=true)]
	public abstract class PooledByteBufferOutputStream : global::Java.IO.OutputStream {
		/// <summary>
		/// Member table for the abstract base, keyed to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/memory/PooledByteBufferOutputStream", typeof (PooledByteBufferOutputStream));

		internal new static IntPtr class_ref {
			[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "HAA0101", Justification = "uses JNI handle")]
		protected override IntPtr ThresholdClass {
			[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "HAA0101", Justification = "uses JNI handle")]
		protected override global::System.Type ThresholdType {
			[global::System.Runtime.CompilerServices.MethodImplAttribute (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
			get { return _members.ManagedPeerType; }
		}

		protected PooledByteBufferOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PooledByteBufferOutputStream ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An instance that is already backed by a Java object skips creating another.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so each managed subclass gets a Java object of its own
			// registered type. The handle is attached before FinishCreateInstance runs the Java
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java size(). It is built only when the runtime asks for it through
		/// the handler name in the Register attribute.
		/// </summary>
		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA401:String concatenations should be extracted out of potentially hot code", Justification = "Build-time code generation")]
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			// Recovers the managed peer without taking ownership of the caller's reference, then
			// dispatches to the abstract Size, which a subclass implements.
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Common.Memory.PooledByteBufferOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Size ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public abstract int Size ();

		static Delegate cb_toByteBuffer;
		static Delegate GetToByteBufferHandler ()
		{
			if (cb_toByteBuffer == null)
				cb_toByteBuffer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToByteBuffer);
			return cb_toByteBuffer;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA401:String concatenations should be extracted out of potentially hot code", Justification = "Build-time code generation")]
		static IntPtr n_ToByteBuffer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Common.Memory.PooledByteBufferOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new local reference that Java receives as the method's
			// return value. JNI releases that reference when the native call returns.
			return JNIEnv.ToLocalJniHandle (__this.ToByteBuffer ());
		}

		[global::Android.Runtime.Register ("toByteBuffer", "()Lcom/facebook/common/memory/PooledByteBuffer;", "GetToByteBufferHandler")]
		public abstract global::Com.Facebook.Common.Memory.IPooledByteBuffer? ToByteBuffer ();
	}

	/// <summary>
	/// Concrete wrapper used when a Java object of this abstract class has no managed subclass.
	/// Each member it overrides forwards to the Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/facebook/common/memory/PooledByteBufferOutputStream", DoNotGenerateAcw=true)]
	internal class PooledByteBufferOutputStreamInvoker : PooledByteBufferOutputStream {
		/// <summary>
		/// A separate table for the same Java class, keyed to the invoker type, so the threshold
		/// type reports the invoker rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/memory/PooledByteBufferOutputStream", typeof (PooledByteBufferOutputStreamInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "HAA0101", Justification = "uses JNI handle")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public PooledByteBufferOutputStreamInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public override unsafe int Size ()
		{
			// InvokeAbstract calls the Java method virtually, because the Java object supplies the
			// implementation.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("size.()I", this, null);
		}

		[global::Android.Runtime.Register ("toByteBuffer", "()Lcom/facebook/common/memory/PooledByteBuffer;", "GetToByteBufferHandler")]
		public override unsafe global::Com.Facebook.Common.Memory.IPooledByteBuffer? ToByteBuffer ()
		{
			// The Java result comes back as a local reference, which the returned wrapper takes
			// over through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Memory.IPooledByteBuffer> (_members.InstanceMethods.InvokeAbstractObjectMethod ("toByteBuffer.()Lcom/facebook/common/memory/PooledByteBuffer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("write", "(I)V", "GetWrite_IHandler")]
		public override unsafe void Write (int b)
		{
			const string __id = "write.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Under the OutputStream contract only the low 8 bits are written, so Write(0x1FF)
			// writes the byte 0xFF.
			__args [0] = new JniArgumentValue (b);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
