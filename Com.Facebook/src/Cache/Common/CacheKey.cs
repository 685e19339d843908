/*
 * Declares the managed side of the Java CacheKey interface: a read-only UriString property bound
 * to getUriString and a ContainsUri test bound to containsUri. Its Register attribute names
 * ICacheKeyInvoker as the type that wraps Java objects of this interface and supplies the handlers
 * for Java-side calls.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Cache.Common
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheKey']"
	[Register ("com/facebook/cache/common/CacheKey", "", "Com.Facebook.Cache.Common.ICacheKeyInvoker")]
	public partial interface ICacheKey : IJavaObject {

		/// <summary>
		/// The value is fetched from Java through getUriString on every read, with nothing kept
		/// between reads.
		/// </summary>
		string UriString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheKey']/method[@name='getUriString' and count(parameter)=0]"
			[Register ("getUriString", "()Ljava/lang/String;", "GetGetUriStringHandler:Com.Facebook.Cache.Common.ICacheKeyInvoker, FacebookFrescoImagepipelineBase.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.cache.common']/interface[@name='CacheKey']/method[@name='containsUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("containsUri", "(Landroid/net/Uri;)Z", "GetContainsUri_Landroid_net_Uri_Handler:Com.Facebook.Cache.Common.ICacheKeyInvoker, FacebookFrescoImagepipelineBase.Droid")]
		bool ContainsUri (global::Android.Net.Uri p0);
	}
}
