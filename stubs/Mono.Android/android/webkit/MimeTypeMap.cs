// Java-side replacement of android.webkit.MimeTypeMap (piece 3 of stubs/Mono.Android, see README.md):
// the platform's two-way map between MIME types and file extensions, read from the system table
// /etc/mime.types (Debian's media-types package). A type listed with no extension is not mapped.
using System;
using System.Collections.Generic;
using System.IO;

namespace android.webkit
{
	public sealed class MimeTypeMap
	{
		const string Table = "/etc/mime.types";
		static readonly Lazy<MimeTypeMap> singleton = new (() => new MimeTypeMap (Table));

		// Both lower-case keyed; the first line that names an extension or a type wins, and a type's
		// extension is the first one listed for it.
		readonly Dictionary<string, string> mimeByExtension = new (), extensionByMime = new ();

		MimeTypeMap (string table)
		{
			foreach (var line in File.ReadLines (table)) {
				var fields = line.Split ((char[]) null, StringSplitOptions.RemoveEmptyEntries);
				if (fields.Length < 2 || fields [0].StartsWith ("#", StringComparison.Ordinal))
					continue;
				extensionByMime.TryAdd (fields [0].ToLowerInvariant (), fields [1]);
				for (int i = 1; i < fields.Length; i++)
					mimeByExtension.TryAdd (fields [i].ToLowerInvariant (), fields [0]);
			}
		}

		public static MimeTypeMap getSingleton () => singleton.Value;

		static string Find (Dictionary<string, string> map, string key) => string.IsNullOrEmpty (key) ? null : map.GetValueOrDefault (key.ToLowerInvariant ());

		public string getMimeTypeFromExtension (string extension) => Find (mimeByExtension, extension);
		public string getExtensionFromMimeType (string mimeType) => Find (extensionByMime, mimeType);
		public bool hasExtension (string extension) => getMimeTypeFromExtension (extension) != null;
		public bool hasMimeType (string mimeType) => getExtensionFromMimeType (mimeType) != null;
	}
}
