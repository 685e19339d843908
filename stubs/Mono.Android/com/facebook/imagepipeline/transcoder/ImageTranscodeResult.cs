// Java-side replacement of com.facebook.imagepipeline.transcoder.ImageTranscodeResult (piece 3 of
// stubs/Mono.Android, see README.md): what a transcoder hands back to the pipeline, its status.
using JavaVM;

namespace com.facebook.imagepipeline.transcoder
{
	public class ImageTranscodeResult
	{
		public readonly int transcodeStatus;

		[JniId ("(I)V")] public ImageTranscodeResult (int transcodeStatus) { this.transcodeStatus = transcodeStatus; }
	}
}
