/*
 * Tests the PromiseWrapper binding and the generated peers of the sign-in library. StartCall acts
 * as the bridge: it calls the Java setPromiseWithInProgressCheck on the wrapper's Java object with
 * a new Promise. Each test then settles that promise from C# or through Vm.Call and checks its
 * recorded value, code or message. The test expects one call in progress at a time: a second start
 * while one is pending is refused with AsyncOpInProgress, and settling clears the name.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using CO.Norvemex.Googlesignin;
using com.facebook.react.bridge;
using JavaVM;
using Xunit;

public class SignInBridgeTests
{
	/// <summary>
	/// The name-plus-JNI-signature form that Vm.Call expects.
	/// </summary>
	const string Start = "setPromiseWithInProgressCheck.(Lcom/facebook/react/bridge/Promise;Ljava/lang/String;)V";

	// The bridge's part: starts a call on the wrapper's Java object.
	static Promise StartCall (PromiseWrapper wrapper, string name)
	{
		var promise = new Promise ();
		Vm.Call (Vm.Deref (wrapper.Handle), Start, promise, name);
		return promise;
	}

	class LoggingWrapper : PromiseWrapper
	{
		public readonly List<string> Calls = new ();
		/// <summary>
		/// The prefix shows that the override, not the Java getter, answers when Java asks for the
		/// name.
		/// </summary>
		public override string NameOfCallInProgress => "logged:" + base.NameOfCallInProgress;
		public override void Resolve (Java.Lang.Object value) { Calls.Add ("resolve"); base.Resolve (value); }
		public override void Reject (string code, string message) { Calls.Add ("reject " + code); base.Reject (code, message); }
		public override void Reject (string code, Java.Lang.Throwable throwable) { Calls.Add ("reject! " + code); base.Reject (code, throwable); }
	}

	[Fact]
	public void PromiseWrapperSettlesTheCallInProgress ()
	{
		var wrapper = new PromiseWrapper ();
		Assert.Null (wrapper.NameOfCallInProgress);
		// With no call in progress, Resolve and Reject are expected to return without throwing.
		wrapper.Resolve (new Java.Lang.Integer (1));
		wrapper.Reject ("E", "no call");

		var signIn = StartCall (wrapper, "signIn");
		Assert.Equal ("signIn", wrapper.NameOfCallInProgress);
		// The refused start gets its own promise, rejected with AsyncOpInProgress, while signIn
		// stays pending.
		var refused = StartCall (wrapper, "signOut");
		Assert.Equal (PromiseWrapper.AsyncOpInProgress, refused.Code);
		Assert.False (signIn.Settled);
		wrapper.Resolve (new Java.Lang.Integer (7));
		// A C# Integer reaches the promise as a java.lang.Integer.
		Assert.Equal (new java.lang.Integer (7), signIn.Value);
		Assert.Null (wrapper.NameOfCallInProgress);

		var revoke = StartCall (wrapper, "revokeAccess");
		wrapper.Reject ("REVOKE_FAILED", "network");
		Assert.Equal (("REVOKE_FAILED", "network"), (revoke.Code, revoke.Message));

		var silent = StartCall (wrapper, "signInSilently");
		wrapper.Reject ("SIGN_IN_REQUIRED", new Java.Lang.Throwable ("no user"));
		// The throwable's message becomes the promise message, and the throwable itself is kept.
		Assert.Equal (("SIGN_IN_REQUIRED", "no user"), (silent.Code, silent.Message));
		Assert.IsType<java.lang.Throwable> (silent.Throwable);

		// A C# subclass is reached when the Java side calls it; its base calls reach the Java side.
		var logging = new LoggingWrapper ();
		var java = Vm.Deref (logging.Handle);
		var first = StartCall (logging, "signIn");
		Assert.Equal ("logged:signIn", Vm.Call (java, "getNameOfCallInProgress.()Ljava/lang/String;"));
		Vm.Call (java, "resolve.(Ljava/lang/Object;)V", "done");
		Assert.Equal ("done", first.Value);
		var second = StartCall (logging, "signIn");
		Vm.Call (java, "reject.(Ljava/lang/String;Ljava/lang/String;)V", "CANCELLED", "by user");
		var third = StartCall (logging, "signIn");
		Vm.Call (java, "reject.(Ljava/lang/String;Ljava/lang/Throwable;)V", "FAILED", new java.lang.Throwable ("boom"));
		// Each Java-side call reached the matching C# override, in order, and base calls still
		// settled the promises.
		Assert.Equal (new [] { "resolve", "reject CANCELLED", "reject! FAILED" }, logging.Calls);
		Assert.Equal ("by user", second.Message);
		Assert.Equal ("boom", third.Message);
	}

	[Fact]
	public void BuildConfigUtilsAndPendingAuthRecoveryArePeersOfTheirJavaClasses ()
	{
		// Compares the generated BuildConfig constants as one tuple.
		Assert.Equal (("co.norvemex.googlesignin", "release", false, "", 1, "1.0"),
			(BuildConfig.ApplicationId, BuildConfig.BuildType, BuildConfig.Debug, BuildConfig.Flavor, BuildConfig.VersionCode, BuildConfig.VersionName));
		Assert.StartsWith ("co.norvemex.googlesignin.BuildConfig@", new BuildConfig ().ToString ());
		Assert.StartsWith ("co.norvemex.googlesignin.Utils@", new Utils ().ToString ());
		// PendingAuthRecovery is created in Java and wrapped by GetObject, which takes over the
		// local reference.
		var handed = Vm.NewLocalRef (Vm.New ("co/norvemex/googlesignin/PendingAuthRecovery", "()V"));
		var recovery = Java.Lang.Object.GetObject<PendingAuthRecovery> (handed, JniHandleOwnership.TransferLocalRef);
		Assert.StartsWith ("co.norvemex.googlesignin.PendingAuthRecovery@", recovery.ToString ());
	}
}
