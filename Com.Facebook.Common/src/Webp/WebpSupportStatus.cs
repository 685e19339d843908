/*
 * Wraps com/facebook/common/webp/WebpSupportStatus. Its static Java fields appear as properties
 * that read, or for the factory also write, the Java field through JNI on every access, so nothing
 * is cached on the managed side. Each header-test method copies the managed byte[] into a new Java
 * array, passes it with an offset and sometimes a header size, returns Java's boolean, and then
 * copies the Java array back into the caller's array. LoadWebpBitmapFactoryIfExists returns
 * whatever object the Java method returns, wrapped as IWebpBitmapFactory.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Webp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']"
	[global::Android.Runtime.Register("com/facebook/common/webp/WebpSupportStatus", DoNotGenerateAcw=true)]
	public class WebpSupportStatus : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/field[@name='sIsExtendedWebpSupported']"
		[Register ("sIsExtendedWebpSupported")]
		public static bool SIsExtendedWebpSupported {
			get {
				// Each read is a fresh JNI field access, so two reads in a row can differ if Java
				// changes the field between them. The ".Z" suffix marks a JNI boolean.
				return _members.StaticFields.GetBooleanValue ("sIsExtendedWebpSupported.Z");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/field[@name='sIsSimpleWebpSupported']"
		[Register ("sIsSimpleWebpSupported")]
		public static bool SIsSimpleWebpSupported {
			get {
				// Also read from Java on every access. There is no setter, so C# code can only
				// observe this flag.
				return _members.StaticFields.GetBooleanValue ("sIsSimpleWebpSupported.Z");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/field[@name='sIsWebpSupportRequired']"
		[Register ("sIsWebpSupportRequired")]
		public static bool SIsWebpSupportRequired {
			get {
				// Read-only from C#, fetched from the Java static field each time.
				return _members.StaticFields.GetBooleanValue ("sIsWebpSupportRequired.Z");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/field[@name='sWebpBitmapFactory']"
		[Register ("sWebpBitmapFactory")]
		public static global::Com.Facebook.Common.Webp.IWebpBitmapFactory SWebpBitmapFactory {
			get {
				// GetObject wraps the field's reference as IWebpBitmapFactory and takes over the
				// local reference. A null Java field gives a zero handle, which GetObject turns
				// into null.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (_members.StaticFields.GetObjectValue ("sWebpBitmapFactory.Lcom/facebook/common/webp/WebpBitmapFactory;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a local reference to value's Java object. SetValue stores
				// it in the static field, and the finally block deletes the local reference
				// whether or not SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("sWebpBitmapFactory.Lcom/facebook/common/webp/WebpBitmapFactory;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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
		/// The class name must match the Register attribute, because every field and method key is
		/// resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/facebook/common/webp/WebpSupportStatus", typeof (WebpSupportStatus));

		/// <summary>
		/// Adopts an existing Java object under the given ownership rule; no Java constructor runs.
		/// </summary>
		protected WebpSupportStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/constructor[@name='WebpSupportStatus' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WebpSupportStatus () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the method returns so that only one Java object
			// backs this wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='isAnimatedWebpHeader' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("isAnimatedWebpHeader", "([BI)Z", "")]
		public static unsafe bool IsAnimatedWebpHeader (byte[] imageHeaderBytes, int offset)
		{
			// The header bytes are copied into a new Java array. offset is passed unchanged, with
			// no range check on this side, so checking it against the array length is left to
			// Java.
			IntPtr native_imageHeaderBytes = JNIEnv.NewArray (imageHeaderBytes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			try {
				__args [0] = new JniArgumentValue (native_imageHeaderBytes);
				__args [1] = new JniArgumentValue (offset);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isAnimatedWebpHeader.([BI)Z", __args);
				return __rm;
			} finally {
				if (imageHeaderBytes != null) {
					// The Java array is copied back into imageHeaderBytes before its local
					// reference is deleted. A null array skips both steps.
					JNIEnv.CopyArray (native_imageHeaderBytes, imageHeaderBytes);
					JNIEnv.DeleteLocalRef (native_imageHeaderBytes);
				}
				// Keeps the managed array reachable until the copy-back and cleanup have finished.
				GC.KeepAlive (imageHeaderBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='isExtendedWebpHeader' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("isExtendedWebpHeader", "([BII)Z", "")]
		public static unsafe bool IsExtendedWebpHeader (byte[] imageHeaderBytes, int offset, int headerSize)
		{
			// headerSize goes in the third slot, after the offset, to match "([BII)Z".
			IntPtr native_imageHeaderBytes = JNIEnv.NewArray (imageHeaderBytes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			try {
				__args [0] = new JniArgumentValue (native_imageHeaderBytes);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (headerSize);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isExtendedWebpHeader.([BII)Z", __args);
				return __rm;
			} finally {
				if (imageHeaderBytes != null) {
					// The copy-back overwrites the caller's array with the Java array's contents
					// after the call.
					JNIEnv.CopyArray (native_imageHeaderBytes, imageHeaderBytes);
					JNIEnv.DeleteLocalRef (native_imageHeaderBytes);
				}
				GC.KeepAlive (imageHeaderBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='isExtendedWebpHeaderWithAlpha' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("isExtendedWebpHeaderWithAlpha", "([BI)Z", "")]
		public static unsafe bool IsExtendedWebpHeaderWithAlpha (byte[] imageHeaderBytes, int offset)
		{
			// Takes only the array and offset, with no header size, matching "([BI)Z".
			IntPtr native_imageHeaderBytes = JNIEnv.NewArray (imageHeaderBytes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			try {
				__args [0] = new JniArgumentValue (native_imageHeaderBytes);
				__args [1] = new JniArgumentValue (offset);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isExtendedWebpHeaderWithAlpha.([BI)Z", __args);
				return __rm;
			} finally {
				if (imageHeaderBytes != null) {
					JNIEnv.CopyArray (native_imageHeaderBytes, imageHeaderBytes);
					JNIEnv.DeleteLocalRef (native_imageHeaderBytes);
				}
				GC.KeepAlive (imageHeaderBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='isLosslessWebpHeader' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("isLosslessWebpHeader", "([BI)Z", "")]
		public static unsafe bool IsLosslessWebpHeader (byte[] imageHeaderBytes, int offset)
		{
			// Same copy-in, call, copy-back sequence as the other header tests.
			IntPtr native_imageHeaderBytes = JNIEnv.NewArray (imageHeaderBytes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			try {
				__args [0] = new JniArgumentValue (native_imageHeaderBytes);
				__args [1] = new JniArgumentValue (offset);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isLosslessWebpHeader.([BI)Z", __args);
				return __rm;
			} finally {
				if (imageHeaderBytes != null) {
					JNIEnv.CopyArray (native_imageHeaderBytes, imageHeaderBytes);
					JNIEnv.DeleteLocalRef (native_imageHeaderBytes);
				}
				GC.KeepAlive (imageHeaderBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='isSimpleWebpHeader' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("isSimpleWebpHeader", "([BI)Z", "")]
		public static unsafe bool IsSimpleWebpHeader (byte[] imageHeaderBytes, int offset)
		{
			// The array and offset go in slots 0 and 1, the same layout as the other two-argument
			// tests.
			IntPtr native_imageHeaderBytes = JNIEnv.NewArray (imageHeaderBytes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			try {
				__args [0] = new JniArgumentValue (native_imageHeaderBytes);
				__args [1] = new JniArgumentValue (offset);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isSimpleWebpHeader.([BI)Z", __args);
				return __rm;
			} finally {
				if (imageHeaderBytes != null) {
					JNIEnv.CopyArray (native_imageHeaderBytes, imageHeaderBytes);
					JNIEnv.DeleteLocalRef (native_imageHeaderBytes);
				}
				GC.KeepAlive (imageHeaderBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='isWebpHeader' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("isWebpHeader", "([BII)Z", "")]
		public static unsafe bool IsWebpHeader (byte[] imageHeaderBytes, int offset, int headerSize)
		{
			// Three slots: the array, the offset and headerSize, in that order.
			IntPtr native_imageHeaderBytes = JNIEnv.NewArray (imageHeaderBytes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			try {
				__args [0] = new JniArgumentValue (native_imageHeaderBytes);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (headerSize);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isWebpHeader.([BII)Z", __args);
				return __rm;
			} finally {
				if (imageHeaderBytes != null) {
					JNIEnv.CopyArray (native_imageHeaderBytes, imageHeaderBytes);
					JNIEnv.DeleteLocalRef (native_imageHeaderBytes);
				}
				GC.KeepAlive (imageHeaderBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='isWebpSupportedByPlatform' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("isWebpSupportedByPlatform", "([BII)Z", "")]
		public static unsafe bool IsWebpSupportedByPlatform (byte[] imageHeaderBytes, int offset, int headerSize)
		{
			// Same three-argument layout as IsWebpHeader but calls isWebpSupportedByPlatform.
			IntPtr native_imageHeaderBytes = JNIEnv.NewArray (imageHeaderBytes);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			try {
				__args [0] = new JniArgumentValue (native_imageHeaderBytes);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (headerSize);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isWebpSupportedByPlatform.([BII)Z", __args);
				return __rm;
			} finally {
				if (imageHeaderBytes != null) {
					JNIEnv.CopyArray (native_imageHeaderBytes, imageHeaderBytes);
					// The local reference is deleted only inside the null check, because no Java
					// array is passed on for a null input.
					JNIEnv.DeleteLocalRef (native_imageHeaderBytes);
				}
				GC.KeepAlive (imageHeaderBytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.webp']/class[@name='WebpSupportStatus']/method[@name='loadWebpBitmapFactoryIfExists' and count(parameter)=0]"
		[Register ("loadWebpBitmapFactoryIfExists", "()Lcom/facebook/common/webp/WebpBitmapFactory;", "")]
		public static unsafe global::Com.Facebook.Common.Webp.IWebpBitmapFactory LoadWebpBitmapFactoryIfExists ()
		{
			// The Java method takes no arguments, so null is passed for the argument pointer. The
			// returned reference is wrapped, and its local reference is handed to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.Webp.IWebpBitmapFactory> (_members.StaticMethods.InvokeObjectMethod ("loadWebpBitmapFactoryIfExists.()Lcom/facebook/common/webp/WebpBitmapFactory;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
