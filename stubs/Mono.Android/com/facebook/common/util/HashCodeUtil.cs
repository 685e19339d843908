// Java-side replacement of com.facebook.common.util.HashCodeUtil (piece 3 of stubs/Mono.Android, see
// README.md): folds one to six ints, or the Java hash codes of one to six objects (null counts as 0),
// into one hash.
using JavaVM;

namespace com.facebook.common.util
{
	public class HashCodeUtil
	{
		[JniId ("()V")] public HashCodeUtil () {}

		static int Combine (params int[] values)
		{
			int h = 1;
			foreach (int v in values)
				h = unchecked (31 * h + v);
			return h;
		}

		// An object's own hashCode, called through the VM so that a C# peer's override is reached.
		static int Hash (object o) => o == null ? 0 : (int) Vm.Call (o, "hashCode.()I");

		[JniId ("hashCode.(I)I")] public static int hashCode (int i1) => Combine (i1);
		[JniId ("hashCode.(II)I")] public static int hashCode (int i1, int i2) => Combine (i1, i2);
		[JniId ("hashCode.(III)I")] public static int hashCode (int i1, int i2, int i3) => Combine (i1, i2, i3);
		[JniId ("hashCode.(IIII)I")] public static int hashCode (int i1, int i2, int i3, int i4) => Combine (i1, i2, i3, i4);
		[JniId ("hashCode.(IIIII)I")] public static int hashCode (int i1, int i2, int i3, int i4, int i5) => Combine (i1, i2, i3, i4, i5);
		[JniId ("hashCode.(IIIIII)I")] public static int hashCode (int i1, int i2, int i3, int i4, int i5, int i6) => Combine (i1, i2, i3, i4, i5, i6);

		[JniId ("hashCode.(Ljava/lang/Object;)I")]
		public static int hashCode (object o1) => Combine (Hash (o1));
		[JniId ("hashCode.(Ljava/lang/Object;Ljava/lang/Object;)I")]
		public static int hashCode (object o1, object o2) => Combine (Hash (o1), Hash (o2));
		[JniId ("hashCode.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)I")]
		public static int hashCode (object o1, object o2, object o3) => Combine (Hash (o1), Hash (o2), Hash (o3));
		[JniId ("hashCode.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)I")]
		public static int hashCode (object o1, object o2, object o3, object o4) => Combine (Hash (o1), Hash (o2), Hash (o3), Hash (o4));
		[JniId ("hashCode.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)I")]
		public static int hashCode (object o1, object o2, object o3, object o4, object o5) => Combine (Hash (o1), Hash (o2), Hash (o3), Hash (o4), Hash (o5));
		[JniId ("hashCode.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)I")]
		public static int hashCode (object o1, object o2, object o3, object o4, object o5, object o6) => Combine (Hash (o1), Hash (o2), Hash (o3), Hash (o4), Hash (o5), Hash (o6));
	}
}
