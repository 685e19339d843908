// Java-side replacement of java.io.File (piece 3 of stubs/Mono.Android, see README.md): a path on the
// real file system of this machine, with the queries and changes that the Java-side code makes.
using System;
using JavaVM;
using IOFile = System.IO.File;
using IODirectory = System.IO.Directory;

namespace java.io
{
	public class File
	{
		readonly string path;

		// Java's form of a path: no repeated '/', no trailing '/' (except for the root).
		[JniId ("(Ljava/lang/String;)V")]
		public File (string pathname)
		{
			if (pathname == null)
				throw new java.lang.NullPointerException ("pathname");
			while (pathname.Contains ("//"))
				pathname = pathname.Replace ("//", "/");
			path = pathname.Length > 1 ? pathname.TrimEnd ('/') : pathname;
		}

		[JniId ("getPath.()Ljava/lang/String;")] public string getPath () => path;
		[JniId ("getAbsolutePath.()Ljava/lang/String;")]
		public string getAbsolutePath () => path.StartsWith ("/", StringComparison.Ordinal) ? path : new File (IODirectory.GetCurrentDirectory () + "/" + path).path;

		[JniId ("getParentFile.()Ljava/io/File;")]
		public File getParentFile ()
		{
			int slash = path.LastIndexOf ('/');
			return slash < 0 || path == "/" ? null : new File (slash == 0 ? "/" : path.Substring (0, slash));
		}

		[JniId ("exists.()Z")] public bool exists () => IOFile.Exists (path) || IODirectory.Exists (path);
		[JniId ("isDirectory.()Z")] public bool isDirectory () => IODirectory.Exists (path);
		[JniId ("isFile.()Z")] public bool isFile () => IOFile.Exists (path);

		// True only when this call made the directory (Java's answer for one that already exists is false).
		[JniId ("mkdirs.()Z")]
		public bool mkdirs ()
		{
			if (exists ())
				return false;
			try {
				IODirectory.CreateDirectory (path);
				return true;
			} catch (System.IO.IOException) {
				return false;
			} catch (UnauthorizedAccessException) {
				return false;
			}
		}

		// As rename(2): a file replaces a file that stands at the target; false when the move fails.
		[JniId ("renameTo.(Ljava/io/File;)Z")]
		public bool renameTo (File dest)
		{
			if (dest == null)
				throw new java.lang.NullPointerException ("dest");
			try {
				if (isDirectory ())
					IODirectory.Move (path, dest.path);
				else if (isFile ())
					IOFile.Move (path, dest.path, true);
				else
					return false;
				return true;
			} catch (System.IO.IOException) {
				return false;
			} catch (UnauthorizedAccessException) {
				return false;
			}
		}

		public override string ToString () => path;
		public override bool Equals (object o) => o is File f && f.path == path;
		public override int GetHashCode () => Vm.HashCode (path) ^ 1234321;
	}
}
