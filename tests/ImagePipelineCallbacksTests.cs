/*
 * Checks that C# classes implementing the image pipeline's callback interfaces are reached when
 * Java code calls them. Each test takes the Java peer of a C# implementation with Vm.Deref and
 * invokes methods by name and JNI signature through Vm.Call. It then checks both the Java-visible
 * results and what the C# side recorded. The systrace tests also use the static tracer slot, which
 * is global state.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;
using Com.Facebook.Imageformat;
using Com.Facebook.Imagepipeline.Common;
using Com.Facebook.Imagepipeline.Image;
using Com.Facebook.Imagepipeline.Nativecode;
using Com.Facebook.Imagepipeline.Systrace;
using Com.Facebook.Imagepipeline.Transcoder;
using Com.Facebook.Imagepipeline.Transformation;
using JavaVM;
using Xunit;

public class ImagePipelineCallbacksTests
{
	/// <summary>
	/// JNI type descriptors, appended to method signatures so that argument and return types match
	/// the Java declarations exactly.
	/// </summary>
	const string Builder = "Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;";
	const string Format = "Lcom/facebook/imageformat/ImageFormat;";

	/// <summary>
	/// Acts as the tracer and as its own argument builder, logging every call so the order of
	/// begin, args, flush and end can be compared.
	/// </summary>
	class Tracer : Java.Lang.Object, FrescoSystrace.ISystrace, FrescoSystrace.IArgsBuilder
	{
		public readonly List<string> Log = new ();
		public bool IsTracing => true;
		public void BeginSection (string name) => Log.Add ("begin " + name);
		public FrescoSystrace.IArgsBuilder BeginSectionWithArgs (string name) { Log.Add ("args " + name); return this; }
		public void EndSection () => Log.Add ("end");
		/// <summary>
		/// Invariant culture keeps 1.5 from being written as 1,5 under other locales.
		/// </summary>
		public FrescoSystrace.IArgsBuilder Arg (string key, double value) { Log.Add (key + "=" + value.ToString (CultureInfo.InvariantCulture)); return this; }
		public FrescoSystrace.IArgsBuilder Arg (string key, int value) { Log.Add (key + "=" + value); return this; }
		public FrescoSystrace.IArgsBuilder Arg (string key, Java.Lang.Object value) { Log.Add (key + "=" + value); return this; }
		/// <summary>
		/// The L suffix tells the long overload apart from the int overload in the log.
		/// </summary>
		public FrescoSystrace.IArgsBuilder Arg (string key, long value) { Log.Add (key + "=" + value + "L"); return this; }
		public void Flush () => Log.Add ("flush");
	}

	[Fact]
	public void SystraceCallsReachTheProvidedTracerAndItsBuilder ()
	{
		var tracer = new Tracer ();
		// Provide sets a static slot shared by all callers; the finally block clears it so later
		// tests start from the default.
		FrescoSystrace.Provide (tracer);
		try {
			Assert.True (FrescoSystrace.IsTracing);
			FrescoSystrace.BeginSection ("decode");
			var builder = FrescoSystrace.BeginSectionWithArgs ("fetch");
			Assert.Same (tracer, builder);
			// The pipeline's part: Java code fills in the builder it was handed.
			var java = Vm.Deref (builder.Handle);
			// Each overload is chosen by its exact signature (int, long, double or Object) and
			// must return the same builder so calls can chain.
			Assert.Same (java, Vm.Call (java, "arg.(Ljava/lang/String;I)" + Builder, "w", 320));
			Assert.Same (java, Vm.Call (java, "arg.(Ljava/lang/String;J)" + Builder, "t", 5L));
			Assert.Same (java, Vm.Call (java, "arg.(Ljava/lang/String;D)" + Builder, "r", 1.5));
			Assert.Same (java, Vm.Call (java, "arg.(Ljava/lang/String;Ljava/lang/Object;)" + Builder, "id", new java.lang.Integer (7)));
			Vm.Call (java, "flush.()V");
			FrescoSystrace.EndSection ();
			FrescoSystrace.EndSection ();
			// The two EndSection calls close the sections opened by BeginSection and
			// BeginSectionWithArgs, and come after the flush.
			Assert.Equal (new [] { "begin decode", "args fetch", "w=320", "t=5L", "r=1.5", "id=7", "flush", "end", "end" }, tracer.Log);
		} finally {
			FrescoSystrace.Provide (null);
		}
	}

	[Fact]
	public void WithoutATracerTheDefaultDoesNotTraceAndHandsOutTheNoOpBuilder ()
	{
		var tracer = new Tracer ();
		FrescoSystrace.Provide (tracer);
		// Clearing the tracer puts the default back, so the earlier tracer must see nothing from
		// the calls below.
		FrescoSystrace.Provide (null);
		Assert.False (FrescoSystrace.IsTracing);
		FrescoSystrace.BeginSection ("decode");
		var builder = FrescoSystrace.BeginSectionWithArgs ("fetch");
		Assert.Same (FrescoSystrace.NoOpArgsBuilder, builder);
		// The no-op builder returns itself from every overload, including the one given a null
		// object.
		Assert.Same (builder, builder.Arg ("w", 1).Arg ("t", 2L).Arg ("r", 0.5).Arg ("id", (Java.Lang.Object) null));
		builder.Flush ();
		FrescoSystrace.EndSection ();
		Assert.Empty (tracer.Log);
	}

	/// <summary>
	/// Fixed answers let the Java getters be matched against known values.
	/// </summary>
	class QualityInfo : Java.Lang.Object, IQualityInfo
	{
		public bool IsOfFullQuality => false;
		public bool IsOfGoodEnoughQuality => true;
		public int Quality => 3;
	}

	class Info : Java.Lang.Object, IImageInfo
	{
		public int Height => 480;
		public int Width => 640;
		public IQualityInfo QualityInfo { get; } = new QualityInfo ();
	}

	class Webp : Java.Lang.Object, IWebpTranscoder
	{
		public ImageFormat Seen;
		/// <summary>
		/// Records the format it was asked about so the test can confirm the Java object arrived as
		/// the same object.
		/// </summary>
		public bool IsWebpNativelySupported (ImageFormat format) { Seen = format; return format != null; }
		/// <summary>
		/// Copies the input and appends the quality as one byte, which makes the quality argument
		/// visible in the output.
		/// </summary>
		public void TranscodeWebpToJpeg (System.IO.Stream input, System.IO.Stream output, int quality) { input.CopyTo (output); output.WriteByte ((byte) quality); }
		public void TranscodeWebpToPng (System.IO.Stream input, System.IO.Stream output) => input.CopyTo (output);
	}

	class Transcoder : Java.Lang.Object, IImageTranscoder
	{
		public ImageFormat Format;
		public ImageTranscodeResult Result;
		public List<Java.Lang.Object> Seen = new ();
		public string Identifier => "test-transcoder";
		/// <summary>
		/// Only the format the factory was given is accepted.
		/// </summary>
		public bool CanTranscode (ImageFormat format) => Format.Equals (format);
		/// <summary>
		/// Records its arguments and accepts only when resize options are present.
		/// </summary>
		public bool CanResize (EncodedImage image, RotationOptions rotation, ResizeOptions resize) { Seen.AddRange (new Java.Lang.Object [] { image, rotation, resize }); return resize != null; }

		public ImageTranscodeResult Transcode (EncodedImage image, System.IO.Stream output, RotationOptions rotation, ResizeOptions resize, ImageFormat format, Java.Lang.Integer maxBitmapSize)
		{
			Seen.AddRange (new Java.Lang.Object [] { image, rotation, resize, format });
			// Writes the maximum bitmap size with BitConverter so the test can compare against
			// bytes made the same way on the same host.
			output.Write (System.BitConverter.GetBytes (maxBitmapSize.IntValue ()));
			return Result;
		}
	}

	class Factory : Java.Lang.Object, IImageTranscoderFactory
	{
		public Transcoder Made;
		/// <summary>
		/// Returns null when downsampling is off; otherwise it keeps the new transcoder in Made so
		/// the test can reach it.
		/// </summary>
		public IImageTranscoder CreateImageTranscoder (ImageFormat format, bool useDownsampling) => useDownsampling ? Made = new Transcoder { Format = format } : null;
	}

	class Transformation : Java.Lang.Object, IBitmapTransformation
	{
		public List<Android.Graphics.Bitmap> Seen = new ();
		public bool ModifiesTransparency () => true;
		public void Transform (Android.Graphics.Bitmap bitmap) => Seen.Add (bitmap);
	}

	static object NewFormat (string name, string extension) => Vm.New ("com/facebook/imageformat/ImageFormat", "(Ljava/lang/String;Ljava/lang/String;)V", name, extension);
	static object Bytes (object stream) => Vm.Call (stream, "toByteArray.()[B");

	[Fact]
	public void JavaCodeReachesCSharpImplementationsOfThePipelineCallbacks ()
	{
		var info = Vm.Deref (new Info ().Handle);
		Assert.Equal (640, Vm.Call (info, "getWidth.()I"));
		Assert.Equal (480, Vm.Call (info, "getHeight.()I"));
		var quality = Vm.Call (info, "getQualityInfo.()Lcom/facebook/imagepipeline/image/QualityInfo;");
		Assert.Equal (3, Vm.Call (quality, "getQuality.()I"));
		Assert.Equal (false, Vm.Call (quality, "isOfFullQuality.()Z"));
		Assert.Equal (true, Vm.Call (quality, "isOfGoodEnoughQuality.()Z"));

		var webp = new Webp ();
		var webpFormat = NewFormat ("WEBP_SIMPLE", "webp");
		// A format built in Java must reach C# as the same object, which the next assertion checks
		// through Seen.
		Assert.Equal (true, Vm.Call (Vm.Deref (webp.Handle), "isWebpNativelySupported.(" + Format + ")Z", webpFormat));
		Assert.Same (webpFormat, Vm.Deref (webp.Seen.Handle));
		var bytes = new byte [] { 0x52, 0x49, 0x46, 0x46 };
		var jpeg = Vm.New ("java/io/ByteArrayOutputStream", "()V");
		var png = Vm.New ("java/io/ByteArrayOutputStream", "()V");
		Vm.Call (Vm.Deref (webp.Handle), "transcodeWebpToJpeg.(Ljava/io/InputStream;Ljava/io/OutputStream;I)V", Vm.New ("java/io/ByteArrayInputStream", "([B)V", bytes), jpeg, 80);
		Vm.Call (Vm.Deref (webp.Handle), "transcodeWebpToPng.(Ljava/io/InputStream;Ljava/io/OutputStream;)V", Vm.New ("java/io/ByteArrayInputStream", "([B)V", bytes), png);
		// The JPEG output is the copied input followed by the quality byte 80; the PNG output is
		// the input alone.
		Assert.Equal (bytes.Append ((byte) 80), Bytes (jpeg));
		Assert.Equal (bytes, Bytes (png));

		var factory = new Factory ();
		var jpegFormat = NewFormat ("JPEG", "jpeg");
		var create = "createImageTranscoder.(" + Format + "Z)Lcom/facebook/imagepipeline/transcoder/ImageTranscoder;";
		// With useDownsampling false the factory returns null, and Java receives null.
		Assert.Null (Vm.Call (Vm.Deref (factory.Handle), create, jpegFormat, false));
		var transcoder = Vm.Call (Vm.Deref (factory.Handle), create, jpegFormat, true);
		// The Java object returned is the peer of the transcoder that the factory stored.
		Assert.Same (Vm.Deref (factory.Made.Handle), transcoder);
		Assert.Equal ("test-transcoder", Vm.Call (transcoder, "getIdentifier.()Ljava/lang/String;"));
		Assert.Equal (true, Vm.Call (transcoder, "canTranscode.(" + Format + ")Z", jpegFormat));
		Assert.Equal (false, Vm.Call (transcoder, "canTranscode.(" + Format + ")Z", webpFormat));

		var image = Vm.New ("com/facebook/imagepipeline/image/EncodedImage", "([B)V", bytes);
		var rotation = Vm.New ("com/facebook/imagepipeline/common/RotationOptions", "()V");
		var resize = Vm.New ("com/facebook/imagepipeline/common/ResizeOptions", "(II)V", 100, 50);
		Assert.Equal (true, Vm.Call (transcoder, "canResize.(Lcom/facebook/imagepipeline/image/EncodedImage;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;)Z", image, rotation, resize));
		// The result is built in Java, then wrapped and handed to the transcoder so transcode can
		// return it; the Java caller must get back the very same object.
		var result = Vm.New ("com/facebook/imagepipeline/transcoder/ImageTranscodeResult", "(I)V", 0);
		factory.Made.Result = Java.Lang.Object.GetObject<ImageTranscodeResult> (Vm.NewLocalRef (result), JniHandleOwnership.TransferLocalRef);
		var output = Vm.New ("java/io/ByteArrayOutputStream", "()V");
		Assert.Same (result, Vm.Call (transcoder, "transcode.(Lcom/facebook/imagepipeline/image/EncodedImage;Ljava/io/OutputStream;Lcom/facebook/imagepipeline/common/RotationOptions;Lcom/facebook/imagepipeline/common/ResizeOptions;" + Format + "Ljava/lang/Integer;)Lcom/facebook/imagepipeline/transcoder/ImageTranscodeResult;",
			image, output, rotation, resize, jpegFormat, new java.lang.Integer (2048)));
		// The value 2048 arrives as a Java Integer and is written out as its four BitConverter
		// bytes.
		Assert.Equal (System.BitConverter.GetBytes (2048), Bytes (output));
		// Seen holds the canResize arguments followed by the transcode arguments, each mapped back
		// to the Java object that was passed in.
		Assert.Equal (new [] { image, rotation, resize, image, rotation, resize, jpegFormat }, factory.Made.Seen.Select (p => Vm.Deref (p.Handle)));

		var transformation = new Transformation ();
		var bitmap = android.graphics.Bitmap.createBitmap (4, 3, android.graphics.Bitmap.Config.ARGB_8888);
		Assert.Equal (true, Vm.Call (Vm.Deref (transformation.Handle), "modifiesTransparency.()Z"));
		Vm.Call (Vm.Deref (transformation.Handle), "transform.(Landroid/graphics/Bitmap;)V", bitmap);
		// Passing a one-element array holding null sends a Java null, which must arrive as a C#
		// null.
		Vm.Call (Vm.Deref (transformation.Handle), "transform.(Landroid/graphics/Bitmap;)V", new object [] { null });
		Assert.Same (bitmap, Vm.Deref (transformation.Seen [0].Handle));
		Assert.Null (transformation.Seen [1]);
	}
}
