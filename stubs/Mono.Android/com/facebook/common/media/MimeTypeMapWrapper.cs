// Java-side replacement of com.facebook.common.media.MimeTypeMapWrapper (piece 3 of stubs/Mono.Android,
// see README.md): static lookups over the platform's MIME type map (android.webkit.MimeTypeMap).
using JavaVM;
using android.webkit;

namespace com.facebook.common.media
{
	public class MimeTypeMapWrapper
	{
		[JniId ("()V")] public MimeTypeMapWrapper () {}

		[JniId ("getMimeTypeFromExtension.(Ljava/lang/String;)Ljava/lang/String;")]
		public static string getMimeTypeFromExtension (string extension) => MimeTypeMap.getSingleton ().getMimeTypeFromExtension (extension);

		[JniId ("getExtensionFromMimeType.(Ljava/lang/String;)Ljava/lang/String;")]
		public static string getExtensionFromMimeType (string mimeType) => MimeTypeMap.getSingleton ().getExtensionFromMimeType (mimeType);

		[JniId ("hasExtension.(Ljava/lang/String;)Z")]
		public static bool hasExtension (string extension) => MimeTypeMap.getSingleton ().hasExtension (extension);

		[JniId ("hasMimeType.(Ljava/lang/String;)Z")]
		public static bool hasMimeType (string mimeType) => MimeTypeMap.getSingleton ().hasMimeType (mimeType);
	}
}
