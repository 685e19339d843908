// Java-side replacement of the com.facebook.common.activitylistener.ListenableActivity interface (piece 3
// of stubs/Mono.Android, see README.md): what an activity implements to take ActivityListeners.
namespace com.facebook.common.activitylistener
{
	public interface ListenableActivity {}
}
