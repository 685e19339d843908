// Java-side replacement of java.io.FileDescriptor (piece 3 of stubs/Mono.Android, see README.md): a
// plain descriptor object, passed along as it is; the stand-in opens no files through it.
using JavaVM;

namespace java.io
{
	public sealed class FileDescriptor
	{
		[JniId ("()V")] public FileDescriptor () {}
	}
}
