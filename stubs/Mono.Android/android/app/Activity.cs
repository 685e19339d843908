// Java-side replacement of android.app.Activity (piece 3 of stubs/Mono.Android, see README.md): a plain
// stand-in for a screen of the app. The framework calls its lifecycle methods in turn; here they do
// nothing of their own, and a subclass overrides them. The ()V constructor is the host's way to make one.
using JavaVM;

namespace android.app
{
	public class Activity
	{
		[JniId ("()V")] public Activity () {}

		[JniId ("onCreate.(Landroid/os/Bundle;)V")] protected virtual void onCreate (object savedInstanceState) {}
		[JniId ("onStart.()V")] protected virtual void onStart () {}
		[JniId ("onResume.()V")] protected virtual void onResume () {}
		[JniId ("onPause.()V")] protected virtual void onPause () {}
		[JniId ("onStop.()V")] protected virtual void onStop () {}
		[JniId ("onDestroy.()V")] protected virtual void onDestroy () {}
	}
}
