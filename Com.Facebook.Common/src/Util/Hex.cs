/*
 * Wraps com/facebook/common/util/Hex so C# can call its static hex conversion methods through JNI.
 * Strings and byte arrays are copied into new Java objects before each call, and results are
 * copied back into managed string or byte[] values. Each call creates its own local JNI references
 * and deletes the ones it created in a finally block, so they are released even if the Java method
 * throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.util']/class[@name='Hex']"
	[global::Android.Runtime.Register("com/facebook/common/util/Hex", DoNotGenerateAcw=true)]
	public class Hex : global::Java.Lang.Object
	{
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The class name must match the Register attribute, because every method key here is
		/// looked up in this class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/facebook/common/util/Hex", typeof (Hex));

		protected Hex (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.util']/class[@name='Hex']/constructor[@name='Hex' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Hex () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the method returns so that no second Java object
			// is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='Hex']/method[@name='byte2Hex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("byte2Hex", "(I)Ljava/lang/String;", "")]
		public static unsafe string Byte2Hex (int value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// value is passed as a full int. GetString turns the returned Java string into a
			// managed string and, with TransferLocalRef, releases the local reference.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("byte2Hex.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='Hex']/method[@name='decodeHex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("decodeHex", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] DecodeHex (string hexString)
		{
			// The Java copy of hexString is a local reference owned by this method, so the finally
			// block deletes it whether decodeHex returns or throws.
			IntPtr native_hexString = JNIEnv.NewString (hexString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hexString);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("decodeHex.(Ljava/lang/String;)[B", __args);
				// GetArray copies the returned Java byte[] into a new managed byte[], and
				// TransferLocalRef frees the Java reference.
				return (byte[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_hexString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='Hex']/method[@name='encodeHex' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean']]"
		[Register ("encodeHex", "([BZ)Ljava/lang/String;", "")]
		public static unsafe string EncodeHex (byte[] array, bool zeroTerminated)
		{
			// NewArray runs before the try block, so if it throws there is no reference for the
			// finally block to release.
			IntPtr native_array = JNIEnv.NewArray (array);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			try {
				__args [0] = new JniArgumentValue (native_array);
				__args [1] = new JniArgumentValue (zeroTerminated);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encodeHex.([BZ)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// For a non-null array, CopyArray writes the Java array back into the caller's
				// array, so any change made on the Java side is visible to the caller. The local
				// reference is deleted after that. A null array skips both steps.
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
				GC.KeepAlive (array);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='Hex']/method[@name='hexStringToByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hexStringToByteArray", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] HexStringToByteArray (string s)
		{
			// Follows the same pattern as DecodeHex but calls hexStringToByteArray.
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("hexStringToByteArray.(Ljava/lang/String;)[B", __args);
				return (byte[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

	}
}
