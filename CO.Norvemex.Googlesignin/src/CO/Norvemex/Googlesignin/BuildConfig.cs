using System;
using Android.Runtime;

namespace CO.Norvemex.Googlesignin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.norvemex.googlesignin']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("co/norvemex/googlesignin/BuildConfig", DoNotGenerateAcw=true)]
	public sealed partial class BuildConfig : global::Java.Lang.Object {


		/**
		 * <summary>The application Id constant.</summary>
		 */
		/// <summary>The application Id constant.</summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "co.norvemex.googlesignin";

		/**
		 * <summary>The Build Type constant.</summary>
		 */
		/// <summary>The Build Type constant.</summary>
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		/**
		 * <summary>The Debug constant.</summary>
		 */
		/// <summary>The Debug constant.</summary>
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		/**
		 * <summary>The Flavor constant.</summary>
		 */
		/// <summary>The Flavor constant.</summary>
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		/**
		 * <summary>The Version Code constant.</summary>
		 */
		/// <summary>The Version Code constant.</summary>
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 1;

		/**
		 * <summary>The Version Name constant.</summary>
		 */
		/// <summary>The Version Name constant.</summary>
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.0";
		/// <summary>
		/// The JNI class handle comes from the shared peer-members table, so every lookup reuses
		/// one resolved Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table lets Java.Interop dispatch members against the Java class
		/// named in the Register attribute.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime where Java dispatch ends and managed
		/// overrides begin for subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The Java class name here must match the Register attribute, or member lookups fail at
		/// run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
		 new global::Android.Runtime.XAPeerMembers ("co/norvemex/googlesignin/BuildConfig", typeof (BuildConfig));
		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; the transfer flag decides whether
		/// this wrapper takes over the reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.norvemex.googlesignin']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass or the runtime may already have bound a Java object, so a second Java
			// instance is never created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into start, SetHandle and finish so that a managed subclass is
				// bound before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new local reference is handed over to this wrapper, which turns it into its
				// own long-lived handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
