/*
 * Wraps the Java pooled byte buffer interface: close and isClosed, size, single-byte and bulk
 * reads, the backing java.nio ByteBuffer, and a native pointer value. Managed members call the
 * Java object through method IDs resolved once against its runtime class. The n_ callbacks let
 * Java invoke the same members on a managed implementation, and each callback delegate is created
 * on first request and kept in a static field. The properties ByteBuffer, NativePtr and IsClosed
 * map to the Java getByteBuffer, getNativePtr and isClosed methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Memory {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBuffer']"
	[Register ("com/facebook/common/memory/PooledByteBuffer", DoNotGenerateAcw=true)]
	internal class IPooledByteBufferInvoker : global::Java.Lang.Object, IPooledByteBuffer {

		/// <summary>
		/// Global reference to the object's runtime class. The constructor sets it and Dispose
		/// releases it.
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

		public static new IPooledByteBuffer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPooledByteBuffer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so a handle that is not a
			// PooledByteBuffer throws InvalidCastException instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.memory.PooledByteBuffer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the class reference and zeroes it so a second Dispose skips the delete. Then
			// the base releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPooledByteBufferInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}

		static Delegate cb_close;
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		IntPtr id_close;
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// close takes no arguments, so no JValue array is built.
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static Delegate cb_getByteBuffer;
		static Delegate GetGetByteBufferHandler ()
		{
			if (cb_getByteBuffer == null)
				cb_getByteBuffer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetByteBuffer);
			return cb_getByteBuffer;
		}

		static IntPtr n_GetByteBuffer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ByteBuffer returned by the managed implementation is passed back to Java as a
			// new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ByteBuffer);
		}

		IntPtr id_getByteBuffer;
		public unsafe global::Java.Nio.ByteBuffer ByteBuffer {
			get {
				if (id_getByteBuffer == IntPtr.Zero)
					id_getByteBuffer = JNIEnv.GetMethodID (class_ref, "getByteBuffer", "()Ljava/nio/ByteBuffer;");
				// Each read of the property calls Java again and wraps the returned local
				// reference, adopting it through TransferLocalRef.
				return GetObject<global::Java.Nio.ByteBuffer> (JNIEnv.CallObjectMethod (Handle, id_getByteBuffer), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNativePtr;
		static Delegate GetGetNativePtrHandler ()
		{
			if (cb_getNativePtr == null)
				cb_getNativePtr = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePtr);
			return cb_getNativePtr;
		}

		static long n_GetNativePtr (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePtr;
		}

		IntPtr id_getNativePtr;
		public unsafe long NativePtr {
			get {
				if (id_getNativePtr == IntPtr.Zero)
					id_getNativePtr = JNIEnv.GetMethodID (class_ref, "getNativePtr", "()J");
				// The Java long result is returned unchanged as a 64-bit value, and this wrapper
				// does not interpret it.
				return JNIEnv.CallLongMethod (Handle, id_getNativePtr);
			}
		}

		static Delegate cb_isClosed;
		static Delegate GetIsClosedHandler ()
		{
			if (cb_isClosed == null)
				cb_isClosed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClosed);
			return cb_isClosed;
		}

		static bool n_IsClosed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsClosed;
		}

		IntPtr id_isClosed;
		public unsafe bool IsClosed {
			get {
				if (id_isClosed == IntPtr.Zero)
					id_isClosed = JNIEnv.GetMethodID (class_ref, "isClosed", "()Z");
				// Calls isClosed every time the property is read; the result is not cached on the
				// managed side.
				return JNIEnv.CallBooleanMethod (Handle, id_isClosed);
			}
		}

		static Delegate cb_read_I;
		static Delegate GetRead_IHandler ()
		{
			if (cb_read_I == null)
				cb_read_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, sbyte>) n_Read_I);
			return cb_read_I;
		}

		static sbyte n_Read_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = GetObject<IPooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read (p0);
		}

		IntPtr id_read_I;
		public unsafe sbyte Read (int p0)
		{
			if (id_read_I == IntPtr.Zero)
				id_read_I = JNIEnv.GetMethodID (class_ref, "read", "(I)B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Java bytes are signed, so the result is an sbyte: a stored 0xFF comes back as -1 and
			// must be masked with 0xFF to get 255.
			return JNIEnv.CallByteMethod (Handle, id_read_I, __args);
		}

		static Delegate cb_read_IarrayBII;
		static Delegate GetRead_IarrayBIIHandler ()
		{
			if (cb_read_IarrayBII == null)
				cb_read_IarrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, int, int>) n_Read_IarrayBII);
			return cb_read_IarrayBII;
		}

		static int n_Read_IarrayBII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
		{
			var __this = GetObject<IPooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed array for the implementation. After the call
			// its contents are copied back, so the Java caller sees what was written.
			var p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.Read (p0, p1, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		IntPtr id_read_IarrayBII;
		public unsafe int Read (int p0, byte[] p1, int p2, int p3)
		{
			if (id_read_IarrayBII == IntPtr.Zero)
				id_read_IarrayBII = JNIEnv.GetMethodID (class_ref, "read", "(I[BII)I");
			// NewArray copies p1 into a new Java array, and the Java read writes into that copy.
			// The copy-back below moves those bytes into p1; without it the caller's array would
			// stay unchanged.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			int __ret = JNIEnv.CallIntMethod (Handle, id_read_IarrayBII, __args);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate cb_size;
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<IPooledByteBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}

		IntPtr id_size;
		public unsafe int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			return JNIEnv.CallIntMethod (Handle, id_size);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/memory/PooledByteBuffer", typeof (IPooledByteBufferInvoker));
	}
}
