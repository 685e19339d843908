// Java-side replacement of com.facebook.imageformat.ImageFormat (piece 3 of stubs/Mono.Android, see
// README.md): a named image format with its file extension.
using JavaVM;

namespace com.facebook.imageformat
{
	public class ImageFormat
	{
		readonly string name;
		readonly string fileExtension;

		[JniId ("(Ljava/lang/String;Ljava/lang/String;)V")]
		public ImageFormat (string name, string fileExtension)
		{
			this.name = name;
			this.fileExtension = fileExtension;
		}

		public override string ToString () => name;
	}
}
