// Java-side replacement of com.facebook.imagepipeline.common.ResizeOptions (piece 3 of
// stubs/Mono.Android, see README.md): the size an image is to be resized to, as the pipeline
// passes it to a transcoder.
using JavaVM;

namespace com.facebook.imagepipeline.common
{
	public class ResizeOptions
	{
		public readonly int width;
		public readonly int height;

		[JniId ("(II)V")]
		public ResizeOptions (int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}
}
