using System;
using Android.Runtime;

namespace Com.Facebook.Common.Memory
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='ByteArrayPool']"
	[Register ("com/facebook/common/memory/ByteArrayPool", "", "Com.Facebook.Common.Memory.IByteArrayPoolInvoker")]
	public partial interface IByteArrayPool : global::Com.Facebook.Common.Memory.IPool {
	}
}
