// Java-side replacements of java.util collections (piece 3 of stubs/Mono.Android, see README.md).
// Elements are Java objects compared by Java's equals and hashCode; iteration keeps insertion order.
using System.Collections.Generic;
using System.Linq;
using JavaVM;

namespace java.util
{
	public interface Collection {}
	public interface List : Collection {}
	public interface Set : Collection {}
	public interface Map {}

	// What ArrayList and HashSet share: elements kept in insertion order, found by Java equality.
	public abstract class AbstractCollection : Collection
	{
		protected readonly List<object> items = new ();

		internal static object[] ToArray (object collection) => (object[]) Vm.Call (collection, "toArray.()[Ljava/lang/Object;");

		[JniId ("size.()I")] public virtual int size () => items.Count;
		[JniId ("isEmpty.()Z")] public virtual bool isEmpty () => items.Count == 0;
		[JniId ("add.(Ljava/lang/Object;)Z")] public virtual bool add (object e) { items.Add (e); return true; }
		[JniId ("contains.(Ljava/lang/Object;)Z")] public virtual bool contains (object o) => items.Contains (o, Vm.JavaComparer.Instance);
		[JniId ("remove.(Ljava/lang/Object;)Z")] public virtual bool remove (object o) { int i = items.FindIndex (e => Vm.JavaComparer.Instance.Equals (e, o)); if (i < 0) return false; items.RemoveAt (i); return true; }
		[JniId ("clear.()V")] public virtual void clear () => items.Clear ();
		[JniId ("toArray.()[Ljava/lang/Object;")] public virtual object[] toArray () => items.ToArray ();
		public override string ToString () => "[" + string.Join (", ", items.Select (e => e == null ? "null" : Vm.JavaToString (e))) + "]";
	}

	public class ArrayList : AbstractCollection, List
	{
		[JniId ("()V")] public ArrayList () {}
		[JniId ("(Ljava/util/Collection;)V")] public ArrayList (Collection c) { items.AddRange (ToArray (c)); }

		[JniId ("get.(I)Ljava/lang/Object;")]
		public virtual object get (int index)
		{
			if (index < 0 || index >= items.Count)
				throw new java.lang.IndexOutOfBoundsException ($"Index: {index}, Size: {items.Count}");
			return items [index];
		}
	}

	public class HashSet : AbstractCollection, Set
	{
		[JniId ("()V")] public HashSet () {}
		[JniId ("(Ljava/util/Collection;)V")] public HashSet (Collection c) { foreach (var e in ToArray (c)) Add (e); }

		bool Add (object e)
		{
			if (items.Contains (e, Vm.JavaComparer.Instance))
				return false;
			items.Add (e);
			return true;
		}

		public override bool add (object e) => Add (e);
	}

	public class HashMap : Map
	{
		protected readonly List<KeyValuePair<object, object>> entries = new ();

		[JniId ("()V")] public HashMap () {}

		[JniId ("(Ljava/util/Map;)V")]
		public HashMap (Map m)
		{
			foreach (var k in AbstractCollection.ToArray (Vm.Call (m, "keySet.()Ljava/util/Set;")))
				Put (k, Vm.Call (m, "get.(Ljava/lang/Object;)Ljava/lang/Object;", k));
		}

		int IndexOf (object key) => entries.FindIndex (e => Vm.JavaComparer.Instance.Equals (e.Key, key));

		object Put (object key, object value)
		{
			int i = IndexOf (key);
			if (i < 0) {
				entries.Add (new (key, value));
				return null;
			}
			var old = entries [i].Value;
			// Unlike java.util.HashMap, which keeps the key it already stores and replaces only
			// the value, this stub also stores the new key object.
			entries [i] = new (key, value);
			return old;
		}

		[JniId ("size.()I")] public virtual int size () => entries.Count;
		[JniId ("isEmpty.()Z")] public virtual bool isEmpty () => entries.Count == 0;
		[JniId ("get.(Ljava/lang/Object;)Ljava/lang/Object;")] public virtual object get (object key) { int i = IndexOf (key); return i < 0 ? null : entries [i].Value; }
		[JniId ("containsKey.(Ljava/lang/Object;)Z")] public virtual bool containsKey (object key) => IndexOf (key) >= 0;
		[JniId ("containsValue.(Ljava/lang/Object;)Z")] public virtual bool containsValue (object value) => entries.Any (e => Vm.JavaComparer.Instance.Equals (e.Value, value));
		[JniId ("put.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;")] public virtual object put (object key, object value) => Put (key, value);
		[JniId ("remove.(Ljava/lang/Object;)Ljava/lang/Object;")] public virtual object remove (object key) { int i = IndexOf (key); if (i < 0) return null; var v = entries [i].Value; entries.RemoveAt (i); return v; }
		[JniId ("clear.()V")] public virtual void clear () => entries.Clear ();

		/// <summary>
		/// Returns a separate HashSet filled with the keys. In java.util.HashMap the key set is a
		/// live view of the map, so removing from it removes the mapping and later puts show in it.
		/// Neither happens here.
		/// </summary>
		[JniId ("keySet.()Ljava/util/Set;")]
		public virtual Set keySet ()
		{
			var keys = new HashSet ();
			foreach (var e in entries)
				keys.add (e.Key);
			return keys;
		}

		public override string ToString () => "{" + string.Join (", ", entries.Select (e => Vm.JavaToString (e.Key ?? "null") + "=" + Vm.JavaToString (e.Value ?? "null"))) + "}";
	}
}
