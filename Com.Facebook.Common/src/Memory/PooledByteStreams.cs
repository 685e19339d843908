/*
 * Copies data between streams using a Java helper built around a byte array pool, and lets .NET
 * Stream objects take part. Both Copy overloads wrap each .NET Stream as a Java InputStream or
 * OutputStream local reference and call the Java copy method. They then free those references and
 * keep the streams alive until Java has finished with them. In the other direction, connector
 * methods wrap incoming Java streams as .NET Streams, so Java calls to copy() on a managed
 * subclass reach its Copy override. The pool, and optionally a temporary buffer size, are fixed
 * when the object is constructed.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Memory {
	/// <summary>
	/// <para>Convenience methods to move data from Stream to OutputStream taking advantage of BufferPool functionalities.</para>
	/// </summary>
	/// <java-name>com/facebook/common/memory/PooledByteStreams</java-name>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2243:AttributeStringLiteralsShouldParseCorrectly", Justification = "Must match Java API.")]
	[global::Android.Runtime.Register ("com/facebook/common/memory/PooledByteStreams", DoNotGenerateAcw=true)]
	public class PooledByteStreams : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java class. The constructor and copy keys below must match its JNI
		/// signatures exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/memory/PooledByteStreams", typeof (PooledByteStreams));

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

		protected PooledByteStreams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/facebook/common/memory/ByteArrayPool;)V", "")]
		public unsafe PooledByteStreams (global::Com.Facebook.Common.Memory.IByteArrayPool? byteArrayPool)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this instance, so creation is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null pool is passed to Java as a null reference. Any other pool must be a
			// Java.Lang.Object at runtime, or the cast throws.
			__args [0] = new JniArgumentValue (byteArrayPool == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteArrayPool).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/facebook/common/memory/ByteArrayPool;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/facebook/common/memory/ByteArrayPool;)V", this, __args);
			// Keeps the pool wrapper reachable until the Java constructor has returned, so its
			// handle stays valid during the call.
			GC.KeepAlive (byteArrayPool);
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/facebook/common/memory/ByteArrayPool;I)V", "")]
		public unsafe PooledByteStreams (global::Com.Facebook.Common.Memory.IByteArrayPool? byteArrayPool, int tempBufSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (byteArrayPool == null ? IntPtr.Zero : ((global::Java.Lang.Object) byteArrayPool).Handle);
			// tempBufSize goes to Java as an int as is; no range check is done on this side.
			__args [1] = new JniArgumentValue (tempBufSize);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/facebook/common/memory/ByteArrayPool;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/facebook/common/memory/ByteArrayPool;I)V", this, __args);
			// Keeps the pool wrapper reachable for the whole Java constructor call, as in the
			// one-argument constructor.
			GC.KeepAlive (byteArrayPool);
		}

		/// <summary>
		/// Cached connector delegate for the two-argument copy, created on first request by the
		/// handler named in the Register attribute.
		/// </summary>
		static Delegate cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_;
		static Delegate GetCopy_Ljava_io_InputStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_ == null)
				cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_Copy_Ljava_io_InputStream_Ljava_io_OutputStream_);
			return cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA401:String concatenations should be extracted out of potentially hot code", Justification = "Build-time code generation")]
		static long n_Copy_Ljava_io_InputStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_from, IntPtr native_to)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Common.Memory.PooledByteStreams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both Java streams are wrapped as .NET Streams without taking their references, since
			// the JNI caller still owns them. An override therefore works with the Java streams
			// through Stream wrappers.
			var from = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_from, JniHandleOwnership.DoNotTransfer)!;
			var to = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_to, JniHandleOwnership.DoNotTransfer)!;
			// This call is virtual, so a managed override of Copy runs rather than a second call
			// into Java.
			long __ret = __this.Copy (from, to);
			return __ret;
		}

		[global::Android.Runtime.Register ("copy", "(Ljava/io/InputStream;Ljava/io/OutputStream;)J", "GetCopy_Ljava_io_InputStream_Ljava_io_OutputStream_Handler")]
		public virtual unsafe long Copy (global::System.IO.Stream? from, global::System.IO.Stream? to)
		{
			const string __id = "copy.(Ljava/io/InputStream;Ljava/io/OutputStream;)J";
			// Each .NET Stream is exposed to Java through an adapter object returned as a new
			// local reference. Java reads or writes by calling back into that .NET stream.
			IntPtr native_from = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (from);
			IntPtr native_to = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (to);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_from);
				__args [1] = new JniArgumentValue (native_to);
			// The Java long result is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees both local references whether or not copy throws. The KeepAlive calls come
				// last, so the .NET streams behind the adapters stay reachable for the whole Java
				// call.
				JNIEnv.DeleteLocalRef (native_from);
				JNIEnv.DeleteLocalRef (native_to);
				GC.KeepAlive (from);
				GC.KeepAlive (to);
			}
		}

		static Delegate cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_J;
		static Delegate GetCopy_Ljava_io_InputStream_Ljava_io_OutputStream_JHandler ()
		{
			if (cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_J == null)
				cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, long>) n_Copy_Ljava_io_InputStream_Ljava_io_OutputStream_J);
			return cb_copy_Ljava_io_InputStream_Ljava_io_OutputStream_J;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA401:String concatenations should be extracted out of potentially hot code", Justification = "Build-time code generation")]
		static long n_Copy_Ljava_io_InputStream_Ljava_io_OutputStream_J (IntPtr jnienv, IntPtr native__this, IntPtr native_from, IntPtr native_to, long bytesToCopy)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Common.Memory.PooledByteStreams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var from = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_from, JniHandleOwnership.DoNotTransfer)!;
			var to = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_to, JniHandleOwnership.DoNotTransfer)!;
			// The byte limit from Java is passed through unchanged to the virtual three-argument
			// Copy.
			long __ret = __this.Copy (from, to, bytesToCopy);
			return __ret;
		}

		[global::Android.Runtime.Register ("copy", "(Ljava/io/InputStream;Ljava/io/OutputStream;J)J", "GetCopy_Ljava_io_InputStream_Ljava_io_OutputStream_JHandler")]
		public virtual unsafe long Copy (global::System.IO.Stream? from, global::System.IO.Stream? to, long bytesToCopy)
		{
			const string __id = "copy.(Ljava/io/InputStream;Ljava/io/OutputStream;J)J";
			IntPtr native_from = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (from);
			IntPtr native_to = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (to);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_from);
				__args [1] = new JniArgumentValue (native_to);
				// bytesToCopy goes to Java as a long, so a limit above the int range, such as
				// 5,000,000,000, is passed without truncation.
				__args [2] = new JniArgumentValue (bytesToCopy);
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			} finally {
				// Releases both adapter references even when copy throws. The streams are then
				// kept alive until after the Java call, as in the two-argument overload.
				JNIEnv.DeleteLocalRef (native_from);
				JNIEnv.DeleteLocalRef (native_to);
				GC.KeepAlive (from);
				GC.KeepAlive (to);
			}
		}
	}
}
