// Java-side replacement of com.facebook.common.internal.ImmutableMap (piece 3 of stubs/Mono.Android,
// see README.md): a HashMap that holds the given key/value pairs in order and refuses every change.
using JavaVM;

namespace com.facebook.common.@internal
{
	public class ImmutableMap : java.util.HashMap
	{
		// Keys and values alternate: k1, v1, k2, v2, ...
		ImmutableMap (params object[] pairs)
		{
			for (int i = 0; i < pairs.Length; i += 2)
				base.put (pairs [i], pairs [i + 1]);
		}

		ImmutableMap (java.util.Map map) : base (map) {}

		[JniId ("copyOf.(Ljava/util/Map;)Lcom/facebook/common/internal/ImmutableMap;")]
		public static ImmutableMap copyOf (java.util.Map map) => new ImmutableMap (map);

		[JniId ("of.()Ljava/util/Map;")]
		public static java.util.Map of () => new ImmutableMap ();
		[JniId ("of.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;")]
		public static java.util.Map of (object k1, object v1) => new ImmutableMap (k1, v1);
		[JniId ("of.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;")]
		public static java.util.Map of (object k1, object v1, object k2, object v2) => new ImmutableMap (k1, v1, k2, v2);
		[JniId ("of.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;")]
		public static java.util.Map of (object k1, object v1, object k2, object v2, object k3, object v3) => new ImmutableMap (k1, v1, k2, v2, k3, v3);
		[JniId ("of.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;")]
		public static java.util.Map of (object k1, object v1, object k2, object v2, object k3, object v3, object k4, object v4) => new ImmutableMap (k1, v1, k2, v2, k3, v3, k4, v4);
		[JniId ("of.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;")]
		public static java.util.Map of (object k1, object v1, object k2, object v2, object k3, object v3, object k4, object v4, object k5, object v5) => new ImmutableMap (k1, v1, k2, v2, k3, v3, k4, v4, k5, v5);
		[JniId ("of.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Map;")]
		public static java.util.Map of (object k1, object v1, object k2, object v2, object k3, object v3, object k4, object v4, object k5, object v5, object k6, object v6) => new ImmutableMap (k1, v1, k2, v2, k3, v3, k4, v4, k5, v5, k6, v6);

		public override object put (object key, object value) => throw ImmutableList.Refused ();
		public override object remove (object key) => throw ImmutableList.Refused ();
		public override void clear () => throw ImmutableList.Refused ();
	}
}
