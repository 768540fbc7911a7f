/*
 * Reads a three-byte header from a stream and returns the rest of the stream. Every returned byte
 * is inverted when bit 0x20 of the complemented first header byte is set. The occupations argument
 * is unused.
 */
using System;
using System.IO;

namespace Altaro.LmeCl.Core
{
    internal class ViewHelper
    {
        internal static byte[] LoadDomain(long occupations, Stream stream) {
            byte lastIndex = (byte)stream.ReadByte();
            lastIndex = (byte)~lastIndex;
            for (int i = 1; i < 3; ++i) {
                int val = stream.ReadByte();
            }

            byte[] bytes = new Byte[stream.Length - stream.Position];
            int sLen = stream.Read(bytes, 0, bytes.Length);

            if ((lastIndex & 0x20) != 0) {
                for (int i = 0; i < bytes.Length; ++i) {
                    bytes[i] = (byte)~bytes[i];
                }
            }

            return bytes;
        }
    }
}
