// Java-side replacement of com.facebook.common.time.SystemClock (piece 3 of stubs/Mono.Android, see
// README.md): the one clock of the wall-clock time, in milliseconds since 1970-01-01 UTC.
using System;
using JavaVM;

namespace com.facebook.common.time
{
	public class SystemClock : Clock
	{
		static readonly SystemClock instance = new ();

		SystemClock () {}

		[JniId ("get.()Lcom/facebook/common/time/SystemClock;")]
		public static SystemClock get () => instance;

		public long now () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
	}
}
