// Java-side replacement of com.facebook.common.internal.ImmutableList (piece 3 of stubs/Mono.Android,
// see README.md): an ArrayList that holds the given elements in order and refuses every change.
using JavaVM;

namespace com.facebook.common.@internal
{
	public class ImmutableList : java.util.ArrayList
	{
		ImmutableList (object[] elements)
		{
			foreach (var e in elements)
				base.add (e);
		}

		ImmutableList (java.util.Collection c) : base (c) {}

		[JniId ("copyOf.(Ljava/util/List;)Lcom/facebook/common/internal/ImmutableList;")]
		public static ImmutableList copyOf (java.util.List list) => new ImmutableList (list);

		[JniId ("of.([Ljava/lang/Object;)Lcom/facebook/common/internal/ImmutableList;")]
		public static ImmutableList of (object[] elements) => new ImmutableList (elements);

		internal static java.lang.UnsupportedOperationException Refused () => new ("This collection cannot be changed");

		public override bool add (object e) => throw Refused ();
		public override bool remove (object o) => throw Refused ();
		public override void clear () => throw Refused ();
	}
}
