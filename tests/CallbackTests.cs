/*
 * Checks that Java code reaches C# implementations of the common callback interfaces (activity and
 * attach/detach listeners, disk trimmables and their registry, a logging delegate, a predicate and
 * a supplier) with the right arguments, and that Java gets back what they return. Each helper
 * class records its calls in a list. A test takes the helper's Java peer with Vm.Deref(x.Handle),
 * invokes it by name and signature with Vm.Call, and compares the record. A Java argument reaches
 * C# as a wrapper whose Handle dereferences to the same Java object, and a null argument reaches
 * C# as null. The last test drives a Java ListenableActivity host and checks which C# listeners
 * hear each lifecycle step.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using Android.Views;
using Com.Facebook.Common.Activitylistener;
using Com.Facebook.Common.Disk;
using Com.Facebook.Common.Internal;
using Com.Facebook.Common.Lifecycle;
using Com.Facebook.Common.Logging;
using JavaVM;
using Xunit;

public class CallbackTests
{
	class ActivityLog : Java.Lang.Object, IActivityListener
	{
		public readonly List<string> Calls = new ();
		public readonly List<Activity> Activities = new ();
		/// <summary>
		/// A fixed value that Java reads back through getPriority, to show the property is bridged.
		/// </summary>
		public int Priority => 7;
		/// <summary>
		/// Keeps Calls and Activities in step, so index i of each list describes the same call.
		/// </summary>
		void Add (string call, Activity a) { Calls.Add (call); Activities.Add (a); }
		public void OnActivityCreate (Activity a) => Add ("create", a);
		public void OnStart (Activity a) => Add ("start", a);
		public void OnResume (Activity a) => Add ("resume", a);
		public void OnPause (Activity a) => Add ("pause", a);
		public void OnStop (Activity a) => Add ("stop", a);
		public void OnDestroy (Activity a) => Add ("destroy", a);
	}

	class ViewLog : Java.Lang.Object, IAttachDetachListener
	{
		public readonly List<(string, View)> Calls = new ();
		public void OnAttachToView (View v) => Calls.Add (("attach", v));
		public void OnDetachFromView (View v) => Calls.Add (("detach", v));
	}

	class Trimmable : Java.Lang.Object, IDiskTrimmable
	{
		public readonly List<string> Calls = new ();
		public void TrimToMinimum () => Calls.Add ("minimum");
		public void TrimToNothing () => Calls.Add ("nothing");
	}

	class Registry : Java.Lang.Object, IDiskTrimmableRegistry
	{
		public readonly List<IDiskTrimmable> Registered = new ();
		public void RegisterDiskTrimmable (IDiskTrimmable t) => Registered.Add (t);
		/// <summary>
		/// List.Remove removes the first entry equal to the argument and does nothing when none
		/// matches.
		/// </summary>
		public void UnregisterDiskTrimmable (IDiskTrimmable t) => Registered.Remove (t);
	}

	class Logger : Java.Lang.Object, ILoggingDelegate
	{
		public readonly List<string> Lines = new ();
		public int MinimumLoggingLevel { get; set; }
		/// <summary>
		/// A level is loggable at or above the minimum. With the minimum at 4, level 3 gives false
		/// and level 5 gives true.
		/// </summary>
		public bool IsLoggable (int level) => level >= MinimumLoggingLevel;
		public void Log (int level, string tag, string msg) => Lines.Add ($"{level} {tag} {msg}");
		/// <summary>
		/// A missing throwable prints as "-"; otherwise its message is used, which is how "boom"
		/// reaches the expected lines.
		/// </summary>
		void Add (string level, string tag, string msg, Java.Lang.Throwable t) => Lines.Add ($"{level} {tag} {msg} {t?.Message ?? "-"}");
		public void V (string tag, string msg) => Add ("v", tag, msg, null);
		public void V (string tag, string msg, Java.Lang.Throwable t) => Add ("v", tag, msg, t);
		public void D (string tag, string msg) => Add ("d", tag, msg, null);
		public void D (string tag, string msg, Java.Lang.Throwable t) => Add ("d", tag, msg, t);
		public void I (string tag, string msg) => Add ("i", tag, msg, null);
		public void I (string tag, string msg, Java.Lang.Throwable t) => Add ("i", tag, msg, t);
		public void W (string tag, string msg) => Add ("w", tag, msg, null);
		public void W (string tag, string msg, Java.Lang.Throwable t) => Add ("w", tag, msg, t);
		public void E (string tag, string msg) => Add ("e", tag, msg, null);
		public void E (string tag, string msg, Java.Lang.Throwable t) => Add ("e", tag, msg, t);
		public void Wtf (string tag, string msg) => Add ("wtf", tag, msg, null);
		public void Wtf (string tag, string msg, Java.Lang.Throwable t) => Add ("wtf", tag, msg, t);
	}

	class Positive : Java.Lang.Object, IPredicate
	{
		/// <summary>
		/// Only an Integer above zero passes; null and other types give false.
		/// </summary>
		public bool Apply (Java.Lang.Object o) => o is Java.Lang.Integer i && i.IntValue () > 0;
	}

	class Holder : Java.Lang.Object, ISupplier
	{
		public Java.Lang.Object Value;
		/// <summary>
		/// Returns the current field value, so a change to Value shows on the next Java call.
		/// </summary>
		public Java.Lang.Object Get () => Value;
	}

	/// <summary>
	/// The Java listener method names, in lifecycle order.
	/// </summary>
	static readonly string[] Steps = { "onActivityCreate", "onStart", "onResume", "onPause", "onStop", "onDestroy" };

	[Fact]
	public void JavaCallsCSharpListenersAndTrimmablesWithTheirArguments ()
	{
		var listener = new ActivityLog ();
		var activity = Vm.New ("android/app/Activity", "()V");
		var java = Vm.Deref (listener.Handle);
		Assert.Equal (7, Vm.Call (java, "getPriority.()I"));
		foreach (var step in Steps)
			Vm.Call (java, step + ".(Landroid/app/Activity;)V", activity);
		// Wrapping null in an array passes one null argument; a bare null would be taken as the
		// argument array itself.
		Vm.Call (java, "onStop.(Landroid/app/Activity;)V", new object[] { null });
		Assert.Equal (new[] { "create", "start", "resume", "pause", "stop", "destroy", "stop" }, listener.Calls);
		// The first six calls carry the real activity; the seventh got null.
		Assert.All (listener.Activities.Take (6), a => Assert.Same (activity, Vm.Deref (a.Handle)));
		Assert.Null (listener.Activities [6]);

		var views = new ViewLog ();
		var view = Vm.New ("android/view/View", "()V");
		Vm.Call (Vm.Deref (views.Handle), "onAttachToView.(Landroid/view/View;)V", view);
		Vm.Call (Vm.Deref (views.Handle), "onDetachFromView.(Landroid/view/View;)V", new object[] { null });
		Assert.Equal (new[] { "attach", "detach" }, views.Calls.Select (c => c.Item1));
		Assert.Same (view, Vm.Deref (views.Calls [0].Item2.Handle));
		Assert.Null (views.Calls [1].Item2);

		var registry = new Registry ();
		var trimmable = new Trimmable ();
		var javaRegistry = Vm.Deref (registry.Handle);
		var javaTrimmable = Vm.Deref (trimmable.Handle);
		Vm.Call (javaRegistry, "registerDiskTrimmable.(Lcom/facebook/common/disk/DiskTrimmable;)V", javaTrimmable);
		// A null registration is stored as a null entry, which is why the expected list holds
		// trimmable then null.
		Vm.Call (javaRegistry, "registerDiskTrimmable.(Lcom/facebook/common/disk/DiskTrimmable;)V", new object[] { null });
		Assert.Equal (new IDiskTrimmable[] { trimmable, null }, registry.Registered);
		Vm.Call (javaTrimmable, "trimToMinimum.()V");
		Vm.Call (javaTrimmable, "trimToNothing.()V");
		Assert.Equal (new[] { "minimum", "nothing" }, trimmable.Calls);
		// Java passes the trimmable's peer, and Remove finds the C# trimmable, so only the null
		// entry is left.
		Vm.Call (javaRegistry, "unregisterDiskTrimmable.(Lcom/facebook/common/disk/DiskTrimmable;)V", javaTrimmable);
		Assert.Equal (new IDiskTrimmable[] { null }, registry.Registered);
	}

	[Fact]
	public void JavaGetsWhatCSharpLoggersPredicatesAndSuppliersReturn ()
	{
		var logger = new Logger ();
		var java = Vm.Deref (logger.Handle);
		// The Java setter reaches the C# property, and the getter reads it back.
		Vm.Call (java, "setMinimumLoggingLevel.(I)V", 4);
		Assert.Equal (4, logger.MinimumLoggingLevel);
		Assert.Equal (4, Vm.Call (java, "getMinimumLoggingLevel.()I"));
		Assert.Equal (false, Vm.Call (java, "isLoggable.(I)Z", 3));
		Assert.Equal (true, Vm.Call (java, "isLoggable.(I)Z", 5));
		// A Java-side exception, whose message "boom" appears in every with-throwable line.
		var error = new java.lang.IllegalStateException ("boom");
		foreach (var level in new[] { "v", "d", "i", "w", "e", "wtf" }) {
			Vm.Call (java, level + ".(Ljava/lang/String;Ljava/lang/String;)V", "tag", "msg");
			Vm.Call (java, level + ".(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "tag", "bad", error);
		}
		// A null message interpolates as an empty string and a null throwable as "-". That gives
		// "e tag  -" with two spaces.
		Vm.Call (java, "e.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "tag", null, null);
		// log takes the numeric level as given, so the line starts with 6 and not a letter.
		Vm.Call (java, "log.(ILjava/lang/String;Ljava/lang/String;)V", 6, "tag", "raw");
		Assert.Equal (new[] {
			"v tag msg -", "v tag bad boom", "d tag msg -", "d tag bad boom", "i tag msg -", "i tag bad boom",
			"w tag msg -", "w tag bad boom", "e tag msg -", "e tag bad boom", "wtf tag msg -", "wtf tag bad boom",
			"e tag  -", "6 tag raw" }, logger.Lines);

		var predicate = Vm.Deref (new Positive ().Handle);
		// A Java Integer reaches Apply as a Java.Lang.Integer wrapper, so 5 passes and -5 does
		// not.
		Assert.Equal (true, Vm.Call (predicate, "apply.(Ljava/lang/Object;)Z", new java.lang.Integer (5)));
		Assert.Equal (false, Vm.Call (predicate, "apply.(Ljava/lang/Object;)Z", new java.lang.Integer (-5)));
		Assert.Equal (false, Vm.Call (predicate, "apply.(Ljava/lang/Object;)Z", new object[] { null }));

		var holder = new Holder { Value = new Java.Lang.Integer (42) };
		// The C# Java.Lang.Integer(42) arrives on the Java side as a java.lang.Integer, and its
		// intValue is read there.
		Assert.Equal (42, ((java.lang.Integer) Vm.Call (Vm.Deref (holder.Handle), "get.()Ljava/lang/Object;")).intValue ());
		holder.Value = null;
		Assert.Null (Vm.Call (Vm.Deref (holder.Handle), "get.()Ljava/lang/Object;"));
	}

	[Fact]
	public void AListenableActivityTellsItsCSharpListenersOfItsLifecycleUntilRemoved ()
	{
		// A Java activity class that implements the listenable interface, wrapped for C# with the
		// same ownership handover as the other wrappers.
		var javaActivity = Vm.New ("host/ListenableHostActivity", "()V");
		var activity = Java.Lang.Object.GetObject<IListenableActivity> (Vm.NewLocalRef (javaActivity), JniHandleOwnership.TransferLocalRef);
		var first = new ActivityLog ();
		var second = new ActivityLog ();
		activity.AddActivityListener (first);
		activity.AddActivityListener (second);
		// onCreate runs with a null Bundle and is reported as "create".
		Vm.Call (javaActivity, "onCreate.(Landroid/os/Bundle;)V", new object[] { null });
		foreach (var step in new[] { "onStart", "onResume", "onPause" })
			Vm.Call (javaActivity, step + ".()V");
		// first is removed after onPause, so it misses stop and destroy, while second keeps
		// hearing every step.
		activity.RemoveActivityListener (first);
		Vm.Call (javaActivity, "onStop.()V");
		Vm.Call (javaActivity, "onDestroy.()V");
		Assert.Equal (new[] { "create", "start", "resume", "pause" }, first.Calls);
		Assert.Equal (new[] { "create", "start", "resume", "pause", "stop", "destroy" }, second.Calls);
		// Every call to second carries the same Java activity object.
		Assert.All (second.Activities, a => Assert.Same (javaActivity, Vm.Deref (a.Handle)));
	}
}
