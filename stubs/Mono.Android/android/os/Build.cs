// Java-side replacement of android.os.Build (piece 3 of stubs/Mono.Android, see README.md): the
// platform version of the stand-in host, which answers as a current Android release.
using JavaVM;

namespace android.os
{
	public class Build
	{
		public class VERSION
		{
			[JniId ("SDK_INT.I")] public static readonly int SDK_INT = 34;
		}
	}
}
