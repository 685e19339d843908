// Stand-in for the host's PooledByteBufferFactory (piece 3 of stubs/Mono.Android, see README.md): the
// factory an app is handed by the image pipeline, here over plain Java byte arrays. Its buffers are
// read-only copies of what was written; its output streams grow as they are written to.
using System;
using JavaVM;

namespace com.facebook.common.memory
{
	public class HeapPooledByteBufferFactory : PooledByteBufferFactory
	{
		[JniId ("()V")] public HeapPooledByteBufferFactory () {}

		[JniId ("newByteBuffer.([B)Lcom/facebook/common/memory/PooledByteBuffer;")]
		public PooledByteBuffer newByteBuffer (byte[] bytes) => new Buffer ((byte[]) bytes.Clone ());

		[JniId ("newByteBuffer.(I)Lcom/facebook/common/memory/PooledByteBuffer;")]
		public PooledByteBuffer newByteBuffer (int size) => new Buffer (new byte [size]);

		[JniId ("newByteBuffer.(Ljava/io/InputStream;)Lcom/facebook/common/memory/PooledByteBuffer;")]
		public PooledByteBuffer newByteBuffer (object inputStream) => newByteBuffer (inputStream, 0);

		[JniId ("newByteBuffer.(Ljava/io/InputStream;I)Lcom/facebook/common/memory/PooledByteBuffer;")]
		public PooledByteBuffer newByteBuffer (object inputStream, int initialCapacity)
		{
			var output = new Stream (initialCapacity);
			var chunk = new byte [4096];
			for (int n; (n = (int) Vm.Call (inputStream, "read.([BII)I", chunk, 0, chunk.Length)) >= 0;)
				output.write (chunk, 0, n);
			return output.toByteBuffer ();
		}

		[JniId ("newOutputStream.()Lcom/facebook/common/memory/PooledByteBufferOutputStream;")]
		public PooledByteBufferOutputStream newOutputStream () => new Stream (0);

		[JniId ("newOutputStream.(I)Lcom/facebook/common/memory/PooledByteBufferOutputStream;")]
		public PooledByteBufferOutputStream newOutputStream (int initialCapacity) => new Stream (initialCapacity);

		public sealed class Stream : PooledByteBufferOutputStream
		{
			readonly System.IO.MemoryStream bytes;
			internal Stream (int initialCapacity) { bytes = new System.IO.MemoryStream (initialCapacity); }
			public override void write (int b) => bytes.WriteByte ((byte) b);
			public override void write (byte[] b, int off, int len) => bytes.Write (b, off, len);
			public override int size () => (int) bytes.Length;
			public override PooledByteBuffer toByteBuffer () => new Buffer (bytes.ToArray ());
		}

		public sealed class Buffer : PooledByteBuffer
		{
			byte[] bytes;
			internal Buffer (byte[] bytes) { this.bytes = bytes; }
			/// <summary>
			/// A buffer used after close throws java.lang.IllegalStateException here, while the
			/// library's own pooled buffers throw PooledByteBuffer.ClosedException, a
			/// RuntimeException of their own, so code that catches that type will not catch this
			/// one.
			/// </summary>
			byte[] Bytes => bytes ?? throw new java.lang.IllegalStateException ("the buffer is closed");

			[JniId ("size.()I")] public int size () => Bytes.Length;
			[JniId ("read.(I)B")] public sbyte read (int offset) => (sbyte) Bytes [offset];

			[JniId ("read.(I[BII)I")]
			public int read (int offset, byte[] buffer, int start, int length)
			{
				int n = Math.Max (0, Math.Min (length, Bytes.Length - offset));
				Array.Copy (Bytes, offset, buffer, start, n);
				return n;
			}

			// A buffer over a Java byte array has no direct ByteBuffer and no native memory.
			[JniId ("getByteBuffer.()Ljava/nio/ByteBuffer;")] public object getByteBuffer () => null;
			[JniId ("getNativePtr.()J")] public long getNativePtr () => throw new java.lang.UnsupportedOperationException ("no native memory behind a byte array");
			[JniId ("isClosed.()Z")] public bool isClosed () => bytes == null;
			[JniId ("close.()V")] public void close () => bytes = null;
		}
	}
}
