/*
 * Exposes a Java enum type to C# as a sealed wrapper over Java.Lang.Enum. Every member goes
 * through the shared static _members, which binds the Java class by its JNI name. Static fields
 * and static methods are looked up by a key made of the member name, a dot and its JNI type
 * signature, then read or invoked through JNI. Each returned Java reference is wrapped into a
 * managed Priority (or array), and the wrapper takes over the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Facebook.Imagepipeline.Common;

namespace Com {
	namespace Facebook {
		namespace Imagepipeline {
			namespace Common {
				[global::Android.Runtime.Register ("com/facebook/imagepipeline/common/Priority", DoNotGenerateAcw=true)]
				public sealed partial class Priority : global::Java.Lang.Enum {
					/// <summary>
					/// Each read fetches the Java static field anew; the key is the field name
					/// followed by its type descriptor.
					/// </summary>
					[global::Android.Runtime.Register ("HIGH")]
					public static unsafe global::Com.Facebook.Imagepipeline.Common.Priority High {
						get {
							const string __id = "HIGH.Lcom/facebook/imagepipeline/common/Priority;";
							var __rm = _members.StaticFields.GetObjectValue (__id);
							// TransferLocalRef hands the local reference from GetObjectValue to
							// the wrapper, so the caller must not delete it.
							return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.Priority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					/// <summary>
					/// Same lookup as High, keyed on the LOW field.
					/// </summary>
					[global::Android.Runtime.Register ("LOW")]
					public static unsafe global::Com.Facebook.Imagepipeline.Common.Priority Low {
						get {
							const string __id = "LOW.Lcom/facebook/imagepipeline/common/Priority;";
							var __rm = _members.StaticFields.GetObjectValue (__id);
							return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.Priority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						}
					}

					/// <summary>
					/// Same lookup as High, keyed on the MEDIUM field.
					/// </summary>
					[global::Android.Runtime.Register ("MEDIUM")]
					public static unsafe global::Com.Facebook.Imagepipeline.Common.Priority Medium {
						get {
							const string __id = "MEDIUM.Lcom/facebook/imagepipeline/common/Priority;";
							var __rm = _members.StaticFields.GetObjectValue (__id);
							return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.Priority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						}
					}



					// This method has no associated JNI Type Registration in Java.
					internal static IntPtr class_ref {
						// Handle of the Java class reference held by _members, for internal JNI
						// calls on this class.
						get {
							return _members.JniPeerType.PeerReference.Handle;
						}
					}

					public override global::Java.Interop.JniPeerMembers JniPeerMembers {
						get { return _members; }
					}


					/// <summary>
					/// ThresholdClass and ThresholdType report to the base class the Java class and
					/// managed type bound by _members.
					/// </summary>
					protected override IntPtr ThresholdClass {
						get { return _members.JniPeerType.PeerReference.Handle; }
					}

					protected override global::System.Type ThresholdType {
						get { return _members.ManagedPeerType; }
					}

					/// <summary>
					/// Used when wrapping an existing Java object; transfer tells the base how
					/// ownership of javaReference is taken.
					/// </summary>
					internal Priority (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
					{
					}

					// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='Priority']/method[@name='getHigherPriority' and count(parameter)=2 and parameter[1][@type='com.facebook.imagepipeline.common.Priority'] and parameter[2][@type='com.facebook.imagepipeline.common.Priority']]"
					[global::Android.Runtime.Register ("getHigherPriority", "(Lcom/facebook/imagepipeline/common/Priority;Lcom/facebook/imagepipeline/common/Priority;)Lcom/facebook/imagepipeline/common/Priority;", "")]
					public static unsafe global::Com.Facebook.Imagepipeline.Common.Priority GetHigherPriority (global::Com.Facebook.Imagepipeline.Common.Priority? priority1, global::Com.Facebook.Imagepipeline.Common.Priority? priority2)
					{
						const string __id = "getHigherPriority.(Lcom/facebook/imagepipeline/common/Priority;Lcom/facebook/imagepipeline/common/Priority;)Lcom/facebook/imagepipeline/common/Priority;";
						// The argument block lives on the stack only for this call, which is why
						// the method is unsafe.
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						// A null priority is passed as IntPtr.Zero, that is a Java null; how that
						// is handled is up to the Java method.
						__args [0] = new JniArgumentValue ((priority1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) priority1).Handle);
						__args [1] = new JniArgumentValue ((priority2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) priority2).Handle);
						// Runs the Java static method and returns its result as a local reference,
						// wrapped on the next line.
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.Priority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}


					// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='Priority']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
					[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/facebook/imagepipeline/common/Priority;", "")]
					public static unsafe global::Com.Facebook.Imagepipeline.Common.Priority ValueOf (string name)
					{
						const string __id = "valueOf.(Ljava/lang/String;)Lcom/facebook/imagepipeline/common/Priority;";
						// NewString makes a Java string local reference from name, which must
						// outlive the call below.
						IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
						try {
							JniArgumentValue* __args = stackalloc JniArgumentValue [1];
							__args [0] = new JniArgumentValue (native_name);
							var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
							return global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Common.Priority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
						} finally {
							// The finally block deletes the string reference even if the Java call
							// throws, so no local reference leaks.
							global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
						}
					}


					// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.imagepipeline.common']/class[@name='Priority']/method[@name='values' and count(parameter)=0]"
					[global::Android.Runtime.Register ("values", "()[Lcom/facebook/imagepipeline/common/Priority;", "")]
					public static unsafe global::Com.Facebook.Imagepipeline.Common.Priority[] Values ()
					{
						const string __id = "values.()[Lcom/facebook/imagepipeline/common/Priority;";
						// values takes no arguments, so null is passed. GetArray copies the
						// returned Java array into a managed Priority[] and takes over its local
						// reference.
						return (global::Com.Facebook.Imagepipeline.Common.Priority[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Facebook.Imagepipeline.Common.Priority));
					}

					/// <summary>
					/// Built once when the type initializes and shared by every member; the string
					/// must match the Java class's JNI name exactly or the lookups fail.
					/// </summary>
					static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/imagepipeline/common/Priority", typeof (Priority));
				}
			}
		}
	}
}
