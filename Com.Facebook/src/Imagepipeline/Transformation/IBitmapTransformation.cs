using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Transformation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.imagepipeline.transformation']/interface[@name='BitmapTransformation']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/transformation/BitmapTransformation", "", "Com.Facebook.Imagepipeline.Transformation.IBitmapTransformationInvoker")]
	public interface IBitmapTransformation : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transformation']/interface[@name='BitmapTransformation']/method[@name='modifiesTransparency' and count(parameter)=0]"
		[global::Android.Runtime.Register ("modifiesTransparency", "()Z", "GetModifiesTransparencyHandler:Com.Facebook.Imagepipeline.Transformation.IBitmapTransformationInvoker, FacebookFrescoImagepipelineBase.Droid")]
		bool ModifiesTransparency ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.transformation']/interface[@name='BitmapTransformation']/method[@name='transform' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[global::Android.Runtime.Register ("transform", "(Landroid/graphics/Bitmap;)V", "GetTransform_Landroid_graphics_Bitmap_Handler:Com.Facebook.Imagepipeline.Transformation.IBitmapTransformationInvoker, FacebookFrescoImagepipelineBase.Droid")]
		void Transform (global::Android.Graphics.Bitmap p0);

	}
}
