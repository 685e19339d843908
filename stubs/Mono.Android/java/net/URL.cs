// Java-side replacement of java.net.URL (piece 3 of stubs/Mono.Android, see README.md): a URL of one of
// the protocols a Java runtime handles, kept as its text; anything else is a MalformedURLException.
using System;
using System.Linq;
using JavaVM;

namespace java.net
{
	public class MalformedURLException : java.io.IOException
	{
		[JniId ("(Ljava/lang/String;)V")] public MalformedURLException (string message) : base (message) {}
	}

	public sealed class URL
	{
		static readonly string[] Protocols = { "http", "https", "ftp", "file", "jar" };
		readonly string spec;

		[JniId ("(Ljava/lang/String;)V")]
		public URL (string spec)
		{
			int colon = spec?.IndexOf (':') ?? -1;
			var protocol = colon > 0 ? spec.Substring (0, colon).ToLowerInvariant () : null;
			if (protocol == null || protocol.Any (c => !char.IsAsciiLetterOrDigit (c) && c != '+' && c != '-' && c != '.'))
				throw new MalformedURLException ("no protocol: " + spec);
			if (!Protocols.Contains (protocol))
				throw new MalformedURLException ("unknown protocol: " + protocol);
			this.spec = protocol + spec.Substring (colon);
		}

		public override string ToString () => spec;
		public override bool Equals (object o) => o is URL u && u.spec == spec;
		public override int GetHashCode () => Vm.HashCode (spec);
	}
}
