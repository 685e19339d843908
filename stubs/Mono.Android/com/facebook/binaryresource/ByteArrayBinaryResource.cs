// Java-side replacement of com.facebook.binaryresource.ByteArrayBinaryResource (piece 3 of
// stubs/Mono.Android, see README.md): a binary resource over a byte array held in memory.
using JavaVM;

namespace com.facebook.binaryresource
{
	public class ByteArrayBinaryResource : BinaryResource
	{
		readonly byte[] bytes;

		[JniId ("([B)V")]
		public ByteArrayBinaryResource (byte[] bytes)
		{
			this.bytes = bytes;
		}

		[JniId ("openStream.()Ljava/io/InputStream;")] public java.io.InputStream openStream () => new java.io.ByteArrayInputStream (bytes);
		[JniId ("read.()[B")] public byte[] read () => bytes;
		[JniId ("size.()J")] public long size () => bytes.Length;
	}
}
