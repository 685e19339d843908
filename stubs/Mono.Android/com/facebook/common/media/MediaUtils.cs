// Java-side replacement of com.facebook.common.media.MediaUtils (piece 3 of stubs/Mono.Android, see
// README.md): what kind of media a MIME type names, and the MIME type of a path from its extension.
using System;
using JavaVM;

namespace com.facebook.common.media
{
	public class MediaUtils
	{
		// Types the library handles that the platform's map or decoders may not know, by extension.
		[JniId ("ADDITIONAL_ALLOWED_MIME_TYPES.Ljava/util/Map;")]
		public static readonly java.util.HashMap ADDITIONAL_ALLOWED_MIME_TYPES = Additional ();

		static java.util.HashMap Additional ()
		{
			var map = new java.util.HashMap ();
			map.put ("mkv", "video/x-matroska");
			map.put ("glb", "model/gltf-binary");
			return map;
		}

		[JniId ("()V")] public MediaUtils () {}

		static bool HasTopLevelType (string mimeType, string type) => mimeType != null && mimeType.StartsWith (type + "/", StringComparison.Ordinal);

		[JniId ("isPhoto.(Ljava/lang/String;)Z")] public static bool isPhoto (string mimeType) => HasTopLevelType (mimeType, "image");
		[JniId ("isVideo.(Ljava/lang/String;)Z")] public static bool isVideo (string mimeType) => HasTopLevelType (mimeType, "video");
		[JniId ("isThreeD.(Ljava/lang/String;)Z")] public static bool isThreeD (string mimeType) => HasTopLevelType (mimeType, "model");

		// A type the library supports beyond the platform's own: one of the additional allowed types.
		[JniId ("isNonNativeSupportedMimeType.(Ljava/lang/String;)Z")]
		public static bool isNonNativeSupportedMimeType (string mimeType)
			=> mimeType != null && ADDITIONAL_ALLOWED_MIME_TYPES.containsValue (mimeType);

		// The extension (after the last '.' of the file name, lower-cased) looked up in the additional
		// types first, so that they come out the same whatever the platform's table holds, then in the
		// platform's MIME type map. No extension, or an unknown one, gives null.
		[JniId ("extractMime.(Ljava/lang/String;)Ljava/lang/String;")]
		public static string extractMime (string path)
		{
			int dot = path?.LastIndexOf ('.') ?? -1;
			if (dot < 0 || dot < path.LastIndexOf ('/') || dot == path.Length - 1)
				return null;
			var extension = path.Substring (dot + 1).ToLowerInvariant ();
			return (string) ADDITIONAL_ALLOWED_MIME_TYPES.get (extension) ?? MimeTypeMapWrapper.getMimeTypeFromExtension (extension);
		}
	}
}
