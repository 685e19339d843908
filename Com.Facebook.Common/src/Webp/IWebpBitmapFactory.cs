/*
 * Binds the Java interface com/facebook/common/webp/WebpBitmapFactory for .NET. Its four decode
 * methods produce an Android Bitmap under BitmapFactory.Options from a byte array, a file path, a
 * file descriptor or a stream. Its two setters accept a BitmapCreator and a WebpErrorLogger, which
 * are the other two interfaces bound in this namespace. C# calls reach Java through the invoker
 * class named in each Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Webp
{
	/// <summary>
	/// The empty second argument gives no connector string, and the third names the invoker class
	/// that wraps Java instances of this interface.
	/// </summary>
	[global::Android.Runtime.Register("com/facebook/common/webp/WebpBitmapFactory", "", "Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker")]
	public interface IWebpBitmapFactory : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register("decodeByteArray", "([BIILandroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetDecodeByteArray_arrayBIILandroid_graphics_BitmapFactory_Options_Handler:Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker, SyleTra.Droid")]
		global::Android.Graphics.Bitmap DecodeByteArray(byte[] p0, int p1, int p2, global::Android.Graphics.BitmapFactory.Options p3);

		/// <summary>
		/// The JNI signature types p0 as java.lang.String, so the C# string is converted to a Java
		/// string at the call.
		/// </summary>
		[global::Android.Runtime.Register("decodeFile", "(Ljava/lang/String;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetDecodeFile_Ljava_lang_String_Landroid_graphics_BitmapFactory_Options_Handler:Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker, SyleTra.Droid")]
		global::Android.Graphics.Bitmap DecodeFile(string p0, global::Android.Graphics.BitmapFactory.Options p1);

		/// <summary>
		/// The Rect argument sits between the descriptor and the options, so the C# parameter order
		/// has to match this signature.
		/// </summary>
		[global::Android.Runtime.Register("decodeFileDescriptor", "(Ljava/io/FileDescriptor;Landroid/graphics/Rect;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetDecodeFileDescriptor_Ljava_io_FileDescriptor_Landroid_graphics_Rect_Landroid_graphics_BitmapFactory_Options_Handler:Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker, SyleTra.Droid")]
		global::Android.Graphics.Bitmap DecodeFileDescriptor(global::Java.IO.FileDescriptor p0, global::Android.Graphics.Rect p1, global::Android.Graphics.BitmapFactory.Options p2);

		/// <summary>
		/// p0 is a .NET System.IO.Stream, while the Java signature expects java.io.InputStream, so
		/// the binding adapts the stream at the call boundary.
		/// </summary>
		[global::Android.Runtime.Register("decodeStream", "(Ljava/io/InputStream;Landroid/graphics/Rect;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetDecodeStream_Ljava_io_InputStream_Landroid_graphics_Rect_Landroid_graphics_BitmapFactory_Options_Handler:Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker, SyleTra.Droid")]
		global::Android.Graphics.Bitmap DecodeStream(global::System.IO.Stream p0, global::Android.Graphics.Rect p1, global::Android.Graphics.BitmapFactory.Options p2);

		/// <summary>
		/// Each handler string names a method on the invoker in the SyleTra.Droid
		/// assembly, so renaming that assembly breaks dispatch.
		/// </summary>
		[global::Android.Runtime.Register("setBitmapCreator", "(Lcom/facebook/common/webp/BitmapCreator;)V", "GetSetBitmapCreator_Lcom_facebook_common_webp_BitmapCreator_Handler:Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker, SyleTra.Droid")]
		void SetBitmapCreator(global::Com.Facebook.Common.Webp.IBitmapCreator p0);

		/// <summary>
		/// The logger is the nested Java interface WebpBitmapFactory$WebpErrorLogger, bound in C#
		/// under the flattened name IWebpBitmapFactoryWebpErrorLogger.
		/// </summary>
		[global::Android.Runtime.Register("setWebpErrorLogger", "(Lcom/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger;)V", "GetSetWebpErrorLogger_Lcom_facebook_common_webp_WebpBitmapFactory_WebpErrorLogger_Handler:Com.Facebook.Common.Webp.IWebpBitmapFactoryInvoker, SyleTra.Droid")]
		void SetWebpErrorLogger(global::Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLogger p0);
	}
}
