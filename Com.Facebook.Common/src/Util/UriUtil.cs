using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Facebook.Common.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']"
	[global::Android.Runtime.Register ("com/facebook/common/util/UriUtil", DoNotGenerateAcw=true)]
	public class UriUtil : global::Java.Lang.Object {

		[Register ("DATA_SCHEME")]
		public const string DataScheme = "data";

		[Register ("HTTPS_SCHEME")]
		public const string HttpsScheme = "https";

		[Register ("HTTP_SCHEME")]
		public const string HttpScheme = "http";

		[Register ("LOCAL_ASSET_SCHEME")]
		public const string LocalAssetScheme = "asset";

		[Register ("LOCAL_CONTENT_SCHEME")]
		public const string LocalContentScheme = "content";

		[Register ("LOCAL_FILE_SCHEME")]
		public const string LocalFileScheme = "file";

		[Register ("LOCAL_RESOURCE_SCHEME")]
		public const string LocalResourceScheme = "res";

		[Register ("QUALIFIED_RESOURCE_SCHEME")]
		public const string QualifiedResourceScheme = "android.resource";

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected UriUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/constructor[@name='UriUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UriUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java-side activation or a derived constructor may already have bound a peer. In
			// that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(UriUtil) makes a derived managed type get
				// an instance of its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer takes over the local reference here. FinishCreateInstance needs this
				// handle already set, so these two steps must stay in this order.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='getRealPathFromUri' and count(parameter)=2 and parameter[1][@type='android.content.ContentResolver'] and parameter[2][@type='android.net.Uri']]"
		[Register ("getRealPathFromUri", "(Landroid/content/ContentResolver;Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetRealPathFromUri (global::Android.Content.ContentResolver contentResolver, global::Android.Net.Uri srcUri)
		{
			// The id joins the Java method name and its JNI signature. Both must match the Java
			// class exactly or the lookup fails at call time.
			const string __id = "getRealPathFromUri.(Landroid/content/ContentResolver;Landroid/net/Uri;)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			// A null managed argument is passed as a zero handle, which Java sees as null. Null
			// checks happen on the Java side, not here.
			__args [0] = new JniArgumentValue (contentResolver == null ? IntPtr.Zero : ((global::Java.Lang.Object) contentResolver).Handle);
			__args [1] = new JniArgumentValue (srcUri == null ? IntPtr.Zero : ((global::Java.Lang.Object) srcUri).Handle);
			// The finally block keeps both peers reachable until the Java call has returned.
			// Without it a finalizer could release a handle while Java still uses it.
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString copies the Java string and frees the returned local reference. A Java
				// null comes back as a managed null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The KeepAlive calls must stay after the invoke. Moving them earlier brings back
				// the early-collection window.
				GC.KeepAlive (contentResolver);
				GC.KeepAlive (srcUri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='getSchemeOrNull' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getSchemeOrNull", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetSchemeOrNull (global::Android.Net.Uri uri)
		{
			const string __id = "getSchemeOrNull.(Landroid/net/Uri;)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			// Only the handle is passed, so the Java method sees the same object the caller holds,
			// not a copy.
			__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A null result, for example a URI with no scheme, comes back as managed null
				// rather than throwing.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='getUriForFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("getUriForFile", "(Ljava/io/File;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri GetUriForFile (global::Java.IO.File file)
		{
			const string __id = "getUriForFile.(Ljava/io/File;)Landroid/net/Uri;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			// The result is held outside the try so the KeepAlive in finally runs before the
			// caller gets the wrapper.
			global::Android.Net.Uri __retval;
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject either reuses an existing managed peer for this Java object or wraps
				// it, and consumes the local reference.
				__retval = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (file);
			}
			return __retval;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='getUriForQualifiedResource' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getUriForQualifiedResource", "(Ljava/lang/String;I)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri GetUriForQualifiedResource (string packageName, int resourceId)
		{
			const string __id = "getUriForQualifiedResource.(Ljava/lang/String;I)Landroid/net/Uri;";
			// The string is copied into a new JNI local reference. The finally block must delete
			// it, or repeated calls leak local references.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The handle from NewString is passed directly. Nothing needs to be kept alive on
				// the managed side.
				__args [0] = new JniArgumentValue (native_packageName);
				// The int is passed by value with no range check here. Any rule on valid resource
				// ids is left to the Java method.
				__args [1] = new JniArgumentValue (resourceId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This deletes only the argument string. The returned Uri's reference is already
				// owned by the wrapper from GetObject.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='getUriForResourceId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getUriForResourceId", "(I)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri GetUriForResourceId (int resourceId)
		{
			const string __id = "getUriForResourceId.(I)Landroid/net/Uri;";
			var __args = stackalloc JniArgumentValue [1];
			// With only a primitive argument there is no managed peer to keep alive, so no
			// try/finally is needed.
			__args [0] = new JniArgumentValue (resourceId);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isDataUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("isDataUri", "(Landroid/net/Uri;)Z", "")]
		public static unsafe bool IsDataUri (global::Android.Net.Uri uri)
		{
			const string __id = "isDataUri.(Landroid/net/Uri;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			try {
				// A boolean result needs no reference cleanup. Only the argument's peer must stay
				// alive.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isLocalAssetUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("isLocalAssetUri", "(Landroid/net/Uri;)Z", "")]
		public static unsafe bool IsLocalAssetUri (global::Android.Net.Uri uri)
		{
			const string __id = "isLocalAssetUri.(Landroid/net/Uri;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isLocalCameraUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("isLocalCameraUri", "(Landroid/net/Uri;)Z", "")]
		public static unsafe bool IsLocalCameraUri (global::Android.Net.Uri uri)
		{
			const string __id = "isLocalCameraUri.(Landroid/net/Uri;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isLocalContactUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("isLocalContactUri", "(Landroid/net/Uri;)Z", "")]
		public static unsafe bool IsLocalContactUri (global::Android.Net.Uri uri)
		{
			const string __id = "isLocalContactUri.(Landroid/net/Uri;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isLocalContentUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("isLocalContentUri", "(Landroid/net/Uri;)Z", "")]
		public static unsafe bool IsLocalContentUri (global::Android.Net.Uri uri)
		{
			const string __id = "isLocalContentUri.(Landroid/net/Uri;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isLocalFileUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("isLocalFileUri", "(Landroid/net/Uri;)Z", "")]
		public static unsafe bool IsLocalFileUri (global::Android.Net.Uri uri)
		{
			const string __id = "isLocalFileUri.(Landroid/net/Uri;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isLocalResourceUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("isLocalResourceUri", "(Landroid/net/Uri;)Z", "")]
		public static unsafe bool IsLocalResourceUri (global::Android.Net.Uri uri)
		{
			const string __id = "isLocalResourceUri.(Landroid/net/Uri;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isNetworkUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("isNetworkUri", "(Landroid/net/Uri;)Z", "")]
		public static unsafe bool IsNetworkUri (global::Android.Net.Uri uri)
		{
			const string __id = "isNetworkUri.(Landroid/net/Uri;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='isQualifiedResourceUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("isQualifiedResourceUri", "(Landroid/net/Uri;)Z", "")]
		public static unsafe bool IsQualifiedResourceUri (global::Android.Net.Uri uri)
		{
			const string __id = "isQualifiedResourceUri.(Landroid/net/Uri;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			try {
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='parseUriOrNull' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseUriOrNull", "(Ljava/lang/String;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri ParseUriOrNull (string uriAsString)
		{
			const string __id = "parseUriOrNull.(Ljava/lang/String;)Landroid/net/Uri;";
			// The input string gets its own local reference. It is released in finally even when
			// the Java call throws.
			IntPtr native_uriAsString = JNIEnv.NewString (uriAsString);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uriAsString);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// A string that does not parse comes back as managed null, as the Java method's
				// name says.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_uriAsString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='UriUtil']/method[@name='uriToUrl' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("uriToUrl", "(Landroid/net/Uri;)Ljava/net/URL;", "")]
		public static unsafe global::Java.Net.URL UriToUrl (global::Android.Net.Uri uri)
		{
			const string __id = "uriToUrl.(Landroid/net/Uri;)Ljava/net/URL;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			global::Java.Net.URL __retval;
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java URL is wrapped before the argument is released. Ownership of
				// its local reference passes to the wrapper.
				__retval = global::Java.Lang.Object.GetObject<global::Java.Net.URL> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
			return __retval;
		}

		/// <summary>
		/// The peer-member table for every call in this class. The JNI class name here must match
		/// the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/util/UriUtil", typeof (UriUtil));
	}
}
