/*
 * Binds the Java interface com/facebook/common/webp/BitmapCreator for .NET, so Java objects of
 * that type can be called from C# through the invoker class named in its Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Webp
{
	[global::Android.Runtime.Register("com/facebook/common/webp/BitmapCreator", "", "Com.Facebook.Common.Webp.IBitmapCreatorInvoker")]
	public interface IBitmapCreator : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The JNI signature takes two Java ints and a Bitmap.Config and returns a Bitmap, in the
		/// same order as the C# parameters.
		/// </summary>
		[global::Android.Runtime.Register("createNakedBitmap", "(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", "GetCreateNakedBitmap_IILandroid_graphics_Bitmap_Config_Handler:Com.Facebook.Common.Webp.IBitmapCreatorInvoker, SyleTra.Droid")]
		global::Android.Graphics.Bitmap CreateNakedBitmap(int p0, int p1, global::Android.Graphics.Bitmap.Config p2);
	}
}
