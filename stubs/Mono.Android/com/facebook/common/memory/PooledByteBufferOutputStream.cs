// Java-side replacement of com.facebook.common.memory.PooledByteBufferOutputStream (piece 3 of
// stubs/Mono.Android, see README.md): the abstract output stream whose bytes become a PooledByteBuffer.
using JavaVM;

namespace com.facebook.common.memory
{
	public abstract class PooledByteBufferOutputStream : java.io.OutputStream
	{
		[JniId ("size.()I")] public abstract int size ();
		[JniId ("toByteBuffer.()Lcom/facebook/common/memory/PooledByteBuffer;")] public abstract PooledByteBuffer toByteBuffer ();
	}
}
