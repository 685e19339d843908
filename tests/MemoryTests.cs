using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;
using Com.Facebook.Common.Memory;
using Com.Facebook.Common.References;
using JavaVM;
using Xunit;

public class MemoryTests
{
	// A pool that hands out new Java byte arrays and records what it gives and gets back.
	class CountingPool : Java.Lang.Object, IByteArrayPool
	{
		/// <summary>
		/// Sizes, Given and Released are appended in call order, so tests can index them and
		/// compare Given against Released element by element.
		/// </summary>
		public readonly List<int> Sizes = new ();
		public readonly List<Java.Lang.Object> Given = new (), Released = new ();

		public virtual Java.Lang.Object Get (int size)
		{
			Sizes.Add (size);
			// Each call makes a fresh Java byte array of the requested length; TransferLocalRef
			// lets the wrapper take over the local reference.
			var buffer = new Java.Lang.Object (JNIEnv.NewArray (new byte [size]), JniHandleOwnership.TransferLocalRef);
			Given.Add (buffer);
			return buffer;
		}

		/// <summary>
		/// Release only records the buffer and recycles nothing, so Given and Released can be
		/// compared by reference.
		/// </summary>
		public void Release (Java.Lang.Object buffer) => Released.Add (buffer);
		public void Trim (MemoryTrimType trimType) {}
	}

	class ArrayBuffer : Java.Lang.Object, IPooledByteBuffer
	{
		readonly byte[] bytes;
		public ArrayBuffer (byte[] bytes) { this.bytes = bytes; }
		public int Size () => bytes.Length;
		/// <summary>
		/// The cast to sbyte mirrors Java's signed byte, so a stored 255 reads back as -1.
		/// </summary>
		public sbyte Read (int offset) => (sbyte) bytes [offset];
		/// <summary>
		/// Copies exactly length bytes and reports length; Array.Copy throws if the range runs past
		/// either array.
		/// </summary>
		public int Read (int offset, byte[] buffer, int start, int length) { Array.Copy (bytes, offset, buffer, start, length); return length; }
		public Java.Nio.ByteBuffer ByteBuffer => null;
		public long NativePtr => 0;
		public bool IsClosed => false;
		public void Close () {}
	}

	class Registry : Java.Lang.Object, IMemoryTrimmableRegistry
	{
		public readonly List<IMemoryTrimmable> Items = new ();
		public void RegisterMemoryTrimmable (IMemoryTrimmable trimmable) => Items.Add (trimmable);
		public void UnregisterMemoryTrimmable (IMemoryTrimmable trimmable) => Items.Remove (trimmable);
	}

	class Trimmable : Java.Lang.Object, IMemoryTrimmable
	{
		public int Trims;
		public void Trim (MemoryTrimType trimType) => Trims++;
	}

	class Releaser : Java.Lang.Object, IResourceReleaser
	{
		public Java.Lang.Object Released;
		public void Release (Java.Lang.Object resource) => Released = resource;
	}

	class Factory : Java.Lang.Object, IPooledByteBufferFactory
	{
		public IPooledByteBuffer NewByteBuffer (byte[] bytes) => new ArrayBuffer (bytes);
		public IPooledByteBuffer NewByteBuffer (int size) => new ArrayBuffer (new byte [size]);
		public IPooledByteBuffer NewByteBuffer (Stream stream) => NewByteBuffer (stream, 0);
		/// <summary>
		/// initialCapacity only pre-sizes the MemoryStream; the whole input stream is copied
		/// whatever its length.
		/// </summary>
		public IPooledByteBuffer NewByteBuffer (Stream stream, int initialCapacity)
		{
			var bytes = new MemoryStream (initialCapacity);
			stream.CopyTo (bytes);
			return new ArrayBuffer (bytes.ToArray ());
		}
		public PooledByteBufferOutputStream NewOutputStream () => null;
		public PooledByteBufferOutputStream NewOutputStream (int initialCapacity) => null;
	}

	/// <summary>
	/// Byte i is i*7 truncated to 8 bits, so index 40 holds 280-256 = 24, which gives a non-trivial
	/// pattern across 1000 bytes.
	/// </summary>
	static readonly byte[] Data = Enumerable.Range (0, 1000).Select (i => (byte) (i * 7)).ToArray ();

	static object J (Java.Lang.Object peer) => Vm.Deref (peer.Handle);

	[Fact]
	public void CopiesStreamsThroughABufferFromThePool ()
	{
		var pool = new CountingPool ();
		var streams = new PooledByteStreams (pool, 64);
		var all = new MemoryStream ();
		Assert.Equal (1000, streams.Copy (new MemoryStream (Data), all));
		Assert.Equal (Data, all.ToArray ());
		var part = new MemoryStream ();
		// The limited copy stops after 300 of the 1000 available bytes and reports 300.
		Assert.Equal (300, streams.Copy (new MemoryStream (Data), part, 300));
		Assert.Equal (Data.Take (300), part.ToArray ());
		var byDefault = new MemoryStream ();
		Assert.Equal (1000, new PooledByteStreams (pool).Copy (new MemoryStream (Data), byDefault));
		Assert.Equal (Data, byDefault.ToArray ());
		// The first two requests come from the two copies through a 64-byte PooledByteStreams; the
		// third comes from the default constructor, whose size is only checked to be positive.
		Assert.Equal (new [] { 64, 64 }, pool.Sizes.Take (2));
		Assert.True (pool.Sizes [2] > 0);
		// Every buffer handed out came back, as the same objects and in the same order.
		Assert.Equal (pool.Given, pool.Released, ReferenceEqualityComparer.Instance);
	}

	[Fact]
	public void CopyingMoreBytesThanTheInputHoldsEndsInEof ()
	{
		var pool = new CountingPool ();
		var to = new MemoryStream ();
		// Asking for 11 bytes from a 10-byte input surfaces as a Java IOException, yet the 10
		// bytes read before the end are already written to the output.
		var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => new PooledByteStreams (pool, 4).Copy (new MemoryStream (new byte [10]), to, 11));
		Assert.IsAssignableFrom<Java.IO.IOException> (e);
		Assert.Equal (10, to.Length);
		// The single buffer taken for the failed copy is still released.
		Assert.Same (Assert.Single (pool.Given), Assert.Single (pool.Released));
		// What a C# pool throws passes through the Java side and reaches the caller as itself.
		var empty = new EmptyPool ();
		Assert.Same (empty.Refusal, Assert.Throws<InvalidOperationException> (() => new PooledByteStreams (empty).Copy (new MemoryStream (Data), to)));
	}

	class EmptyPool : CountingPool
	{
		public readonly InvalidOperationException Refusal = new ("no buffers left");
		/// <summary>
		/// Throws one stored instance so Assert.Same can prove identity survives the trip through
		/// Java.
		/// </summary>
		public override Java.Lang.Object Get (int size) => throw Refusal;
	}

	[Fact]
	public void InputStreamReadsAPooledByteBuffer ()
	{
		var stream = new PooledByteBufferInputStream (new ArrayBuffer (new byte[] { 0, 1, 127, 128, 255 }));
		// Reading seven times from five bytes shows values in 0..255 and then -1 at the end; 128
		// reads as 128 even though ArrayBuffer.Read returns it as -128.
		var read = Enumerable.Range (0, 7).Select (_ => stream.Read ()).ToArray ();
		Assert.Equal (new [] { 0, 1, 127, 128, 255, -1, -1 }, read);
	}

	[Fact]
	public void HostOutputStreamGivesABufferHoldingWhatWasWritten ()
	{
		// Creates the factory on the Java side; NewLocalRef produces a local reference that
		// GetObject then takes over.
		var factory = Java.Lang.Object.GetObject<IPooledByteBufferFactory> (
			Vm.NewLocalRef (Vm.New ("com/facebook/common/memory/HeapPooledByteBufferFactory", "()V")), JniHandleOwnership.TransferLocalRef);
		var output = factory.NewOutputStream ();
		foreach (var b in Data)
			output.Write (b);
		Assert.Equal (1000, output.Size ());
		var buffer = output.ToByteBuffer ();
		Assert.Equal (1000, buffer.Size ());
		Assert.Equal ((sbyte) Data [3], buffer.Read (3));
		var copy = new byte [1000];
		Assert.Equal (1000, buffer.Read (0, copy, 0, 1000));
		Assert.Equal (Data, copy);
		var fromStream = factory.NewByteBuffer (new MemoryStream (Data));
		Assert.Equal (1000, fromStream.Size ());
		Assert.Equal ((sbyte) Data [999], fromStream.Read (999));
	}

	[Fact]
	public void JavaReachesCSharpImplementationsThroughTheirConnectors ()
	{
		var registry = new Registry ();
		var trimmable = new Trimmable ();
		// Vm.Call takes "name.signature"; passing J(trimmable) makes the Java dispatch into
		// Registry, and Assert.Same checks that the original C# object arrives.
		Vm.Call (J (registry), "registerMemoryTrimmable.(Lcom/facebook/common/memory/MemoryTrimmable;)V", J (trimmable));
		Assert.Same (trimmable, Assert.Single (registry.Items));
		// A null trim type is accepted because Trimmable ignores its argument and only counts
		// calls.
		Vm.Call (J (trimmable), "trim.(Lcom/facebook/common/memory/MemoryTrimType;)V", (object) null);
		Assert.Equal (1, trimmable.Trims);
		Vm.Call (J (registry), "unregisterMemoryTrimmable.(Lcom/facebook/common/memory/MemoryTrimmable;)V", J (trimmable));
		Assert.Empty (registry.Items);

		var releaser = new Releaser ();
		Vm.Call (J (releaser), "release.(Ljava/lang/Object;)V", "resource");
		Assert.Equal ("resource", releaser.Released.ToString ());

		var factory = new Factory ();
		var buffer = Vm.Call (J (factory), "newByteBuffer.([B)Lcom/facebook/common/memory/PooledByteBuffer;", new byte[] { 1, 2, 3 });
		Assert.Equal (3, Vm.Call (buffer, "size.()I"));
		var bytes = new byte [3];
		// Reads two bytes starting at offset 1 into the start of the array, leaving {2, 3, 0}.
		Assert.Equal (2, Vm.Call (buffer, "read.(I[BII)I", 1, bytes, 0, 2));
		Assert.Equal (new byte[] { 2, 3, 0 }, bytes);
		// Passes 16 as the initial capacity; the Java ByteArrayInputStream is read through the C#
		// Stream overload.
		var fromStream = Vm.Call (J (factory), "newByteBuffer.(Ljava/io/InputStream;I)Lcom/facebook/common/memory/PooledByteBuffer;",
			Vm.New ("java/io/ByteArrayInputStream", "([B)V", new byte[] { 9, 8 }), 16);
		Assert.Equal ((sbyte) 8, Vm.Call (fromStream, "read.(I)B", 1));
	}
}
