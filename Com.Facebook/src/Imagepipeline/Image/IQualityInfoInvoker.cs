/*
 * Binds Java objects implementing QualityInfo to the managed IQualityInfo interface in both
 * directions. Calls from managed code go through JNI using method IDs that are looked up lazily on
 * the instance's own class. Calls from Java arrive at the static n_ methods, which find the
 * managed object and read the matching property. The class reference taken in the constructor
 * lives until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Facebook.Imagepipeline.Image
{
	[global::Android.Runtime.Register ("com/facebook/imagepipeline/image/QualityInfo", DoNotGenerateAcw=true)]
	internal class IQualityInfoInvoker : global::Java.Lang.Object, IQualityInfo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/imagepipeline/image/QualityInfo", typeof (IQualityInfoInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference owned by this instance; ThresholdClass and every GetMethodID call
		/// use it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		public static IQualityInfo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IQualityInfo> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor runs, so a foreign object is rejected with
			// InvalidCastException naming both types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.facebook.imagepipeline.image.QualityInfo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded delete plus reset keeps repeated Dispose calls from releasing the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IQualityInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only valid in the current JNI frame, hence the global
			// copy and immediate local delete.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isOfFullQuality;
#pragma warning disable 0169
		static Delegate GetIsOfFullQualityHandler ()
		{
			// Lazily creates one delegate per callback and caches it statically so later
			// registrations reuse it.
			if (cb_isOfFullQuality == null)
				cb_isOfFullQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOfFullQuality);
			return cb_isOfFullQuality;
		}

		static bool n_IsOfFullQuality (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed object behind the Java handle without taking ownership of the
			// caller's reference.
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOfFullQuality;
		}
#pragma warning restore 0169

		IntPtr id_isOfFullQuality;
		public unsafe bool IsOfFullQuality {
			get {
				// "()Z" is a no-argument method returning boolean; the ID is fetched once and
				// reused for later reads.
				if (id_isOfFullQuality == IntPtr.Zero)
					id_isOfFullQuality = JNIEnv.GetMethodID (class_ref, "isOfFullQuality", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isOfFullQuality);
			}
		}

		static Delegate cb_isOfGoodEnoughQuality;
#pragma warning disable 0169
		static Delegate GetIsOfGoodEnoughQualityHandler ()
		{
			if (cb_isOfGoodEnoughQuality == null)
				cb_isOfGoodEnoughQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOfGoodEnoughQuality);
			return cb_isOfGoodEnoughQuality;
		}

		static bool n_IsOfGoodEnoughQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOfGoodEnoughQuality;
		}
#pragma warning restore 0169

		IntPtr id_isOfGoodEnoughQuality;
		public unsafe bool IsOfGoodEnoughQuality {
			get {
				// Separate cached ID from IsOfFullQuality, since each Java method has its own
				// method ID.
				if (id_isOfGoodEnoughQuality == IntPtr.Zero)
					id_isOfGoodEnoughQuality = JNIEnv.GetMethodID (class_ref, "isOfGoodEnoughQuality", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isOfGoodEnoughQuality);
			}
		}

		static Delegate cb_getQuality;
#pragma warning disable 0169
		static Delegate GetGetQualityHandler ()
		{
			if (cb_getQuality == null)
				cb_getQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetQuality);
			return cb_getQuality;
		}

		static int n_GetQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Facebook.Imagepipeline.Image.IQualityInfo __this = global::Java.Lang.Object.GetObject<global::Com.Facebook.Imagepipeline.Image.IQualityInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Quality;
		}
#pragma warning restore 0169

		IntPtr id_getQuality;
		public unsafe int Quality {
			get {
				// "()I" returns an int, which is passed through without conversion.
				if (id_getQuality == IntPtr.Zero)
					id_getQuality = JNIEnv.GetMethodID (class_ref, "getQuality", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getQuality);
			}
		}

	}
}
