// Java-side replacement of com.facebook.imageformat.ImageFormat (piece 3 of stubs/Mono.Android, see
// README.md): a named image format with its file extension, and the formats that EncodedImage
// recognises in encoded bytes (UNKNOWN for none of them).
using JavaVM;

namespace com.facebook.imageformat
{
	public class ImageFormat
	{
		readonly string name;
		readonly string fileExtension;

		public static readonly ImageFormat UNKNOWN = new ("UNKNOWN", null), JPEG = new ("JPEG", "jpeg"), PNG = new ("PNG", "png"),
			GIF = new ("GIF", "gif"), BMP = new ("BMP", "bmp"), WEBP_SIMPLE = new ("WEBP_SIMPLE", "webp"),
			WEBP_LOSSLESS = new ("WEBP_LOSSLESS", "webp"), WEBP_EXTENDED = new ("WEBP_EXTENDED", "webp"),
			WEBP_EXTENDED_WITH_ALPHA = new ("WEBP_EXTENDED_WITH_ALPHA", "webp"), WEBP_ANIMATED = new ("WEBP_ANIMATED", "webp");

		[JniId ("(Ljava/lang/String;Ljava/lang/String;)V")]
		public ImageFormat (string name, string fileExtension)
		{
			this.name = name;
			this.fileExtension = fileExtension;
		}

		public override string ToString () => name;
	}
}
