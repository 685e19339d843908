// Java-side replacement of com.facebook.cache.common.BaseCacheEventListener (piece 3 of
// stubs/Mono.Android, see README.md): a cache event listener whose members do nothing, for
// subclasses to override the events they want.
using JavaVM;

namespace com.facebook.cache.common
{
	public class BaseCacheEventListener : CacheEventListener
	{
		[JniId ("()V")] public BaseCacheEventListener () {}

		[JniId ("onHit.(Lcom/facebook/cache/common/CacheEvent;)V")] public virtual void onHit (object cacheEvent) {}
		[JniId ("onMiss.(Lcom/facebook/cache/common/CacheEvent;)V")] public virtual void onMiss (object cacheEvent) {}
		[JniId ("onWriteAttempt.(Lcom/facebook/cache/common/CacheEvent;)V")] public virtual void onWriteAttempt (object cacheEvent) {}
		[JniId ("onWriteSuccess.(Lcom/facebook/cache/common/CacheEvent;)V")] public virtual void onWriteSuccess (object cacheEvent) {}
		[JniId ("onReadException.(Lcom/facebook/cache/common/CacheEvent;)V")] public virtual void onReadException (object cacheEvent) {}
		[JniId ("onWriteException.(Lcom/facebook/cache/common/CacheEvent;)V")] public virtual void onWriteException (object cacheEvent) {}
		[JniId ("onEviction.(Lcom/facebook/cache/common/CacheEvent;)V")] public virtual void onEviction (object cacheEvent) {}
		[JniId ("onCleared.()V")] public virtual void onCleared () {}
	}
}
