// Stand-in for the Java VM of the Android host (piece 2 of stubs/Mono.Android, see README.md): a small
// in-process VM. A Java object is a C# object (java.lang.String is string, an array is a C# array,
// anything else an instance of a Java-side class: a C# type in a lowercase namespace that mirrors its
// Java package). Handles are keys in one reference table; members are found by the JNI ids they carry.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.Runtime;
using Java.Interop;

namespace JavaVM
{
	/// <summary>The JNI id of a Java-side method ("name.(sig)ret"), constructor ("(sig)V") or field ("NAME.type").</summary>
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
	public sealed class JniIdAttribute : Attribute
	{
		public JniIdAttribute (string id) { Id = id; }
		public string Id { get; }
	}

	/// <summary>A Java class: its name, the Java-side type that implements it (if any), its superclass and interfaces.</summary>
	public sealed class JClass
	{
		internal JClass (string name, Type type, JClass super, IEnumerable<string> interfaces)
		{
			Name = name;
			Type = type;
			Super = super;
			Interfaces = new HashSet<string> (interfaces);
			if (super != null)
				Interfaces.UnionWith (super.Interfaces);
		}

		public string Name { get; }
		public Type Type { get; }
		public JClass Super { get; }
		public HashSet<string> Interfaces { get; }

		public bool IsAssignableTo (JClass other)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Name == other.Name)
					return true;
			return Interfaces.Contains (other.Name) || other.Name == "java/lang/Object";
		}

		public override string ToString () => "class " + Name.Replace ('/', '.');
	}

	/// <summary>A Java object whose class has no Java-side type of its own: the Java half of a C# class that implements bound interfaces.</summary>
	public sealed class ManagedPeerObject
	{
		internal ManagedPeerObject (JClass cls) { Class = cls; }
		public JClass Class { get; }
	}

	/// <summary>A JNI method id: a (class, name, signature).</summary>
	sealed class MethodId
	{
		public JClass Class; public string Id;
	}

	public static class Vm
	{
		static readonly ConcurrentDictionary<IntPtr, object> refs = new ();
		static long nextRef = 0x1000;
		static readonly object Null = new ();
		static readonly ConditionalWeakTable<object, IJavaPeerable> peers = new ();
		static readonly ConcurrentDictionary<string, JClass> classes = new ();
		static readonly ConcurrentDictionary<string, List<Type>> managedTypes = new ();
		static readonly ConcurrentDictionary<(Type, string), MemberInfo> members = new ();
		static readonly ConcurrentDictionary<(Type, string), Delegate> overrides = new ();
		static readonly HashSet<Assembly> scanned = new ();
		internal static readonly IntPtr JniEnv = new IntPtr (1);

		[ModuleInitializer]
		internal static void Start ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (_, e) => Scan (e.LoadedAssembly);
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				Scan (a);
		}

		// The host loads a part: index its bound types and call its __TypeRegistrations.RegisterPackages.
		static void Scan (Assembly a)
		{
			lock (scanned) {
				if (a.IsDynamic || !scanned.Add (a))
					return;
			}
			if (a != typeof (Vm).Assembly && !a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android"))
				return;
			Type[] types;
			try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
			foreach (var t in types) {
				if (t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
					managedTypes.GetOrAdd (r.Name, _ => new List<Type> ()).Add (t);
			}
			a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke (null, null);
		}

		// ---- references ----

		public static IntPtr NewLocalRef (object o) => NewRef (o);
		/// <summary>
		/// Local and global references are the same kind of entry here, and only DeleteRef frees
		/// either one, unlike JNI, where a local reference ends with the native call that made it.
		/// </summary>
		public static IntPtr NewGlobalRef (object o) => NewRef (o);

		static IntPtr NewRef (object o)
		{
			if (o == null)
				return IntPtr.Zero;
			var h = new IntPtr (Interlocked.Increment (ref nextRef));
			refs [h] = o;
			return h;
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (!refs.TryGetValue (handle, out var o))
				throw new InvalidOperationException ($"JNI ERROR: use of deleted or invalid reference 0x{handle:x}");
			return o;
		}

		public static void DeleteRef (IntPtr handle)
		{
			// Deleting a handle twice, or one that was never made, does nothing here, whereas JNI
			// treats it as an error.
			if (handle != IntPtr.Zero)
				refs.TryRemove (handle, out _);
		}

		// ---- classes ----

		public static JClass FindClass (string name)
		{
			// Every name gets a class here, even one with no Java-side type, which gets
			// java/lang/Object as its superclass, whereas JNI's FindClass throws
			// NoClassDefFoundError for a class it cannot load.
			return classes.GetOrAdd (name, n => {
				var type = n == "java/lang/String" ? typeof (string) : JavaSideType (n);
				if (type == null || type == typeof (string))
					return new JClass (n, type, n == "java/lang/Object" ? null : FindClass ("java/lang/Object"), Array.Empty<string> ());
				var b = type.BaseType;
				var super = type.IsInterface ? null : FindClass (b != null && IsJavaSide (b) ? JavaName (b) : "java/lang/Object");
				return new JClass (n, type, n == "java/lang/Object" ? null : super, type.GetInterfaces ().Where (IsJavaSide).Select (JavaName));
			});
		}

		static Type JavaSideType (string name)
		{
			if (name.StartsWith ("[", StringComparison.Ordinal))
				return null;
			var full = name.Replace ('/', '.').Replace ('$', '+');
			return typeof (Vm).Assembly.GetType (full);
		}

		static bool IsJavaSide (Type t) => t.Namespace != null && char.IsLower (t.Namespace [0]) && t != typeof (ManagedPeerObject);

		public static string JavaName (Type t)
		{
			if (t.IsNested)
				return JavaName (t.DeclaringType) + "$" + t.Name;
			return (t.Namespace + "." + t.Name).Replace ('.', '/');
		}

		public static JClass ClassOf (object o)
		{
			switch (o) {
			case null: return null;
			case string: return FindClass ("java/lang/String");
			case ManagedPeerObject p: return p.Class;
			case JClass: return FindClass ("java/lang/Class");
			// Array classes here have java/lang/Object as their superclass and no interfaces, so,
			// unlike in Java, an array is not an instance of Cloneable or Serializable. Both
			// byte[] and sbyte[] report [B.
			case byte[]: case sbyte[]: return FindClass ("[B");
			case int[]: return FindClass ("[I");
			case long[]: return FindClass ("[J");
			case bool[]: return FindClass ("[Z");
			case double[]: return FindClass ("[D");
			case float[]: return FindClass ("[F");
			case char[]: return FindClass ("[C");
			case short[]: return FindClass ("[S");
			// Every reference array, string[] included through array covariance, reports
			// [Ljava/lang/Object; here, whereas a Java array keeps its element class, such as
			// [Ljava/lang/String;.
			case object[]: return FindClass ("[Ljava/lang/Object;");
			}
			return FindClass (JavaName (o.GetType ()));
		}

		public static bool IsInstanceOf (object o, JClass cls) => o != null && ClassOf (o).IsAssignableTo (cls);

		// ---- objects ----

		// A new, not yet constructed object of a class. A class with no concrete Java-side type (an
		// abstract class whose abstract members a C# subclass implements) gets a ManagedPeerObject.
		internal static object Allocate (JClass cls)
		{
			if (cls.Type == null || cls.Type.IsAbstract)
				return new ManagedPeerObject (new JClass (cls.Name + "$$Managed", null, cls, Array.Empty<string> ()));
			return RuntimeHelpers.GetUninitializedObject (cls.Type);
		}

		internal static void Construct (object o, JClass cls, string signature, object[] args)
		{
			if (o is ManagedPeerObject)
				return;
			var ctor = (ConstructorInfo) Find (o.GetType (), signature, BindingFlags.Instance, true)
				?? throw new java.lang.NoSuchMethodError (cls.Name + ".<init>" + signature);
			ctor.Invoke (o, BindingFlags.DoNotWrapExceptions, null, Fit (ctor, args), null);
		}

		/// <summary>Makes a Java object of a Java-side class with the constructor of that signature, as Java code would.</summary>
		public static object New (string className, string signature, params object[] args)
		{
			var cls = FindClass (className);
			var o = Allocate (cls);
			Construct (o, cls, signature, args);
			return o;
		}

		/// <summary>A Java object for a C# class that derives from Java.Lang.Object: it implements the bound interfaces of the class.</summary>
		internal static object NewManagedPeerObject (Type managed)
		{
			Type bound = managed;
			while (bound != null && bound.GetCustomAttribute<RegisterAttribute> (false) == null)
				bound = bound.BaseType;
			var super = FindClass (bound?.GetCustomAttribute<RegisterAttribute> (false).Name ?? "java/lang/Object");
			var interfaces = managed.GetInterfaces ()
				.Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name).Where (n => n != null);
			if (super.Type != null && !super.Type.IsAbstract && !interfaces.Except (super.Interfaces).Any ())
				return Allocate (super);
			return new ManagedPeerObject (new JClass (managed.FullName.Replace ('.', '/'), null, super, interfaces));
		}

		// ---- members ----

		static MemberInfo Find (Type type, string id, BindingFlags kind, bool constructor = false)
		{
			return members.GetOrAdd ((type, (constructor ? "<init>" : kind.ToString ()) + id), _ => {
				var flags = BindingFlags.Public | BindingFlags.NonPublic | kind;
				IEnumerable<MemberInfo> candidates = constructor
					? type.GetConstructors (flags)
					: type.GetMethods (flags | BindingFlags.FlattenHierarchy).Cast<MemberInfo> ()
						.Concat (type.GetFields (flags | BindingFlags.FlattenHierarchy))
						.Concat (type.GetProperties (flags | BindingFlags.FlattenHierarchy));
				if (!constructor && kind == BindingFlags.Instance)
					candidates = candidates.Concat (type.GetInterfaces ().SelectMany (i => i.GetMethods ()));
				if (!constructor && kind == BindingFlags.Static)
					for (var b = type.BaseType; b != null; b = b.BaseType)
						candidates = candidates.Concat (b.GetMethods (flags | BindingFlags.DeclaredOnly));
				return candidates.FirstOrDefault (m => m.GetCustomAttributes<JniIdAttribute> ().Any (a => a.Id == id));
			});
		}

		static object[] Fit (MethodBase m, object[] args)
		{
			var ps = m.GetParameters ();
			if (ps.Length != args.Length)
				throw new ArgumentException ($"{m.Name}: {args.Length} arguments for {ps.Length} parameters");
			var r = new object [args.Length];
			for (int i = 0; i < args.Length; i++)
				r [i] = Coerce (args [i], ps [i].ParameterType);
			return r;
		}

		static object Coerce (object v, Type t)
		{
			if (v == null || t.IsInstanceOfType (v))
				return v;
			if (t.IsPrimitive)
				return t == typeof (bool) ? Convert.ToBoolean (v) : t == typeof (char) ? (char) Convert.ToInt32 (v) : Convert.ChangeType (v, t);
			throw new java.lang.ClassCastException (ClassOf (v).Name.Replace ('/', '.') + " cannot be cast to " + t.FullName);
		}

		/// <summary>
		/// Calls a method by JNI id. With <paramref name="managedFirst"/> (a call that Java code makes) a C#
		/// override or implementation in the object's managed peer is reached through its connector;
		/// without it (a call from a binding's InvokeVirtual…) the Java method of the object's class runs.
		/// </summary>
		public static object Invoke (object self, string id, object[] args, bool managedFirst)
		{
			if (self == null)
				throw new java.lang.NullPointerException ("Attempt to invoke " + id + " on a null object reference");
			if (managedFirst && peers.TryGetValue (self, out var peer) && Override (peer.GetType (), id) is Delegate d)
				return CallManaged (d, self, id, args);
			var cls = ClassOf (self);
			if (cls.Type != null && cls.Type != typeof (string) && Find (cls.Type, id, BindingFlags.Instance) is MemberInfo m)
				return Run (m, self, args);
			return Universal (self, id, args);
		}

		/// <summary>A call that Java code makes on an object it was handed.</summary>
		public static object Call (object self, string id, params object[] args) => Invoke (self, id, args, true);

		public static T Call<T> (object self, string id, params object[] args) => (T) Invoke (self, id, args, true);

		public static object InvokeStatic (JClass cls, string id, object[] args)
		{
			var m = cls.Type == null ? null : Find (cls.Type, id, BindingFlags.Static);
			if (m == null)
				throw new java.lang.NoSuchMethodError (cls.Name + "." + id);
			return Run (m, null, args);
		}

		public static object CallStatic (string className, string id, params object[] args) => InvokeStatic (FindClass (className), id, args);

		public static object GetStatic (JClass cls, string id)
		{
			switch (cls.Type == null ? null : Find (cls.Type, id, BindingFlags.Static)) {
			case FieldInfo f: return f.GetValue (null);
			case PropertyInfo p: return p.GetValue (null);
			default: throw new java.lang.NoSuchFieldError (cls.Name + "." + id);
			}
		}

		public static void SetStatic (JClass cls, string id, object value)
		{
			switch (cls.Type == null ? null : Find (cls.Type, id, BindingFlags.Static)) {
			case FieldInfo f: f.SetValue (null, Coerce (value, f.FieldType)); break;
			case PropertyInfo p: p.SetValue (null, Coerce (value, p.PropertyType)); break;
			default: throw new java.lang.NoSuchFieldError (cls.Name + "." + id);
			}
		}

		static object Run (MemberInfo m, object self, object[] args)
		{
			try {
				return RunMember (m, self, args);
			} catch (NullReferenceException e) {
				throw new java.lang.NullPointerException (e.Message);
			} catch (IndexOutOfRangeException e) {
				throw new java.lang.IndexOutOfBoundsException (e.Message);
			}
		}

		static object RunMember (MemberInfo m, object self, object[] args)
		{
			switch (m) {
			case MethodInfo mi:
				return mi.Invoke (self, BindingFlags.DoNotWrapExceptions, null, Fit (mi, args), null);
			case FieldInfo fi:
				return fi.GetValue (self);
			case PropertyInfo pi:
				return pi.GetValue (self);
			}
			return null;
		}

		// The methods of java.lang.Object, for every object.
		static object Universal (object self, string id, object[] args)
		{
			// Only these four java.lang.Object methods are answered here. Other methods that Java
			// gives every object, such as wait or notify, throw NoSuchMethodError.
			switch (id) {
			case "toString.()Ljava/lang/String;": return JavaToString (self);
			case "hashCode.()I": return HashCode (self);
			case "equals.(Ljava/lang/Object;)Z": return JavaEquals (self, args [0]);
			case "getClass.()Ljava/lang/Class;": return ClassOf (self);
			}
			throw new java.lang.NoSuchMethodError (ClassOf (self).Name + "." + id);
		}

		public static string JavaToString (object o)
		{
			if (o is string s)
				return s;
			if (o is JClass || o is ManagedPeerObject || o is Array || o.GetType ().GetMethod ("ToString", Type.EmptyTypes).DeclaringType == typeof (object))
				return ClassOf (o).Name.Replace ('/', '.') + "@" + HashCode (o).ToString ("x");
			return o.ToString ();
		}

		public static int HashCode (object o)
		{
			if (o == null)
				return 0;
			if (o is string s) {
				int h = 0;
				foreach (char c in s)
					h = unchecked (31 * h + c);
				return h;
			}
			if (o is JClass || o is ManagedPeerObject || o is Array || o.GetType ().GetMethod ("GetHashCode", Type.EmptyTypes).DeclaringType == typeof (object))
				return RuntimeHelpers.GetHashCode (o);
			return o.GetHashCode ();
		}

		public static bool JavaEquals (object a, object b) => a is string s ? s.Equals (b) : a is Array || a is ManagedPeerObject ? ReferenceEquals (a, b) : a.Equals (b);

		/// <summary>Java's equality, for Java-side collections.</summary>
		public sealed class JavaComparer : IEqualityComparer<object>
		{
			public static readonly JavaComparer Instance = new ();
			public new bool Equals (object a, object b) => a == null ? b == null : b != null && JavaEquals (a, b);
			public int GetHashCode (object o) => HashCode (o);
		}

		// ---- managed peers ----

		// One peer per Java object: a C# class's own peer is never displaced by a wrapper.
		internal static void Register (object o, IJavaPeerable peer)
		{
			if (!peers.TryGetValue (o, out var p) || IsBound (p.GetType ()) || p.PeerReference.Handle == IntPtr.Zero)
				peers.AddOrUpdate (o, peer);
		}

		internal static void Unregister (object o, IJavaPeerable peer)
		{
			if (peers.TryGetValue (o, out var p) && ReferenceEquals (p, peer))
				peers.Remove (o);
		}

		internal static IJavaPeerable PeerOf (object o) => o != null && peers.TryGetValue (o, out var p) ? p : null;

		static bool IsBound (Type t) => t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;

		/// <summary>The n_… marshaller that a C# class's override or implementation of a bound member is reached by.</summary>
		static Delegate Override (Type peerType, string id)
		{
			return overrides.GetOrAdd ((peerType, id), key => {
				if (IsBound (peerType))
					return null;
				foreach (var (member, declaring) in RegisteredMembers (peerType)) {
					var r = RegisterOf (member);
					if (r == null || string.IsNullOrEmpty (r.Connector) || r.Name + "." + r.Signature != id)
						continue;
					if (declaring.IsInterface) {
						var map = peerType.GetInterfaceMap (declaring);
						if (IsBound (map.TargetMethods [Array.IndexOf (map.InterfaceMethods, member)].DeclaringType))
							continue;
					} else {
						var impl = peerType.GetMethod (member.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
							null, ((MethodInfo) member).GetParameters ().Select (p => p.ParameterType).ToArray (), null);
						if (impl == null || IsBound (impl.DeclaringType) || impl.GetBaseDefinition () != ((MethodInfo) member).GetBaseDefinition ())
							continue;
					}
					return Connector (declaring, r.Connector);
				}
				return null;
			});
		}

		// Members of bound classes above the peer's type, and of bound interfaces it implements.
		static IEnumerable<(MethodInfo, Type)> RegisteredMembers (Type peerType)
		{
			for (var t = peerType.BaseType; t != null; t = t.BaseType)
				if (IsBound (t))
					foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
						if (m.IsVirtual)
							yield return (m, t);
			foreach (var i in peerType.GetInterfaces ())
				if (i.GetCustomAttribute<RegisterAttribute> (false) != null)
					foreach (var m in i.GetMethods ())
						yield return (m, i);
		}

		static RegisterAttribute RegisterOf (MethodInfo m)
		{
			if (m.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
				return r;
			if (m.IsSpecialName) {
				var p = m.DeclaringType.GetProperties (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
					.FirstOrDefault (p => p.GetMethod == m || p.SetMethod == m);
				if (p != null && p.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute pr && (p.GetMethod == m || p.GetMethod == null))
					return pr;
			}
			return null;
		}

		// "GetXHandler" on the declaring type, or "GetXHandler:Namespace.Type, Assembly".
		static Delegate Connector (Type declaring, string connector)
		{
			var parts = connector.Split (':', 2);
			var type = parts.Length == 1 ? declaring : Type.GetType (parts [1].Replace ('/', '+'), true);
			var handler = type.GetMethod (parts [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, Type.EmptyTypes)
				?? throw new MissingMethodException (type.FullName, parts [0]);
			return (Delegate) handler.Invoke (null, null);
		}

		static object CallManaged (Delegate d, object self, string id, object[] args)
		{
			var ps = d.Method.GetParameters ();
			var call = new object [ps.Length];
			var locals = new List<IntPtr> ();
			IntPtr Local (object o) { var h = NewRef (o); locals.Add (h); return h; }
			call [0] = JniEnv;
			call [1] = Local (self);
			for (int i = 2; i < ps.Length; i++) {
				var a = args [i - 2];
				call [i] = ps [i].ParameterType == typeof (IntPtr) ? Local (a) : Coerce (a, ps [i].ParameterType);
			}
			object r;
			try {
				r = d.DynamicInvoke (call);
			} catch (TargetInvocationException e) {
				throw ToJava (e.InnerException);
			} finally {
				foreach (var h in locals)
					DeleteRef (h);
			}
			if (r is IntPtr h2) {
				var o = Deref (h2);
				DeleteRef (h2);
				return o;
			}
			return r;
		}

		// ---- exceptions ----

		/// <summary>A managed exception on its way through Java code: the Java throwable that stands for it.</summary>
		static Exception ToJava (Exception e)
		{
			if (e is java.lang.Throwable)
				return e;
			if (e is IJavaPeerable p && Deref (p.PeerReference.Handle) is java.lang.Throwable t)
				return t;
			return new android.runtime.JavaProxyThrowable (e);
		}

		/// <summary>Runs Java code for a C# caller: a Java throwable comes back as its bound managed type, a managed exception as itself.</summary>
		public static T Boundary<T> (Func<T> java)
		{
			try {
				return java ();
			} catch (android.runtime.JavaProxyThrowable p) {
				ExceptionDispatchInfo.Capture (p.Managed).Throw ();
				throw;
			} catch (java.lang.Throwable t) {
				throw (Exception) GetObject (NewRef (t), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Throwable));
			}
		}

		// ---- JNI argument conversion ----

		internal static IEnumerable<char> ParameterKinds (string signature)
		{
			int i = signature.IndexOf ('(') + 1;
			while (signature [i] != ')') {
				char k = signature [i];
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				i++;
				yield return k;
			}
		}

		public static unsafe object[] ArgsFromJni (string signature, JniArgumentValue* args)
		{
			var kinds = ParameterKinds (signature).ToArray ();
			var r = new object [kinds.Length];
			for (int i = 0; i < kinds.Length; i++)
				r [i] = FromJni (kinds [i], args [i].j, args [i].d, args [i].f);
			return r;
		}

		static object FromJni (char kind, long j, double d, float f)
		{
			switch (kind) {
			case 'Z': return (j & 0xff) != 0;
			case 'B': return (sbyte) j;
			case 'C': return (char) j;
			case 'S': return (short) j;
			case 'I': return (int) j;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			default: return Deref (new IntPtr (j));
			}
		}

		// ---- peers for Java objects (GetObject<T>) ----

		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type t)
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = Deref (handle);
			if (peers.TryGetValue (o, out var existing) && t.IsInstanceOfType (existing)) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					DeleteRef (handle);
				return (IJavaObject) existing;
			}
			var type = WrapperType (ClassOf (o), t);
			var ctor = type.GetConstructor (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
				?? throw new MissingMethodException (type.FullName, ".ctor(IntPtr, JniHandleOwnership)");
			return (IJavaObject) ctor.Invoke (BindingFlags.DoNotWrapExceptions, null, new object [] { handle, transfer }, null);
		}

		static Type WrapperType (JClass cls, Type t)
		{
			Type type = null;
			if (t.IsInterface) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				type = r?.Connector is string inv && inv.Length > 0 ? t.Assembly.GetType (inv = inv.Replace ('/', '+')) ?? Type.GetType (inv) : null;
				return type ?? throw new InvalidCastException ("No invoker for " + t.FullName);
			}
			for (var c = cls; c != null && type == null; c = c.Super) {
				var candidates = ManagedTypesFor (c.Name).Where (m => !m.IsInterface && t.IsAssignableFrom (m)).ToList ();
				type = candidates.FirstOrDefault (m => candidates.All (o => o == m || !m.IsAssignableFrom (o)));
			}
			type ??= t;
			if (type.IsAbstract)
				type = type.Assembly.GetType (type.FullName + "Invoker") ?? throw new InvalidCastException ("No invoker for " + type.FullName);
			return type;
		}

		static IEnumerable<Type> ManagedTypesFor (string javaName)
		{
			if (managedTypes.TryGetValue (javaName, out var list))
				return list;
			var t = TypeManager.Lookup (javaName);
			return t == null ? Enumerable.Empty<Type> () : new [] { t };
		}

		// ---- managed values to Java values (collections) ----

		public static object ToJava (object managed)
		{
			switch (managed) {
			case null: return null;
			case IJavaPeerable p: return Deref (p.PeerReference.Handle);
			case string s: return s;
			case int i: return new java.lang.Integer (i);
			}
			throw new NotSupportedException ("No Java value for " + managed.GetType ());
		}

		public static object FromJava (object java)
		{
			switch (java) {
			case null: return null;
			case string s: return s;
			}
			var h = NewRef (java);
			return GetObject (h, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
		}
	}
}
