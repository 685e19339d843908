// Stand-in for the host's managed peer types (piece 1 of stubs/Mono.Android, see README.md): Java.Lang,
// Java.IO, Java.Util, Java.Net, Java.Nio and the Android.* classes the parts use, each a peer of a
// Java object in JavaVM.Vm.
using System;
using Android.Runtime;
using Java.Interop;
using JavaVM;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		// A C# class deriving from Java.Lang.Object: its Java object implements the class's bound interfaces.
		public Object ()
		{
			SetHandle (Vm.NewLocalRef (Vm.NewManagedPeerObject (GetType ())), JniHandleOwnership.TransferLocalRef);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => Peer.Set (this, ref handle, value, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Mono.Android leaves Dispose(bool) as an empty virtual and releases the peer from
		/// Dispose(). In this stub Dispose(bool) itself drops the global reference and the
		/// registration, so an override that does not call base keeps both.
		/// </summary>
		protected virtual void Dispose (bool disposing) => Peer.Release (this, ref handle);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) Vm.GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) Vm.GetObject (handle, transfer, typeof (T));

		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : Peer.ToString (handle);
		public override bool Equals (object obj) => handle == IntPtr.Zero ? base.Equals (obj) : Peer.Equals (handle, obj);
		public override int GetHashCode () => handle == IntPtr.Zero ? base.GetHashCode () : Peer.HashCode (handle);
	}

	// What Java.Lang.Object and Java.Lang.Throwable share as peers.
	static class Peer
	{
		internal static void Set (IJavaPeerable self, ref IntPtr handle, IntPtr value, JniHandleOwnership transfer)
		{
			var o = Vm.Deref (value);
			handle = Vm.NewGlobalRef (o);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (value);
			Vm.Register (o, self);
		}

		internal static void Release (IJavaPeerable self, ref IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			Vm.Unregister (Vm.Deref (handle), self);
			Vm.DeleteRef (handle);
			handle = IntPtr.Zero;
		}

		internal static string ToString (IntPtr handle) => (string) Vm.Boundary (() => Vm.Invoke (Vm.Deref (handle), "toString.()Ljava/lang/String;", Array.Empty<object> (), false));
		internal static int HashCode (IntPtr handle) => (int) Vm.Boundary (() => Vm.Invoke (Vm.Deref (handle), "hashCode.()I", Array.Empty<object> (), false));
		internal static bool Equals (IntPtr handle, object obj)
		{
			if (obj is not IJavaObject other || other.Handle == IntPtr.Zero)
				return false;
			var o = Vm.Deref (other.Handle);
			return (bool) Vm.Boundary (() => Vm.Invoke (Vm.Deref (handle), "equals.(Ljava/lang/Object;)Z", new [] { o }, false));
		}
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public unsafe Throwable (string message)
		{
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => Peer.Set (this, ref handle, value, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing) => Peer.Release (this, ref handle);

		public override unsafe string Message => handle == IntPtr.Zero ? base.Message
			: JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe Throwable Cause => Object.GetObject<Throwable> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCause.()Ljava/lang/Throwable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : Peer.ToString (handle);
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Integer", typeof (Integer));
		public override JniPeerMembers JniPeerMembers => _members;

		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		public unsafe int IntValue () => _members.InstanceMethods.InvokeVirtualInt32Method ("intValue.()I", this, null);
	}
}

namespace Java.IO
{
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public partial class IOException : Java.Lang.Throwable
	{
		public IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public partial class FileNotFoundException : IOException
	{
		public FileNotFoundException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/io/Closeable", "", "Java.IO.ICloseableInvoker")]
	public interface ICloseable : IJavaObject
	{
		[Register ("close", "()V", "GetCloseHandler:Java.IO.ICloseableInvoker, Mono.Android")]
		void Close ();
	}

	[Register ("java/io/Closeable", DoNotGenerateAcw = true)]
	internal sealed partial class ICloseableInvoker : Java.Lang.Object, ICloseable
	{
		/// <summary>
		/// Takes any handle without the instance check that Mono.Android's generated invokers make,
		/// which throws InvalidCastException for an object that does not implement
		/// java.io.Closeable.
		/// </summary>
		public ICloseableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Builds a new delegate on every call, whereas generated Mono.Android handlers cache
		/// theirs in a static field as the bitmap-transformation invoker does.
		/// </summary>
		static Delegate GetCloseHandler () => JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
		static void n_Close (IntPtr jnienv, IntPtr native__this) => GetObject<ICloseable> (native__this, JniHandleOwnership.DoNotTransfer).Close ();
		public void Close () => Vm.Boundary (() => Vm.Call (Vm.Deref (Handle), "close.()V"));
	}

	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	public abstract partial class InputStream : Java.Lang.Object
	{
		protected InputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate GetReadHandler () => JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
		static int n_Read (IntPtr jnienv, IntPtr native__this) => GetObject<InputStream> (native__this, JniHandleOwnership.DoNotTransfer).Read ();

		[Register ("read", "()I", "GetReadHandler")]
		public abstract int Read ();
	}

	[Register ("java/io/InputStream", DoNotGenerateAcw = true)]
	internal sealed partial class InputStreamInvoker : InputStream
	{
		public InputStreamInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public override unsafe int Read () => JniPeerMembers.InstanceMethods.InvokeAbstractInt32Method ("read.()I", this, null);
	}

	[Register ("java/io/OutputStream", DoNotGenerateAcw = true)]
	public abstract partial class OutputStream : Java.Lang.Object
	{
		protected OutputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate GetWrite_IHandler () => JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Write_I);
		static void n_Write_I (IntPtr jnienv, IntPtr native__this, int b) => GetObject<OutputStream> (native__this, JniHandleOwnership.DoNotTransfer).Write (b);

		[Register ("write", "(I)V", "GetWrite_IHandler")]
		public abstract void Write (int b);
	}

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/io/File", typeof (File));
		public override JniPeerMembers JniPeerMembers => _members;

		protected File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe File (string pathname) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr native_pathname = JNIEnv.NewString (pathname);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pathname);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pathname);
			}
		}

		public unsafe string Path => JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[Register ("java/io/FileDescriptor", DoNotGenerateAcw = true)]
	public sealed partial class FileDescriptor : Java.Lang.Object
	{
		internal FileDescriptor (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.Util
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public partial class ArrayList : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/ArrayList", typeof (ArrayList));
		public ArrayList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe int Size () => _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);

		public unsafe Java.Lang.Object Get (int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			return GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("get.(I)Ljava/lang/Object;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe bool Add (Java.Lang.Object element)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (element == null ? IntPtr.Zero : element.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("add.(Ljava/lang/Object;)Z", this, __args);
		}
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class HashSet : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/HashSet", typeof (HashSet));
		public HashSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe int Size () => _members.InstanceMethods.InvokeVirtualInt32Method ("size.()I", this, null);

		public unsafe bool Contains (Java.Lang.Object element)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (element == null ? IntPtr.Zero : element.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("contains.(Ljava/lang/Object;)Z", this, __args);
		}

		public unsafe bool Add (Java.Lang.Object element)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (element == null ? IntPtr.Zero : element.Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("add.(Ljava/lang/Object;)Z", this, __args);
		}
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public partial class HashMap : Java.Lang.Object
	{
		public HashMap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.Net
{
	[Register ("java/net/URL", DoNotGenerateAcw = true)]
	public sealed partial class URL : Java.Lang.Object
	{
		internal URL (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.Nio
{
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public sealed partial class ByteBuffer : Java.Lang.Object
	{
		internal ByteBuffer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Java.Lang.Object
	{
		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.Content
{
	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public partial class ContentResolver : Java.Lang.Object
	{
		protected ContentResolver (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public partial class Uri : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/net/Uri", typeof (Uri));

		protected Uri (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static unsafe Uri Parse (string uriString)
		{
			IntPtr native_uriString = JNIEnv.NewString (uriString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uriString);
				return GetObject<Uri> (_members.StaticMethods.InvokeObjectMethod ("parse.(Ljava/lang/String;)Landroid/net/Uri;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_uriString);
			}
		}
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
		internal Bitmap (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed partial class Config : Java.Lang.Enum
		{
			internal Config (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		}
	}

	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
	public partial class BitmapFactory : Java.Lang.Object
	{
		protected BitmapFactory (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public partial class Options : Java.Lang.Object
		{
			protected Options (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		}
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed partial class Rect : Java.Lang.Object
	{
		internal Rect (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("android/graphics/ColorSpace", DoNotGenerateAcw = true)]
	public partial class ColorSpace : Java.Lang.Object
	{
		protected ColorSpace (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
