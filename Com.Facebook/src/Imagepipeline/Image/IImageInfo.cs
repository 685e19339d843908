/*
 * Exposes a Java image-description object to C# as three read-only properties: pixel width, pixel
 * height and a quality descriptor. The interface extends IJavaObject and IJavaPeerable, so each
 * instance stands for a Java object. The Register attributes tie every getter to its Java method
 * through a JNI signature.
 */
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='ImageInfo']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/ImageInfo", "", "Com.Facebook.Imagepipeline.Image.IImageInfoInvoker")]
	public interface IImageInfo : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		int Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='ImageInfo']/method[@name='getHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler:Com.Facebook.Imagepipeline.Image.IImageInfoInvoker, FacebookFrescoImagepipelineBase.Droid")] get;
		}

		/// <summary>
		/// Returns another Java peer rather than a plain value, so the result is an IQualityInfo
		/// wrapper that, like this object, is disposable.
		/// </summary>
		global::Com.Facebook.Imagepipeline.Image.IQualityInfo QualityInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='ImageInfo']/method[@name='getQualityInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getQualityInfo", "()Lcom/facebook/imagepipeline/image/QualityInfo;", "GetGetQualityInfoHandler:Com.Facebook.Imagepipeline.Image.IImageInfoInvoker, FacebookFrescoImagepipelineBase.Droid")] get;
		}

		/// <summary>
		/// The connector string names the static handler method and the assembly that hold the JNI
		/// callback used when a C# class implements this interface and Java calls getWidth.
		/// </summary>
		int Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='ImageInfo']/method[@name='getWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler:Com.Facebook.Imagepipeline.Image.IImageInfoInvoker, FacebookFrescoImagepipelineBase.Droid")] get;
		}

	}
}
