// Java-side replacement of com.facebook.common.time.CurrentThreadTimeClock (piece 3 of
// stubs/Mono.Android, see README.md): a clock of the time the calling thread has run.
using JavaVM;

namespace com.facebook.common.time
{
	public class CurrentThreadTimeClock : Clock
	{
		[JniId ("()V")] public CurrentThreadTimeClock () {}

		public long now () => android.os.SystemClock.currentThreadTimeMillis ();
	}
}
