using System;
using Android.Runtime;

namespace Com.Facebook.Common.Internal
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.internal']/interface[@name='Supplier']"
	[Register ("com/facebook/common/internal/Supplier", "", "Com.Facebook.Common.Internal.ISupplierInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface ISupplier : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.internal']/interface[@name='Supplier']/method[@name='get' and count(parameter)=0]"
		[Register ("get", "()Ljava/lang/Object;", "GetGetHandler:Com.Facebook.Common.Internal.ISupplierInvoker, SyleTra.Droid")]
		global::Java.Lang.Object Get ();
	}
}
