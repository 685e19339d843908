// Java-side replacement of com.facebook.imagepipeline.systrace.FrescoSystrace (piece 3 of
// stubs/Mono.Android, see README.md): the pipeline's tracing front. Each call goes to the tracer
// the app provided, or to a default tracer that does not trace and hands out the no-op builder.
using JavaVM;

namespace com.facebook.imagepipeline.systrace
{
	public class FrescoSystrace
	{
		public interface ArgsBuilder {}
		public interface Systrace {}

		const string Builder = "Lcom/facebook/imagepipeline/systrace/FrescoSystrace$ArgsBuilder;";

		[JniId ("NO_OP_ARGS_BUILDER." + Builder)]
		public static readonly ArgsBuilder NO_OP_ARGS_BUILDER = new NoOpArgsBuilder ();

		static readonly Systrace Default = new DefaultSystrace ();
		static object instance = Default;

		// The tracer is a Java object the app handed over (possibly a C# one), so it is called through the VM.
		[JniId ("provide.(Lcom/facebook/imagepipeline/systrace/FrescoSystrace$Systrace;)V")]
		public static void provide (object instance) => FrescoSystrace.instance = instance ?? Default;

		[JniId ("isTracing.()Z")] public static bool isTracing () => (bool) Vm.Call (instance, "isTracing.()Z");
		[JniId ("beginSection.(Ljava/lang/String;)V")] public static void beginSection (string name) => Vm.Call (instance, "beginSection.(Ljava/lang/String;)V", name);
		[JniId ("beginSectionWithArgs.(Ljava/lang/String;)" + Builder)] public static object beginSectionWithArgs (string name) => Vm.Call (instance, "beginSectionWithArgs.(Ljava/lang/String;)" + Builder, name);
		[JniId ("endSection.()V")] public static void endSection () => Vm.Call (instance, "endSection.()V");

		sealed class NoOpArgsBuilder : ArgsBuilder
		{
			[JniId ("arg.(Ljava/lang/String;Ljava/lang/Object;)" + Builder)] public ArgsBuilder arg (string key, object value) => this;
			[JniId ("arg.(Ljava/lang/String;I)" + Builder)] public ArgsBuilder arg (string key, int value) => this;
			[JniId ("arg.(Ljava/lang/String;J)" + Builder)] public ArgsBuilder arg (string key, long value) => this;
			[JniId ("arg.(Ljava/lang/String;D)" + Builder)] public ArgsBuilder arg (string key, double value) => this;
			[JniId ("flush.()V")] public void flush () {}
		}

		sealed class DefaultSystrace : Systrace
		{
			[JniId ("isTracing.()Z")] public bool isTracing () => false;
			[JniId ("beginSection.(Ljava/lang/String;)V")] public void beginSection (string name) {}
			[JniId ("beginSectionWithArgs.(Ljava/lang/String;)" + Builder)] public ArgsBuilder beginSectionWithArgs (string name) => NO_OP_ARGS_BUILDER;
			[JniId ("endSection.()V")] public void endSection () {}
		}
	}
}
