// Stand-in for the app's own listenable activity on the host (piece 3 of stubs/Mono.Android, see
// README.md): an android.app.Activity that implements ListenableActivity, keeps the listeners added to it
// in the order they came, and tells each of them, through the VM, of every lifecycle step it goes through.
using System.Collections.Generic;
using JavaVM;

namespace host
{
	public class ListenableHostActivity : android.app.Activity, com.facebook.common.activitylistener.ListenableActivity
	{
		readonly List<object> listeners = new ();

		[JniId ("()V")] public ListenableHostActivity () {}

		[JniId ("addActivityListener.(Lcom/facebook/common/activitylistener/ActivityListener;)V")]
		public void addActivityListener (object listener)
		{
			if (!listeners.Contains (listener))
				listeners.Add (listener);
		}

		[JniId ("removeActivityListener.(Lcom/facebook/common/activitylistener/ActivityListener;)V")]
		public void removeActivityListener (object listener) => listeners.Remove (listener);

		protected override void onCreate (object savedInstanceState) { base.onCreate (savedInstanceState); Dispatch ("onActivityCreate"); }
		protected override void onStart () { base.onStart (); Dispatch ("onStart"); }
		protected override void onResume () { base.onResume (); Dispatch ("onResume"); }
		protected override void onPause () { base.onPause (); Dispatch ("onPause"); }
		protected override void onStop () { base.onStop (); Dispatch ("onStop"); }
		protected override void onDestroy () { base.onDestroy (); Dispatch ("onDestroy"); }

		void Dispatch (string name)
		{
			foreach (var listener in listeners.ToArray ())
				Vm.Call (listener, name + ".(Landroid/app/Activity;)V", this);
		}
	}
}
