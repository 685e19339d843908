// Stand-in for the host's Android.Runtime types (piece 1 of stubs/Mono.Android, see README.md): the
// attributes, JNIEnv, argument values and conversions that the binding code calls, over JavaVM.Vm.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;
using JavaVM;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute (string javaName) { JavaName = javaName; }
		public string JavaName { get; }
	}

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue
	{
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal IntPtr l;
		[FieldOffset (0)] internal byte z;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;

		public JValue (IntPtr value) { this = default; l = value; }
		public JValue (int value) { this = default; i = value; }
		public JValue (long value) { this = default; j = value; }
		public JValue (bool value) { this = default; z = value ? (byte) 1 : (byte) 0; }
		public JValue (float value) { this = default; f = value; }
		public JValue (double value) { this = default; d = value; }
	}

	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv
	{
		public static IntPtr NewString (string text) => Vm.NewLocalRef (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) Vm.Deref (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (value);
			return s;
		}

		public static void DeleteLocalRef (IntPtr handle) => Vm.DeleteRef (handle);
		public static IntPtr NewGlobalRef (IntPtr handle) => Vm.NewGlobalRef (Vm.Deref (handle));
		public static void DeleteGlobalRef (IntPtr handle) => Vm.DeleteRef (handle);
		public static IntPtr GetObjectClass (IntPtr handle) => Vm.NewLocalRef (Vm.ClassOf (Vm.Deref (handle)));
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => Vm.IsInstanceOf (Vm.Deref (obj), (JClass) Vm.Deref (clazz));
		public static string GetClassNameFromInstance (IntPtr handle) => Vm.ClassOf (Vm.Deref (handle))?.Name.Replace ('/', '.');

		/// <summary>
		/// Method ids are entries in the reference table here and are never deleted. The method is
		/// not looked up until it is called, so a wrong name or signature fails only at that point,
		/// whereas JNI's GetMethodID throws NoSuchMethodError at once.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr clazz, string name, string signature)
			=> Vm.NewGlobalRef (new MethodId { Class = (JClass) Vm.Deref (clazz), Id = name + "." + signature });

		// A call through a method id is a virtual Java call: it reaches a C# override or implementation.
		static object Call (IntPtr obj, IntPtr method, JValue* args)
		{
			var id = ((MethodId) Vm.Deref (method)).Id;
			// JValue and JniArgumentValue share one layout.
			var values = Vm.ArgsFromJni (id, (JniArgumentValue*) args);
			var self = Vm.Deref (obj);
			return Vm.Boundary (() => Vm.Invoke (self, id, values, true));
		}

		public static void CallVoidMethod (IntPtr obj, IntPtr method) => Call (obj, method, null);
		public static void CallVoidMethod (IntPtr obj, IntPtr method, JValue* args) => Call (obj, method, args);
		public static IntPtr CallObjectMethod (IntPtr obj, IntPtr method) => Vm.NewLocalRef (Call (obj, method, null));
		public static IntPtr CallObjectMethod (IntPtr obj, IntPtr method, JValue* args) => Vm.NewLocalRef (Call (obj, method, args));
		public static bool CallBooleanMethod (IntPtr obj, IntPtr method) => (bool) Call (obj, method, null);
		public static bool CallBooleanMethod (IntPtr obj, IntPtr method, JValue* args) => (bool) Call (obj, method, args);
		public static sbyte CallByteMethod (IntPtr obj, IntPtr method, JValue* args) => Convert.ToSByte (Call (obj, method, args));
		public static int CallIntMethod (IntPtr obj, IntPtr method) => Convert.ToInt32 (Call (obj, method, null));
		public static int CallIntMethod (IntPtr obj, IntPtr method, JValue* args) => Convert.ToInt32 (Call (obj, method, args));
		public static long CallLongMethod (IntPtr obj, IntPtr method) => Convert.ToInt64 (Call (obj, method, null));
		public static long CallLongMethod (IntPtr obj, IntPtr method, JValue* args) => Convert.ToInt64 (Call (obj, method, args));
		public static float CallFloatMethod (IntPtr obj, IntPtr method) => Convert.ToSingle (Call (obj, method, null));
		public static double CallDoubleMethod (IntPtr obj, IntPtr method) => Convert.ToDouble (Call (obj, method, null));

		public static IntPtr ToLocalJniHandle (IJavaObject value)
			=> value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : Vm.NewLocalRef (Vm.Deref (value.Handle));

		public static IntPtr NewArray (byte[] array) => array == null ? IntPtr.Zero : Vm.NewLocalRef (array.Clone ());
		public static IntPtr NewArray (int[] array) => array == null ? IntPtr.Zero : Vm.NewLocalRef (array.Clone ());
		public static IntPtr NewArray (long[] array) => array == null ? IntPtr.Zero : Vm.NewLocalRef (array.Clone ());

		public static IntPtr NewArray<T> (T[] array)
			=> array == null ? IntPtr.Zero : Vm.NewLocalRef (array.Select (e => Vm.ToJava (e)).ToArray ());

		public static void CopyArray (IntPtr src, byte[] dest) => Array.Copy ((Array) Vm.Deref (src), dest, dest.Length);
		public static void CopyArray (IntPtr src, int[] dest) => Array.Copy ((Array) Vm.Deref (src), dest, dest.Length);
		public static void CopyArray (IntPtr src, long[] dest) => Array.Copy ((Array) Vm.Deref (src), dest, dest.Length);

		public static void CopyArray (byte[] src, IntPtr dest) => Array.Copy (src, (Array) Vm.Deref (dest), src.Length);

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			var java = (object[]) Vm.Deref (src);
			for (int i = 0; i < dest.Length; i++) {
				var current = dest [i] is IJavaObject p && p.Handle != IntPtr.Zero ? Vm.Deref (p.Handle) : null;
				if (!ReferenceEquals (current, java [i]))
					dest [i] = (T) ToManaged (java [i], typeof (T));
			}
		}

		public static Array GetArray (IntPtr array, JniHandleOwnership transfer, Type elementType)
		{
			if (array == IntPtr.Zero)
				return null;
			var java = (Array) Vm.Deref (array);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (array);
			var r = Array.CreateInstance (elementType, java.Length);
			for (int i = 0; i < java.Length; i++)
				r.SetValue (ToManaged (java.GetValue (i), elementType), i);
			return r;
		}

		static object ToManaged (object java, Type t)
		{
			if (java == null || t.IsInstanceOfType (java))
				return java;
			if (t.IsPrimitive)
				return System.Convert.ChangeType (java, t);
			return Vm.GetObject (Vm.NewLocalRef (java), JniHandleOwnership.TransferLocalRef, t);
		}
	}

	// Managed collections copied into Java ones, and a Java map read as an IDictionary.
	public static class JavaList
	{
		public static IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			var list = new java.util.ArrayList ();
			foreach (var e in items)
				list.add (Vm.ToJava (e));
			return Vm.NewLocalRef (list);
		}
	}

	public static class JavaSet
	{
		public static IntPtr ToLocalJniHandle (ICollection items)
		{
			if (items == null)
				return IntPtr.Zero;
			var set = new java.util.HashSet ();
			foreach (var e in items)
				set.add (Vm.ToJava (e));
			return Vm.NewLocalRef (set);
		}
	}

	public sealed class JavaDictionary : IDictionary
	{
		readonly object map;
		JavaDictionary (object map) { this.map = map; }

		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var map = new java.util.HashMap ();
			foreach (DictionaryEntry e in dictionary)
				map.put (Vm.ToJava (e.Key), Vm.ToJava (e.Value));
			return Vm.NewLocalRef (map);
		}

		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var map = Vm.Deref (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (handle);
			return new JavaDictionary (map);
		}

		object Call (string id, params object[] args) => Vm.Boundary (() => Vm.Call (map, id, args));

		public object this [object key] {
			get => Vm.FromJava (Call ("get.(Ljava/lang/Object;)Ljava/lang/Object;", Vm.ToJava (key)));
			set => Call ("put.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", Vm.ToJava (key), Vm.ToJava (value));
		}

		public ICollection Keys {
			get {
				var keys = Call ("keySet.()Ljava/util/Set;");
				return ((object[]) Vm.Boundary (() => Vm.Call (keys, "toArray.()[Ljava/lang/Object;"))).Select (Vm.FromJava).ToList ();
			}
		}
		public ICollection Values => Keys.Cast<object> ().Select (k => this [k]).ToList ();
		public int Count => (int) Call ("size.()I");
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void Add (object key, object value) => this [key] = value;
		public void Clear () => Call ("clear.()V");
		public bool Contains (object key) => (bool) Call ("containsKey.(Ljava/lang/Object;)Z", Vm.ToJava (key));
		public void Remove (object key) => Call ("remove.(Ljava/lang/Object;)Ljava/lang/Object;", Vm.ToJava (key));
		public void CopyTo (Array array, int index) => Keys.Cast<object> ().Select (k => new DictionaryEntry (k, this [k])).ToArray ().CopyTo (array, index);
		public IDictionaryEnumerator GetEnumerator () => Keys.Cast<object> ().ToDictionary (k => k, k => this [k]).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	// Java streams over managed streams, and managed streams over Java streams.
	public static class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value) => value == null ? IntPtr.Zero : Vm.NewLocalRef (new android.runtime.InputStreamAdapter (value));
	}

	public static class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value) => value == null ? IntPtr.Zero : Vm.NewLocalRef (new android.runtime.OutputStreamAdapter (value));
	}

	// A managed Stream over a Java stream, which it closes when disposed.
	public abstract class JavaStreamInvoker : Stream
	{
		protected readonly object stream;
		protected JavaStreamInvoker (object stream) { this.stream = stream; }

		// The Java stream of a handle: the managed Stream itself where it is an adapter's.
		protected static object Take (IntPtr handle, JniHandleOwnership transfer)
		{
			var s = Vm.Deref (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (handle);
			return s switch {
				android.runtime.InputStreamAdapter a => a.Stream,
				android.runtime.OutputStreamAdapter a => a.Stream,
				_ => s,
			};
		}

		protected override void Dispose (bool disposing)
		{
			if (disposing)
				Vm.Boundary (() => Vm.Call (stream, "close.()V"));
			base.Dispose (disposing);
		}

		public override bool CanSeek => false;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
	}

	public sealed class InputStreamInvoker : JavaStreamInvoker
	{
		InputStreamInvoker (object stream) : base (stream) {}

		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : Take (handle, transfer) is var s && s is Stream managed ? managed : new InputStreamInvoker (s);

		public override int Read (byte[] buffer, int offset, int count)
		{
			var java = new byte [count];
			int n = (int) Vm.Boundary (() => Vm.Call (stream, "read.([BII)I", java, 0, count));
			if (n <= 0)
				return 0;
			Array.Copy (java, 0, buffer, offset, n);
			return n;
		}

		public override bool CanRead => true;
		public override bool CanWrite => false;
		public override void Flush () {}
		public override void Write (byte[] buffer, int offset, int count) => throw new NotSupportedException ();
	}

	public sealed class OutputStreamInvoker : JavaStreamInvoker
	{
		OutputStreamInvoker (object stream) : base (stream) {}

		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : Take (handle, transfer) is var s && s is Stream managed ? managed : new OutputStreamInvoker (s);

		public override void Write (byte[] buffer, int offset, int count)
		{
			var java = new byte [count];
			Array.Copy (buffer, offset, java, 0, count);
			Vm.Boundary (() => Vm.Call (stream, "write.([BII)V", java, 0, count));
		}

		public override void Flush () => Vm.Boundary (() => Vm.Call (stream, "flush.()V"));

		public override bool CanRead => false;
		public override bool CanWrite => true;
		public override int Read (byte[] buffer, int offset, int count) => throw new NotSupportedException ();
	}
}
