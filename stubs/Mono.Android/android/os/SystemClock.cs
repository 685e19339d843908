// Java-side replacement of android.os.SystemClock (piece 3 of stubs/Mono.Android, see README.md): the
// host's clocks in milliseconds, read from the machine's monotonic, boot-time and thread CPU clocks.
using System.Runtime.InteropServices;
using JavaVM;

namespace android.os
{
	public sealed class SystemClock
	{
		// Linux clock ids of clock_gettime.
		const int CLOCK_MONOTONIC = 1, CLOCK_THREAD_CPUTIME_ID = 3, CLOCK_BOOTTIME = 7;

		struct Timespec { public long Seconds, Nanoseconds; }

		[DllImport ("libc")]
		static extern int clock_gettime (int clockId, out Timespec time);

		static long Millis (int clockId)
		{
			clock_gettime (clockId, out var t);
			return t.Seconds * 1000 + t.Nanoseconds / 1000000;
		}

		// Time since the host started, not counting deep sleep.
		[JniId ("uptimeMillis.()J")] public static long uptimeMillis () => Millis (CLOCK_MONOTONIC);

		// Time since the host started, deep sleep included.
		[JniId ("elapsedRealtime.()J")] public static long elapsedRealtime () => Millis (CLOCK_BOOTTIME);

		// The time the calling thread has run on a CPU.
		[JniId ("currentThreadTimeMillis.()J")] public static long currentThreadTimeMillis () => Millis (CLOCK_THREAD_CPUTIME_ID);
	}
}
