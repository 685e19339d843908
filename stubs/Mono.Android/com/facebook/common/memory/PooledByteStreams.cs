// Java-side replacement of com.facebook.common.memory.PooledByteStreams (piece 3 of
// stubs/Mono.Android, see README.md): copies an input stream to an output stream through a temporary
// buffer taken from a byte array pool and handed back to it afterwards.
using System;
using JavaVM;

namespace com.facebook.common.memory
{
	public class PooledByteStreams
	{
		const int DefaultTempBufSize = 16 * 1024;
		readonly object byteArrayPool;
		readonly int tempBufSize;

		[JniId ("(Lcom/facebook/common/memory/ByteArrayPool;)V")]
		public PooledByteStreams (object byteArrayPool) : this (byteArrayPool, DefaultTempBufSize) {}

		[JniId ("(Lcom/facebook/common/memory/ByteArrayPool;I)V")]
		public PooledByteStreams (object byteArrayPool, int tempBufSize)
		{
			if (tempBufSize <= 0)
				throw new java.lang.IllegalArgumentException ("tempBufSize must be positive: " + tempBufSize);
			this.byteArrayPool = byteArrayPool;
			this.tempBufSize = tempBufSize;
		}

		// Copies until the input ends; returns the number of bytes copied.
		[JniId ("copy.(Ljava/io/InputStream;Ljava/io/OutputStream;)J")]
		public long copy (object from, object to) => Copy (from, to, -1);

		// Copies exactly bytesToCopy bytes; an input that ends sooner is an EOFException.
		[JniId ("copy.(Ljava/io/InputStream;Ljava/io/OutputStream;J)J")]
		public long copy (object from, object to, long bytesToCopy)
		{
			if (bytesToCopy < 0)
				throw new java.lang.IllegalArgumentException ("bytesToCopy must not be negative: " + bytesToCopy);
			return Copy (from, to, bytesToCopy);
		}

		// limit < 0: no limit.
		long Copy (object from, object to, long limit)
		{
			var buf = (byte[]) Vm.Call (byteArrayPool, "get.(I)Ljava/lang/Object;", tempBufSize);
			try {
				long copied = 0;
				while (limit < 0 || copied < limit) {
					int want = limit < 0 ? tempBufSize : (int) Math.Min (tempBufSize, limit - copied);
					int n = (int) Vm.Call (from, "read.([BII)I", buf, 0, want);
					if (n < 0) {
						if (limit < 0)
							break;
						throw new java.io.EOFException ("Failed to copy " + limit + " bytes: the input ended after " + copied);
					}
					Vm.Call (to, "write.([BII)V", buf, 0, n);
					copied += n;
				}
				return copied;
			} finally {
				Vm.Call (byteArrayPool, "release.(Ljava/lang/Object;)V", buf);
			}
		}
	}
}
