/*
 * Exposes the Java class com/facebook/common/util/HashCodeUtil to C#. Its static HashCode
 * overloads each forward their arguments through JNI to the Java static method with the matching
 * signature and return that method's int unchanged, so no hashing happens on the managed side. All
 * calls resolve through the one static _members table, keyed by method name plus JNI signature.
 * The int overloads pack values directly. The Java.Lang.Object overloads pass each wrapper's JNI
 * handle, or a Java null for a null argument, and keep the wrappers reachable until the call
 * returns. The public constructor creates a new Java instance; the protected one adopts an
 * existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.util']/class[@name='HashCodeUtil']"
	[global::Android.Runtime.Register("com/facebook/common/util/HashCodeUtil", DoNotGenerateAcw=true)]
	public class HashCodeUtil : global::Java.Lang.Object
	{
		internal static IntPtr class_ref {
			get {
				// Internal, so only code in this assembly can read the Java class handle; it comes
				// from the same _members table that every call in this class uses.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object the same member table the static methods use, so
			// instance-level lookups resolve against com/facebook/common/util/HashCodeUtil.
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Both threshold members read from _members, so the Java class handle and the managed
			// type reported to the base class always describe the same binding.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once for the type, and the class name here must match the Register attribute;
		/// every key such as "hashCode.(I)I" is resolved against this class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/facebook/common/util/HashCodeUtil", typeof (HashCodeUtil));

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; the handle is adopted
		/// under the given ownership rule and no new Java object is created.
		/// </summary>
		protected HashCodeUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.util']/class[@name='HashCodeUtil']/constructor[@name='HashCodeUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe HashCodeUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this wrapper, so the
			// method returns rather than create a second Java object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The Java object is created for the runtime type from GetType(). SetHandle binds it
			// to this wrapper between the start and finish steps, and TransferLocalRef hands the
			// local reference from the start step over to the wrapper.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='HashCodeUtil']/method[@name='hashCode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("hashCode", "(I)I", "")]
		public static unsafe int HashCode (int i1)
		{
			// stackalloc puts the argument slots on the stack, so no heap allocation is made, and
			// the pointer is valid only until this method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (i1);
			// The key joins the Java method name and its JNI signature. "(I)I" means one int in
			// and an int out, which picks this overload among the Java class's hashCode methods.
			int __rm = _members.StaticMethods.InvokeInt32Method ("hashCode.(I)I", __args);
			// The int is returned exactly as the Java method produced it.
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='HashCodeUtil']/method[@name='hashCode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("hashCode", "(II)I", "")]
		public static unsafe int HashCode (int i1, int i2)
		{
			// Slots are filled in parameter order. For HashCode(7, 9), slot 0 holds 7 and slot 1
			// holds 9, and the Java method receives them in that order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (i1);
			__args [1] = new JniArgumentValue (i2);
			int __rm = _members.StaticMethods.InvokeInt32Method ("hashCode.(II)I", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='HashCodeUtil']/method[@name='hashCode' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("hashCode", "(III)I", "")]
		public static unsafe int HashCode (int i1, int i2, int i3)
		{
			// Three slots for three ints, allocated on the stack like the smaller overloads.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (i1);
			__args [1] = new JniArgumentValue (i2);
			__args [2] = new JniArgumentValue (i3);
			// "(III)I" selects the three-int Java overload.
			int __rm = _members.StaticMethods.InvokeInt32Method ("hashCode.(III)I", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='HashCodeUtil']/method[@name='hashCode' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("hashCode", "(IIII)I", "")]
		public static unsafe int HashCode (int i1, int i2, int i3, int i4)
		{
			// Four ints go in four slots, in argument order from slot 0 to slot 3.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (i1);
			__args [1] = new JniArgumentValue (i2);
			__args [2] = new JniArgumentValue (i3);
			__args [3] = new JniArgumentValue (i4);
			// "(IIII)I" picks the four-int Java method. The slot count and the signature have to
			// agree.
			int __rm = _members.StaticMethods.InvokeInt32Method ("hashCode.(IIII)I", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='HashCodeUtil']/method[@name='hashCode' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("hashCode", "(IIIII)I", "")]
		public static unsafe int HashCode (int i1, int i2, int i3, int i4, int i5)
		{
			// Five slots. For HashCode(1, 2, 3, 4, 5), slot k holds the value k + 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (i1);
			__args [1] = new JniArgumentValue (i2);
			__args [2] = new JniArgumentValue (i3);
			__args [3] = new JniArgumentValue (i4);
			__args [4] = new JniArgumentValue (i5);
			// "(IIIII)I" selects the five-int Java overload.
			int __rm = _members.StaticMethods.InvokeInt32Method ("hashCode.(IIIII)I", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='HashCodeUtil']/method[@name='hashCode' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("hashCode", "(IIIIII)I", "")]
		public static unsafe int HashCode (int i1, int i2, int i3, int i4, int i5, int i6)
		{
			// Six ints fill six slots. This is the largest int overload the class offers.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (i1);
			__args [1] = new JniArgumentValue (i2);
			__args [2] = new JniArgumentValue (i3);
			__args [3] = new JniArgumentValue (i4);
			__args [4] = new JniArgumentValue (i5);
			__args [5] = new JniArgumentValue (i6);
			// "(IIIIII)I" names the six-int Java method.
			int __rm = _members.StaticMethods.InvokeInt32Method ("hashCode.(IIIIII)I", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='HashCodeUtil']/method[@name='hashCode' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("hashCode", "(Ljava/lang/Object;)I", "")]
		public static unsafe int HashCode (global::Java.Lang.Object o1)
		{
			// A null o1 becomes IntPtr.Zero, which JNI treats as a Java null. HashCode(null) is
			// therefore passed to Java, not rejected here, and the Java method decides the result.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
			int __rm = _members.StaticMethods.InvokeInt32Method ("hashCode.(Ljava/lang/Object;)I", __args);
			// GC.KeepAlive keeps o1 reachable until after the call, so its finalizer cannot
			// release the Java reference while Java is still using the handle copied into the
			// slot.
			GC.KeepAlive (o1);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='HashCodeUtil']/method[@name='hashCode' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("hashCode", "(Ljava/lang/Object;Ljava/lang/Object;)I", "")]
		public static unsafe int HashCode (global::Java.Lang.Object o1, global::Java.Lang.Object o2)
		{
			// Each argument is converted on its own, so any mix of null and non-null objects is
			// accepted. HashCode(a, null) sends a's handle and a Java null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
			__args [1] = new JniArgumentValue ((o2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o2).Handle);
			int __rm = _members.StaticMethods.InvokeInt32Method ("hashCode.(Ljava/lang/Object;Ljava/lang/Object;)I", __args);
			// The KeepAlive calls must come after the invoke; placed before it, the wrappers could
			// be collected while the call is still running.
			GC.KeepAlive (o1);
			GC.KeepAlive (o2);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='HashCodeUtil']/method[@name='hashCode' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
		[Register ("hashCode", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)I", "")]
		public static unsafe int HashCode (global::Java.Lang.Object o1, global::Java.Lang.Object o2, global::Java.Lang.Object o3)
		{
			// Three object slots, each holding a handle or zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
			__args [1] = new JniArgumentValue ((o2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o2).Handle);
			__args [2] = new JniArgumentValue ((o3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o3).Handle);
			// The signature lists java.lang.Object three times, which selects the three-object
			// Java overload.
			int __rm = _members.StaticMethods.InvokeInt32Method ("hashCode.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)I", __args);
			GC.KeepAlive (o1);
			GC.KeepAlive (o2);
			GC.KeepAlive (o3);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='HashCodeUtil']/method[@name='hashCode' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object']]"
		[Register ("hashCode", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)I", "")]
		public static unsafe int HashCode (global::Java.Lang.Object o1, global::Java.Lang.Object o2, global::Java.Lang.Object o3, global::Java.Lang.Object o4)
		{
			// Four object handles go in argument order; null arguments become zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
			__args [1] = new JniArgumentValue ((o2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o2).Handle);
			__args [2] = new JniArgumentValue ((o3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o3).Handle);
			__args [3] = new JniArgumentValue ((o4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o4).Handle);
			int __rm = _members.StaticMethods.InvokeInt32Method ("hashCode.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)I", __args);
			// All four wrappers are kept alive past the call, for the same reason as in the
			// smaller overloads.
			GC.KeepAlive (o1);
			GC.KeepAlive (o2);
			GC.KeepAlive (o3);
			GC.KeepAlive (o4);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='HashCodeUtil']/method[@name='hashCode' and count(parameter)=5 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object']]"
		[Register ("hashCode", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)I", "")]
		public static unsafe int HashCode (global::Java.Lang.Object o1, global::Java.Lang.Object o2, global::Java.Lang.Object o3, global::Java.Lang.Object o4, global::Java.Lang.Object o5)
		{
			// Five handles, each converted independently of the others.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
			__args [1] = new JniArgumentValue ((o2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o2).Handle);
			__args [2] = new JniArgumentValue ((o3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o3).Handle);
			__args [3] = new JniArgumentValue ((o4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o4).Handle);
			__args [4] = new JniArgumentValue ((o5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o5).Handle);
			int __rm = _members.StaticMethods.InvokeInt32Method ("hashCode.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)I", __args);
			// Each of the five arguments needs its own KeepAlive, because each slot holds a
			// separate handle.
			GC.KeepAlive (o1);
			GC.KeepAlive (o2);
			GC.KeepAlive (o3);
			GC.KeepAlive (o4);
			GC.KeepAlive (o5);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.util']/class[@name='HashCodeUtil']/method[@name='hashCode' and count(parameter)=6 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='java.lang.Object'] and parameter[6][@type='java.lang.Object']]"
		[Register ("hashCode", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)I", "")]
		public static unsafe int HashCode (global::Java.Lang.Object o1, global::Java.Lang.Object o2, global::Java.Lang.Object o3, global::Java.Lang.Object o4, global::Java.Lang.Object o5, global::Java.Lang.Object o6)
		{
			// Six object slots, the largest object overload.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((o1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
			__args [1] = new JniArgumentValue ((o2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o2).Handle);
			__args [2] = new JniArgumentValue ((o3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o3).Handle);
			__args [3] = new JniArgumentValue ((o4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o4).Handle);
			__args [4] = new JniArgumentValue ((o5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o5).Handle);
			__args [5] = new JniArgumentValue ((o6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) o6).Handle);
			int __rm = _members.StaticMethods.InvokeInt32Method ("hashCode.(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)I", __args);
			// The six KeepAlive calls keep every wrapper reachable until the Java call has
			// returned.
			GC.KeepAlive (o1);
			GC.KeepAlive (o2);
			GC.KeepAlive (o3);
			GC.KeepAlive (o4);
			GC.KeepAlive (o5);
			GC.KeepAlive (o6);
			return __rm;
		}

	}
}
