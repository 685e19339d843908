using System;
using Android.Runtime;

namespace Com.Facebook.Binaryresource
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.binaryresource']/interface[@name='BinaryResource']"
	[Register ("com/facebook/binaryresource/BinaryResource", "", "Com.Facebook.Binaryresource.IBinaryResourceInvoker")]
	public partial interface IBinaryResource : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.binaryresource']/interface[@name='BinaryResource']/method[@name='openStream' and count(parameter)=0]"
		[Register ("openStream", "()Ljava/io/InputStream;", "GetOpenStreamHandler:Com.Facebook.Binaryresource.IBinaryResourceInvoker, FacebookFrescoImagepipelineBase.Droid")]
		global::System.IO.Stream OpenStream ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.binaryresource']/interface[@name='BinaryResource']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()[B", "GetReadHandler:Com.Facebook.Binaryresource.IBinaryResourceInvoker, FacebookFrescoImagepipelineBase.Droid")]
		byte[] Read ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.binaryresource']/interface[@name='BinaryResource']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()J", "GetSizeHandler:Com.Facebook.Binaryresource.IBinaryResourceInvoker, FacebookFrescoImagepipelineBase.Droid")]
		long Size ();
	}
}
