// Java-side replacement of the com.facebook.cache.common.CacheKey interface (piece 3 of
// stubs/Mono.Android, see README.md): the key of an entry in a cache.
namespace com.facebook.cache.common
{
	public interface CacheKey {}
}
