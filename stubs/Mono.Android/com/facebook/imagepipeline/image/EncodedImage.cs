// Java-side replacement of com.facebook.imagepipeline.image.EncodedImage (piece 3 of
// stubs/Mono.Android, see README.md): an encoded image over its bytes, as the image pipeline hands
// it to an app; the ([B)V constructor is the host's way to make one.
using JavaVM;

namespace com.facebook.imagepipeline.image
{
	public class EncodedImage
	{
		readonly byte[] bytes;

		[JniId ("([B)V")]
		public EncodedImage (byte[] bytes)
		{
			this.bytes = bytes;
		}
	}
}
