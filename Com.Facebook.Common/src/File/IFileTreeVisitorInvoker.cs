/*
 * Wraps a Java object implementing the file tree visitor interface so C# code can invoke its three
 * callbacks, preVisitDirectory, visitFile and postVisitDirectory, each taking a java.io.File,
 * through JNI. It also provides marshallers that route the same three calls from Java into a C#
 * visitor. Construction validates the handle and keeps the object's class as a global reference.
 * Each outbound method resolves its id against that class lazily and caches it per instance. The
 * handler getters build each marshaller delegate once and keep it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Common.File {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.file']/interface[@name='FileTreeVisitor']"
	[Register ("com/facebook/common/file/FileTreeVisitor", DoNotGenerateAcw=true)]
	internal class IFileTreeVisitorInvoker : global::Java.Lang.Object, global::Com.Facebook.Common.File.IFileTreeVisitor {

		/// <summary>
		/// A global reference to the runtime class of the wrapped object, owned by this invoker and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the visitor interface class from _members, used only by Validate because
		/// class_ref is not set until after the base constructor.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base the object's own class, alongside the managed peer type from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the existing or a new C# wrapper for the handle, typed as the visitor interface;
		/// transfer decides who owns the incoming reference.
		/// </summary>
		public static new IFileTreeVisitor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.File.IFileTreeVisitor> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor; a handle that is not a visitor throws
		/// InvalidCastException with the actual Java class name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.common.file.FileTreeVisitor"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference and zeroes it first, so a repeated Dispose does not delete it
		/// again; the base then handles the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFileTreeVisitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method ids are looked up on the object's own class, which implements the visitor.
			IntPtr jniClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (jniClass);
			JNIEnv.DeleteLocalRef (jniClass);
		}

		static Delegate cb_postVisitDirectory_Ljava_io_File_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the postVisitDirectory marshaller's wrapped delegate once; later requests get
		/// the cached one.
		/// </summary>
		static Delegate GetPostVisitDirectory_Ljava_io_File_Handler ()
		{
			if (cb_postVisitDirectory_Ljava_io_File_ == null)
				cb_postVisitDirectory_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostVisitDirectory_Ljava_io_File_);
			return cb_postVisitDirectory_Ljava_io_File_;
		}

		/// <summary>
		/// This runs when Java calls postVisitDirectory(File) on a managed object that implements
		/// IFileTreeVisitor; the references are borrowed from the Java frame.
		/// </summary>
		static void n_PostVisitDirectory_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Common.File.IFileTreeVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.File.IFileTreeVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PostVisitDirectory (p0);
		}
#pragma warning restore 0169

		IntPtr id_postVisitDirectory_Ljava_io_File_;
		/// <summary>
		/// Descriptor "(Ljava/io/File;)V" means one File argument and no result; the id is resolved
		/// on the first call only.
		/// </summary>
		public unsafe void PostVisitDirectory (global::Java.IO.File p0)
		{
			if (id_postVisitDirectory_Ljava_io_File_ == IntPtr.Zero)
				id_postVisitDirectory_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "postVisitDirectory", "(Ljava/io/File;)V");
			JValue* __args = stackalloc JValue [1];
			// A null File is passed as a zero handle, so the Java visitor receives null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Casting this to Java.Lang.Object reads the same Handle that the other invokers use
			// directly, so the call goes to the wrapped Java visitor.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_postVisitDirectory_Ljava_io_File_, __args);
		}

		static Delegate cb_preVisitDirectory_Ljava_io_File_;
#pragma warning disable 0169
		/// <summary>
		/// Same build-once cache, for the preVisitDirectory marshaller.
		/// </summary>
		static Delegate GetPreVisitDirectory_Ljava_io_File_Handler ()
		{
			if (cb_preVisitDirectory_Ljava_io_File_ == null)
				cb_preVisitDirectory_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PreVisitDirectory_Ljava_io_File_);
			return cb_preVisitDirectory_Ljava_io_File_;
		}

		/// <summary>
		/// Borrows the receiver and the File argument with DoNotTransfer and forwards them to the
		/// C# visitor's PreVisitDirectory.
		/// </summary>
		static void n_PreVisitDirectory_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Common.File.IFileTreeVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.File.IFileTreeVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PreVisitDirectory (p0);
		}
#pragma warning restore 0169

		IntPtr id_preVisitDirectory_Ljava_io_File_;
		/// <summary>
		/// Calls preVisitDirectory on the Java visitor with the File's handle in a one-slot stack
		/// array.
		/// </summary>
		public unsafe void PreVisitDirectory (global::Java.IO.File p0)
		{
			if (id_preVisitDirectory_Ljava_io_File_ == IntPtr.Zero)
				id_preVisitDirectory_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "preVisitDirectory", "(Ljava/io/File;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_preVisitDirectory_Ljava_io_File_, __args);
		}

		static Delegate cb_visitFile_Ljava_io_File_;
#pragma warning disable 0169
		/// <summary>
		/// Same build-once cache, for the visitFile marshaller.
		/// </summary>
		static Delegate GetVisitFile_Ljava_io_File_Handler ()
		{
			if (cb_visitFile_Ljava_io_File_ == null)
				cb_visitFile_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitFile_Ljava_io_File_);
			return cb_visitFile_Ljava_io_File_;
		}

		/// <summary>
		/// Borrows both references and forwards the File to the C# visitor's VisitFile.
		/// </summary>
		static void n_VisitFile_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Facebook.Common.File.IFileTreeVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Common.File.IFileTreeVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VisitFile (p0);
		}
#pragma warning restore 0169

		IntPtr id_visitFile_Ljava_io_File_;
		/// <summary>
		/// Calls visitFile on the Java visitor; the id is cached separately from the directory
		/// callbacks.
		/// </summary>
		public unsafe void VisitFile (global::Java.IO.File p0)
		{
			if (id_visitFile_Ljava_io_File_ == IntPtr.Zero)
				id_visitFile_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "visitFile", "(Ljava/io/File;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_visitFile_Ljava_io_File_, __args);
		}

		/// <summary>
		/// Binds the Java visitor interface name to this invoker type; every class handle and peer
		/// type lookup above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/common/file/FileTreeVisitor", typeof (IFileTreeVisitorInvoker));
	}
}
