// Java-side replacement of com.facebook.imagepipeline.common.BytesRange (piece 3 of
// stubs/Mono.Android, see README.md): the byte offsets from and to (both included) that bound the
// reading of an encoded image.
using JavaVM;

namespace com.facebook.imagepipeline.common
{
	public class BytesRange
	{
		public readonly int from, to;

		[JniId ("(II)V")]
		public BytesRange (int from, int to)
		{
			this.from = from;
			this.to = to;
		}
	}
}
