// Java-side replacement of android.graphics.Bitmap and Bitmap.Config (piece 3 of stubs/Mono.Android,
// see README.md): a plain bitmap that holds its size and pixel configuration, with no pixels behind it.
using JavaVM;

namespace android.graphics
{
	public sealed class Bitmap
	{
		readonly int width, height;
		readonly Config config;

		Bitmap (int width, int height, Config config)
		{
			this.width = width;
			this.height = height;
			this.config = config;
		}

		/// <summary>
		/// Unlike Android, which throws IllegalArgumentException when width or height is zero or
		/// less, this stub takes any size and backs it with no pixels.
		/// </summary>
		[JniId ("createBitmap.(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;")]
		public static Bitmap createBitmap (int width, int height, Config config) => new Bitmap (width, height, config);

		[JniId ("getWidth.()I")] public int getWidth () => width;
		[JniId ("getHeight.()I")] public int getHeight () => height;
		[JniId ("getConfig.()Landroid/graphics/Bitmap$Config;")] public Config getConfig () => config;

		public sealed class Config : java.lang.Enum
		{
			[JniId ("ALPHA_8.Landroid/graphics/Bitmap$Config;")] public static readonly Config ALPHA_8 = new ("ALPHA_8", 0);
			[JniId ("RGB_565.Landroid/graphics/Bitmap$Config;")] public static readonly Config RGB_565 = new ("RGB_565", 1);
			[JniId ("ARGB_4444.Landroid/graphics/Bitmap$Config;")] public static readonly Config ARGB_4444 = new ("ARGB_4444", 2);
			[JniId ("ARGB_8888.Landroid/graphics/Bitmap$Config;")] public static readonly Config ARGB_8888 = new ("ARGB_8888", 3);

			Config (string name, int ordinal) : base (name, ordinal) {}
		}
	}
}
