// Java-side replacement of the com.facebook.binaryresource.BinaryResource interface (piece 3 of
// stubs/Mono.Android, see README.md): a sequence of bytes that can be read whole or as a stream.
namespace com.facebook.binaryresource
{
	public interface BinaryResource {}
}
