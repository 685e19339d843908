using Android.Runtime;

namespace Com.Facebook.Common.Activitylistener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']"
	[Register ("com/facebook/common/activitylistener/ActivityListener", "", "Com.Facebook.Common.Activitylistener.IActivityListenerInvoker")]
	public partial interface IActivityListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']/method[@name='getPriority' and count(parameter)=0]"
		int Priority {
			// getPriority is exposed as a read-only Priority property; only the getter is
			// registered with Java, so implementers cannot be given a setter through this binding.
			[Register ("getPriority", "()I", "GetGetPriorityHandler:Com.Facebook.Common.Activitylistener.IActivityListenerInvoker, SyleTra.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']/method[@name='onActivityCreate' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onActivityCreate", "(Landroid/app/Activity;)V", "GetOnActivityCreate_Landroid_app_Activity_Handler:Com.Facebook.Common.Activitylistener.IActivityListenerInvoker, SyleTra.Droid")]
		void OnActivityCreate (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onDestroy", "(Landroid/app/Activity;)V", "GetOnDestroy_Landroid_app_Activity_Handler:Com.Facebook.Common.Activitylistener.IActivityListenerInvoker, SyleTra.Droid")]
		void OnDestroy (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']/method[@name='onPause' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onPause", "(Landroid/app/Activity;)V", "GetOnPause_Landroid_app_Activity_Handler:Com.Facebook.Common.Activitylistener.IActivityListenerInvoker, SyleTra.Droid")]
		void OnPause (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']/method[@name='onResume' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onResume", "(Landroid/app/Activity;)V", "GetOnResume_Landroid_app_Activity_Handler:Com.Facebook.Common.Activitylistener.IActivityListenerInvoker, SyleTra.Droid")]
		void OnResume (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStart", "(Landroid/app/Activity;)V", "GetOnStart_Landroid_app_Activity_Handler:Com.Facebook.Common.Activitylistener.IActivityListenerInvoker, SyleTra.Droid")]
		void OnStart (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.activitylistener']/interface[@name='ActivityListener']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStop", "(Landroid/app/Activity;)V", "GetOnStop_Landroid_app_Activity_Handler:Com.Facebook.Common.Activitylistener.IActivityListenerInvoker, SyleTra.Droid")]
		void OnStop (global::Android.App.Activity p0);
	}
}
