/*
 * Wraps a Java class as a managed peer with no callable members of its own. One static member
 * table, tied to the Java class name and this type, supplies the class handle and managed type
 * that the runtime checks when it wraps Java instances.
 */
using System;
using Android.Runtime;

namespace CO.Norvemex.Googlesignin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.norvemex.googlesignin']/class[@name='PendingAuthRecovery']"
	[global::Android.Runtime.Register ("co/norvemex/googlesignin/PendingAuthRecovery", DoNotGenerateAcw=true)]
	public partial class PendingAuthRecovery : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members =
		 new global::Android.Runtime.XAPeerMembers ("co/norvemex/googlesignin/PendingAuthRecovery", typeof (PendingAuthRecovery));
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
		/// This is the only way to get an instance: the runtime or a subclass adopts an existing
		/// Java reference, and the transfer value decides who releases it.
		/// </summary>
		protected PendingAuthRecovery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
