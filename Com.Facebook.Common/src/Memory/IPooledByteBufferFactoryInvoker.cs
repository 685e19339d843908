/*
 * Bridges the Java pooled byte buffer factory interface. It has newByteBuffer overloads taking a
 * byte array, an int, an input stream, or an input stream with an int, and newOutputStream
 * overloads with and without an int. Each managed method caches its JNI method ID on the object's
 * runtime class, marshals its arguments, calls Java and adopts the returned local reference. Each
 * n_ method does the reverse: it converts Java arguments to managed ones, calls the managed
 * implementation and returns a local reference to the result. Arrays are copied in both
 * directions, and streams are wrapped by adapter types.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Memory {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBufferFactory']"
	[Register ("com/facebook/common/memory/PooledByteBufferFactory", DoNotGenerateAcw=true)]
	internal class IPooledByteBufferFactoryInvoker : global::Java.Lang.Object, IPooledByteBufferFactory {

		/// <summary>
		/// Global reference to the object's runtime class. Every method ID below is resolved
		/// against it, and Dispose frees it.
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

		public static new IPooledByteBufferFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPooledByteBufferFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose Java object is not a PooledByteBufferFactory, before the base
			// constructor takes ownership.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.memory.PooledByteBufferFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPooledByteBufferFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Validate already ran as the base constructor argument, so this class lookup only
			// happens for a handle of the right type.
			IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}

		static Delegate cb_newByteBuffer_arrayB;
		/// <summary>
		/// Handler methods create each callback delegate on first request and cache it in a static
		/// field, so later requests return the same instance.
		/// </summary>
		static Delegate GetNewByteBuffer_arrayBHandler ()
		{
			if (cb_newByteBuffer_arrayB == null)
				cb_newByteBuffer_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewByteBuffer_arrayB);
			return cb_newByteBuffer_arrayB;
		}

		static IntPtr n_NewByteBuffer_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPooledByteBufferFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java byte array into a new managed array. The managed
			// implementation works on that copy, not on the Java array.
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.NewByteBuffer (p0));
			// Copies back after the call so any changes the implementation made reach the Java
			// caller's array. A null Java array gives a null p0 and skips this step.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		IntPtr id_newByteBuffer_arrayB;
		public unsafe IPooledByteBuffer NewByteBuffer (byte[] p0)
		{
			if (id_newByteBuffer_arrayB == IntPtr.Zero)
				id_newByteBuffer_arrayB = JNIEnv.GetMethodID (class_ref, "newByteBuffer", "([B)Lcom/facebook/common/memory/PooledByteBuffer;");
			// NewArray copies the managed bytes into a new Java array, held as a local reference,
			// which the Java call receives.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __ret = GetObject<IPooledByteBuffer> (JNIEnv.CallObjectMethod (Handle, id_newByteBuffer_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			// The Java array's contents are copied back into p0, so writes made on the Java side
			// show up in the caller's array. Then its local reference is freed. For a null p0
			// there is nothing to copy or free.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_newByteBuffer_I;
		static Delegate GetNewByteBuffer_IHandler ()
		{
			if (cb_newByteBuffer_I == null)
				cb_newByteBuffer_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_NewByteBuffer_I);
			return cb_newByteBuffer_I;
		}

		static IntPtr n_NewByteBuffer_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = GetObject<IPooledByteBufferFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewByteBuffer (p0));
		}

		IntPtr id_newByteBuffer_I;
		public unsafe IPooledByteBuffer NewByteBuffer (int p0)
		{
			if (id_newByteBuffer_I == IntPtr.Zero)
				id_newByteBuffer_I = JNIEnv.GetMethodID (class_ref, "newByteBuffer", "(I)Lcom/facebook/common/memory/PooledByteBuffer;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return GetObject<IPooledByteBuffer> (JNIEnv.CallObjectMethod (Handle, id_newByteBuffer_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_newByteBuffer_InputStream;
		static Delegate GetNewByteBuffer_Ljava_io_InputStream_Handler ()
		{
			if (cb_newByteBuffer_InputStream == null)
				cb_newByteBuffer_InputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NewByteBuffer_Ljava_io_InputStream_);
			return cb_newByteBuffer_InputStream;
		}

		static IntPtr n_NewByteBuffer_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = GetObject<IPooledByteBufferFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java InputStream is wrapped as a managed Stream without taking ownership of its
			// reference.
			var p0 = InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewByteBuffer (p0));
		}

		IntPtr id_newByteBuffer_InputStream;
		public unsafe IPooledByteBuffer NewByteBuffer (System.IO.Stream p0)
		{
			if (id_newByteBuffer_InputStream == IntPtr.Zero)
				id_newByteBuffer_InputStream = JNIEnv.GetMethodID (class_ref, "newByteBuffer", "(Ljava/io/InputStream;)Lcom/facebook/common/memory/PooledByteBuffer;");
			// InputStreamAdapter exposes the managed Stream to Java as an InputStream local
			// reference.
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return GetObject<IPooledByteBuffer> (JNIEnv.CallObjectMethod (Handle, id_newByteBuffer_InputStream, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block deletes that local reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_newByteBuffer_InputStream_I;
		static Delegate GetNewByteBuffer_Ljava_io_InputStream_IHandler ()
		{
			if (cb_newByteBuffer_InputStream_I == null)
				cb_newByteBuffer_InputStream_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_NewByteBuffer_Ljava_io_InputStream_I);
			return cb_newByteBuffer_InputStream_I;
		}

		static IntPtr n_NewByteBuffer_Ljava_io_InputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = GetObject<IPooledByteBufferFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewByteBuffer (p0, p1));
		}

		IntPtr id_newByteBuffer_InputStream_I;
		public unsafe IPooledByteBuffer NewByteBuffer (System.IO.Stream p0, int p1)
		{
			if (id_newByteBuffer_InputStream_I == IntPtr.Zero)
				id_newByteBuffer_InputStream_I = JNIEnv.GetMethodID (class_ref, "newByteBuffer", "(Ljava/io/InputStream;I)Lcom/facebook/common/memory/PooledByteBuffer;");
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The int goes in the second JNI argument slot after the stream handle, matching
				// the (InputStream, int) signature.
				__args [1] = new JValue (p1);
				return GetObject<IPooledByteBuffer> (JNIEnv.CallObjectMethod (Handle, id_newByteBuffer_InputStream_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_newOutputStream;
		static Delegate GetNewOutputStreamHandler ()
		{
			if (cb_newOutputStream == null)
				cb_newOutputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewOutputStream);
			return cb_newOutputStream;
		}

		static IntPtr n_NewOutputStream (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPooledByteBufferFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed output stream is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.NewOutputStream ());
		}

		IntPtr id_newOutputStream;
		public unsafe PooledByteBufferOutputStream NewOutputStream ()
		{
			if (id_newOutputStream == IntPtr.Zero)
				id_newOutputStream = JNIEnv.GetMethodID (class_ref, "newOutputStream", "()Lcom/facebook/common/memory/PooledByteBufferOutputStream;");
			// With no arguments, the call uses the CallObjectMethod overload that takes no
			// argument array.
			return GetObject<PooledByteBufferOutputStream> (JNIEnv.CallObjectMethod (Handle, id_newOutputStream), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_newOutputStream_I;
		static Delegate GetNewOutputStream_IHandler ()
		{
			if (cb_newOutputStream_I == null)
				cb_newOutputStream_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_NewOutputStream_I);
			return cb_newOutputStream_I;
		}

		static IntPtr n_NewOutputStream_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = GetObject<IPooledByteBufferFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewOutputStream (p0));
		}

		IntPtr id_newOutputStream_I;
		public unsafe PooledByteBufferOutputStream NewOutputStream (int p0)
		{
			if (id_newOutputStream_I == IntPtr.Zero)
				id_newOutputStream_I = JNIEnv.GetMethodID (class_ref, "newOutputStream", "(I)Lcom/facebook/common/memory/PooledByteBufferOutputStream;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is adopted by the wrapper through TransferLocalRef.
			return GetObject<PooledByteBufferOutputStream> (JNIEnv.CallObjectMethod (Handle, id_newOutputStream_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/memory/PooledByteBufferFactory", typeof (IPooledByteBufferFactoryInvoker));
	}
}
