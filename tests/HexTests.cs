/*
 * Checks the bound hex helpers: encoding, decoding in either letter case, spaced input, and bad
 * input surfacing as Java throwables.
 */
using System;
using Com.Facebook.Common.Util;
using Xunit;

public class HexTests
{
	[Fact]
	public void EncodesBytesToHexAndBack ()
	{
		var bytes = new byte[] { 0x00, 0x01, 0x7F, 0x80, 0xAB, 0xFF };
		Assert.Equal ("00017F80ABFF", Hex.EncodeHex (bytes, false));
		// With the flag set, encoding stops at the first zero byte: 00 12 gives an empty string,
		// and 12 00 34 gives 12.
		Assert.Equal ("", Hex.EncodeHex (new byte[] { 0x00, 0x12 }, true));
		Assert.Equal ("12", Hex.EncodeHex (new byte[] { 0x12, 0x00, 0x34 }, true));
		Assert.Equal ("0F", Hex.Byte2Hex (15));
		Assert.Equal (bytes, Hex.DecodeHex ("00017f80AbfF"));
		Assert.Equal (new byte[] { 0xDE, 0xAD, 0xBE, 0xEF }, Hex.HexStringToByteArray ("DE AD BE EF"));
	}

	[Fact]
	public void BadHexReachesTheCallerAsAJavaThrowable ()
	{
		Assert.IsAssignableFrom<Java.Lang.Throwable> (Assert.ThrowsAny<Exception> (() => Hex.DecodeHex ("ABC")));
		var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => Hex.HexStringToByteArray ("0G"));
		Assert.Contains ("0G", e.Message);
	}
}
