using System;
using Android.Runtime;

namespace Com.Facebook.Common.Internal
{
    /// <summary>
    /// A <see langword="class" /> used as a target for Xamarin Binding Transforms
    /// </summary>
	[Annotation ("com.facebook.common.internal.VisibleForTesting")]
	public class VisibleForTestingAttribute : Attribute { }
}
