using System;
using Com.Facebook.Common.Util;

// Encodes bytes of its own to hex with the bound Hex class, decodes the text back, and prints both.
var bytes = new byte[] { 0x00, 0x1F, 0x7F, 0x80, 0xCA, 0xFE, 0xFF };
string hex = Hex.EncodeHex (bytes, false);
byte[] back = Hex.DecodeHex (hex);
Console.WriteLine ($"hex:   {hex}");
Console.WriteLine ($"bytes: {string.Join (" ", back)}");
