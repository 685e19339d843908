// Java-side replacement of com.facebook.common.webp.WebpSupportStatus (piece 3 of stubs/Mono.Android,
// see README.md): reads WebP file headers (a RIFF container of type WEBP whose first chunk is "VP8 ",
// "VP8L" or "VP8X") and tells which of them the host's own bitmap decoder reads.
using JavaVM;

namespace com.facebook.common.webp
{
	public class WebpSupportStatus
	{
		// The host's decoder reads simple (lossy) WebP from API level 14 and extended WebP (lossless,
		// alpha, VP8X) from 17; a decoder library is needed where it cannot read every still WebP.
		[JniId ("sIsSimpleWebpSupported.Z")] public static bool sIsSimpleWebpSupported = android.os.Build.VERSION.SDK_INT >= 14;
		[JniId ("sIsExtendedWebpSupported.Z")] public static bool sIsExtendedWebpSupported = android.os.Build.VERSION.SDK_INT >= 17;
		[JniId ("sIsWebpSupportRequired.Z")] public static bool sIsWebpSupportRequired = !(sIsSimpleWebpSupported && sIsExtendedWebpSupported);
		[JniId ("sWebpBitmapFactory.Lcom/facebook/common/webp/WebpBitmapFactory;")] public static object sWebpBitmapFactory;

		// "RIFF", size, "WEBP", then the first chunk's tag at 12 and size at 16; a VP8X chunk's flags at 20.
		const int ChunkTag = 12, Flags = 20, HeaderLength = 20, ExtendedHeaderLength = 21;
		const int AlphaFlag = 0x10, AnimationFlag = 0x02;

		[JniId ("()V")] public WebpSupportStatus () {}

		static bool Matches (byte[] bytes, int offset, string tag)
		{
			if (offset < 0 || offset + tag.Length > bytes.Length)
				return false;
			for (int i = 0; i < tag.Length; i++)
				if (bytes [offset + i] != tag [i])
					return false;
			return true;
		}

		static bool HasFlag (byte[] bytes, int offset, int flag)
			=> Matches (bytes, offset + ChunkTag, "VP8X") && offset + Flags < bytes.Length && (bytes [offset + Flags] & flag) != 0;

		[JniId ("isWebpHeader.([BII)Z")]
		public static bool isWebpHeader (byte[] imageHeaderBytes, int offset, int headerSize)
			=> headerSize >= HeaderLength && Matches (imageHeaderBytes, offset, "RIFF") && Matches (imageHeaderBytes, offset + 8, "WEBP");

		// The chunk checks below read a header that isWebpHeader accepted.
		[JniId ("isSimpleWebpHeader.([BI)Z")]
		public static bool isSimpleWebpHeader (byte[] imageHeaderBytes, int offset) => Matches (imageHeaderBytes, offset + ChunkTag, "VP8 ");

		[JniId ("isLosslessWebpHeader.([BI)Z")]
		public static bool isLosslessWebpHeader (byte[] imageHeaderBytes, int offset) => Matches (imageHeaderBytes, offset + ChunkTag, "VP8L");

		[JniId ("isExtendedWebpHeader.([BII)Z")]
		public static bool isExtendedWebpHeader (byte[] imageHeaderBytes, int offset, int headerSize)
			=> headerSize >= ExtendedHeaderLength && Matches (imageHeaderBytes, offset + ChunkTag, "VP8X");

		[JniId ("isExtendedWebpHeaderWithAlpha.([BI)Z")]
		public static bool isExtendedWebpHeaderWithAlpha (byte[] imageHeaderBytes, int offset) => HasFlag (imageHeaderBytes, offset, AlphaFlag);

		[JniId ("isAnimatedWebpHeader.([BI)Z")]
		public static bool isAnimatedWebpHeader (byte[] imageHeaderBytes, int offset) => HasFlag (imageHeaderBytes, offset, AnimationFlag);

		// The host's bitmap decoder gives one still picture, so it reads no animated WebP.
		[JniId ("isWebpSupportedByPlatform.([BII)Z")]
		public static bool isWebpSupportedByPlatform (byte[] imageHeaderBytes, int offset, int headerSize)
		{
			if (!isWebpHeader (imageHeaderBytes, offset, headerSize))
				return false;
			if (isSimpleWebpHeader (imageHeaderBytes, offset))
				return sIsSimpleWebpSupported;
			if (isLosslessWebpHeader (imageHeaderBytes, offset))
				return sIsExtendedWebpSupported;
			if (isExtendedWebpHeader (imageHeaderBytes, offset, headerSize))
				return sIsExtendedWebpSupported && !isAnimatedWebpHeader (imageHeaderBytes, offset);
			return false;
		}

		// The stand-in host carries no WebP decoder library, so there is no factory to load.
		[JniId ("loadWebpBitmapFactoryIfExists.()Lcom/facebook/common/webp/WebpBitmapFactory;")]
		public static object loadWebpBitmapFactoryIfExists () => null;
	}
}
