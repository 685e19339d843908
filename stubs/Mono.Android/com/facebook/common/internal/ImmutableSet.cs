// Java-side replacement of com.facebook.common.internal.ImmutableSet (piece 3 of stubs/Mono.Android,
// see README.md): a HashSet that holds the given elements in order, equal ones once, and refuses
// every change.
using JavaVM;

namespace com.facebook.common.@internal
{
	public class ImmutableSet : java.util.HashSet
	{
		ImmutableSet (object[] elements)
		{
			foreach (var e in elements)
				base.add (e);
		}

		ImmutableSet (java.util.Collection c) : base (c) {}

		[JniId ("copyOf.(Ljava/util/Set;)Lcom/facebook/common/internal/ImmutableSet;")]
		public static ImmutableSet copyOf (java.util.Set set) => new ImmutableSet (set);

		[JniId ("of.([Ljava/lang/Object;)Lcom/facebook/common/internal/ImmutableSet;")]
		public static ImmutableSet of (object[] elements) => new ImmutableSet (elements);

		public override bool add (object e) => throw ImmutableList.Refused ();
		public override bool remove (object o) => throw ImmutableList.Refused ();
		public override void clear () => throw ImmutableList.Refused ();
	}
}
