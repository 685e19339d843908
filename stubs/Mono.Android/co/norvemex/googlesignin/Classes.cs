// Java-side replacements of co.norvemex.googlesignin.BuildConfig, Utils and PendingAuthRecovery
// (piece 3 of stubs/Mono.Android, see README.md). The bindings reach only their constructors (the
// constants are compiled into the binding); the sign-in service behind them is not rebuilt, so
// PendingAuthRecovery is a plain stand-in that the host hands over.
using JavaVM;

namespace co.norvemex.googlesignin
{
	public sealed class BuildConfig
	{
		[JniId ("()V")] public BuildConfig () {}
	}

	public class Utils
	{
		[JniId ("()V")] public Utils () {}
	}

	public class PendingAuthRecovery
	{
		[JniId ("()V")] public PendingAuthRecovery () {}
	}
}
