/*
 * Reads an encoded resource stream into a byte array.
 */
using System;
using System.IO;


namespace Altaro.LmeCl.Metro
{
    class ResourceDecoder
    {
        /// <summary>
        /// Layout: one header byte, two ignored bytes, then the payload. The payload is
        /// complemented bitwise if bit 0x20 of the complemented header is set.
        /// </summary>
        internal static Byte[] Decode(SByte key, Stream stream)
        {
            Byte header = (Byte)stream.ReadByte();
            header = (Byte)~header;
            for (Int32 i = 1; i < 3; i++)
            {
                stream.ReadByte();
            }
            // Everything from the current position to the end of the stream counts as payload.
            Byte[] buffer = new Byte[stream.Length - stream.Position];
            stream.Read(buffer, 0, buffer.Length);
            if ((header & 0x20) != 0)
            {
                for (Int32 i = 0; i < buffer.Length; i++)
                {
                    buffer[i] = (Byte)~buffer[i];
                }
            }
            return buffer;
        }
	}
}
