/*
 * Gives managed code access to a Java BinaryResource object, whose three operations return its
 * content as a stream or as a byte array, or return its size. The n_ methods let Java call a
 * managed implementation, and the Register attributes on IBinaryResource name the Get...Handler
 * methods here, which build and cache the delegates for those callbacks. Outgoing calls resolve
 * their method ids lazily against class_ref, the global class reference made in the constructor
 * and released in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Binaryresource
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.binaryresource']/interface[@name='BinaryResource']"
	[global::Android.Runtime.Register ("com/facebook/binaryresource/BinaryResource", DoNotGenerateAcw=true)]
	internal class IBinaryResourceInvoker : global::Java.Lang.Object, IBinaryResource {
		/// <summary>
		/// Static peer-member table for the Java interface; java_class_ref and ThresholdType read
		/// from it, while calls use the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/binaryresource/BinaryResource", typeof (IBinaryResourceInvoker));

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
		/// A global reference to the class of the wrapped object, owned by this invoker and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IBinaryResource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBinaryResource> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a handle to an object that is not a
		/// BinaryResource fails with InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.binaryresource.BinaryResource"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Reset after deletion so that a second Dispose leaves the global reference alone.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBinaryResourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method ids are looked up on the class of the object, which may be any class that implements BinaryResource.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_openStream;
#pragma warning disable 0169
		/// <summary>
		/// Named by OpenStream's Register attribute on IBinaryResource; the delegate is made once
		/// and kept in a static field so it stays reachable.
		/// </summary>
		static Delegate GetOpenStreamHandler ()
		{
			if (cb_openStream == null)
				cb_openStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OpenStream);
			return cb_openStream;
		}

		/// <summary>
		/// The managed Stream is wrapped as a Java InputStream and returned as a local reference
		/// that the Java caller owns.
		/// </summary>
		static IntPtr n_OpenStream (IntPtr jnienv, IntPtr native__this)
		{
			IBinaryResource __this = global::Java.Lang.Object.GetObject<IBinaryResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.OpenStream ());
		}
#pragma warning restore 0169

		IntPtr id_openStream;
		public unsafe global::System.IO.Stream OpenStream ()
		{
			if (id_openStream == IntPtr.Zero)
				id_openStream = JNIEnv.GetMethodID (class_ref, "openStream", "()Ljava/io/InputStream;");
			// InputStreamInvoker takes over the returned local reference and presents the Java
			// stream as a .NET Stream.
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_openStream), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			// Created on first request and cached statically, like the other handlers.
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Read);
			return cb_read;
		}

		static IntPtr n_Read (IntPtr jnienv, IntPtr native__this)
		{
			IBinaryResource __this = global::Java.Lang.Object.GetObject<IBinaryResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed bytes into a new Java array, returned as a local
			// reference for Java to own.
			return JNIEnv.NewArray (__this.Read ());
		}
#pragma warning restore 0169

		IntPtr id_read;
		public unsafe byte[] Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()[B");
			// With TransferLocalRef, GetArray copies the Java array into a new managed byte[] and
			// releases the returned reference, so later changes on either side are not shared.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_read), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			// Cached in a static field after the first request.
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Size);
			return cb_size;
		}

		static long n_Size (IntPtr jnienv, IntPtr native__this)
		{
			IBinaryResource __this = global::Java.Lang.Object.GetObject<IBinaryResource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A long needs no reference handling, so the managed result is returned to Java
			// directly.
			return __this.Size ();
		}
#pragma warning restore 0169

		IntPtr id_size;
		public unsafe long Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()J");
			// Java long and C# long are both 64-bit, so the result needs no conversion and no
			// reference cleanup.
			return JNIEnv.CallLongMethod (Handle, id_size);
		}
	}
}
