// Plain stand-in for the app framework's promise that the sign-in bridge settles (piece 3 of
// stubs/Mono.Android, see README.md): it records how it was settled, for the bridge to read.
using JavaVM;

namespace com.facebook.react.bridge
{
	public class Promise
	{
		[JniId ("()V")] public Promise () {}

		public bool Settled { get; private set; }
		public object Value { get; private set; }
		public string Code { get; private set; }
		public string Message { get; private set; }
		public object Throwable { get; private set; }

		[JniId ("resolve.(Ljava/lang/Object;)V")]
		public void resolve (object value) { Settle (); Value = value; }

		[JniId ("reject.(Ljava/lang/String;Ljava/lang/String;)V")]
		public void reject (string code, string message) { Settle (); Code = code; Message = message; }

		[JniId ("reject.(Ljava/lang/String;Ljava/lang/Throwable;)V")]
		public void reject (string code, object throwable)
		{
			Settle ();
			Code = code;
			Throwable = throwable;
			Message = throwable == null ? null : (string) Vm.Call (throwable, "getMessage.()Ljava/lang/String;");
		}

		void Settle ()
		{
			if (Settled)
				throw new java.lang.IllegalStateException ("The promise is already settled");
			Settled = true;
		}
	}
}
