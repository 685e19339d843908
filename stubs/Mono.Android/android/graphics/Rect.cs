// Java-side replacement of android.graphics.Rect (piece 3 of stubs/Mono.Android, see README.md): a
// rectangle that holds its four edges.
using JavaVM;

namespace android.graphics
{
	public class Rect
	{
		public int left, top, right, bottom;

		[JniId ("(IIII)V")]
		public Rect (int left, int top, int right, int bottom)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}

		[JniId ("width.()I")] public int width () => right - left;
		[JniId ("height.()I")] public int height () => bottom - top;
	}
}
