// Java-side replacement of the com.facebook.cache.common.WriterCallback interface (piece 3 of
// stubs/Mono.Android, see README.md): what a disk cache calls to have an entry written to its stream.
namespace com.facebook.cache.common
{
	public interface WriterCallback {}
}
