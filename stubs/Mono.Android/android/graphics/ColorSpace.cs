// Java-side replacement of android.graphics.ColorSpace (piece 3 of stubs/Mono.Android, see README.md):
// a named color space; only sRGB, the one an image header can declare here.
namespace android.graphics
{
	public class ColorSpace
	{
		public static readonly ColorSpace SRGB = new ("sRGB IEC61966-2.1");
		readonly string name;

		ColorSpace (string name) { this.name = name; }

		public override string ToString () => name;
	}
}
