// Java-side replacement of android.net.Uri (piece 3 of stubs/Mono.Android, see README.md): an
// immutable URI reference parsed from its text, which it keeps as it was given; its parts are read
// from that text, decoded.
using System;
using System.Linq;
using JavaVM;

namespace android.net
{
	public class Uri
	{
		readonly string text;

		Uri (string text) { this.text = text; }

		[JniId ("parse.(Ljava/lang/String;)Landroid/net/Uri;")]
		public static Uri parse (string uriString)
		{
			if (uriString == null)
				throw new java.lang.NullPointerException ("uriString");
			return new Uri (uriString);
		}

		// The scheme: the text before the first ':' that comes before any '/', '?' or '#'.
		[JniId ("getScheme.()Ljava/lang/String;")]
		public string getScheme ()
		{
			int colon = text.IndexOf (':');
			if (colon <= 0)
				return null;
			int stop = text.IndexOfAny (new [] { '/', '?', '#' });
			return stop >= 0 && stop < colon ? null : text.Substring (0, colon);
		}

		// A hierarchical URI made from its parts, the path encoded (for fromFile and UriUtil).
		internal static Uri FromParts (string scheme, string authority, string path)
			=> new Uri (scheme + "://" + authority + string.Join ("/", path.Split ('/').Select (System.Uri.EscapeDataString)));

		[JniId ("fromFile.(Ljava/io/File;)Landroid/net/Uri;")]
		public static Uri fromFile (java.io.File file)
		{
			if (file == null)
				throw new java.lang.NullPointerException ("file");
			return FromParts ("file", "", (string) Vm.Call (file, "getAbsolutePath.()Ljava/lang/String;"));
		}

		// The scheme-specific part: after "scheme:", before any '#'.
		string Ssp ()
		{
			int start = getScheme () is string s ? s.Length + 1 : 0, hash = text.IndexOf ('#', start);
			return hash < 0 ? text.Substring (start) : text.Substring (start, hash - start);
		}

		// Where the path starts in the scheme-specific part; -1 for an opaque URI ("mailto:x"), which has none.
		int PathStart (string ssp)
		{
			if (ssp.StartsWith ("//", StringComparison.Ordinal)) {
				int end = ssp.IndexOfAny (new [] { '/', '?' }, 2);
				return end < 0 ? ssp.Length : end;
			}
			return getScheme () != null && !ssp.StartsWith ("/", StringComparison.Ordinal) ? -1 : 0;
		}

		[JniId ("getAuthority.()Ljava/lang/String;")]
		public string getAuthority ()
		{
			var ssp = Ssp ();
			return ssp.StartsWith ("//", StringComparison.Ordinal) ? System.Uri.UnescapeDataString (ssp.Substring (2, PathStart (ssp) - 2)) : null;
		}

		[JniId ("getPath.()Ljava/lang/String;")]
		public string getPath ()
		{
			var ssp = Ssp ();
			int start = PathStart (ssp);
			if (start < 0)
				return null;
			int query = ssp.IndexOf ('?', start);
			return System.Uri.UnescapeDataString (query < 0 ? ssp.Substring (start) : ssp.Substring (start, query - start));
		}

		public override string ToString () => text;
		public override bool Equals (object o) => o is Uri u && u.text == text;
		public override int GetHashCode () => Vm.HashCode (text);
	}
}
