// Java-side replacement of com.facebook.cache.common.NoOpCacheEventListener (piece 3 of
// stubs/Mono.Android, see README.md): one shared cache event listener that ignores every event.
using JavaVM;

namespace com.facebook.cache.common
{
	public class NoOpCacheEventListener : CacheEventListener
	{
		static readonly NoOpCacheEventListener instance = new ();

		NoOpCacheEventListener () {}

		[JniId ("getInstance.()Lcom/facebook/cache/common/NoOpCacheEventListener;")]
		public static NoOpCacheEventListener getInstance () => instance;

		[JniId ("onHit.(Lcom/facebook/cache/common/CacheEvent;)V")] public void onHit (object cacheEvent) {}
		[JniId ("onMiss.(Lcom/facebook/cache/common/CacheEvent;)V")] public void onMiss (object cacheEvent) {}
		[JniId ("onWriteAttempt.(Lcom/facebook/cache/common/CacheEvent;)V")] public void onWriteAttempt (object cacheEvent) {}
		[JniId ("onWriteSuccess.(Lcom/facebook/cache/common/CacheEvent;)V")] public void onWriteSuccess (object cacheEvent) {}
		[JniId ("onReadException.(Lcom/facebook/cache/common/CacheEvent;)V")] public void onReadException (object cacheEvent) {}
		[JniId ("onWriteException.(Lcom/facebook/cache/common/CacheEvent;)V")] public void onWriteException (object cacheEvent) {}
		[JniId ("onEviction.(Lcom/facebook/cache/common/CacheEvent;)V")] public void onEviction (object cacheEvent) {}
		[JniId ("onCleared.()V")] public void onCleared () {}
	}
}
