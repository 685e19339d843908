/*
 * Exercises the bound EncodedImage and Priority types against hand-built image bytes. Small
 * helpers assemble JPEG, PNG, GIF, BMP and WebP headers byte by byte. Wrap turns those bytes into
 * Java-side EncodedImage objects, and the tests then parse metadata, read streams, copy metadata,
 * clone and close them. One subclass checks that Java calls made on an EncodedImage land on C#
 * overrides.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;
using Com.Facebook.Imagepipeline.Common;
using Com.Facebook.Imagepipeline.Image;
using JavaVM;
using Xunit;

public class EncodedImageTests
{
	// The host's part: a Java-side EncodedImage over the bytes, handed to C# as the pipeline would.
	static EncodedImage Wrap (byte[] bytes)
		=> Java.Lang.Object.GetObject<EncodedImage> (Vm.NewLocalRef (Vm.New ("com/facebook/imagepipeline/image/EncodedImage", "([B)V", bytes)), JniHandleOwnership.TransferLocalRef);

	// Bytes from parts: text as Latin-1, an int as one byte, a byte[] as it is.
	static byte[] B (params object[] parts)
		=> parts.SelectMany (p => p switch { string s => s.Select (c => (byte) c), int i => new [] { (byte) i }, byte[] a => a, _ => throw new ArgumentException () }).ToArray ();

	/// <summary>
	/// Little-endian in n bytes: byte i is v shifted right by 8*i and truncated. So Le(0x0112, 2)
	/// gives 0x12, 0x01, and Le(-44, 4) gives the two's-complement bytes of -44.
	/// </summary>
	static byte[] Le (int v, int n) => Enumerable.Range (0, n).Select (i => (byte) (v >> 8 * i)).ToArray ();
	/// <summary>
	/// Big-endian is the same bytes reversed, so Be(300, 2) gives 0x01, 0x2C.
	/// </summary>
	static byte[] Be (int v, int n) => Le (v, n).Reverse ().ToArray ();

	static byte[] Jpeg (int width, int height, byte[] tiff = null)
	{
		// The segment length counts its own two bytes and the six bytes of "Exif\0\0" as well as
		// the TIFF data, hence tiff.Length + 8. Without TIFF data no segment is written, and the
		// expected orientation is 0.
		var exif = tiff == null ? B () : B (0xFF, 0xE1, Be (tiff.Length + 8, 2), "Exif\0\0", tiff);
		// Height is written before width, so Jpeg(400, 300) must parse as width 400 and height
		// 300.
		return B (0xFF, 0xD8, exif, 0xFF, 0xC0, 0, 11, 8, Be (height, 2), Be (width, 2), 1, 1, 0x11, 0, 0xFF, 0xDA, 0, 2, 0x12, 0x34, 0xFF, 0xD9);
	}

	// TIFF data with one IFD holding the Orientation tag, in either byte order.
	static byte[] Tiff (bool le, int orientation)
	{
		// One number writer for the whole block keeps header, entry and value in the byte order
		// that the II or MM mark announces.
		Func<int, int, byte[]> n = le ? Le : Be;
		// The IFD offset 8 points just past the eight-byte header. The entry's two-byte value is
		// padded with two zero bytes to fill its four-byte slot, and a zero next-IFD offset ends
		// the chain.
		return B (le ? "II" : "MM", n (42, 2), n (8, 4), n (1, 2), n (0x0112, 2), n (3, 2), n (1, 4), n (orientation, 2), 0, 0, n (0, 4));
	}

	/// <summary>
	/// The RIFF size counts the four bytes of "WEBP", the eight bytes of chunk name and length, and
	/// the payload.
	/// </summary>
	static byte[] Webp (string chunk, byte[] data) => B ("RIFF", Le (4 + 8 + data.Length, 4), "WEBP", chunk, Le (data.Length, 4), data);

	static readonly byte[] Photo = Jpeg (400, 300, Tiff (false, 6));

	[Fact]
	public void ParsesFormatSizeAndOrientationFromTheBytes ()
	{
		var png = B (0x89, "PNG\r\n", 0x1A, "\n", Be (13, 4), "IHDR", Be (640, 4), Be (480, 4), 8, 2, 0, 0, 0, Be (0, 4), Be (1, 4), "sRGB", 0, Be (0, 4), Be (0, 4), "IEND", Be (0, 4));
		// Each case pairs bytes with an expected format name, width, height, EXIF orientation and
		// rotation. Orientation 6 expects rotation 90 and orientation 8 expects 270. Sizes stored
		// minus one are expected plus one: VP8L packs 6 and 8 into 14-bit fields and expects 7 and
		// 9, while VP8X stores 999 and 1999 in three bytes and expects 1000 and 2000. The BMP
		// height is stored as -44 and expected as 44. Unrecognised bytes give -1 for all four
		// values.
		var cases = new (byte[] bytes, string format, int width, int height, int exif, int rotation)[] {
			(Photo, "JPEG", 400, 300, 6, 90),
			(Jpeg (1, 2, Tiff (true, 8)), "JPEG", 1, 2, 8, 270),
			(Jpeg (1024, 768), "JPEG", 1024, 768, 0, 0),
			(png, "PNG", 640, 480, 0, 0),
			(B ("GIF89a", Le (10, 2), Le (20, 2), 0, 0, 0), "GIF", 10, 20, 0, 0),
			(B ("BM", Le (0, 12), Le (40, 4), Le (33, 4), Le (-44, 4), Le (1, 2)), "BMP", 33, 44, 0, 0),
			(Webp ("VP8 ", B (0, 0, 0, 0x9D, 0x01, 0x2A, Le (100, 2), Le (50, 2))), "WEBP_SIMPLE", 100, 50, 0, 0),
			(Webp ("VP8L", B (0x2F, Le (6 | 8 << 14, 4))), "WEBP_LOSSLESS", 7, 9, 0, 0),
			(Webp ("VP8X", B (0, 0, 0, 0, Le (999, 3), Le (1999, 3))), "WEBP_EXTENDED", 1000, 2000, 0, 0),
			(Webp ("VP8X", B (0x10, 0, 0, 0, Le (1, 3), Le (2, 3))), "WEBP_EXTENDED_WITH_ALPHA", 2, 3, 0, 0),
			(Webp ("VP8X", B (0x02, 0, 0, 0, Le (4, 3), Le (5, 3))), "WEBP_ANIMATED", 5, 6, 0, 0),
			(B ("not an image"), "UNKNOWN", -1, -1, -1, -1),
		};
		foreach (var c in cases) {
			var image = Wrap (c.bytes);
			// Metadata counts as unavailable until ParseMetaData runs, and afterwards only when a
			// format was recognised.
			Assert.False (EncodedImage.IsMetaDataAvailable (image));
			image.ParseMetaData ();
			Assert.Equal (c.format, image.ImageFormat.ToString ());
			Assert.Equal ((c.width, c.height, c.exif, c.rotation), (image.Width, image.Height, image.ExifOrientation, image.RotationAngle));
			Assert.Equal (c.format != "UNKNOWN", EncodedImage.IsMetaDataAvailable (image));
			// Only the PNG, which carries an sRGB chunk, reports a colour space; every other case
			// reports none.
			Assert.Equal (c.bytes == png ? "sRGB IEC61966-2.1" : null, image.ColorSpace?.ToString ());
		}
	}

	[Fact]
	public void ReadsTheBytesAndKeepsWhatItIsTold ()
	{
		var image = Wrap (Photo);
		Assert.Equal ((Photo.Length, 1), (image.Size, image.SampleSize));
		// SetStreamSize overrides the size taken from the bytes, and SampleSize starts at 1 until
		// it is set.
		image.SetStreamSize (5);
		image.SampleSize = 4;
		Assert.Equal ((5, 4), (image.Size, image.SampleSize));

		Assert.Equal ("FFD8FFE1", image.GetFirstBytesAsHexString (4));
		// Asking for more bytes than exist stops at the end, giving two hex digits for each of the
		// image's bytes.
		Assert.Equal (Photo.Length * 2, image.GetFirstBytesAsHexString (10000).Length);
		Assert.True (image.IsCompleteAt (Photo.Length));
		// The JPEG is complete only with its last byte present, while the short GIF counts as
		// complete at 3 bytes.
		Assert.False (image.IsCompleteAt (Photo.Length - 1));
		Assert.True (Wrap (B ("GIF89a", 1, 0, 1, 0)).IsCompleteAt (3));

		var all = new MemoryStream ();
		using (var s = image.InputStream)
			s.CopyTo (all);
		Assert.Equal (Photo, all.ToArray ());
		Assert.Null (image.BytesRange);
		var range = Java.Lang.Object.GetObject<BytesRange> (Vm.NewLocalRef (Vm.New ("com/facebook/imagepipeline/common/BytesRange", "(II)V", 2, 5)), JniHandleOwnership.TransferLocalRef);
		image.BytesRange = range;
		Assert.Same (range, image.BytesRange);
		var part = new MemoryStream ();
		using (var s = image.InputStream)
			s.CopyTo (part);
		// The range 2 to 5 yields Photo[2..6], which is four bytes, so both ends of the range are
		// inclusive.
		Assert.Equal (Photo [2..6], part.ToArray ());

		image.ParseMetaData ();
		image.Width = 40;
		image.Height = 30;
		image.RotationAngle = 180;
		image.ExifOrientation = 3;
		var copy = Wrap (B ("GIF89a", 1, 0, 1, 0));
		// The copy takes format, size, rotation, orientation, sample size and range from the
		// source, replacing what its own GIF bytes would give. The range and format objects are
		// shared, not duplicated.
		copy.CopyMetaDataFrom (image);
		Assert.Equal (("JPEG", 40, 30, 180, 3, 4), (copy.ImageFormat.ToString (), copy.Width, copy.Height, copy.RotationAngle, copy.ExifOrientation, copy.SampleSize));
		Assert.Same (range, copy.BytesRange);
		Assert.Same (image.ImageFormat, copy.ImageFormat);
	}

	[Fact]
	public void ClonesUntilClosedAndTakesNull ()
	{
		var image = Wrap (Photo);
		image.ParseMetaData ();
		// Both the instance form and the static form are checked, and each clone carries the
		// parsed size and rotation.
		var clones = new [] { image.CloneOrNull (), EncodedImage.CloneOrNull (image) };
		foreach (var clone in clones) {
			Assert.NotSame (image, clone);
			Assert.Equal ((400, 300, 90), (clone.Width, clone.Height, clone.RotationAngle));
			Assert.True (clone.IsValid && EncodedImage.InvokeIsValid (clone));
		}

		// Closing the original leaves it invalid, with no stream, size -1 and no further clones.
		// Clones made before stay usable until they are closed themselves.
		image.Close ();
		Assert.False (image.IsValid || EncodedImage.InvokeIsValid (image));
		Assert.Null (image.CloneOrNull ());
		Assert.Null (EncodedImage.CloneOrNull (image));
		Assert.Null (image.InputStream);
		Assert.Equal (-1, image.Size);
		Assert.True (clones [0].IsValid);
		EncodedImage.CloseSafely (clones [1]);
		Assert.False (clones [1].IsValid);

		// Every static helper accepts null: closing does nothing, and the checks answer false or
		// null.
		EncodedImage.CloseSafely (null);
		Assert.False (EncodedImage.InvokeIsValid (null));
		Assert.False (EncodedImage.IsMetaDataAvailable (null));
		Assert.Null (EncodedImage.CloneOrNull (null));
	}

	/// <summary>
	/// Overrides Width, IsValid and Close so the next test can see whether Java-side calls reach C#
	/// code.
	/// </summary>
	class Cropped : EncodedImage
	{
		public bool Closed;
		/// <summary>
		/// Builds the Java object first and hands its local reference to the base constructor,
		/// which takes ownership of it.
		/// </summary>
		public Cropped (byte[] bytes) : base (Vm.NewLocalRef (Vm.New ("com/facebook/imagepipeline/image/EncodedImage", "([B)V", bytes)), JniHandleOwnership.TransferLocalRef) {}
		public override int Width => 77;
		public override bool IsValid => !Closed && base.IsValid;
		public override void Close () { Closed = true; base.Close (); }
	}

	[Fact]
	public void JavaReachesTheOverridesOfASubclass ()
	{
		var image = new Cropped (Photo);
		image.ParseMetaData ();
		var copy = Wrap (B ("GIF89a", 1, 0, 1, 0));
		copy.CopyMetaDataFrom (image);
		// Width 77 comes from the override, while height 300 comes from the parsed bytes.
		Assert.Equal ((77, 300), (copy.Width, copy.Height));
		Assert.Equal (77, EncodedImage.CloneOrNull (image).Width);
		Assert.True (EncodedImage.InvokeIsValid (image));
		// Flipping Closed alone changes what the static InvokeIsValid reports, so that call reads
		// the overridden property.
		image.Closed = true;
		Assert.False (EncodedImage.InvokeIsValid (image));
		image.Closed = false;
		EncodedImage.CloseSafely (image);
		Assert.True (image.Closed);
		Assert.False (image.IsValid);
	}

	[Fact]
	public void PriorityIsAJavaEnum ()
	{
		var (low, medium, high) = (Priority.Low, Priority.Medium, Priority.High);
		// Priority values are single Java enum constants, so repeated reads give the same object.
		Assert.Same (high, Priority.High);
		Assert.Equal ("LOW MEDIUM HIGH", $"{low} {medium} {high}");
		Assert.Equal (new [] { low, medium, high }, Priority.Values ());
		Assert.Same (medium, Priority.ValueOf ("MEDIUM"));
		// The higher of two priorities is returned; a null side loses to any value, and two nulls
		// give null.
		Assert.Same (high, Priority.GetHigherPriority (high, low));
		Assert.Same (medium, Priority.GetHigherPriority (low, medium));
		Assert.Same (low, Priority.GetHigherPriority (null, low));
		Assert.Same (high, Priority.GetHigherPriority (high, null));
		Assert.Null (Priority.GetHigherPriority (null, null));
		// An unknown name or null throws a Java throwable, and for the unknown name the message
		// includes the rejected value.
		Assert.Contains ("URGENT", Assert.ThrowsAny<Java.Lang.Throwable> (() => Priority.ValueOf ("URGENT")).Message);
		Assert.ThrowsAny<Java.Lang.Throwable> (() => Priority.ValueOf (null));
	}
}
