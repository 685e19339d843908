// Java-side replacement of com.facebook.common.time.RealtimeSinceBootClock (piece 3 of
// stubs/Mono.Android, see README.md): the one clock of the time since the host started, sleep included.
using JavaVM;

namespace com.facebook.common.time
{
	public class RealtimeSinceBootClock : MonotonicClock
	{
		static readonly RealtimeSinceBootClock instance = new ();

		RealtimeSinceBootClock () {}

		[JniId ("get.()Lcom/facebook/common/time/RealtimeSinceBootClock;")]
		public static RealtimeSinceBootClock get () => instance;

		public long now () => android.os.SystemClock.elapsedRealtime ();
	}
}
