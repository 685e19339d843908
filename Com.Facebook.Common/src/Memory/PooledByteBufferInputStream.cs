/*
 * Lets .NET code create and read a Java input stream that takes its bytes from a pooled buffer
 * object. The constructor passes the buffer's Java handle to the Java constructor, and Read calls
 * the Java read(). A registered native callback routes Java calls to read() on a managed subclass
 * back to the .NET Read override. All other stream behaviour comes from the InputStream binding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Memory {
	/// <summary>
	/// <para>An InputStream instance that can be used to read aPooledByteBuffer. </para>
	/// </summary>
	/// <java-name>com/facebook/common/memory/PooledByteBufferInputStream</java-name>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2243:AttributeStringLiteralsShouldParseCorrectly", Justification = "Must match Java API.")]
	[global::Android.Runtime.Register ("com/facebook/common/memory/PooledByteBufferInputStream", DoNotGenerateAcw=true)]
	public class PooledByteBufferInputStream : global::Java.IO.InputStream {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/memory/PooledByteBufferInputStream", typeof (PooledByteBufferInputStream));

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

		protected PooledByteBufferInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/facebook/common/memory/PooledByteBuffer;)V", "")]
		public unsafe PooledByteBufferInputStream (global::Com.Facebook.Common.Memory.IPooledByteBuffer? pooledByteBuffer)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interface argument must be a Java.Lang.Object at runtime, or the cast throws. A
			// null buffer is passed to Java as a null reference.
			__args [0] = new JniArgumentValue (pooledByteBuffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) pooledByteBuffer).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/facebook/common/memory/PooledByteBuffer;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/facebook/common/memory/PooledByteBuffer;)V", this, __args);
			// Keeps the buffer wrapper reachable until the Java constructor returns, so its handle
			// cannot be finalized while Java is still using it.
			GC.KeepAlive (pooledByteBuffer);
		}

		/// <summary>
		/// Cached connector delegate, built on the first call to GetReadHandler. The Register
		/// attribute on Read names that handler so the runtime can find it.
		/// </summary>
		static Delegate cb_read;
		new static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA401:String concatenations should be extracted out of potentially hot code", Justification = "Build-time code generation")]
		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI caller. The
			// following call is virtual, so a managed override of Read answers.
			var __this = global::Java.Lang.Object.GetObject<Com.Facebook.Common.Memory.PooledByteBufferInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Read ();
		}

		[global::Android.Runtime.Register ("read", "()I", "GetReadHandler")]
		public override unsafe int Read ()
		{
			// Follows the java.io.InputStream contract: it returns a byte value from 0 to 255, or
			// -1 at end of stream. For a managed subclass the Java method is called non-virtually,
			// so base.Read() does not loop back into the override.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("read.()I", this, null);
		}
	}
}
