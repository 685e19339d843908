using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Transcoder
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/interface[@name='ImageTranscoderFactory']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/transcoder/ImageTranscoderFactory", "", "Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactoryInvoker")]
	public interface IImageTranscoderFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/interface[@name='ImageTranscoderFactory']/method[@name='createImageTranscoder' and count(parameter)=2 and parameter[1][@type='com.facebook.imageformat.ImageFormat'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("createImageTranscoder", "(Lcom/facebook/imageformat/ImageFormat;Z)Lcom/facebook/imagepipeline/transcoder/ImageTranscoder;", "GetCreateImageTranscoder_Lcom_facebook_imageformat_ImageFormat_ZHandler:Com.Facebook.Imagepipeline.Transcoder.IImageTranscoderFactoryInvoker, FacebookFrescoImagepipelineBase.Droid")]
		global::Com.Facebook.Imagepipeline.Transcoder.IImageTranscoder CreateImageTranscoder (global::Com.Facebook.Imageformat.ImageFormat p0, bool p1);

	}
}
