/*
 * Binds the nested Java callback interface WebpBitmapFactory$WebpErrorLogger, which is the type
 * that WebpBitmapFactory.setWebpErrorLogger accepts.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Common.Webp
{
	[global::Android.Runtime.Register("com/facebook/common/webp/WebpBitmapFactory$WebpErrorLogger", "", "Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLoggerInvoker")]
	public interface IWebpBitmapFactoryWebpErrorLogger : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Receives two Java strings and returns void, so the callback gives nothing back to its
		/// caller.
		/// </summary>
		[global::Android.Runtime.Register("onWebpErrorLog", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnWebpErrorLog_Ljava_lang_String_Ljava_lang_String_Handler:Com.Facebook.Common.Webp.IWebpBitmapFactoryWebpErrorLoggerInvoker, SyleTra.Droid")]
		void OnWebpErrorLog(string p0, string p1);
	}
}
