// Java-side replacement of com.facebook.common.file.FileUtils (piece 3 of stubs/Mono.Android, see
// README.md): making directories and renaming files on the real file system, and the exceptions
// that say why either failed.
using JavaVM;
using java.io;

namespace com.facebook.common.file
{
	public class FileUtils
	{
		[JniId ("()V")] public FileUtils () {}

		static bool Ask (File file, string query) => (bool) Vm.Call (file, query + ".()Z");
		static string PathOf (File file) => (string) Vm.Call (file, "getAbsolutePath.()Ljava/lang/String;");

		// Makes the directory and any missing parents; a file where a directory has to be fails.
		[JniId ("mkdirs.(Ljava/io/File;)V")]
		public static void mkdirs (File directory)
		{
			if (!Ask (directory, "mkdirs") && !Ask (directory, "isDirectory"))
				throw new CreateDirectoryException ("Cannot create directory " + PathOf (directory) + (Ask (directory, "exists") ? ": a file stands there" : ""));
		}

		// Moves source to target (replacing a file there); when it cannot, the cause says why, if it is known.
		[JniId ("rename.(Ljava/io/File;Ljava/io/File;)V")]
		public static void rename (File source, File target)
		{
			if ((bool) Vm.Call (source, "renameTo.(Ljava/io/File;)Z", target))
				return;
			var parent = (File) Vm.Call (target, "getParentFile.()Ljava/io/File;");
			IOException cause = null;
			if (!Ask (source, "exists"))
				cause = new FileNotFoundException (PathOf (source) + " does not exist");
			else if (parent != null && !Ask (parent, "isDirectory"))
				cause = new ParentDirNotFoundException (PathOf (parent) + " is no directory");
			else if (Ask (target, "isDirectory"))
				cause = new FileDeleteException (PathOf (target) + " is a directory that cannot be replaced");
			throw new RenameException ("Cannot rename " + PathOf (source) + " to " + PathOf (target), cause);
		}

		public class CreateDirectoryException : IOException
		{
			[JniId ("(Ljava/lang/String;)V")] public CreateDirectoryException (string message) : base (message) {}
			[JniId ("(Ljava/lang/String;Ljava/lang/Throwable;)V")] public CreateDirectoryException (string message, java.lang.Throwable cause) : base (message, cause) {}
		}

		public class FileDeleteException : IOException
		{
			[JniId ("(Ljava/lang/String;)V")] public FileDeleteException (string message) : base (message) {}
		}

		public class ParentDirNotFoundException : FileNotFoundException
		{
			[JniId ("(Ljava/lang/String;)V")] public ParentDirNotFoundException (string message) : base (message) {}
		}

		public class RenameException : IOException
		{
			[JniId ("(Ljava/lang/String;)V")] public RenameException (string message) : base (message) {}
			[JniId ("(Ljava/lang/String;Ljava/lang/Throwable;)V")] public RenameException (string message, java.lang.Throwable cause) : base (message, cause) {}
		}
	}
}
