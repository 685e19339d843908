// Java-side replacement of com.facebook.common.internal.Ints (piece 3 of stubs/Mono.Android, see
// README.md): the largest element of an int array.
using JavaVM;

namespace com.facebook.common.@internal
{
	public class Ints
	{
		[JniId ("max.([I)I")]
		public static int max (int[] array)
		{
			if (array.Length == 0)
				throw new java.lang.IllegalArgumentException ("Array must not be empty");
			int m = array [0];
			foreach (int v in array)
				if (v > m)
					m = v;
			return m;
		}
	}
}
