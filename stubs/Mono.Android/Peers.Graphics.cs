// Stand-in for the host's managed peer types (piece 1 of stubs/Mono.Android, see README.md): the members
// of the Android.Graphics peers that a C# implementation of the parts' bitmap callbacks calls.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
	public sealed partial class Bitmap
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap", typeof (Bitmap));

		public static unsafe Bitmap CreateBitmap (int width, int height, Config config)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue ((config == null) ? IntPtr.Zero : config.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createBitmap.(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", __args);
			return GetObject<Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public sealed partial class Config
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Bitmap$Config", typeof (Config));

			public static Config Argb8888 => GetObject<Config> (_members.StaticFields.GetObjectValue ("ARGB_8888.Landroid/graphics/Bitmap$Config;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public sealed partial class Rect
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/Rect", typeof (Rect));

		public unsafe int Width () => _members.InstanceMethods.InvokeVirtualInt32Method ("width.()I", this, null);
		public unsafe int Height () => _members.InstanceMethods.InvokeVirtualInt32Method ("height.()I", this, null);
	}
}
