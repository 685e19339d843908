// Stand-in for the host's Java.Interop runtime types (piece 1 of stubs/Mono.Android, see README.md):
// the peer-member tables through which the binding code reaches the in-process Java VM (JavaVM.Vm).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using JavaVM;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal IntPtr l;
		[FieldOffset (0)] internal byte z;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;

		public JniArgumentValue (IntPtr value) { this = default; l = value; }
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (long value) { this = default; j = value; }
		public JniArgumentValue (bool value) { this = default; z = value ? (byte) 1 : (byte) 0; }
		public JniArgumentValue (float value) { this = default; f = value; }
		public JniArgumentValue (double value) { this = default; d = value; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}

	public sealed class JniType
	{
		internal JniType (string name) { PeerReference = new JniObjectReference (Vm.NewGlobalRef (Vm.FindClass (name))); }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		JniType type;
		public string JniPeerTypeName { get; }
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
		internal JClass Class => Vm.FindClass (JniPeerTypeName);

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			// The bound class itself and a C# subclass both get a Java object of the bound class; the
			// Java constructor runs in FinishCreateInstance, after SetHandle has registered the peer.
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				// Unlike Java.Interop, where StartCreateInstance for the bound type itself already
				// builds the object with its constructor, this stub ignores constructorSignature,
				// declaringType and parameters and only allocates an uninitialized object.
				return new JniObjectReference (Vm.Boundary (() => Vm.NewLocalRef (Vm.Allocate (members.Class))));
			}

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var args = Vm.ArgsFromJni (constructorSignature, parameters);
				Vm.Boundary<object> (() => { Vm.Construct (Vm.Deref (self.PeerReference.Handle), members.Class, constructorSignature, args); return null; });
			}

			object Virtual (string id, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var args = Vm.ArgsFromJni (id, parameters);
				return Vm.Boundary (() => Vm.Invoke (Vm.Deref (self.PeerReference.Handle), id, args, false));
			}

			object Abstract (string id, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var args = Vm.ArgsFromJni (id, parameters);
				return Vm.Boundary (() => Vm.Invoke (Vm.Deref (self.PeerReference.Handle), id, args, true));
			}

			public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Virtual (id, self, parameters);
			public bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Virtual (id, self, parameters);
			public int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Virtual (id, self, parameters));
			public long InvokeVirtualInt64Method (string id, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt64 (Virtual (id, self, parameters));
			public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* parameters)
				=> new JniObjectReference (Vm.NewLocalRef (Virtual (id, self, parameters)));
			public void InvokeAbstractVoidMethod (string id, IJavaPeerable self, JniArgumentValue* parameters) => Abstract (id, self, parameters);
			public int InvokeAbstractInt32Method (string id, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Abstract (id, self, parameters));
			public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* parameters)
				=> new JniObjectReference (Vm.NewLocalRef (Abstract (id, self, parameters)));
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			object Static (string id, JniArgumentValue* parameters)
			{
				var args = Vm.ArgsFromJni (id, parameters);
				return Vm.Boundary (() => Vm.InvokeStatic (members.Class, id, args));
			}

			public void InvokeVoidMethod (string id, JniArgumentValue* parameters) => Static (id, parameters);
			public bool InvokeBooleanMethod (string id, JniArgumentValue* parameters) => (bool) Static (id, parameters);
			public int InvokeInt32Method (string id, JniArgumentValue* parameters) => Convert.ToInt32 (Static (id, parameters));
			public long InvokeInt64Method (string id, JniArgumentValue* parameters) => Convert.ToInt64 (Static (id, parameters));
			public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* parameters)
				=> new JniObjectReference (Vm.NewLocalRef (Static (id, parameters)));
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers members;
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			public JniObjectReference GetObjectValue (string id) => new JniObjectReference (Vm.NewLocalRef (Vm.Boundary (() => Vm.GetStatic (members.Class, id))));
			public bool GetBooleanValue (string id) => (bool) Vm.Boundary (() => Vm.GetStatic (members.Class, id));
			public void SetValue (string id, JniObjectReference value)
			{
				var v = Vm.Deref (value.Handle);
				Vm.Boundary<object> (() => { Vm.SetStatic (members.Class, id, v); return null; });
			}
		}
	}

	// The host's type registry: what each part's __TypeRegistrations.RegisterPackages hands over.
	public static class TypeManager
	{
		static readonly List<(string[] packages, Converter<string, Type>[] lookups)> registered = new ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (registered)
				registered.Add ((packages, lookups));
		}

		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var m in mappings) {
				int i = m.IndexOf (':');
				// Scans the entries in order and returns the first one whose text before the colon
				// matches. Mono.Android binary-searches a sorted array instead, so here order does
				// not matter.
				if (i > 0 && m.Substring (0, i) == javaType)
					return m.Substring (i + 1);
			}
			return null;
		}

		internal static Type Lookup (string javaType)
		{
			lock (registered)
				foreach (var (packages, lookups) in registered)
					for (int i = 0; i < packages.Length && i < lookups.Length; i++)
						if (javaType.StartsWith (packages [i] + "/", StringComparison.Ordinal) && lookups [i] (javaType) is Type t)
							return t;
			return null;
		}
	}
}
