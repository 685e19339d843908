// Java-side replacement of com.facebook.common.util.Hex (piece 3 of stubs/Mono.Android, see README.md):
// bytes to upper-case hex text and back.
using System;
using JavaVM;

namespace com.facebook.common.util
{
	public class Hex
	{
		const string Digits = "0123456789ABCDEF";

		[JniId ("()V")] public Hex () {}

		[JniId ("byte2Hex.(I)Ljava/lang/String;")]
		public static string byte2Hex (int value)
		{
			if (value > 255 || value < 0)
				throw new java.lang.IllegalArgumentException ("The int converting to hex should be in range 0~255");
			return new string (new [] { Digits [value >> 4], Digits [value & 0xF] });
		}

		[JniId ("encodeHex.([BZ)Ljava/lang/String;")]
		public static string encodeHex (byte[] array, bool zeroTerminated)
		{
			var chars = new char [array.Length * 2];
			int j = 0;
			foreach (byte v in array) {
				if (v == 0 && zeroTerminated)
					break;
				chars [j++] = Digits [v >> 4];
				chars [j++] = Digits [v & 0xF];
			}
			return new string (chars, 0, j);
		}

		[JniId ("decodeHex.(Ljava/lang/String;)[B")]
		public static byte[] decodeHex (string hexString)
		{
			if ((hexString.Length & 1) != 0)
				throw new java.lang.IllegalArgumentException ("Odd number of characters.");
			var result = new byte [hexString.Length / 2];
			for (int i = 0; i < result.Length; i++) {
				int hi = Digit (hexString [2 * i]), lo = Digit (hexString [2 * i + 1]);
				if (hi < 0 || lo < 0)
					throw new java.lang.IllegalArgumentException ("Invalid hexadecimal digit: " + hexString.Substring (2 * i, 2));
				result [i] = (byte) (hi << 4 | lo);
			}
			return result;
		}

		static int Digit (char c) => c >= '0' && c <= '9' ? c - '0' : c >= 'a' && c <= 'f' ? c - 'a' + 10 : c >= 'A' && c <= 'F' ? c - 'A' + 10 : -1;

		[JniId ("hexStringToByteArray.(Ljava/lang/String;)[B")]
		public static byte[] hexStringToByteArray (string s) => decodeHex (s.Replace (" ", ""));
	}
}
