// Java-side replacement of com.facebook.imagepipeline.image.EncodedImage (piece 3 of
// stubs/Mono.Android, see README.md): an encoded image over its bytes, as the image pipeline hands
// it to an app; the ([B)V constructor is the host's way to make one. parseMetaData reads the format,
// width, height, EXIF orientation and (for a PNG) sRGB color space from the bytes' header.
using System;
using android.graphics;
using com.facebook.imageformat;
using com.facebook.imagepipeline.common;
using JavaVM;

namespace com.facebook.imagepipeline.image
{
	public class EncodedImage : java.io.Closeable
	{
		const string Self = "Lcom/facebook/imagepipeline/image/EncodedImage;";
		const int Unknown = -1;

		readonly byte[] bytes;
		bool closed;
		int streamSize = Unknown, sampleSize = 1, width = Unknown, height = Unknown, rotationAngle = Unknown, exifOrientation = Unknown;
		ImageFormat imageFormat = ImageFormat.UNKNOWN;
		BytesRange bytesRange;
		ColorSpace colorSpace;

		[JniId ("([B)V")]
		public EncodedImage (byte[] bytes)
		{
			this.bytes = bytes;
		}

		// The stream size, read lazily from the bytes; unknown once the image is closed.
		[JniId ("getSize.()I")]
		public int getSize ()
		{
			if (closed)
				return Unknown;
			if (streamSize < 0)
				streamSize = bytes.Length;
			return streamSize;
		}

		[JniId ("setStreamSize.(I)V")] public void setStreamSize (int size) => streamSize = size;
		[JniId ("getSampleSize.()I")] public int getSampleSize () => sampleSize;
		[JniId ("setSampleSize.(I)V")] public void setSampleSize (int size) => sampleSize = size;
		[JniId ("getWidth.()I")] public int getWidth () => width;
		[JniId ("setWidth.(I)V")] public void setWidth (int value) => width = value;
		[JniId ("getHeight.()I")] public int getHeight () => height;
		[JniId ("setHeight.(I)V")] public void setHeight (int value) => height = value;
		[JniId ("getRotationAngle.()I")] public int getRotationAngle () => rotationAngle;
		[JniId ("setRotationAngle.(I)V")] public void setRotationAngle (int value) => rotationAngle = value;
		[JniId ("getExifOrientation.()I")] public int getExifOrientation () => exifOrientation;
		[JniId ("setExifOrientation.(I)V")] public void setExifOrientation (int value) => exifOrientation = value;
		[JniId ("getImageFormat.()Lcom/facebook/imageformat/ImageFormat;")] public ImageFormat getImageFormat () => imageFormat;
		[JniId ("setImageFormat.(Lcom/facebook/imageformat/ImageFormat;)V")] public void setImageFormat (ImageFormat value) => imageFormat = value;
		[JniId ("getBytesRange.()Lcom/facebook/imagepipeline/common/BytesRange;")] public BytesRange getBytesRange () => bytesRange;
		[JniId ("setBytesRange.(Lcom/facebook/imagepipeline/common/BytesRange;)V")] public void setBytesRange (BytesRange value) => bytesRange = value;
		[JniId ("getColorSpace.()Landroid/graphics/ColorSpace;")] public ColorSpace getColorSpace () => colorSpace;
		[JniId ("isValid.()Z")] public bool isValid () => !closed;
		[JniId ("close.()V")] public void close () => closed = true;

		// The bytes within the bytes range, if one is set; null once the image is closed.
		[JniId ("getInputStream.()Ljava/io/InputStream;")]
		public java.io.InputStream getInputStream ()
		{
			if (closed)
				return null;
			int from = bytesRange == null ? 0 : Math.Min (bytesRange.from, bytes.Length);
			int end = bytesRange == null ? bytes.Length : (int) Math.Min (bytesRange.to + 1L, bytes.Length);
			return new java.io.ByteArrayInputStream (bytes, from, end - from);
		}

		[JniId ("getFirstBytesAsHexString.(I)Ljava/lang/String;")]
		public string getFirstBytesAsHexString (int length)
		{
			if (closed)
				return null;
			var first = new byte [Math.Clamp (length, 0, bytes.Length)];
			Array.Copy (bytes, first, first.Length);
			return com.facebook.common.util.Hex.encodeHex (first, false);
		}

		// Only a JPEG can be seen to be cut short: its first length bytes must end with the end-of-image marker.
		[JniId ("isCompleteAt.(I)Z")]
		public bool isCompleteAt (int length)
		{
			if ((imageFormat != ImageFormat.UNKNOWN ? imageFormat : FormatOf (bytes)) != ImageFormat.JPEG)
				return true;
			return length >= 2 && length <= bytes.Length && bytes [length - 2] == 0xFF && bytes [length - 1] == 0xD9;
		}

		[JniId ("parseMetaData.()V")]
		public void parseMetaData ()
		{
			if (closed)
				return;
			imageFormat = FormatOf (bytes);
			if (imageFormat == ImageFormat.UNKNOWN)
				return;
			int orientation = 0;
			try {
				(width, height) = imageFormat == ImageFormat.JPEG ? Jpeg (bytes, out orientation) : SizeOf (bytes, imageFormat);
			} catch (IndexOutOfRangeException) {
				width = height = Unknown;
			}
			exifOrientation = orientation;
			rotationAngle = orientation == 3 || orientation == 4 ? 180 : orientation == 6 || orientation == 7 ? 90 : orientation == 5 || orientation == 8 ? 270 : 0;
			colorSpace = imageFormat == ImageFormat.PNG && PngSrgb (bytes) ? ColorSpace.SRGB : null;
		}

		// Copies the meta data that other gives (asked through the VM, so a C# override answers).
		[JniId ("copyMetaDataFrom.(" + Self + ")V")]
		public void copyMetaDataFrom (EncodedImage other)
		{
			imageFormat = (ImageFormat) Vm.Call (other, "getImageFormat.()Lcom/facebook/imageformat/ImageFormat;");
			width = (int) Vm.Call (other, "getWidth.()I");
			height = (int) Vm.Call (other, "getHeight.()I");
			rotationAngle = (int) Vm.Call (other, "getRotationAngle.()I");
			exifOrientation = (int) Vm.Call (other, "getExifOrientation.()I");
			sampleSize = (int) Vm.Call (other, "getSampleSize.()I");
			bytesRange = (BytesRange) Vm.Call (other, "getBytesRange.()Lcom/facebook/imagepipeline/common/BytesRange;");
			colorSpace = (ColorSpace) Vm.Call (other, "getColorSpace.()Landroid/graphics/ColorSpace;");
		}

		// A new image over the same bytes with this one's meta data; null once this one is closed.
		[JniId ("cloneOrNull.()" + Self)]
		public EncodedImage cloneOrNull ()
		{
			if (closed)
				return null;
			var clone = new EncodedImage (bytes);
			clone.streamSize = streamSize;
			clone.copyMetaDataFrom (this);
			return clone;
		}

		[JniId ("cloneOrNull.(" + Self + ")" + Self)]
		public static EncodedImage cloneOrNull (EncodedImage image) => image == null ? null : (EncodedImage) Vm.Call (image, "cloneOrNull.()" + Self);

		[JniId ("closeSafely.(" + Self + ")V")]
		public static void closeSafely (EncodedImage image)
		{
			if (image != null)
				Vm.Call (image, "close.()V");
		}

		[JniId ("isValid.(" + Self + ")Z")]
		public static bool isValid (EncodedImage image) => image != null && (bool) Vm.Call (image, "isValid.()Z");

		[JniId ("isMetaDataAvailable.(" + Self + ")Z")]
		public static bool isMetaDataAvailable (EncodedImage image)
			=> image != null && (int) Vm.Call (image, "getRotationAngle.()I") >= 0
				&& (int) Vm.Call (image, "getWidth.()I") >= 0 && (int) Vm.Call (image, "getHeight.()I") >= 0;

		// ---- headers ----

		static bool Starts (byte[] b, int at, string magic)
		{
			if (at < 0 || b.Length < at + magic.Length)
				return false;
			for (int i = 0; i < magic.Length; i++)
				if (b [at + i] != magic [i])
					return false;
			return true;
		}

		static int Be (byte[] b, int at, int n) { int v = 0; for (int i = 0; i < n; i++) v = v << 8 | b [at + i]; return v; }
		static int Le (byte[] b, int at, int n) { int v = 0; for (int i = n - 1; i >= 0; i--) v = v << 8 | b [at + i]; return v; }

		static ImageFormat FormatOf (byte[] b)
		{
			if (Starts (b, 0, "\u00FF\u00D8\u00FF"))
				return ImageFormat.JPEG;
			if (Starts (b, 0, "\u0089PNG\r\n\u001A\n"))
				return ImageFormat.PNG;
			if (Starts (b, 0, "GIF87a") || Starts (b, 0, "GIF89a"))
				return ImageFormat.GIF;
			if (Starts (b, 0, "BM"))
				return ImageFormat.BMP;
			if (Starts (b, 0, "RIFF") && Starts (b, 8, "WEBP")) {
				if (Starts (b, 12, "VP8 "))
					return ImageFormat.WEBP_SIMPLE;
				if (Starts (b, 12, "VP8L"))
					return ImageFormat.WEBP_LOSSLESS;
				// The VP8X flags: 0x02 animation, 0x10 alpha.
				if (Starts (b, 12, "VP8X") && b.Length > 20)
					return (b [20] & 0x02) != 0 ? ImageFormat.WEBP_ANIMATED : (b [20] & 0x10) != 0 ? ImageFormat.WEBP_EXTENDED_WITH_ALPHA : ImageFormat.WEBP_EXTENDED;
			}
			return ImageFormat.UNKNOWN;
		}

		// Width and height from the header of a known format other than JPEG.
		static (int, int) SizeOf (byte[] b, ImageFormat f)
		{
			if (f == ImageFormat.PNG)
				return (Be (b, 16, 4), Be (b, 20, 4));
			if (f == ImageFormat.GIF)
				return (Le (b, 6, 2), Le (b, 8, 2));
			if (f == ImageFormat.BMP) // a 12-byte core header has 16-bit sizes; a negative height is a top-down bitmap
				return Le (b, 14, 4) == 12 ? (Le (b, 18, 2), Le (b, 20, 2)) : (Le (b, 18, 4), Math.Abs (Le (b, 22, 4)));
			if (f == ImageFormat.WEBP_SIMPLE) // after the 3-byte frame tag and the 3-byte start code, 14-bit sizes
				return (Le (b, 26, 2) & 0x3FFF, Le (b, 28, 2) & 0x3FFF);
			if (f == ImageFormat.WEBP_LOSSLESS) { // after the 0x2F signature, width-1 and height-1 in 14 bits each
				int v = Le (b, 21, 4);
				return (1 + (v & 0x3FFF), 1 + (v >> 14 & 0x3FFF));
			}
			return (1 + Le (b, 24, 3), 1 + Le (b, 27, 3)); // VP8X canvas width-1 and height-1, 24 bits each
		}

		// Walks the JPEG segments up to the scan: the size from the start-of-frame segment, the
		// orientation (0 when none) from an EXIF APP1 segment.
		static (int, int) Jpeg (byte[] b, out int orientation)
		{
			int w = Unknown, h = Unknown;
			orientation = 0;
			for (int i = 2; i + 3 < b.Length && b [i] == 0xFF; ) {
				int m = b [i + 1];
				if (m == 0xFF || m == 0x01 || m >= 0xD0 && m <= 0xD8) { // fill byte, or a marker without a segment
					i += m == 0xFF ? 1 : 2;
					continue;
				}
				if (m == 0xDA || m == 0xD9)
					break;
				if (m >= 0xC0 && m <= 0xCF && m != 0xC4 && m != 0xC8 && m != 0xCC) {
					h = Be (b, i + 5, 2);
					w = Be (b, i + 7, 2);
				} else if (m == 0xE1 && Starts (b, i + 4, "Exif\0\0"))
					orientation = Orientation (b, i + 10);
				i += 2 + Be (b, i + 2, 2);
			}
			return (w, h);
		}

		// The Orientation tag (0x0112) of the first IFD of the TIFF data at t, in its byte order; 0 when absent.
		static int Orientation (byte[] b, int t)
		{
			bool le = Starts (b, t, "II");
			int Get (int at, int n) => le ? Le (b, t + at, n) : Be (b, t + at, n);
			int ifd = Get (4, 4);
			for (int k = 0, n = Get (ifd, 2); k < n; k++)
				if (Get (ifd + 2 + 12 * k, 2) == 0x0112)
					return Get (ifd + 2 + 12 * k + 8, 2);
			return 0;
		}

		// Whether a PNG declares sRGB in a chunk before its image data.
		static bool PngSrgb (byte[] b)
		{
			for (int i = 8; i + 8 <= b.Length && !Starts (b, i + 4, "IDAT"); ) {
				if (Starts (b, i + 4, "sRGB"))
					return true;
				int length = Be (b, i, 4);
				if (length < 0 || length > b.Length)
					break;
				i += 12 + length;
			}
			return false;
		}
	}
}
