/*
 * Exposes a Java encoded-image object to .NET. Each property and method forwards to the Java
 * member named in its Register attribute through the shared _members peer table, putting arguments
 * in stack-allocated JniArgumentValue slots and wrapping any returned references. Calls from Java
 * into .NET use a pair of static members for each overridable member: a Get...Handler method that
 * builds and caches a delegate, and an n_ method that finds the managed peer and calls the
 * matching .NET member, so Java sees an override written in a managed subclass. Static members
 * call Java static methods and have no handler. Object references cross as IntPtr.Zero for null in
 * both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Image
{
	/// <summary>
	/// <para>Encoded image (ie. compressed bytes) plus meta data.</para>
	/// </summary>
	[global::Android.Runtime.Register("com/facebook/imagepipeline/image/EncodedImage", DoNotGenerateAcw=true)]
	public class EncodedImage : global::Java.Lang.Object, global::Java.IO.ICloseable
	{
		/// <summary>
		/// <para>Encoded image size before sampling in bytes (ie. size if the full encoded image was loaded in memory) or -1 if the value is unknown. As this value is lazily initialized from the image stream, if needed, it may block calling thread. </para>
		/// </summary>
		public virtual unsafe int Size {
			// The Register attribute pairs this getter with the Java method getSize and its JNI
			// signature ()I, meaning no arguments and an int result. It also names
			// GetGetSizeHandler as the static method the runtime calls to get the callback used
			// when a managed subclass overrides this property.
			[global::Android.Runtime.Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				// The string key joins the method name and signature with a dot, and _members
				// resolves it to a JNI method ID. Passing null for the argument pointer is valid
				// because the method takes no arguments. If this object is a managed subclass, the
				// peer-members helper issues a nonvirtual call. A base call from an override then
				// reaches the Java code instead of coming back into the override through
				// n_GetSize.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSize.()I", this, null);
			}
		}


		/// <summary>
		/// <para>A number indicating the scaling down factor to apply on this encoded image during decoding (see eg. Android docs for BitmapFactory.Options.inSampleSize). By default this is <see cref="DefaultSampleSize"/>. </para>
		/// </summary>
		public virtual unsafe int SampleSize {
			// The getter and setter register separately, each with its own connector, so Java can
			// reach an overridden getter and an overridden setter independently.
			[global::Android.Runtime.Register ("getSampleSize", "()I", "GetGetSampleSizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSampleSize.()I", this, null);
			}
			// The signature (I)V takes one int and returns nothing. The _I suffix on the handler
			// name marks the int-parameter form.
			[global::Android.Runtime.Register ("setSampleSize", "(I)V", "GetSetSampleSize_IHandler")]
			set {
				// One argument slot is reserved on the stack with stackalloc. It lives only until
				// this setter returns, which is enough because the JNI call reads the argument
				// during the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue wraps the int as a JNI jvalue. A value of 2 reaches Java as 2,
				// since no conversion or range check happens on this side.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSampleSize.(I)V", this, __args);
			}
		}


		/// <summary>
		/// <para>Image colorspace (eg. sRGB) or null if the value is unknown. </para>
		/// </summary>
		public virtual unsafe global::Android.Graphics.ColorSpace ColorSpace {
			[global::Android.Runtime.Register ("getColorSpace", "()Landroid/graphics/ColorSpace;", "GetGetColorSpaceHandler")]
			get {
				// InvokeVirtualObjectMethod returns a JNI local reference. GetObject with
				// TransferLocalRef hands ownership of it to the wrapper, so this code never
				// deletes it. A Java null arrives as IntPtr.Zero and becomes a C# null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.ColorSpace> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getColorSpace.()Landroid/graphics/ColorSpace;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// <para>The raw input stream of the encoded image.<br></br><br></br><br></br><para tool="javadoc-to-mdoc">Gets the raw input stream of the encoded image. The caller of this method is responsible for closing the stream after use.</para><para tool="xamarin">This stream will only be accessible when the binary reference is alive.</para></para>
		/// </summary>
		public virtual unsafe global::System.IO.Stream InputStream {
			[global::Android.Runtime.Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler")]
			get {
				// InputStreamInvoker.FromJniHandle wraps the returned java.io.InputStream in a
				// System.IO.Stream and takes over its local reference. Each read of this property
				// calls getInputStream again and wraps whatever Java returns in a new Stream
				// object.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInputStream.()Ljava/io/InputStream;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// <para>A number indicating the image height in pixels To get the value, either the image header needs to be decoded or the image parsed (check the value returned by getImageFormat().</para><para tool="javadoc-to-mdoc">Gets the image height in pixels. </para> <para>To get the value, either the image header needs to be decoded or the image</para> <para>parsed (check the value returned by getImageFormat().</para>
		/// </summary>
		public virtual unsafe int Height {
			[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getHeight.()I", this, null);
			}
			// No validation happens on the managed side. UnknownHeight (-1) or any other int is
			// forwarded as is.
			[global::Android.Runtime.Register ("setHeight", "(I)V", "GetSetHeight_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHeight.(I)V", this, __args);
			}
		}
		/// <summary>
		/// <para>A number indicating the image rotation angle in degrees clockwise. The value is UNKNOWN_ROTATION_ANGLE if it is unknown.</para>
		/// </summary>
		public virtual unsafe int RotationAngle {
			[global::Android.Runtime.Register ("getRotationAngle", "()I", "GetGetRotationAngleHandler")]
			get {
				// The wrapper holds no managed copy of the rotation angle or EXIF orientation.
				// Every get goes to Java and reflects any change made there, including one made by
				// ParseMetaData or CopyMetaDataFrom.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRotationAngle.()I", this, null);
			}
			[global::Android.Runtime.Register ("setRotationAngle", "(I)V", "GetSetRotationAngle_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRotationAngle.(I)V", this, __args);
			}
		}
		/// <summary>
		/// <para>A number indicating the image width in pixels To get the value, either the image header needs to be decoded or the image parsed (check the value returned by getImageFormat().</para><para tool="javadoc-to-mdoc">Gets the image width in pixels. </para> <para>To get the value, either the image header needs to be decoded or the image</para> <para>parsed (check the value returned by getImageFormat().</para>
		/// </summary>
		public virtual unsafe int Width {
			[global::Android.Runtime.Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getWidth.()I", this, null);
			}
			[global::Android.Runtime.Register ("setWidth", "(I)V", "GetSetWidth_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setWidth.(I)V", this, __args);
			}
		}
		/// <summary>
		/// <para>A number indicating the image EXIF orientation (as in JEITA CP-3451). The value is UNKNOWN_ROTATION_ANGLE if it is unknown.</para>
		/// </summary>
		public virtual unsafe int ExifOrientation {
			[global::Android.Runtime.Register ("getExifOrientation", "()I", "GetGetExifOrientationHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getExifOrientation.()I", this, null);
			}
			[global::Android.Runtime.Register ("setExifOrientation", "(I)V", "GetSetExifOrientation_IHandler")]
			set {
				// Like the other int setters, this only packs the value and calls Java. A change
				// becomes visible to the getter only through the Java object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setExifOrientation.(I)V", this, __args);
			}
		}
		/// <summary>
		/// <para>Image format (eg. JPG) or UNKNOWN if the value is unknown.</para>
		/// </summary>
		public virtual unsafe global::Com.Facebook.Imageformat.ImageFormat ImageFormat {
			[global::Android.Runtime.Register ("getImageFormat", "()Lcom/facebook/imageformat/ImageFormat;", "GetGetImageFormatHandler")]
			get {
				// The Java ImageFormat object is wrapped on return. A Java null would still come
				// back as a C# null, so callers comparing against a known format should allow for
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getImageFormat.()Lcom/facebook/imageformat/ImageFormat;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setImageFormat", "(Lcom/facebook/imageformat/ImageFormat;)V", "GetSetImageFormat_Lcom_facebook_imageformat_ImageFormat_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to object forces a reference comparison, which bypasses any == overload
				// on the type. A null value is sent as IntPtr.Zero, which Java sees as null. A
				// non-null value passes its existing handle without creating a new reference.
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setImageFormat.(Lcom/facebook/imageformat/ImageFormat;)V", this, __args);
			}
		}
		/// <summary>
		/// <para>Gets the bytes range which serve as the hard boundaries for reading.</para>
		/// </summary>
		public virtual unsafe global::Com.Facebook.Imagepipeline.Common.BytesRange BytesRange {
			[global::Android.Runtime.Register ("getBytesRange", "()Lcom/facebook/imagepipeline/common/BytesRange;", "GetGetBytesRangeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.BytesRange> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBytesRange.()Lcom/facebook/imagepipeline/common/BytesRange;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBytesRange", "(Lcom/facebook/imagepipeline/common/BytesRange;)V", "GetSetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_Handler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBytesRange.(Lcom/facebook/imagepipeline/common/BytesRange;)V", this, __args);
			}
		}
		/// <summary>
		/// <para>A boolean indicating whether the image is valid</para>
		/// </summary>
		public virtual unsafe bool IsValid {
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				// The JNI boolean result is converted to a C# bool. This instance property is
				// separate from the static InvokeIsValid, which takes the image as an argument.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValid.()Z", this, null);
			}
		}

		/// <summary>
		/// Holds the callback delegate for getBytesRange and is shared by all instances. It stays
		/// null until the runtime first asks GetGetBytesRangeHandler for it.
		/// </summary>
		static Delegate cb_getBytesRange;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call and returns the cached one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_GetBytesRange so a managed exception thrown
		/// inside is passed to the Java side instead of escaping across the native boundary. The
		/// Func type lists the JNI environment, the Java this reference and the returned object
		/// reference.
		/// </summary>
		static Delegate GetGetBytesRangeHandler ()
		{
			if (cb_getBytesRange == null)
				cb_getBytesRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBytesRange);
			return cb_getBytesRange;
		}

		/// <summary>
		/// Java calls this entry point for getBytesRange on a managed subclass. GetObject uses
		/// DoNotTransfer because the incoming reference belongs to the JNI call and must not be
		/// released here. Reading __this.BytesRange runs the managed override.
		/// </summary>
		static IntPtr n_GetBytesRange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for Java to receive as the return
			// value. A null BytesRange yields IntPtr.Zero, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.BytesRange);
		}
#pragma warning restore 0169

		static Delegate cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_;
#pragma warning disable 0169
		static Delegate GetSetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_Handler ()
		{
			if (cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ == null)
				cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_);
			return cb_setBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_;
		}

		static void n_SetBytesRange_Lcom_facebook_imagepipeline_common_BytesRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bytesRange)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is also borrowed from the JNI call, so it is wrapped with
			// DoNotTransfer. A Java null argument becomes a C# null before the setter runs.
			global::Com.Facebook.Imagepipeline.Common.BytesRange bytesRange = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.BytesRange> (native_bytesRange, JniHandleOwnership.DoNotTransfer);
			__this.BytesRange = bytesRange;
		}
#pragma warning restore 0169

		static Delegate cb_getColorSpace;
#pragma warning disable 0169
		static Delegate GetGetColorSpaceHandler ()
		{
			if (cb_getColorSpace == null)
				cb_getColorSpace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColorSpace);
			return cb_getColorSpace;
		}

		static IntPtr n_GetColorSpace (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ColorSpace);
		}
#pragma warning restore 0169

		static Delegate cb_getExifOrientation;
#pragma warning disable 0169
		static Delegate GetGetExifOrientationHandler ()
		{
			if (cb_getExifOrientation == null)
				cb_getExifOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExifOrientation);
			return cb_getExifOrientation;
		}

		static int n_GetExifOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callbacks that return an int pass the managed value straight back, since JNI int
			// and C# int are both 32-bit and need no conversion.
			return __this.ExifOrientation;
		}
#pragma warning restore 0169

		static Delegate cb_setExifOrientation_I;
#pragma warning disable 0169
		static Delegate GetSetExifOrientation_IHandler ()
		{
			if (cb_setExifOrientation_I == null)
				cb_setExifOrientation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetExifOrientation_I);
			return cb_setExifOrientation_I;
		}

		static void n_SetExifOrientation_I (IntPtr jnienv, IntPtr native__this, int exifOrientation)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExifOrientation = exifOrientation;
		}
#pragma warning restore 0169

		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		static Delegate cb_setHeight_I;
#pragma warning disable 0169
		static Delegate GetSetHeight_IHandler ()
		{
			if (cb_setHeight_I == null)
				cb_setHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeight_I);
			return cb_setHeight_I;
		}

		static void n_SetHeight_I (IntPtr jnienv, IntPtr native__this, int height)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Height = height;
		}
#pragma warning restore 0169

		static Delegate cb_getImageFormat;
#pragma warning disable 0169
		static Delegate GetGetImageFormatHandler ()
		{
			if (cb_getImageFormat == null)
				cb_getImageFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageFormat);
			return cb_getImageFormat;
		}

		static IntPtr n_GetImageFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImageFormat);
		}
#pragma warning restore 0169

		static Delegate cb_setImageFormat_Lcom_facebook_imageformat_ImageFormat_;
#pragma warning disable 0169
		static Delegate GetSetImageFormat_Lcom_facebook_imageformat_ImageFormat_Handler ()
		{
			if (cb_setImageFormat_Lcom_facebook_imageformat_ImageFormat_ == null)
				cb_setImageFormat_Lcom_facebook_imageformat_ImageFormat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImageFormat_Lcom_facebook_imageformat_ImageFormat_);
			return cb_setImageFormat_Lcom_facebook_imageformat_ImageFormat_;
		}

		static void n_SetImageFormat_Lcom_facebook_imageformat_ImageFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageFormat)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Facebook.Imageformat.ImageFormat imageFormat = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imageformat.ImageFormat> (native_imageFormat, JniHandleOwnership.DoNotTransfer);
			__this.ImageFormat = imageFormat;
		}
#pragma warning restore 0169

		static Delegate cb_getInputStream;
#pragma warning disable 0169
		static Delegate GetGetInputStreamHandler ()
		{
			if (cb_getInputStream == null)
				cb_getInputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInputStream);
			return cb_getInputStream;
		}

		static IntPtr n_GetInputStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamAdapter.ToLocalJniHandle works in the reverse direction from
			// InputStreamInvoker. It presents the managed Stream to Java as a java.io.InputStream
			// and returns a local reference to it.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.InputStream);
		}
#pragma warning restore 0169

		static Delegate cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The bool result travels through the delegate's bool return type, which maps to a JNI
			// boolean for the Java caller.
			return __this.IsValid;
		}
#pragma warning restore 0169

		static Delegate cb_getRotationAngle;
#pragma warning disable 0169
		static Delegate GetGetRotationAngleHandler ()
		{
			if (cb_getRotationAngle == null)
				cb_getRotationAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRotationAngle);
			return cb_getRotationAngle;
		}

		static int n_GetRotationAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RotationAngle;
		}
#pragma warning restore 0169

		static Delegate cb_setRotationAngle_I;
#pragma warning disable 0169
		static Delegate GetSetRotationAngle_IHandler ()
		{
			if (cb_setRotationAngle_I == null)
				cb_setRotationAngle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRotationAngle_I);
			return cb_setRotationAngle_I;
		}

		static void n_SetRotationAngle_I (IntPtr jnienv, IntPtr native__this, int rotationAngle)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RotationAngle = rotationAngle;
		}
#pragma warning restore 0169

		static Delegate cb_getSampleSize;
#pragma warning disable 0169
		static Delegate GetGetSampleSizeHandler ()
		{
			if (cb_getSampleSize == null)
				cb_getSampleSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSampleSize);
			return cb_getSampleSize;
		}

		static int n_GetSampleSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SampleSize;
		}
#pragma warning restore 0169

		static Delegate cb_setSampleSize_I;
#pragma warning disable 0169
		static Delegate GetSetSampleSize_IHandler ()
		{
			if (cb_setSampleSize_I == null)
				cb_setSampleSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSampleSize_I);
			return cb_setSampleSize_I;
		}

		static void n_SetSampleSize_I (IntPtr jnienv, IntPtr native__this, int sampleSize)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SampleSize = sampleSize;
		}
#pragma warning restore 0169

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSize);
			return cb_getSize;
		}

		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
#pragma warning restore 0169

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		static Delegate cb_setWidth_I;
#pragma warning disable 0169
		static Delegate GetSetWidth_IHandler ()
		{
			if (cb_setWidth_I == null)
				cb_setWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWidth_I);
			return cb_setWidth_I;
		}

		static void n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int width)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Width = width;
		}
#pragma warning restore 0169

		/// <summary>
		/// This caches the callback for the instance cloneOrNull only. The static overload has an
		/// empty connector in its Register attribute, so it has no handler.
		/// </summary>
		static Delegate cb_cloneOrNull;
#pragma warning disable 0169
		static Delegate GetCloneOrNullHandler ()
		{
			if (cb_cloneOrNull == null)
				cb_cloneOrNull = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CloneOrNull);
			return cb_cloneOrNull;
		}

		static IntPtr n_CloneOrNull (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The clone returned by the managed method becomes a new local reference for Java. A
			// null result reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__this.CloneOrNull ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns a clone of this encoded image, or null.</para>
		/// </summary>
		[global::Android.Runtime.Register ("cloneOrNull", "()Lcom/facebook/imagepipeline/image/EncodedImage;", "GetCloneOrNullHandler")]
		public virtual unsafe global::Com.Facebook.Imagepipeline.Image.EncodedImage CloneOrNull ()
		{
			// The new wrapper takes over the returned reference. When Java returns null, Handle is
			// IntPtr.Zero and this method returns null, so callers need to check the result before
			// using it.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (_members.InstanceMethods.InvokeVirtualObjectMethod ("cloneOrNull.()Lcom/facebook/imagepipeline/image/EncodedImage;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Clones an EncodedImage.</para>
		/// </summary>
		[global::Android.Runtime.Register ("cloneOrNull", "(Lcom/facebook/imagepipeline/image/EncodedImage;)Lcom/facebook/imagepipeline/image/EncodedImage;", "")]
		public static unsafe global::Com.Facebook.Imagepipeline.Image.EncodedImage CloneOrNull (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) encodedImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) encodedImage).Handle);
			// Static calls go through _members.StaticMethods with no this argument and no virtual
			// dispatch, so a managed subclass cannot override this method. A null encodedImage is
			// sent as a Java null.
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (_members.StaticMethods.InvokeObjectMethod ("cloneOrNull.(Lcom/facebook/imagepipeline/image/EncodedImage;)Lcom/facebook/imagepipeline/image/EncodedImage;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java-side close on a managed subclass lands here and runs the managed Close
			// override.
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Closes the image, indicating that it is no longer needed and its resources may be freed.</para>
		/// </summary>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Close is also this class's ICloseable implementation and acts on the Java object. It
			// is separate from disposing this wrapper, which releases the managed peer's reference
			// to that object.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
		}

		/// <summary>
		/// This is static with an empty connector, so no callback exists for it. A null argument is
		/// passed to Java as a null reference, and the Java method decides how to handle it.
		/// </summary>
		[global::Android.Runtime.Register ("closeSafely", "(Lcom/facebook/imagepipeline/image/EncodedImage;)V", "")]
		public static unsafe void CloseSafely (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) encodedImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) encodedImage).Handle);
			_members.StaticMethods.InvokeVoidMethod ("closeSafely.(Lcom/facebook/imagepipeline/image/EncodedImage;)V", __args);
		}

		static Delegate cb_copyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_;
#pragma warning disable 0169
		static Delegate GetCopyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_Handler ()
		{
			if (cb_copyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_ == null)
				cb_copyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CopyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_);
			return cb_copyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_;
		}

		static void n_CopyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encodedImage)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The source image reference is borrowed with DoNotTransfer. A Java null source
			// reaches the managed override as null.
			global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (native_encodedImage, JniHandleOwnership.DoNotTransfer);
			__this.CopyMetaDataFrom (encodedImage);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Copies the height, width and format of an encoded image to the current encoded image.</para>
		/// </summary>
		[global::Android.Runtime.Register ("copyMetaDataFrom", "(Lcom/facebook/imagepipeline/image/EncodedImage;)V", "GetCopyMetaDataFrom_Lcom_facebook_imagepipeline_image_EncodedImage_Handler")]
		public virtual unsafe void CopyMetaDataFrom (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) encodedImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) encodedImage).Handle);
			// Only the source's handle crosses over, and the copy happens between the two Java
			// objects. Neither wrapper keeps managed fields that would need updating afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("copyMetaDataFrom.(Lcom/facebook/imagepipeline/image/EncodedImage;)V", this, __args);
		}

		static Delegate cb_getFirstBytesAsHexString_I;
#pragma warning disable 0169
		static Delegate GetGetFirstBytesAsHexString_IHandler ()
		{
			if (cb_getFirstBytesAsHexString_I == null)
				cb_getFirstBytesAsHexString_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetFirstBytesAsHexString_I);
			return cb_getFirstBytesAsHexString_I;
		}

		static IntPtr n_GetFirstBytesAsHexString_I (IntPtr jnienv, IntPtr native__this, int length)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString creates a Java string from the managed result and returns it as a
			// local reference. A null string yields a Java null.
			return JNIEnv.NewString (__this.GetFirstBytesAsHexString (length));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets first bytes (up to and including) length as hex String. Useful for debug purposes.</para>
		/// </summary>
		[global::Android.Runtime.Register ("getFirstBytesAsHexString", "(I)Ljava/lang/String;", "GetGetFirstBytesAsHexString_IHandler")]
		public virtual unsafe string GetFirstBytesAsHexString (int length)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (length);
			// The length is forwarded as given. JNIEnv.GetString copies the Java string into a
			// .NET string and, because of TransferLocalRef, deletes the local reference. A null
			// Java string gives null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFirstBytesAsHexString.(I)Ljava/lang/String;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isCompleteAt_I;
#pragma warning disable 0169
		static Delegate GetIsCompleteAt_IHandler ()
		{
			if (cb_isCompleteAt_I == null)
				cb_isCompleteAt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsCompleteAt_I);
			return cb_isCompleteAt_I;
		}

		static bool n_IsCompleteAt_I (IntPtr jnienv, IntPtr native__this, int length)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCompleteAt (length);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>A boolean indicating whether the image stream is complete at least up to a certain number of bytes.<br></br><para tool="javadoc-to-mdoc">Returns true if the image is fully loaded or its size is bigger than the given length specified.</para></para>
		/// </summary>
		[global::Android.Runtime.Register ("isCompleteAt", "(I)Z", "GetIsCompleteAt_IHandler")]
		public virtual unsafe bool IsCompleteAt (int length)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The length goes over as a JNI int and is compared in Java, so a negative or
			// oversized value is not rejected on this side.
			__args [0] = new JniArgumentValue (length);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCompleteAt.(I)Z", this, __args);
		}

		[global::Android.Runtime.Register ("isMetaDataAvailable", "(Lcom/facebook/imagepipeline/image/EncodedImage;)Z", "")]
		public static unsafe bool IsMetaDataAvailable (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			// IsMetaDataAvailable is a static check with no overridable instance counterpart. A
			// null image is passed to Java as a null reference rather than rejected here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) encodedImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) encodedImage).Handle);
			return _members.StaticMethods.InvokeBooleanMethod ("isMetaDataAvailable.(Lcom/facebook/imagepipeline/image/EncodedImage;)Z", __args);
		}

		/// <summary>
		/// <para>A boolean indicating whether the image passed in is valid</para>
		/// </summary>
		[global::Android.Runtime.Register ("isValid", "(Lcom/facebook/imagepipeline/image/EncodedImage;)Z", "")]
		public static unsafe bool InvokeIsValid (global::Com.Facebook.Imagepipeline.Image.EncodedImage encodedImage)
		{
			// This binds the static Java isValid(EncodedImage). Its C# name has an Invoke prefix
			// because a method named IsValid would clash with the IsValid property in the same
			// class.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((object) encodedImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) encodedImage).Handle);
			return _members.StaticMethods.InvokeBooleanMethod ("isValid.(Lcom/facebook/imagepipeline/image/EncodedImage;)Z", __args);
		}

		static Delegate cb_parseMetaData;
#pragma warning disable 0169
		static Delegate GetParseMetaDataHandler ()
		{
			if (cb_parseMetaData == null)
				cb_parseMetaData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ParseMetaData);
			return cb_parseMetaData;
		}

		static void n_ParseMetaData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ParseMetaData ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Reads the encoded image meta data, like width, height and format if necessary. The metadata can be lazily initialized from the encoded image stream. This methods need to be called whenever the encoded image stream gets updated.</para>
		/// </summary>
		[global::Android.Runtime.Register ("parseMetaData", "()V", "GetParseMetaDataHandler")]
		public virtual unsafe void ParseMetaData ()
		{
			// Runs synchronously on the calling thread. The wrapper caches nothing, so Width,
			// Height and ImageFormat read after this call fetch the values Java now holds.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("parseMetaData.()V", this, null);
		}

		static Delegate cb_setStreamSize_I;
#pragma warning disable 0169
		static Delegate GetSetStreamSize_IHandler ()
		{
			if (cb_setStreamSize_I == null)
				cb_setStreamSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStreamSize_I);
			return cb_setStreamSize_I;
		}

		static void n_SetStreamSize_I (IntPtr jnienv, IntPtr native__this, int streamSize)
		{
			global::Com.Facebook.Imagepipeline.Image.EncodedImage __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.EncodedImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStreamSize (streamSize);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the encoded image stream size.</para>
		/// </summary>
		[global::Android.Runtime.Register ("setStreamSize", "(I)V", "GetSetStreamSize_IHandler")]
		public virtual unsafe void SetStreamSize (int streamSize)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (streamSize);
			// The int is forwarded unchecked. Passing UnknownStreamSize (-1) sends -1 like any
			// other value.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setStreamSize.(I)V", this, __args);
		}

		/// <summary>
		/// <para>Default value for sample size. This is the initial value and also the value used when the option is not specified.</para>
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_SAMPLE_SIZE")]
		public const int DefaultSampleSize = 1;

		/// <summary>
		/// <para>Unknown height value.</para>
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN_HEIGHT")]
		public const int UnknownHeight = -1;

		/// <summary>
		/// <para>Unknown orientation</para>
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN_ROTATION_ANGLE")]
		public const int UnknownRotationAngle = -1;

		/// <summary>
		/// <para>Unknown image size value.</para>
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN_STREAM_SIZE")]
		public const int UnknownStreamSize = -1;

		/// <summary>
		/// <para>Unknown width value.</para>
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN_WIDTH")]
		public const int UnknownWidth = -1;

		/// <summary>
		/// Gives the JNI class reference for the Java type, read from the peer type held by
		/// _members. It is internal, so other code in the same assembly can use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared member table to the base Java.Lang.Object, whose machinery looks up
		/// methods and the peer type through it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and .NET type this
		/// wrapper binds. The runtime uses them to tell a direct EncodedImage from a managed
		/// subclass when choosing between virtual and nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object rather than create one. transfer
		/// says whether the wrapper takes over javaReference or leaves it with the caller. There is
		/// no public constructor, so .NET code gets instances from Java calls such as CloneOrNull.
		/// </summary>
		protected EncodedImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Created once, when the type is first used. The Java class name here must match the
		/// Register attribute on the class. Every member in the class resolves its method ID
		/// through this table using the name.signature strings.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/facebook/imagepipeline/image/EncodedImage", typeof (EncodedImage));
	}
}
