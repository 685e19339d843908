// Java-side replacement of com.facebook.cache.common.WriterCallbacks (piece 3 of stubs/Mono.Android,
// see README.md): writer callbacks that write out a byte array, or copy an input stream without
// closing it, to the stream the disk cache hands them.
using JavaVM;

namespace com.facebook.cache.common
{
	public class WriterCallbacks
	{
		[JniId ("()V")] public WriterCallbacks () {}

		[JniId ("from.([B)Lcom/facebook/cache/common/WriterCallback;")]
		public static WriterCallback from (byte[] data) => new Bytes (data);

		[JniId ("from.(Ljava/io/InputStream;)Lcom/facebook/cache/common/WriterCallback;")]
		public static WriterCallback from (object input) => new Copy (input);

		sealed class Bytes : WriterCallback
		{
			readonly byte[] data;
			public Bytes (byte[] data) { this.data = data; }

			[JniId ("write.(Ljava/io/OutputStream;)V")]
			public void write (object os) => Vm.Call (os, "write.([B)V", data);
		}

		sealed class Copy : WriterCallback
		{
			readonly object input;
			public Copy (object input) { this.input = input; }

			[JniId ("write.(Ljava/io/OutputStream;)V")]
			public void write (object os)
			{
				var buffer = new byte [4096];
				int n;
				while ((n = (int) Vm.Call (input, "read.([BII)I", buffer, 0, buffer.Length)) > 0)
					Vm.Call (os, "write.([BII)V", buffer, 0, n);
			}
		}
	}
}
