// Java-side replacements of java.io classes (piece 3 of stubs/Mono.Android, see README.md), and the
// host's Java streams over managed streams (android.runtime.InputStreamAdapter / OutputStreamAdapter).
using System;
using JavaVM;

namespace java.io
{
	public interface Closeable {}

	public class IOException : java.lang.Exception
	{
		[JniId ("()V")] public IOException () {}
		[JniId ("(Ljava/lang/String;)V")] public IOException (string message) : base (message) {}
		[JniId ("(Ljava/lang/String;Ljava/lang/Throwable;)V")] public IOException (string message, java.lang.Throwable cause) : base (message, cause) {}
	}

	public class FileNotFoundException : IOException { [JniId ("(Ljava/lang/String;)V")] public FileNotFoundException (string message) : base (message) {} }
	public class EOFException : IOException { [JniId ("(Ljava/lang/String;)V")] public EOFException (string message) : base (message) {} }

	public abstract class InputStream : Closeable
	{
		[JniId ("()V")] protected InputStream () {}
		[JniId ("read.()I")] public abstract int read ();

		[JniId ("read.([B)I")] public int read (byte[] b) => (int) Vm.Call (this, "read.([BII)I", b, 0, b.Length);

		[JniId ("read.([BII)I")]
		public virtual int read (byte[] b, int off, int len)
		{
			// Unlike Java's InputStream, this stub checks neither a null array nor the off and len
			// bounds, and an IOException from a read after the first byte is thrown on instead of
			// ending the read with the bytes already stored.
			if (len == 0)
				return 0;
			int n = 0;
			for (; n < len; n++) {
				int c = (int) Vm.Call (this, "read.()I");
				if (c < 0)
					return n == 0 ? -1 : n;
				b [off + n] = (byte) c;
			}
			return n;
		}

		[JniId ("available.()I")] public virtual int available () => 0;
		[JniId ("close.()V")] public virtual void close () {}
	}

	public abstract class OutputStream : Closeable
	{
		[JniId ("()V")] protected OutputStream () {}
		[JniId ("write.(I)V")] public abstract void write (int b);
		[JniId ("write.([B)V")] public void write (byte[] b) => Vm.Call (this, "write.([BII)V", b, 0, b.Length);

		[JniId ("write.([BII)V")]
		public virtual void write (byte[] b, int off, int len)
		{
			for (int i = 0; i < len; i++)
				Vm.Call (this, "write.(I)V", (int) b [off + i]);
		}

		[JniId ("flush.()V")] public virtual void flush () {}
		[JniId ("close.()V")] public virtual void close () {}
	}

	public class ByteArrayInputStream : InputStream
	{
		readonly byte[] buf;
		int pos;
		readonly int count;

		[JniId ("([B)V")] public ByteArrayInputStream (byte[] buf) : this (buf, 0, buf.Length) {}
		public ByteArrayInputStream (byte[] buf, int offset, int length) { this.buf = buf; pos = offset; count = Math.Min (offset + length, buf.Length); }

		public override int read () => pos < count ? buf [pos++] : -1;

		public override int read (byte[] b, int off, int len)
		{
			// At the end of the data a zero len gives 0 here, where Java's ByteArrayInputStream
			// gives -1.
			if (pos >= count)
				return len == 0 ? 0 : -1;
			int n = Math.Min (len, count - pos);
			Array.Copy (buf, pos, b, off, n);
			pos += n;
			return n;
		}

		public override int available () => count - pos;
	}

	public class ByteArrayOutputStream : OutputStream
	{
		readonly System.IO.MemoryStream buf = new ();
		[JniId ("()V")] public ByteArrayOutputStream () {}
		public override void write (int b) => buf.WriteByte ((byte) b);
		public override void write (byte[] b, int off, int len) => buf.Write (b, off, len);
		[JniId ("size.()I")] public int size () => (int) buf.Length;
		[JniId ("toByteArray.()[B")] public byte[] toByteArray () => buf.ToArray ();
	}
}

namespace android.runtime
{
	/// <summary>A Java InputStream over a managed Stream.</summary>
	public sealed class InputStreamAdapter : java.io.InputStream
	{
		public InputStreamAdapter (System.IO.Stream stream) { Stream = stream; }
		public System.IO.Stream Stream { get; }
		public override int read () => Stream.ReadByte ();

		public override int read (byte[] b, int off, int len)
		{
			if (len == 0)
				return 0;
			int n = Stream.Read (b, off, len);
			return n == 0 ? -1 : n;
		}

		public override void close () => Stream.Close ();
	}

	/// <summary>A Java OutputStream over a managed Stream.</summary>
	public sealed class OutputStreamAdapter : java.io.OutputStream
	{
		public OutputStreamAdapter (System.IO.Stream stream) { Stream = stream; }
		public System.IO.Stream Stream { get; }
		public override void write (int b) => Stream.WriteByte ((byte) b);
		public override void write (byte[] b, int off, int len) => Stream.Write (b, off, len);
		public override void flush () => Stream.Flush ();
		public override void close () => Stream.Close ();
	}
}
