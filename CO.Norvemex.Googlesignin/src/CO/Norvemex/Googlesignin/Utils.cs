/*
 * Binds a Java class that exposes only a no-argument constructor. A static member table tied to
 * the Java class name supplies the class handle, method lookups and type checks. Construction
 * either adopts an existing Java object or creates a new one through that table.
 */
using System;
using Android.Runtime;

namespace CO.Norvemex.Googlesignin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.norvemex.googlesignin']/class[@name='Utils']"
	[global::Android.Runtime.Register ("co/norvemex/googlesignin/Utils", DoNotGenerateAcw=true)]
	public partial class Utils : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members =
		 new global::Android.Runtime.XAPeerMembers ("co/norvemex/googlesignin/Utils", typeof (Utils));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java reference; the transfer value decides
		/// whether this peer releases it.
		/// </summary>
		protected Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.norvemex.googlesignin']/class[@name='Utils']/constructor[@name='Utils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Utils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a handle is already set, so only one Java object is made.
			// Otherwise the Java no-argument constructor runs and its local reference becomes this
			// peer's handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
