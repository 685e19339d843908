// Java-side replacement of com.facebook.common.time.AwakeTimeSinceBootClock (piece 3 of
// stubs/Mono.Android, see README.md): the one clock of the time the host has been awake since it started.
using JavaVM;

namespace com.facebook.common.time
{
	public class AwakeTimeSinceBootClock : MonotonicClock
	{
		static readonly AwakeTimeSinceBootClock instance = new ();

		AwakeTimeSinceBootClock () {}

		[JniId ("get.()Lcom/facebook/common/time/AwakeTimeSinceBootClock;")]
		public static AwakeTimeSinceBootClock get () => instance;

		public long now () => android.os.SystemClock.uptimeMillis ();
	}
}
