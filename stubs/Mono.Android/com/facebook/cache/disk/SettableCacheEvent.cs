// Stand-in for the disk cache's event record, com.facebook.cache.disk.SettableCacheEvent (piece 3 of
// stubs/Mono.Android, see README.md): the CacheEvent that the disk cache behind the parts hands to
// its listeners; no part binds it, so it is a plain stand-in.
using JavaVM;

namespace com.facebook.cache.disk
{
	public class SettableCacheEvent : com.facebook.cache.common.CacheEvent
	{
		[JniId ("()V")] public SettableCacheEvent () {}
	}
}
