/*
 * Managed peer for the Java ResizeOptions class, which the transcoder bindings' CanResize and
 * Transcode take as an argument. It holds only the class lookup and adoption hooks the interop
 * runtime requires.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='ResizeOptions']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/common/ResizeOptions", DoNotGenerateAcw=true)]
	public partial class ResizeOptions : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/imagepipeline/common/ResizeOptions", typeof (ResizeOptions));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Adopts a Java handle; transfer decides whether the handle's reference passes to this
		/// object or stays with whoever supplied it.
		/// </summary>
		protected ResizeOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
