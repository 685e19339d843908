/*
 * Binds the Java class com.facebook.imagepipeline.transcoder.ImageTranscodeResult as a managed
 * peer with no members of its own. Its class handle, peer-member table and threshold type all come
 * from one static table, and its only constructor wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Transcoder
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.imagepipeline.transcoder']/class[@name='ImageTranscodeResult']"
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/transcoder/ImageTranscodeResult", DoNotGenerateAcw=true)]
	public partial class ImageTranscodeResult : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/imagepipeline/transcoder/ImageTranscodeResult", typeof (ImageTranscodeResult));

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
		/// Protected and handle-based, so a peer is only made around an existing Java reference,
		/// never with new from outside a subclass.
		/// </summary>
		protected ImageTranscodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
