// Java-side replacement of com.facebook.cache.common.SimpleCacheKey (piece 3 of stubs/Mono.Android,
// see README.md): a cache key that is one string, the text of the URI it stands for; keys with the
// same text are equal.
using JavaVM;

namespace com.facebook.cache.common
{
	public class SimpleCacheKey : CacheKey
	{
		readonly string key;

		[JniId ("(Ljava/lang/String;)V")]
		public SimpleCacheKey (string key)
		{
			this.key = key;
		}

		[JniId ("getUriString.()Ljava/lang/String;")]
		public string getUriString () => key;

		[JniId ("containsUri.(Landroid/net/Uri;)Z")]
		public bool containsUri (object uri) => uri != null && key == (string) Vm.Call (uri, "toString.()Ljava/lang/String;");

		public override string ToString () => key;
		public override bool Equals (object o) => o is SimpleCacheKey k && k.key == key;
		public override int GetHashCode () => Vm.HashCode (key);
	}
}
