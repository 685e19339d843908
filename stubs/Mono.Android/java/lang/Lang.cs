// Java-side replacements of java.lang classes (piece 3 of stubs/Mono.Android, see README.md): the
// throwables, boxes and enum base that the Java-side code and the VM use.
using System;
using JavaVM;

namespace java.lang
{
	public class Throwable : System.Exception
	{
		readonly string message;
		Throwable cause;

		[JniId ("()V")] public Throwable () {}
		[JniId ("(Ljava/lang/String;)V")] public Throwable (string message) : base (message) { this.message = message; }
		[JniId ("(Ljava/lang/String;Ljava/lang/Throwable;)V")] public Throwable (string message, Throwable cause) : base (message) { this.message = message; this.cause = cause; }
		[JniId ("(Ljava/lang/Throwable;)V")] public Throwable (Throwable cause) : this (cause?.ToString (), cause) {}

		[JniId ("getMessage.()Ljava/lang/String;")] public virtual string getMessage () => message;
		[JniId ("getCause.()Ljava/lang/Throwable;")] public virtual Throwable getCause () => cause;
		/// <summary>
		/// Unlike Java, which throws when a cause is already set or when c is this throwable, this
		/// stub always replaces the cause.
		/// </summary>
		[JniId ("initCause.(Ljava/lang/Throwable;)Ljava/lang/Throwable;")] public Throwable initCause (Throwable c) { cause = c; return this; }
		public override string Message => message ?? "";
		/// <summary>
		/// Java builds this text from getLocalizedMessage, so an override of getMessage shows in
		/// it; this stub reads the message field directly.
		/// </summary>
		public override string ToString () => Vm.ClassOf (this).Name.Replace ('/', '.') + (message == null ? "" : ": " + message);
	}

	public class Exception : Throwable
	{
		[JniId ("()V")] public Exception () {}
		[JniId ("(Ljava/lang/String;)V")] public Exception (string message) : base (message) {}
		[JniId ("(Ljava/lang/String;Ljava/lang/Throwable;)V")] public Exception (string message, Throwable cause) : base (message, cause) {}
	}

	public class RuntimeException : Exception
	{
		public RuntimeException (string message) : base (message) {}
	}

	public class Error : Throwable
	{
		public Error (string message) : base (message) {}
	}

	public class IllegalArgumentException : RuntimeException { public IllegalArgumentException (string message) : base (message) {} }
	public class IllegalStateException : RuntimeException { public IllegalStateException (string message) : base (message) {} }
	public class NullPointerException : RuntimeException { public NullPointerException (string message) : base (message) {} }
	public class ClassCastException : RuntimeException { public ClassCastException (string message) : base (message) {} }
	public class UnsupportedOperationException : RuntimeException { public UnsupportedOperationException (string message) : base (message) {} }
	public class IndexOutOfBoundsException : RuntimeException { public IndexOutOfBoundsException (string message) : base (message) {} }
	public class NumberFormatException : IllegalArgumentException { public NumberFormatException (string message) : base (message) {} }
	public class NoSuchMethodError : Error { public NoSuchMethodError (string message) : base (message) {} }
	public class NoSuchFieldError : Error { public NoSuchFieldError (string message) : base (message) {} }

	public sealed class Integer
	{
		readonly int value;
		[JniId ("(I)V")] public Integer (int value) { this.value = value; }
		[JniId ("intValue.()I")] public int intValue () => value;
		public override int GetHashCode () => value;
		public override bool Equals (object o) => o is Integer i && i.value == value;
		public override string ToString () => value.ToString ();
	}

	public abstract class Enum
	{
		readonly string name;
		readonly int ordinal;
		protected Enum (string name, int ordinal) { this.name = name; this.ordinal = ordinal; }
		[JniId ("name.()Ljava/lang/String;")] public string name_ () => name;
		[JniId ("ordinal.()I")] public int ordinal_ () => ordinal;
		public override string ToString () => name;
	}
}

namespace android.runtime
{
	/// <summary>A managed exception on its way through Java code.</summary>
	public sealed class JavaProxyThrowable : java.lang.Error
	{
		public JavaProxyThrowable (System.Exception managed) : base (managed.Message) { Managed = managed; }
		public System.Exception Managed { get; }
	}
}
