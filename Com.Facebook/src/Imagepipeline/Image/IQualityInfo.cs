using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='QualityInfo']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/QualityInfo", "", "Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker")]
	public interface IQualityInfo : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// The Java method is named isOfFullQuality rather than getIsOfFullQuality, so the binding
		/// keeps the is prefix in the C# property name.
		/// </summary>
		bool IsOfFullQuality {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='QualityInfo']/method[@name='isOfFullQuality' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isOfFullQuality", "()Z", "GetIsOfFullQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, FacebookFrescoImagepipelineBase.Droid")] get;
		}

		/// <summary>
		/// Bound to a separate Java method from IsOfFullQuality, and the code states no relation
		/// between the two flags, so read each on its own.
		/// </summary>
		bool IsOfGoodEnoughQuality {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='QualityInfo']/method[@name='isOfGoodEnoughQuality' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isOfGoodEnoughQuality", "()Z", "GetIsOfGoodEnoughQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, FacebookFrescoImagepipelineBase.Droid")] get;
		}

		/// <summary>
		/// Returns the raw Java int unchanged; its range is set by the Java implementation and
		/// nothing here checks it.
		/// </summary>
		int Quality {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.image']/interface[@name='QualityInfo']/method[@name='getQuality' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getQuality", "()I", "GetGetQualityHandler:Com.Facebook.Imagepipeline.Image.IQualityInfoInvoker, FacebookFrescoImagepipelineBase.Droid")] get;
		}

	}
}
