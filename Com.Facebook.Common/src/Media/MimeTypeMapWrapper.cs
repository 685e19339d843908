/*
 * Forwards four static lookups between file extensions and MIME types to a Java class: two return
 * the mapped string and two report whether a mapping exists. Each method turns its .NET string
 * into a JNI local reference and calls the Java static method by its name-and-signature key
 * through the class's peer-member table. It then converts any string result back and frees the
 * argument reference in a finally block. No managed state is kept, and a default constructor
 * exists although every lookup is static.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Media {
	/// <summary>
	/// <para>Wrapper around google MimeTypeMap  https://android.googlesource.com/platform/libcore/+/jb-mr1-release/luni/src/main/java/libcore/net/MimeTypeMap.java to make it available on Gingerbread too.</para>
	/// </summary>
	/// <java-name>com/facebook/common/media/MimeTypeMapWrapper</java-name>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2243:AttributeStringLiteralsShouldParseCorrectly", Justification = "Must match Java API.")]
	[global::Android.Runtime.Register ("com/facebook/common/media/MimeTypeMapWrapper", DoNotGenerateAcw=true)]
	public class MimeTypeMapWrapper : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table for the Java class. It holds the class handle and resolves the method
		/// keys passed to StaticMethods below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/media/MimeTypeMapWrapper", typeof (MimeTypeMapWrapper));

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

		/// <summary>
		/// Wraps an existing Java object, taking over the reference or not as transfer says.
		/// </summary>
		protected MimeTypeMapWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MimeTypeMapWrapper ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An instance that already has a Java object skips creating another.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is used so a managed subclass gets a Java object of its own type.
			// The handle is set before the Java constructor runs in FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MimeTypeMapWrapper']/method[@name='getExtensionFromMimeType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getExtensionFromMimeType", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetExtensionFromMimeType (string? mimeType)
		{
			// The argument is converted before the try, so the finally block only frees a
			// reference that was actually created.
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mimeType);
				// The Java string result arrives as a local reference. GetString with
				// TransferLocalRef converts it to a .NET string and deletes that reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getExtensionFromMimeType.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java method throws, so the argument reference is always
				// released.
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MimeTypeMapWrapper']/method[@name='getMimeTypeFromExtension' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getMimeTypeFromExtension", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetMimeTypeFromExtension (string? @extension)
		{
			// This is the reverse lookup of GetExtensionFromMimeType, with the same creation,
			// conversion and release of references.
			IntPtr native_extension = JNIEnv.NewString (@extension);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_extension);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getMimeTypeFromExtension.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_extension);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MimeTypeMapWrapper']/method[@name='hasExtension' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hasExtension", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool HasExtension (string? @extension)
		{
			IntPtr native_extension = JNIEnv.NewString (@extension);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_extension);
				// Returns the Java method's boolean as is. There is no result reference to free,
				// so only the argument reference is released.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("hasExtension.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_extension);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MimeTypeMapWrapper']/method[@name='hasMimeType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hasMimeType", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool HasMimeType (string? mimeType)
		{
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mimeType);
				// Asks the Java method whether the MIME type string is known. The handling is the
				// same as HasExtension, with a different key.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("hasMimeType.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}
	}
}
