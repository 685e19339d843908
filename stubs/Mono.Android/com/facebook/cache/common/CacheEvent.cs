// Java-side replacement of the com.facebook.cache.common.CacheEvent interface (piece 3 of
// stubs/Mono.Android, see README.md): what a cache reports to its listeners about one event.
namespace com.facebook.cache.common
{
	public interface CacheEvent {}
}
