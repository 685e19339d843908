// Java-side replacement of com.facebook.common.time.Clock (piece 3 of stubs/Mono.Android, see
// README.md): a source of the current time, in milliseconds.
using JavaVM;

namespace com.facebook.common.time
{
	public interface Clock
	{
		[JniId ("now.()J")] long now ();
	}
}
