// Java-side replacement of android.view.View (piece 3 of stubs/Mono.Android, see README.md): a plain
// stand-in for a view on the screen; the ()V constructor is the host's way to make one.
using JavaVM;

namespace android.view
{
	public class View
	{
		[JniId ("()V")] public View () {}
	}
}
