/*
 * Exposes a Java class and four of its nested exception types to C# by forwarding every call
 * across JNI. Each type keeps a static JniPeerMembers object keyed by its JNI class name, and that
 * object serves its class handle, its threshold properties and all of its method and constructor
 * invocations. The two static methods turn each managed File into a raw JNI handle and pass the
 * handles in a stack-allocated argument array to the Java method named by a signature string. They
 * keep the managed wrappers alive until the call returns. Each constructor either adopts an
 * existing Java handle or builds a new Java instance in a start, set-handle, finish sequence.
 * Warning 1591, the missing XML documentation warning, is switched off for the rest of the file.
 */
#pragma warning disable 1591

namespace Com.Facebook.Common.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.facebook.common.file']/class[@name='FileUtils']"
	[global::Android.Runtime.Register ("com/facebook/common/file/FileUtils", DoNotGenerateAcw=true)]
	public partial class FileUtils : global::Java.Lang.Object {


		/// <summary>
		/// Every class lookup and method call below goes through this object, so the JNI class name
		/// and the managed type passed here are what bind the two sides together.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/common/file/FileUtils", typeof (FileUtils));

		/// <summary>
		/// Raw JNI class reference, read from the shared peer members; the new modifier hides the
		/// member of the same name on the base type, so each type reports its own class.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own peer members makes inherited code resolve members on this Java
		/// class rather than on the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper stands for; both read the same _members object, so they stay consistent.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// javaReference or only borrows it.
		/// </summary>
		protected FileUtils (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.file']/class[@name='FileUtils']/constructor[@name='FileUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FileUtils ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object already backs this wrapper, so a second
			// one must not be created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The runtime type of this object is passed rather than FileUtils, so a derived
			// managed type is taken into account; "()V" selects the Java constructor with no
			// arguments.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The new Java object arrives as a local reference, and TransferLocalRef hands
			// ownership of it to this wrapper.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Finishing must come after SetHandle and must use the same signature and arguments as
			// the start call, here none.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.file']/class[@name='FileUtils']/method[@name='mkdirs' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("mkdirs", "(Ljava/io/File;)V", "")]
		public static unsafe void Mkdirs (global::Java.IO.File directory)
		{
			// The id joins the Java method name and its JNI signature, selecting the overload that
			// takes one java.io.File and returns void.
			const string __id = "mkdirs.(Ljava/io/File;)V";
			try {
				// One argument slot on the stack, with no heap allocation; it stays valid only
				// until this method returns, which suits the synchronous call below.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null directory becomes IntPtr.Zero, so Java receives null instead of the cast
				// or handle read failing here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((directory == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) directory).Handle);
				// A Java exception raised by the call surfaces in C# as an exception from this
				// line; the finally block still runs.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed wrapper reachable until after the call, so it cannot be
				// collected, and its Java reference released, while Java still uses the raw handle
				// copied into the argument array.
				global::System.GC.KeepAlive (directory);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.file']/class[@name='FileUtils']/method[@name='rename' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.File']]"
		[global::Android.Runtime.Register ("rename", "(Ljava/io/File;Ljava/io/File;)V", "")]
		public static unsafe void Rename (global::Java.IO.File source, global::Java.IO.File target)
		{
			// Two File arguments, source first, with a void result; the order of the slots below
			// must match this signature.
			const string __id = "rename.(Ljava/io/File;Ljava/io/File;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// As in Mkdirs, a null source or target is sent to Java as null rather than
				// rejected in C#.
				__args [0] = new global::Java.Interop.JniArgumentValue ((source == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((target == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both wrappers must stay alive for the same reason as in Mkdirs, because only
				// their raw handles were passed.
				global::System.GC.KeepAlive (source);
				global::System.GC.KeepAlive (target);
			}
		}

		[global::Android.Runtime.Register ("com/facebook/common/file/FileUtils$CreateDirectoryException", DoNotGenerateAcw=true)]
		public partial class CreateDirectoryException : global::Java.IO.IOException {


			/// <summary>
			/// The $ in the name is how JNI spells a nested class, so this type binds to the
			/// exception class nested inside FileUtils.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/common/file/FileUtils$CreateDirectoryException", typeof (CreateDirectoryException));

			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java exception object, for example one thrown by a call through
			/// this binding, without creating a new one.
			/// </summary>
			protected CreateDirectoryException (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.file']/class[@name='FileUtils.CreateDirectoryException']/constructor[@name='FileUtils.CreateDirectoryException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe CreateDirectoryException (string message)
				: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the FileUtils constructor: creation is skipped when a handle is
				// already attached.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// Converts message to a Java string held as a local reference; it is needed only
				// while the constructor runs.
				global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_message);
					// The signature selects the Java constructor that takes only a message string.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					// Freed in finally, so the local reference is released even when creation
					// throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.file']/class[@name='FileUtils.CreateDirectoryException']/constructor[@name='FileUtils.CreateDirectoryException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
			public unsafe CreateDirectoryException (string message, global::Java.Lang.Throwable innerException)
				: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_message);
					// A null innerException is passed as a null cause; otherwise its handle
					// becomes the second constructor argument.
					__args [1] = new global::Java.Interop.JniArgumentValue ((innerException == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Throwable) innerException).Handle);
					// This signature picks the constructor taking both a message and a cause,
					// which must match the two slots filled above.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this.GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
				} finally {
					// The message string's local reference is freed on both the success and the
					// failure path, the same as in the one-argument constructor.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				}
			}

		}

		[global::Android.Runtime.Register ("com/facebook/common/file/FileUtils$FileDeleteException", DoNotGenerateAcw=true)]
		public partial class FileDeleteException : global::Java.IO.IOException {


			/// <summary>
			/// Peer members for the nested delete exception, which follows the same pattern as
			/// CreateDirectoryException but exposes only a message constructor.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/common/file/FileUtils$FileDeleteException", typeof (FileDeleteException));

			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Lets the runtime wrap a Java delete exception it receives across JNI.
			/// </summary>
			protected FileDeleteException (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.file']/class[@name='FileUtils.FileDeleteException']/constructor[@name='FileUtils.FileDeleteException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe FileDeleteException (string message)
				: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				// The message string is created before the try block, so the finally block always
				// has a reference to free.
				global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_message);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// Completes creation with the same argument array used to start it.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				}
			}

		}

		[global::Android.Runtime.Register ("com/facebook/common/file/FileUtils$ParentDirNotFoundException", DoNotGenerateAcw=true)]
		public partial class ParentDirNotFoundException : global::Java.IO.FileNotFoundException {


			/// <summary>
			/// This type derives from FileNotFoundException rather than IOException directly, so C#
			/// code can catch it as either of those.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/common/file/FileUtils$ParentDirNotFoundException", typeof (ParentDirNotFoundException));

			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts an existing Java instance of the nested exception class.
			/// </summary>
			protected ParentDirNotFoundException (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.file']/class[@name='FileUtils.ParentDirNotFoundException']/constructor[@name='FileUtils.ParentDirNotFoundException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe ParentDirNotFoundException (string message)
				: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				// Same message handling as the other exceptions: a local string reference that
				// lives only for the duration of the constructor.
				global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_message);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releasing here does not affect the Java exception, which now holds the
					// string itself.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				}
			}

		}

		[global::Android.Runtime.Register ("com/facebook/common/file/FileUtils$RenameException", DoNotGenerateAcw=true)]
		public partial class RenameException : global::Java.IO.IOException {


			/// <summary>
			/// Peer members for the rename exception, which like CreateDirectoryException offers
			/// both a message constructor and a message-and-cause constructor.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/facebook/common/file/FileUtils$RenameException", typeof (RenameException));

			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java rename exception crosses into C#, so an existing object is wrapped
			/// instead of a new one being built.
			/// </summary>
			protected RenameException (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.file']/class[@name='FileUtils.RenameException']/constructor[@name='FileUtils.RenameException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe RenameException (string message)
				: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation if a handle was already set.
				if (Handle != global::System.IntPtr.Zero)
					return;

				global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_message);
					// The one-argument signature here must agree with the single slot allocated
					// above.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.facebook.common.file']/class[@name='FileUtils.RenameException']/constructor[@name='FileUtils.RenameException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
			public unsafe RenameException (string message, global::Java.Lang.Throwable innerException)
				: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Same guard in the two-argument form.
				if (Handle != global::System.IntPtr.Zero)
					return;

				global::System.IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_message);
					// A null cause is passed to Java as null.
					__args [1] = new global::Java.Interop.JniArgumentValue ((innerException == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Throwable) innerException).Handle);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this.GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// Finishing reuses the two-slot argument array and the same signature as the
					// start call.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
				} finally {
					// Only the message string is freed here; the cause handle belongs to its own
					// wrapper and is left alone.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				}
			}

		}
	}
}
