// Java-side replacement of com.facebook.imagepipeline.common.RotationOptions (piece 3 of
// stubs/Mono.Android, see README.md): how an image is to be rotated, as the pipeline passes it to a
// transcoder; a bare object here.
using JavaVM;

namespace com.facebook.imagepipeline.common
{
	public class RotationOptions
	{
		[JniId ("()V")] public RotationOptions () {}
	}
}
