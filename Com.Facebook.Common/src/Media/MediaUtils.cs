/*
 * Exposes a Java media helper class to .NET through one static map field and five static methods:
 * one maps a path string to a string, and four test a MIME string and return a bool. Each method
 * turns its .NET string into a JNI local reference, calls the Java static method through the
 * shared peer-member table, converts the result back, and frees the argument reference. The only
 * managed state is that table, so every call goes straight to Java. A default constructor exists,
 * but every operation shown is static.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Media {
	/// <summary>
	/// <para>Utility methods for media metadata queries.</para>
	/// </summary>
	/// <java-name>com/facebook/common/media/MediaUtils</java-name>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Usage", "CA2243:AttributeStringLiteralsShouldParseCorrectly", Justification = "Must match Java API.")]
	[global::Android.Runtime.Register ("com/facebook/common/media/MediaUtils", DoNotGenerateAcw=true)]
	public class MediaUtils : global::Java.Lang.Object {
		/// <java-name>ADDITIONAL_ALLOWED_MIME_TYPES</java-name>
		[global::Android.Runtime.Register ("ADDITIONAL_ALLOWED_MIME_TYPES")]
		public static global::System.Collections.IDictionary? AdditionalAllowedMimeTypes {
			// Reads the Java static field on every access, so nothing is cached on the managed
			// side. The key pairs the field name with its JNI type, java.util.Map.
			get {
				const string __id = "ADDITIONAL_ALLOWED_MIME_TYPES.Ljava/util/Map;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the new
				// dictionary wrapper, which then owns and releases it. Each get builds a fresh
				// wrapper.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds this managed type to the Java class by its JNI name. Every field and method key
		/// below is resolved against this class, so a key that does not match the Java member
		/// exactly fails only when that member is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/media/MediaUtils", typeof (MediaUtils));

		/// <summary>
		/// JNI class handle held by the shared member table. The table owns it, so callers must not
		/// delete it.
		/// </summary>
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
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the given reference.
		/// </summary>
		protected MediaUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MediaUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this instance, so the early
			// return keeps a second one from being made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is used instead of the declared class so a managed subclass gets a Java
			// object of its own registered type. The handle is set before FinishCreateInstance
			// runs the Java constructor, so the peer is already linked if that constructor calls
			// back into managed code.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MediaUtils']/method[@name='extractMime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("extractMime", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? ExtractMime (string? path)
		{
			// The Java string is a local reference and is freed in the finally block. Local
			// references left behind accumulate in the thread's JNI local table until control
			// returns to Java.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				// The one-slot argument array lives on the stack only for this call, which is all
				// the JNI call needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// The key must equal the Java method name plus its JNI signature. GetString with
				// TransferLocalRef turns the returned Java string into a .NET string and deletes
				// its local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("extractMime.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MediaUtils']/method[@name='isNonNativeSupportedMimeType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isNonNativeSupportedMimeType", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsNonNativeSupportedMimeType (string? mimeType)
		{
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mimeType);
				// A Java boolean maps directly to bool. There is no result reference to free, so
				// only the argument reference is released.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isNonNativeSupportedMimeType.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MediaUtils']/method[@name='isPhoto' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isPhoto", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsPhoto (string? mimeType)
		{
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mimeType);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isPhoto.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MediaUtils']/method[@name='isThreeD' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isThreeD", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsThreeD (string? mimeType)
		{
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mimeType);
				// Uses the same marshalling as the other boolean tests; only the method name in
				// the key differs.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isThreeD.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.media']/class[@name='MediaUtils']/method[@name='isVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isVideo", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsVideo (string? mimeType)
		{
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mimeType);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isVideo.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}
	}
}
