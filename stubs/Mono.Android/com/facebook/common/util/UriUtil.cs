// Java-side replacement of com.facebook.common.util.UriUtil (piece 3 of stubs/Mono.Android, see
// README.md): the kind of source a URI names (by its scheme and, for content URIs, its provider),
// URIs for files and resources, URI to URL, and the file path behind a URI.
using System.Text.RegularExpressions;
using JavaVM;
using android.net;

namespace com.facebook.common.util
{
	public class UriUtil
	{
		public const string HTTP_SCHEME = "http", HTTPS_SCHEME = "https", LOCAL_FILE_SCHEME = "file", LOCAL_CONTENT_SCHEME = "content",
			LOCAL_ASSET_SCHEME = "asset", LOCAL_RESOURCE_SCHEME = "res", QUALIFIED_RESOURCE_SCHEME = "android.resource", DATA_SCHEME = "data";

		// The contacts provider, and where the media store keeps images (the camera's among them).
		const string ContactsAuthority = "com.android.contacts", MediaAuthority = "media", DataColumn = "_data";
		static readonly string[] ImagePaths = { "/external/images/media", "/internal/images/media" };

		// RFC 3986: a scheme, and the characters of a URI reference (a '%' only before two hex digits).
		static readonly Regex Scheme = new ("^[A-Za-z][A-Za-z0-9+.-]*$"), Reference = new (@"^(?:[-A-Za-z0-9._~!$&'()*+,;=:@/?#\[\]]|%[0-9A-Fa-f]{2})*$");

		[JniId ("()V")] public UriUtil () {}

		static string Get (Uri uri, string part) => (string) Vm.Call (uri, "get" + part + ".()Ljava/lang/String;");
		static bool HasScheme (Uri uri, string scheme) => scheme.Equals (getSchemeOrNull (uri));

		[JniId ("getSchemeOrNull.(Landroid/net/Uri;)Ljava/lang/String;")]
		public static string getSchemeOrNull (Uri uri) => uri == null ? null : Get (uri, "Scheme");

		[JniId ("isNetworkUri.(Landroid/net/Uri;)Z")] public static bool isNetworkUri (Uri uri) => HasScheme (uri, HTTPS_SCHEME) || HasScheme (uri, HTTP_SCHEME);
		[JniId ("isLocalFileUri.(Landroid/net/Uri;)Z")] public static bool isLocalFileUri (Uri uri) => HasScheme (uri, LOCAL_FILE_SCHEME);
		[JniId ("isLocalContentUri.(Landroid/net/Uri;)Z")] public static bool isLocalContentUri (Uri uri) => HasScheme (uri, LOCAL_CONTENT_SCHEME);
		[JniId ("isLocalAssetUri.(Landroid/net/Uri;)Z")] public static bool isLocalAssetUri (Uri uri) => HasScheme (uri, LOCAL_ASSET_SCHEME);
		[JniId ("isLocalResourceUri.(Landroid/net/Uri;)Z")] public static bool isLocalResourceUri (Uri uri) => HasScheme (uri, LOCAL_RESOURCE_SCHEME);
		[JniId ("isQualifiedResourceUri.(Landroid/net/Uri;)Z")] public static bool isQualifiedResourceUri (Uri uri) => HasScheme (uri, QUALIFIED_RESOURCE_SCHEME);
		[JniId ("isDataUri.(Landroid/net/Uri;)Z")] public static bool isDataUri (Uri uri) => HasScheme (uri, DATA_SCHEME);

		[JniId ("isLocalContactUri.(Landroid/net/Uri;)Z")]
		public static bool isLocalContactUri (Uri uri) => isLocalContentUri (uri) && ContactsAuthority.Equals (Get (uri, "Authority"));

		[JniId ("isLocalCameraUri.(Landroid/net/Uri;)Z")]
		public static bool isLocalCameraUri (Uri uri)
		{
			if (!isLocalContentUri (uri) || !MediaAuthority.Equals (Get (uri, "Authority")))
				return false;
			var path = Get (uri, "Path") ?? "";
			foreach (var images in ImagePaths)
				if (path == images || path.StartsWith (images + "/", System.StringComparison.Ordinal))
					return true;
			return false;
		}

		// Null for null and for text that is no URI reference (bad characters or escapes, a bad scheme).
		[JniId ("parseUriOrNull.(Ljava/lang/String;)Landroid/net/Uri;")]
		public static Uri parseUriOrNull (string uriAsString)
		{
			if (uriAsString == null || !Reference.IsMatch (uriAsString) || uriAsString.IndexOf ('#') != uriAsString.LastIndexOf ('#'))
				return null;
			int colon = uriAsString.IndexOf (':'), stop = uriAsString.IndexOfAny (new [] { '/', '?', '#' });
			if (colon >= 0 && (stop < 0 || colon < stop) && !Scheme.IsMatch (uriAsString.Substring (0, colon)))
				return null;
			return Uri.parse (uriAsString);
		}

		[JniId ("getUriForFile.(Ljava/io/File;)Landroid/net/Uri;")]
		public static Uri getUriForFile (java.io.File file) => Uri.fromFile (file);

		[JniId ("getUriForResourceId.(I)Landroid/net/Uri;")]
		public static Uri getUriForResourceId (int resourceId) => Uri.FromParts (LOCAL_RESOURCE_SCHEME, "", "/" + resourceId);

		[JniId ("getUriForQualifiedResource.(Ljava/lang/String;I)Landroid/net/Uri;")]
		public static Uri getUriForQualifiedResource (string packageName, int resourceId) => Uri.FromParts (QUALIFIED_RESOURCE_SCHEME, packageName, "/" + resourceId);

		// A URI that is no URL is a programming error here: a RuntimeException caused by the MalformedURLException.
		[JniId ("uriToUrl.(Landroid/net/Uri;)Ljava/net/URL;")]
		public static java.net.URL uriToUrl (Uri uri)
		{
			if (uri == null)
				return null;
			try {
				return new java.net.URL ((string) Vm.Call (uri, "toString.()Ljava/lang/String;"));
			} catch (java.net.MalformedURLException e) {
				throw new java.lang.RuntimeException (e.getMessage ()).initCause (e);
			}
		}

		// A file URI's path; for a content URI, the file path column of what the resolver's provider
		// gives (none when no provider answers); null for anything else.
		[JniId ("getRealPathFromUri.(Landroid/content/ContentResolver;Landroid/net/Uri;)Ljava/lang/String;")]
		public static string getRealPathFromUri (android.content.ContentResolver contentResolver, Uri srcUri)
		{
			if (isLocalFileUri (srcUri))
				return Get (srcUri, "Path");
			if (!isLocalContentUri (srcUri))
				return null;
			var cursor = Vm.Call (contentResolver, "query.(Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;",
				srcUri, new object [] { DataColumn }, null, null, null);
			if (cursor == null)
				return null;
			try {
				if (!(bool) Vm.Call (cursor, "moveToFirst.()Z"))
					return null;
				return (string) Vm.Call (cursor, "getString.(I)Ljava/lang/String;", Vm.Call (cursor, "getColumnIndexOrThrow.(Ljava/lang/String;)I", DataColumn));
			} finally {
				Vm.Call (cursor, "close.()V");
			}
		}
	}
}
