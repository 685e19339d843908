/*
 * Checks the Java helper classes bound into C#: hash combining over ints and over Java objects,
 * the largest value of an int array, and immutable list, set and map builders. Each test calls the
 * bound static methods directly and compares results, string forms or thrown Java throwables. The
 * immutable tests build collections both from arguments and by copying .NET collections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.Facebook.Common.Internal;
using Com.Facebook.Common.Util;
using Java.Lang;
using Xunit;

public class CommonInternalTests
{
	/// <summary>
	/// Boxes a C# int as a Java Integer so it can be passed where the bound methods take Java
	/// objects.
	/// </summary>
	static Integer I (int v) => new Integer (v);

	[Fact]
	public void HashCodeCombinesIntsAndJavaHashCodes ()
	{
		Assert.Equal (HashCodeUtil.HashCode (4, 5, 6), HashCodeUtil.HashCode (4, 5, 6));
		Assert.NotEqual (HashCodeUtil.HashCode (4, 5, 6), HashCodeUtil.HashCode (4, 5, 7));
		// The same values in reverse order must hash differently, so the combining step has to
		// depend on position.
		Assert.NotEqual (HashCodeUtil.HashCode (4, 5, 6), HashCodeUtil.HashCode (6, 5, 4));
		// The number of values counts too: a single 1 must differ from a six-value hash that
		// starts with 1.
		Assert.NotEqual (HashCodeUtil.HashCode (1), HashCodeUtil.HashCode (1, 2, 3, 4, 5, 6));
		Assert.NotEqual (HashCodeUtil.HashCode (1, 2, 3, 4, 5, 6), HashCodeUtil.HashCode (1, 2, 3, 4, 5, 0));
		// An object counts by its Java hashCode (an Integer's is its value), a null as 0.
		Assert.Equal (HashCodeUtil.HashCode (7, 0, 9), HashCodeUtil.HashCode (I (7), null, I (9)));
		Assert.Equal (HashCodeUtil.HashCode (I (1), null, I (3), I (4), null, I (6)), HashCodeUtil.HashCode (I (1), null, I (3), I (4), null, I (6)));
		Assert.NotEqual (HashCodeUtil.HashCode (I (1), null, I (3), I (4), null, I (6)), HashCodeUtil.HashCode (I (1), null, I (3), I (4), I (5), I (6)));
		// A lone null must hash differently from a lone Integer 2.
		Assert.NotEqual (HashCodeUtil.HashCode ((Java.Lang.Object) null), HashCodeUtil.HashCode (I (2)));
	}

	[Fact]
	public void IntsMaxFindsTheLargest ()
	{
		Assert.Equal (9, Ints.Max (3, 9, -4, 9, 2));
		Assert.Equal (-2, Ints.Max (-7, -2, -30));
	}

	[Fact]
	public void IntsMaxRefusesAnEmptyArray ()
	{
		// Calling with no arguments passes an empty array, which must throw a Java throwable whose
		// message mentions "empty" rather than return a default.
		Assert.Contains ("empty", Assert.ThrowsAny<Throwable> (() => Ints.Max ()).Message);
	}

	[Fact]
	public void ImmutableListHoldsTheElementsInOrder ()
	{
		var list = ImmutableList.Of (I (3), I (1), null, I (3));
		Assert.Equal (4, list.Size ());
		// Reads each element back by index and turns each Integer into an int? so that the null
		// element stays null.
		Assert.Equal (new int? [] { 3, 1, null, 3 }, Enumerable.Range (0, 4).Select (i => ((Integer) list.Get (i))?.IntValue ()));
		var copy = ImmutableList.CopyOf (new ArrayList { "a", I (2), "c" });
		Assert.Equal (3, copy.Size ());
		// The string form is bracketed and comma-space separated, with elements in insertion
		// order.
		Assert.Equal ("[a, 2, c]", copy.ToString ());
		Assert.Equal (2, ((Integer) copy.Get (1)).IntValue ());
	}

	[Fact]
	public void ImmutableSetCollapsesEqualElements ()
	{
		var set = ImmutableSet.Of (I (5), I (2), I (5), I (8), I (2));
		Assert.Equal (3, set.Size ());
		// Duplicates drop out but first-seen order is kept: 5, 2, 8, not sorted.
		Assert.Equal ("[5, 2, 8]", set.ToString ());
		Assert.True (set.Contains (I (8)));
		Assert.False (set.Contains (I (3)));
		var copy = ImmutableSet.CopyOf (new List<object> { "x", "y", "x" });
		Assert.Equal (2, copy.Size ());
		Assert.Equal ("[x, y]", copy.ToString ());
	}

	[Fact]
	public void ImmutableMapHoldsThePairs ()
	{
		Assert.Empty (ImmutableMap.Of ());
		var map = ImmutableMap.Of (I (1), I (10), I (2), I (20), I (3), I (30), I (4), I (40), I (5), I (50), I (6), I (60));
		Assert.Equal (6, map.Count);
		Assert.Equal (40, ((Integer) map [I (4)]).IntValue ());
		// A missing key reads as null instead of throwing, unlike a .NET Dictionary indexer.
		Assert.Null (map [I (7)]);
		// Keys come back in the order the pairs were given.
		Assert.Equal (new [] { 1, 2, 3, 4, 5, 6 }, map.Keys.Cast<Integer> ().Select (k => k.IntValue ()));
		var copy = ImmutableMap.CopyOf (new Dictionary<string, string> { ["one"] = "1", ["two"] = "2" });
		Assert.Equal ("{one=1, two=2}", copy.ToString ());
	}

	[Fact]
	public void ImmutableCollectionsRefuseChanges ()
	{
		var list = ImmutableList.Of (I (1));
		Assert.Contains ("cannot be changed", Assert.ThrowsAny<Throwable> (() => list.Add (I (2))).Message);
		var set = ImmutableSet.Of (I (1));
		Assert.Contains ("cannot be changed", Assert.ThrowsAny<Throwable> (() => set.Add (I (2))).Message);
		var map = ImmutableMap.Of (I (1), I (2));
		// Writing through the indexer and removing both go to the Java map, which refuses with a
		// message containing "cannot be changed".
		Assert.Contains ("cannot be changed", Assert.ThrowsAny<Throwable> (() => map [I (3)] = I (4)).Message);
		Assert.Contains ("cannot be changed", Assert.ThrowsAny<Throwable> (() => map.Remove (I (1))).Message);
		// After the refused calls, each collection still holds its one original entry.
		Assert.Equal (1, list.Size ());
		Assert.Equal (1, set.Size ());
		Assert.Single (map.Keys.Cast<object> ());
	}
}
