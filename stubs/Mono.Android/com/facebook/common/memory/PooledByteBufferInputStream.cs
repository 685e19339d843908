// Java-side replacement of com.facebook.common.memory.PooledByteBufferInputStream (piece 3 of
// stubs/Mono.Android, see README.md): an InputStream that reads a PooledByteBuffer from its start,
// through the buffer's interface (size, read).
using System;
using JavaVM;

namespace com.facebook.common.memory
{
	public class PooledByteBufferInputStream : java.io.InputStream
	{
		readonly object pooledByteBuffer;
		int offset;

		[JniId ("(Lcom/facebook/common/memory/PooledByteBuffer;)V")]
		public PooledByteBufferInputStream (object pooledByteBuffer) { this.pooledByteBuffer = pooledByteBuffer; }

		public override int available () => (int) Vm.Call (pooledByteBuffer, "size.()I") - offset;

		public override int read () => available () <= 0 ? -1 : (byte) (sbyte) Vm.Call (pooledByteBuffer, "read.(I)B", offset++);

		public override int read (byte[] b, int off, int len)
		{
			int n = Math.Min (available (), len);
			if (n <= 0)
				return len == 0 ? 0 : -1;
			n = (int) Vm.Call (pooledByteBuffer, "read.(I[BII)I", offset, b, off, n);
			offset += n;
			return n;
		}
	}
}
