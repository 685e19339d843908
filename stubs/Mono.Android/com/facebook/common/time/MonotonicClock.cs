// Java-side replacement of com.facebook.common.time.MonotonicClock (piece 3 of stubs/Mono.Android,
// see README.md): a source of time, in milliseconds, that never goes backwards.
using JavaVM;

namespace com.facebook.common.time
{
	public interface MonotonicClock
	{
		[JniId ("now.()J")] long now ();
	}
}
