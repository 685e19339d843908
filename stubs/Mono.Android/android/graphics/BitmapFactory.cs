// Java-side replacement of android.graphics.BitmapFactory.Options (piece 3 of stubs/Mono.Android, see
// README.md): a plain set of decoding options, passed along as it is.
using JavaVM;

namespace android.graphics
{
	public class BitmapFactory
	{
		public class Options
		{
			[JniId ("()V")] public Options () {}
		}
	}
}
