using System;
using Android.Runtime;

namespace Com.Facebook.Common.Memory
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBufferFactory']"
	[Register ("com/facebook/common/memory/PooledByteBufferFactory", "", "Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker")]
	public partial interface IPooledByteBufferFactory : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBufferFactory']/method[@name='newByteBuffer' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("newByteBuffer", "([B)Lcom/facebook/common/memory/PooledByteBuffer;", "GetNewByteBuffer_arrayBHandler:Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker, SyleTra.Droid")]
		global::Com.Facebook.Common.Memory.IPooledByteBuffer NewByteBuffer (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBufferFactory']/method[@name='newByteBuffer' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("newByteBuffer", "(I)Lcom/facebook/common/memory/PooledByteBuffer;", "GetNewByteBuffer_IHandler:Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker, SyleTra.Droid")]
		global::Com.Facebook.Common.Memory.IPooledByteBuffer NewByteBuffer (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBufferFactory']/method[@name='newByteBuffer' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("newByteBuffer", "(Ljava/io/InputStream;)Lcom/facebook/common/memory/PooledByteBuffer;", "GetNewByteBuffer_Ljava_io_InputStream_Handler:Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker, SyleTra.Droid")]
		global::Com.Facebook.Common.Memory.IPooledByteBuffer NewByteBuffer (global::System.IO.Stream p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBufferFactory']/method[@name='newByteBuffer' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
		[Register ("newByteBuffer", "(Ljava/io/InputStream;I)Lcom/facebook/common/memory/PooledByteBuffer;", "GetNewByteBuffer_Ljava_io_InputStream_IHandler:Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker, SyleTra.Droid")]
		global::Com.Facebook.Common.Memory.IPooledByteBuffer NewByteBuffer (global::System.IO.Stream p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBufferFactory']/method[@name='newOutputStream' and count(parameter)=0]"
		[Register ("newOutputStream", "()Lcom/facebook/common/memory/PooledByteBufferOutputStream;", "GetNewOutputStreamHandler:Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker, SyleTra.Droid")]
		global::Com.Facebook.Common.Memory.PooledByteBufferOutputStream NewOutputStream ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.facebook.common.memory']/interface[@name='PooledByteBufferFactory']/method[@name='newOutputStream' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("newOutputStream", "(I)Lcom/facebook/common/memory/PooledByteBufferOutputStream;", "GetNewOutputStream_IHandler:Com.Facebook.Common.Memory.IPooledByteBufferFactoryInvoker, SyleTra.Droid")]
		global::Com.Facebook.Common.Memory.PooledByteBufferOutputStream NewOutputStream (int p0);
	}
}
