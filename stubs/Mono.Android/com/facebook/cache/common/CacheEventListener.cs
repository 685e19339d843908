// Java-side replacement of the com.facebook.cache.common.CacheEventListener interface (piece 3 of
// stubs/Mono.Android, see README.md): what a cache calls on hits, misses, writes, errors, evictions
// and clears.
namespace com.facebook.cache.common
{
	public interface CacheEventListener {}
}
