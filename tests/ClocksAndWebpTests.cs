/*
 * Checks the time clocks and the WebP helpers. Each clock reading is bracketed by host readings
 * (the Stopwatch monotonic clock or the UTC wall clock) taken just before and after it, and must
 * fall in that range. The thread clock is spun until it advances. C# clocks are called from Java,
 * and a Java clock is wrapped for C#. The WebP part builds headers with Header and runs them
 * through WebpSupportStatus's checks. It then installs a C# WebpBitmapFactory in the static field
 * and drives it from Java, restoring the field afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Android.Graphics;
using Android.Runtime;
using Com.Facebook.Common.Time;
using Com.Facebook.Common.Webp;
using JavaVM;
using Xunit;

public class ClocksAndWebpTests
{
	/// <summary>
	/// FixedClock always returns 1234. CountingClock returns 1, 2, 3 and so on, one step per call,
	/// so each Java call is seen to reach C#.
	/// </summary>
	sealed class FixedClock : Java.Lang.Object, IClock { public long Now () => 1234; }
	sealed class CountingClock : Java.Lang.Object, IMonotonicClock { long n; public long Now () => ++n; }

	/// <summary>
	/// Stopwatch ticks divided by ticks per millisecond. With a Frequency of 1,000,000,000 the
	/// divisor is 1,000,000.
	/// </summary>
	static long MonotonicMillis () => Stopwatch.GetTimestamp () / (Stopwatch.Frequency / 1000);
	/// <summary>
	/// Wall-clock milliseconds since the Unix epoch.
	/// </summary>
	static long WallMillis () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

	[Fact]
	public void ClocksGiveLiveMillisecondsAndReachCSharpClocks ()
	{
		// Each Get returns one shared instance.
		Assert.Same (AwakeTimeSinceBootClock.Get (), AwakeTimeSinceBootClock.Get ());
		Assert.Same (RealtimeSinceBootClock.Get (), RealtimeSinceBootClock.Get ());
		Assert.Same (SystemClock.Get (), SystemClock.Get ());
		var awake = AwakeTimeSinceBootClock.Get ();
		var realtime = RealtimeSinceBootClock.Get ();
		var wall = SystemClock.Get ();
		var thread = new CurrentThreadTimeClock ();

		long m0 = MonotonicMillis (), w0 = WallMillis ();
		long a = awake.Now (), r = realtime.Now (), s = wall.Now ();
		long m1 = MonotonicMillis (), w1 = WallMillis ();
		// The awake clock must read on the same millisecond base as the Stopwatch, and the wall
		// clock on the same base as UTC.
		Assert.InRange (a, m0, m1);
		Assert.InRange (s, w0, w1);
		Assert.True (r >= a, "time since start with sleep counts at least the awake time");

		// The thread's time grows with the work it does, no faster than the wall clock.
		var spin = Stopwatch.StartNew ();
		long t0 = thread.Now (), t = t0;
		// Spins until the thread clock has advanced 20 ms, with a 10 s wall-time cap so the loop
		// cannot hang.
		while (t - t0 < 20 && spin.ElapsedMilliseconds < 10000)
			t = thread.Now ();
		// At least 20 ms, which fails if the cap was hit, and no more than the wall time that
		// passed plus 2 ms slack for rounding.
		Assert.InRange (t - t0, 20, spin.ElapsedMilliseconds + 2);

		long m2 = MonotonicMillis ();
		long a2 = awake.Now (), r2 = realtime.Now (), s2 = wall.Now (), t2 = thread.Now ();
		long m3 = MonotonicMillis ();
		// The awake clock never goes back and has caught up with the later host reading m2.
		Assert.InRange (a2, Math.Max (a, m2), m3);
		// The realtime clock's advance lies between the host's inner gap and outer gap, with 1 ms
		// slack each way. For example, m0=100, m1=101, m2=130 and m3=131 allow 28 to 32.
		Assert.InRange (r2 - r, m2 - m1 - 1, m3 - m0 + 1);
		// The wall and thread clocks must not go backwards.
		Assert.True (s2 >= s && t2 >= t);

		// Java code calling now() on C# clocks reaches them through the invokers' connectors.
		Assert.Equal (1234L, Vm.Call (Vm.Deref (new FixedClock ().Handle), "now.()J"));
		var counting = Vm.Deref (new CountingClock ().Handle);
		Assert.Equal (1L, Vm.Call (counting, "now.()J"));
		Assert.Equal (2L, Vm.Call (counting, "now.()J"));

		// A Java clock handed to C# as an IClock is wrapped in the part's invoker, which calls the Java clock.
		var java = Vm.New ("com/facebook/common/time/CurrentThreadTimeClock", "()V");
		// Ownership of the new local reference passes to the wrapper.
		var clock = Java.Lang.Object.GetObject<IClock> (Vm.NewLocalRef (java), JniHandleOwnership.TransferLocalRef);
		Assert.Equal ("IClockInvoker", clock.GetType ().Name);
		long before = thread.Now (), now = clock.Now ();
		// Both clocks read the time of the same thread, so the Java reading must fall between two
		// C# readings.
		Assert.InRange (now, before, thread.Now ());
	}

	// A RIFF/WEBP header at the offset whose first chunk is the given one; a VP8X chunk gets the flags byte.
	static byte[] Header (string chunk, int offset = 0, byte flags = 0)
	{
		// The buffer holds 30 bytes after the offset. 22 is the RIFF size, 30 minus the 8-byte
		// RIFF header. 10 is the chunk size. The flags go at the first byte of the chunk payload,
		// and every other byte is zero.
		var b = new byte [offset + 30];
		Encoding.ASCII.GetBytes ("RIFF").CopyTo (b, offset);
		b [offset + 4] = 22;
		Encoding.ASCII.GetBytes ("WEBP" + chunk).CopyTo (b, offset + 8);
		b [offset + 16] = 10;
		b [offset + 20] = flags;
		return b;
	}

	[Fact]
	public void WebpHeaderChecksReadTheChunkAndFlags ()
	{
		var simple = Header ("VP8 ");
		Assert.True (WebpSupportStatus.IsWebpHeader (simple, 0, simple.Length));
		Assert.True (WebpSupportStatus.IsSimpleWebpHeader (simple, 0));
		Assert.False (WebpSupportStatus.IsLosslessWebpHeader (simple, 0));
		Assert.False (WebpSupportStatus.IsExtendedWebpHeader (simple, 0, simple.Length));
		// A simple (VP8 ) image counts as supported exactly when the simple-support flag is set.
		Assert.Equal (WebpSupportStatus.SIsSimpleWebpSupported, WebpSupportStatus.IsWebpSupportedByPlatform (simple, 0, simple.Length));

		var lossless = Header ("VP8L", 5);
		// The length 25 covers the rest of the 30-byte header after offset 5. Read from offset 0,
		// the bytes are zeros followed by a shifted header, so the check fails.
		Assert.True (WebpSupportStatus.IsWebpHeader (lossless, 5, 25));
		Assert.False (WebpSupportStatus.IsWebpHeader (lossless, 0, 30));
		Assert.True (WebpSupportStatus.IsLosslessWebpHeader (lossless, 5));
		Assert.False (WebpSupportStatus.IsSimpleWebpHeader (lossless, 5));
		// A lossless image depends on extended support, not simple support.
		Assert.Equal (WebpSupportStatus.SIsExtendedWebpSupported, WebpSupportStatus.IsWebpSupportedByPlatform (lossless, 5, 25));

		var alpha = Header ("VP8X", 3, 0x10);
		Assert.True (WebpSupportStatus.IsExtendedWebpHeader (alpha, 3, 27));
		Assert.True (WebpSupportStatus.IsExtendedWebpHeaderWithAlpha (alpha, 3));
		Assert.False (WebpSupportStatus.IsAnimatedWebpHeader (alpha, 3));
		Assert.Equal (WebpSupportStatus.SIsExtendedWebpSupported, WebpSupportStatus.IsWebpSupportedByPlatform (alpha, 3, 27));

		var animated = Header ("VP8X", 0, 0x02);
		Assert.True (WebpSupportStatus.IsAnimatedWebpHeader (animated, 0));
		Assert.False (WebpSupportStatus.IsExtendedWebpHeaderWithAlpha (animated, 0));
		// An animated image is not reported as supported by the platform.
		Assert.False (WebpSupportStatus.IsWebpSupportedByPlatform (animated, 0, animated.Length));

		// Too short: fewer header bytes than the checks read, or an array that ends early.
		Assert.False (WebpSupportStatus.IsWebpHeader (simple, 0, 19));
		Assert.False (WebpSupportStatus.IsExtendedWebpHeader (alpha, 3, 20));
		// alpha[3..21] is 18 bytes and ends before the flags byte at index 20. The check must give
		// false instead of throwing.
		var cut = alpha [3..21];
		Assert.False (WebpSupportStatus.IsExtendedWebpHeaderWithAlpha (cut, 0));
		// The first 14 bytes end inside the chunk name at bytes 12 to 15.
		Assert.False (WebpSupportStatus.IsSimpleWebpHeader (simple [..14], 0));

		// Not WebP: a PNG header and a RIFF/WAVE header.
		var png = new byte[] { 0x89, (byte) 'P', (byte) 'N', (byte) 'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte) 'I', (byte) 'H', (byte) 'D', (byte) 'R', 0, 0, 1, 0, 0, 0, 1, 0 };
		Assert.False (WebpSupportStatus.IsWebpHeader (png, 0, png.Length));
		Assert.False (WebpSupportStatus.IsWebpSupportedByPlatform (png, 0, png.Length));
		var wave = Header ("VP8 ");
		// Replacing WEBP with WAVE at byte 8 leaves a valid RIFF header that is not WebP.
		Encoding.ASCII.GetBytes ("WAVE").CopyTo (wave, 8);
		Assert.False (WebpSupportStatus.IsWebpHeader (wave, 0, wave.Length));

		// The stand-in host, a current platform, reads still WebP itself and has no decoder library.
		Assert.True (WebpSupportStatus.SIsSimpleWebpSupported && WebpSupportStatus.SIsExtendedWebpSupported);
		Assert.False (WebpSupportStatus.SIsWebpSupportRequired);
		Assert.Null (WebpSupportStatus.LoadWebpBitmapFactoryIfExists ());
	}

	sealed class Creator : Java.Lang.Object, IBitmapCreator
	{
		/// <summary>
		/// Makes a real bitmap, so Java can read back its width, height and config.
		/// </summary>
		public Bitmap CreateNakedBitmap (int width, int height, Bitmap.Config config) => Bitmap.CreateBitmap (width, height, config);
	}

	sealed class Logger : Java.Lang.Object, IWebpBitmapFactoryWebpErrorLogger
	{
		public readonly StringBuilder Lines = new ();
		/// <summary>
		/// Each entry ends with a newline, so the whole log can be compared as one string.
		/// </summary>
		public void OnWebpErrorLog (string tag, string message) => Lines.Append (tag + ": " + message + "\n");
	}

	// Decodes nothing: makes bitmaps of sizes taken from its input and keeps what it was passed.
	sealed class Factory : Java.Lang.Object, IWebpBitmapFactory
	{
		public IBitmapCreator Creator;
		public IWebpBitmapFactoryWebpErrorLogger Logger;
		public Java.Lang.Object Descriptor, Options;
		public byte[] Read;

		public Bitmap DecodeByteArray (byte[] data, int offset, int length, BitmapFactory.Options options)
		{
			Options = options;
			// The width is the first byte of the range and the height is its last byte. For data
			// {1,7,2,9,1}, offset 1 and length 3, these are data[1]=7 and data[3]=9.
			return Creator.CreateNakedBitmap (data [offset], data [offset + length - 1], Bitmap.Config.Argb8888);
		}

		public Bitmap DecodeFile (string path, BitmapFactory.Options options)
		{
			// Logs through the logger that Java set earlier, then returns no bitmap.
			Logger.OnWebpErrorLog ("decodeFile", "cannot read " + path);
			return null;
		}

		public Bitmap DecodeFileDescriptor (Java.IO.FileDescriptor fd, Rect outPadding, BitmapFactory.Options options)
		{
			Descriptor = fd;
			return null;
		}

		public Bitmap DecodeStream (Stream stream, Rect outPadding, BitmapFactory.Options options)
		{
			var m = new MemoryStream ();
			stream.CopyTo (m);
			Read = m.ToArray ();
			// The size comes from outPadding: Rect(2, 3, 12, 23) gives a width of 10 and a height
			// of 20.
			return Creator.CreateNakedBitmap (outPadding.Width (), outPadding.Height (), Bitmap.Config.Argb8888);
		}

		public void SetBitmapCreator (IBitmapCreator creator) => Creator = creator;
		public void SetWebpErrorLogger (IWebpBitmapFactoryWebpErrorLogger logger) => Logger = logger;
	}

	// What a Java bitmap holds, as Java code reads it.
	static (int, int, object) Of (object bitmap)
		=> ((int) Vm.Call (bitmap, "getWidth.()I"), (int) Vm.Call (bitmap, "getHeight.()I"), Vm.Call (bitmap, "getConfig.()Landroid/graphics/Bitmap$Config;"));

	[Fact]
	public void JavaCodeReachesTheCSharpWebpFactoryInTheStaticField ()
	{
		var factory = new Factory ();
		var creator = new Creator ();
		var logger = new Logger ();
		// The Java enum constants, fetched so that configs can be compared as the same Java
		// objects.
		var argb = Vm.GetStatic (Vm.FindClass ("android/graphics/Bitmap$Config"), "ARGB_8888.Landroid/graphics/Bitmap$Config;");
		var rgb565 = Vm.GetStatic (Vm.FindClass ("android/graphics/Bitmap$Config"), "RGB_565.Landroid/graphics/Bitmap$Config;");
		// The finally block clears the static field, so a failed assertion cannot leave this
		// factory installed.
		try {
			WebpSupportStatus.SWebpBitmapFactory = factory;
			Assert.Same (factory, WebpSupportStatus.SWebpBitmapFactory);

			// The Java side reads the field, hands the factory a creator and a logger, and decodes.
			var java = Vm.GetStatic (Vm.FindClass ("com/facebook/common/webp/WebpSupportStatus"), "sWebpBitmapFactory.Lcom/facebook/common/webp/WebpBitmapFactory;");
			// Java passes Java peers, and the factory receives the very same C# creator and
			// logger.
			Vm.Call (java, "setBitmapCreator.(Lcom/facebook/common/webp/BitmapCreator;)V", Vm.Deref (creator.Handle));
			Vm.Call (java, "setWebpErrorLogger.(Lcom/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger;)V", Vm.Deref (logger.Handle));
			Assert.Same (creator, factory.Creator);
			Assert.Same (logger, factory.Logger);

			var options = Vm.New ("android/graphics/BitmapFactory$Options", "()V");
			var bitmap = Vm.Call (java, "decodeByteArray.([BIILandroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", new byte[] { 1, 7, 2, 9, 1 }, 1, 3, options);
			Assert.Equal ((7, 9, argb), Of (bitmap));
			Assert.Same (options, Vm.Deref (factory.Options.Handle));

			var stream = Vm.New ("java/io/ByteArrayInputStream", "([B)V", new byte[] { 5, 6, 7 });
			var rect = Vm.New ("android/graphics/Rect", "(IIII)V", 2, 3, 12, 23);
			// The options are passed as null, so only the stream and rect matter here.
			bitmap = Vm.Call (java, "decodeStream.(Ljava/io/InputStream;Landroid/graphics/Rect;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", stream, rect, null);
			Assert.Equal (new byte[] { 5, 6, 7 }, factory.Read);
			Assert.Equal ((10, 20, argb), Of (bitmap));

			var fd = Vm.New ("java/io/FileDescriptor", "()V");
			Assert.Null (Vm.Call (java, "decodeFileDescriptor.(Ljava/io/FileDescriptor;Landroid/graphics/Rect;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", fd, null, options));
			Assert.Same (fd, Vm.Deref (factory.Descriptor.Handle));
			// This call adds the first line checked below.
			Assert.Null (Vm.Call (java, "decodeFile.(Ljava/lang/String;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "/sdcard/a.webp", null));

			// The Java side calls the creator and the logger it handed over.
			bitmap = Vm.Call (Vm.Deref (creator.Handle), "createNakedBitmap.(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", 4, 5, rgb565);
			Assert.Equal ((4, 5, rgb565), Of (bitmap));
			Vm.Call (Vm.Deref (logger.Handle), "onWebpErrorLog.(Ljava/lang/String;Ljava/lang/String;)V", "webp", "bad chunk");
			Assert.Equal ("decodeFile: cannot read /sdcard/a.webp\nwebp: bad chunk\n", logger.Lines.ToString ());
		} finally {
			WebpSupportStatus.SWebpBitmapFactory = null;
		}
		// The field reads null again after the finally block.
		Assert.Null (WebpSupportStatus.SWebpBitmapFactory);
	}
}
