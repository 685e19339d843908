/*
 * Checks the cache bindings in both directions: C# objects such as SimpleCacheKey, the event
 * listeners, WriterCallbacks and ByteArrayBinaryResource must answer as their Java counterparts
 * do, and Java code must reach C# implementations of the cache interfaces. Java objects made with
 * Vm.New become C# interface wrappers through Wrap. In the other direction, Vm.Deref of a C#
 * object's Handle gives the Java object behind it, and Vm.Call invokes a method on it named as
 * "name.signature". EventSig is the signature every single-event listener callback shares, so the
 * loops only vary the method name.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;
using Com.Facebook.Binaryresource;
using Com.Facebook.Cache.Common;
using JavaVM;
using Xunit;
using Uri = Android.Net.Uri;

public class CacheTests
{
	const string EventSig = ".(Lcom/facebook/cache/common/CacheEvent;)V";

	/// <summary>
	/// A new local reference is made and handed over with TransferLocalRef, so the wrapper owns
	/// that reference and the caller's Java object is left as it was.
	/// </summary>
	static T Wrap<T> (object java) where T : class, IJavaObject => Java.Lang.Object.GetObject<T> (Vm.NewLocalRef (java), JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// Copies from the stream's current position to its end and does not dispose the stream.
	/// </summary>
	static byte[] ReadAll (Stream s)
	{
		var m = new MemoryStream ();
		s.CopyTo (m);
		return m.ToArray ();
	}

	[Fact]
	public void SimpleCacheKeyHoldsItsUriText ()
	{
		var key = new SimpleCacheKey ("http://host/a.jpg");
		var same = new SimpleCacheKey ("http://host/a.jpg");
		Assert.Equal ("http://host/a.jpg", key.UriString);
		// ContainsUri compares against the key's URI text; a null URI gives false instead of
		// throwing.
		Assert.True (key.ContainsUri (Uri.Parse ("http://host/a.jpg")));
		Assert.False (key.ContainsUri (Uri.Parse ("http://host/b.jpg")));
		Assert.False (key.ContainsUri (null));
		Assert.Equal ("http://host/a.jpg", key.ToString ());
		Assert.True (key.Equals (same));
		Assert.False (key.Equals (new SimpleCacheKey ("http://host/b.jpg")));
		Assert.Equal (key.GetHashCode (), same.GetHashCode ());

		// The same checks against a Java-side SimpleCacheKey, so the wrapper's calls go through to
		// Java code.
		var java = Wrap<ICacheKey> (Vm.New ("com/facebook/cache/common/SimpleCacheKey", "(Ljava/lang/String;)V", "file:/x"));
		Assert.Equal ("file:/x", java.UriString);
		Assert.True (java.ContainsUri (Uri.Parse ("file:/x")));
		Assert.False (java.ContainsUri (null));
	}

	/// <summary>
	/// Overrides only hit, miss, eviction and cleared; the write and read-exception callbacks fall
	/// through to the base class and record nothing. OnHit also calls base, so the base's handling
	/// of a hit must not throw.
	/// </summary>
	class RecordingListener : BaseCacheEventListener
	{
		public readonly List<(string, ICacheEvent)> Calls = new ();
		public override void OnHit (ICacheEvent e) { Calls.Add (("hit", e)); base.OnHit (e); }
		public override void OnMiss (ICacheEvent e) => Calls.Add (("miss", e));
		public override void OnEviction (ICacheEvent e) => Calls.Add (("eviction", e));
		public override void OnCleared () => Calls.Add (("cleared", null));
	}

	[Fact]
	public void CacheReportsEventsToListeners ()
	{
		var listener = new RecordingListener ();
		var java = Vm.Deref (listener.Handle);
		var evt = Vm.New ("com/facebook/cache/disk/SettableCacheEvent", "()V");
		// Seven events are sent, but only hit, miss and eviction are recorded. The null miss and
		// onCleared that follow bring the total to five entries: hit, miss, eviction, miss,
		// cleared.
		foreach (var name in new [] { "onHit", "onMiss", "onWriteAttempt", "onWriteSuccess", "onReadException", "onWriteException", "onEviction" })
			Vm.Call (java, name + EventSig, evt);
		// The cast makes null a single argument rather than the argument array itself.
		Vm.Call (java, "onMiss" + EventSig, (object) null);
		Vm.Call (java, "onCleared.()V");
		Assert.Equal (new [] { "hit", "miss", "eviction", "miss", "cleared" }, listener.Calls.Select (c => c.Item1));
		// The first three entries must wrap the very Java event that was sent, not a copy.
		Assert.All (listener.Calls.Take (3), c => Assert.Same (evt, Vm.Deref (c.Item2.Handle)));
		Assert.Null (listener.Calls [3].Item2);

		// The Java base listener and the no-op listener are only called; the test passes as long
		// as none of these calls throws, including those with a null event.
		var javaListener = Wrap<ICacheEventListener> (Vm.New ("com/facebook/cache/common/BaseCacheEventListener", "()V"));
		var cacheEvent = Wrap<ICacheEvent> (evt);
		javaListener.OnHit (cacheEvent);
		javaListener.OnWriteException (null);
		javaListener.OnCleared ();

		var noOp = NoOpCacheEventListener.Instance;
		// Instance gives the same object on every read.
		Assert.Same (noOp, NoOpCacheEventListener.Instance);
		noOp.OnHit (cacheEvent);
		noOp.OnMiss (null);
		noOp.OnEviction (cacheEvent);
		noOp.OnCleared ();
	}

	[Fact]
	public void WriterCallbacksWriteToTheDiskCachesStream ()
	{
		var bytes = new byte [] { 1, 2, 3, 250 };
		var sink = Vm.New ("java/io/ByteArrayOutputStream", "()V");
		// Java calls the C# writer with a Java ByteArrayOutputStream. The value 250 is included
		// because it is above 127, and Java's signed byte holds it as a negative number, so it
		// checks that bytes keep their value across the boundary.
		Vm.Call (Vm.Deref (WriterCallbacks.From (bytes).Handle), "write.(Ljava/io/OutputStream;)V", sink);
		Assert.Equal (bytes, Vm.Call (sink, "toByteArray.()[B"));

		// 10000 varied bytes (i * 7 truncated to a byte) must be copied whole, not just a first
		// block.
		var data = Enumerable.Range (0, 10000).Select (i => (byte) (i * 7)).ToArray ();
		var source = new MemoryStream (data);
		var copy = new MemoryStream ();
		WriterCallbacks.From (source).Write (copy);
		Assert.Equal (data, copy.ToArray ());
		// The source stream must still be open after Write, so the writer does not dispose what it
		// was given.
		Assert.True (source.CanRead);
	}

	[Fact]
	public void ByteArrayBinaryResourceServesItsBytes ()
	{
		var resource = new ByteArrayBinaryResource (new byte [] { 5, 6, 7 });
		var read = resource.Read ();
		Assert.Equal (new byte [] { 5, 6, 7 }, read);
		// Read hands out a copy: changing it must leave the resource's own bytes unchanged.
		read [0] = 0;
		Assert.Equal (new byte [] { 5, 6, 7 }, resource.Read ());
		Assert.Equal (3, resource.Size ());
		using (var a = resource.OpenStream ())
		using (var b = resource.OpenStream ()) {
			// Each OpenStream call gives a new stream with its own position, so reading one to the
			// end does not use up the other.
			Assert.NotSame (a, b);
			Assert.Equal (new byte [] { 5, 6, 7 }, ReadAll (a));
			Assert.Equal (new byte [] { 5, 6, 7 }, ReadAll (b));
		}

		var java = Wrap<IBinaryResource> (Vm.New ("com/facebook/binaryresource/ByteArrayBinaryResource", "([B)V", new byte [] { 9, 8 }));
		Assert.Equal (2, java.Size ());
		Assert.Equal (new byte [] { 9, 8 }, java.Read ());
		Assert.Equal (new byte [] { 9, 8 }, ReadAll (java.OpenStream ()));
	}

	/// <summary>
	/// Key, Writer, Resource and Listener are C# implementations that derive from Java.Lang.Object,
	/// so each has a Java peer that Java code can call.
	/// </summary>
	class Key : Java.Lang.Object, ICacheKey
	{
		public string UriString => "mem:1";
		/// <summary>
		/// A null URI gives false through the null-conditional comparison.
		/// </summary>
		public bool ContainsUri (Uri uri) => uri?.ToString () == "mem:1";
	}

	class Writer : Java.Lang.Object, IWriterCallback
	{
		public void Write (Stream s) => s.Write (new byte [] { 4, 2 });
	}

	class Resource : Java.Lang.Object, IBinaryResource
	{
		public Stream OpenStream () => new MemoryStream (new byte [] { 3 });
		public byte[] Read () => new byte [] { 3 };
		public long Size () => 1;
	}

	class Listener : Java.Lang.Object, ICacheEventListener
	{
		public readonly List<string> Calls = new ();
		public void OnCleared () => Calls.Add ("cleared");
		public void OnEviction (ICacheEvent e) => Calls.Add ("eviction");
		public void OnHit (ICacheEvent e) => Calls.Add ("hit:" + (e != null));
		public void OnMiss (ICacheEvent e) => Calls.Add ("miss:" + (e != null));
		public void OnReadException (ICacheEvent e) => Calls.Add ("readException");
		public void OnWriteAttempt (ICacheEvent e) => Calls.Add ("writeAttempt");
		public void OnWriteException (ICacheEvent e) => Calls.Add ("writeException");
		public void OnWriteSuccess (ICacheEvent e) => Calls.Add ("writeSuccess");
	}

	[Fact]
	public void JavaReachesCSharpImplementationsThroughTheInvokers ()
	{
		var key = Vm.Deref (new Key ().Handle);
		Assert.Equal ("mem:1", Vm.Call (key, "getUriString.()Ljava/lang/String;"));
		Assert.Equal (true, Vm.Call (key, "containsUri.(Landroid/net/Uri;)Z", Vm.CallStatic ("android/net/Uri", "parse.(Ljava/lang/String;)Landroid/net/Uri;", "mem:1")));
		Assert.Equal (false, Vm.Call (key, "containsUri.(Landroid/net/Uri;)Z", (object) null));

		var sink = Vm.New ("java/io/ByteArrayOutputStream", "()V");
		Vm.Call (Vm.Deref (new Writer ().Handle), "write.(Ljava/io/OutputStream;)V", sink);
		Assert.Equal (new byte [] { 4, 2 }, Vm.Call (sink, "toByteArray.()[B"));

		var resource = Vm.Deref (new Resource ().Handle);
		Assert.Equal (new byte [] { 3 }, Vm.Call (resource, "read.()[B"));
		// Java's size() returns a long, so the boxed result equals 1L and not the int 1.
		Assert.Equal (1L, Vm.Call (resource, "size.()J"));
		// openStream gives a Java InputStream over the C# MemoryStream; its first read() returns
		// the single byte 3.
		Assert.Equal (3, Vm.Call (Vm.Call (resource, "openStream.()Ljava/io/InputStream;"), "read.()I"));

		var listener = new Listener ();
		var java = Vm.Deref (listener.Handle);
		var evt = Vm.New ("com/facebook/cache/disk/SettableCacheEvent", "()V");
		// This listener implements all eight callbacks, so every call is recorded in the order it
		// was sent. The null miss shows as "miss:False".
		foreach (var name in new [] { "onHit", "onWriteAttempt", "onWriteSuccess", "onReadException", "onWriteException", "onEviction" })
			Vm.Call (java, name + EventSig, evt);
		Vm.Call (java, "onMiss" + EventSig, (object) null);
		Vm.Call (java, "onCleared.()V");
		Assert.Equal (new [] { "hit:True", "writeAttempt", "writeSuccess", "readException", "writeException", "eviction", "miss:False", "cleared" }, listener.Calls);
	}
}
