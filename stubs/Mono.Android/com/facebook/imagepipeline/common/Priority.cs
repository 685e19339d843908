// Java-side replacement of com.facebook.imagepipeline.common.Priority (piece 3 of
// stubs/Mono.Android, see README.md): the priority of an image request, an enum LOW < MEDIUM < HIGH.
using JavaVM;

namespace com.facebook.imagepipeline.common
{
	public sealed class Priority : java.lang.Enum
	{
		const string Self = "Lcom/facebook/imagepipeline/common/Priority;";

		[JniId ("LOW." + Self)] public static readonly Priority LOW = new ("LOW", 0);
		[JniId ("MEDIUM." + Self)] public static readonly Priority MEDIUM = new ("MEDIUM", 1);
		[JniId ("HIGH." + Self)] public static readonly Priority HIGH = new ("HIGH", 2);

		Priority (string name, int ordinal) : base (name, ordinal) {}

		[JniId ("values.()[" + Self)]
		public static Priority[] values () => new [] { LOW, MEDIUM, HIGH };

		[JniId ("valueOf.(Ljava/lang/String;)" + Self)]
		public static Priority valueOf (string name)
		{
			if (name == null)
				throw new java.lang.NullPointerException ("Name is null");
			foreach (var p in values ())
				if (p.name_ () == name)
					return p;
			throw new java.lang.IllegalArgumentException ("No enum constant com.facebook.imagepipeline.common.Priority." + name);
		}

		// The higher of two priorities; a null one gives the other.
		[JniId ("getHigherPriority.(" + Self + Self + ")" + Self)]
		public static Priority getHigherPriority (Priority priority1, Priority priority2)
		{
			if (priority1 == null)
				return priority2;
			if (priority2 == null)
				return priority1;
			return (int) Vm.Call (priority1, "ordinal.()I") >= (int) Vm.Call (priority2, "ordinal.()I") ? priority1 : priority2;
		}
	}
}
