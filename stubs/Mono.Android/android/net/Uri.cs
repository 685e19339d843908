// Java-side replacement of android.net.Uri (piece 3 of stubs/Mono.Android, see README.md): an
// immutable URI reference parsed from its text, which it keeps as it was given.
using System;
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

		public override string ToString () => text;
		public override bool Equals (object o) => o is Uri u && u.text == text;
		public override int GetHashCode () => Vm.HashCode (text);
	}
}
