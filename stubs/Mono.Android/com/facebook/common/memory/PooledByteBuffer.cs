// Java-side replacements of the com.facebook.common.memory interfaces PooledByteBuffer and
// PooledByteBufferFactory (piece 3 of stubs/Mono.Android, see README.md), implemented by the host's
// factory (HeapPooledByteBufferFactory). Java-side code calls their members through the VM by id.
namespace com.facebook.common.memory
{
	public interface PooledByteBuffer : java.io.Closeable {}
	public interface PooledByteBufferFactory {}
}
