// Java-side replacement of co.norvemex.googlesignin.PromiseWrapper (piece 3 of stubs/Mono.Android,
// see README.md): the sign-in bridge's pending call, its name and its promise.
using JavaVM;
using com.facebook.react.bridge;

namespace co.norvemex.googlesignin
{
	public class PromiseWrapper
	{
		[JniId ("ASYNC_OP_IN_PROGRESS.Ljava/lang/String;")]
		public const string ASYNC_OP_IN_PROGRESS = "ASYNC_OP_IN_PROGRESS";

		Promise promise;
		string nameOfCallInProgress;

		[JniId ("()V")] public PromiseWrapper () {}

		// The bridge starts a call: while another is in progress, the new call's promise is refused.
		[JniId ("setPromiseWithInProgressCheck.(Lcom/facebook/react/bridge/Promise;Ljava/lang/String;)V")]
		public void setPromiseWithInProgressCheck (Promise promise, string fromCallsite)
		{
			if (this.promise != null) {
				Vm.Call (promise, "reject.(Ljava/lang/String;Ljava/lang/String;)V", ASYNC_OP_IN_PROGRESS,
					"Cannot set promise. You've called \"" + fromCallsite + "\" while \"" + nameOfCallInProgress + "\" is already in progress and has not completed yet.");
				return;
			}
			this.promise = promise;
			nameOfCallInProgress = fromCallsite;
		}

		[JniId ("getNameOfCallInProgress.()Ljava/lang/String;")]
		public string getNameOfCallInProgress () => nameOfCallInProgress;

		// Ends the call in progress and hands back its promise; null when there is none.
		Promise End ()
		{
			var p = promise;
			promise = null;
			nameOfCallInProgress = null;
			return p;
		}

		[JniId ("resolve.(Ljava/lang/Object;)V")]
		public void resolve (object value)
		{
			if (End () is Promise p)
				Vm.Call (p, "resolve.(Ljava/lang/Object;)V", value);
		}

		[JniId ("reject.(Ljava/lang/String;Ljava/lang/String;)V")]
		public void reject (string code, string message)
		{
			if (End () is Promise p)
				Vm.Call (p, "reject.(Ljava/lang/String;Ljava/lang/String;)V", code, message);
		}

		[JniId ("reject.(Ljava/lang/String;Ljava/lang/Throwable;)V")]
		public void reject (string code, java.lang.Throwable throwable)
		{
			if (End () is Promise p)
				Vm.Call (p, "reject.(Ljava/lang/String;Ljava/lang/Throwable;)V", code, throwable);
		}
	}
}
