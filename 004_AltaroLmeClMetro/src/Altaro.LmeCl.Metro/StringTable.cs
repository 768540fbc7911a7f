/*
 * Loads one encoded resource into a static buffer and returns strings by byte offset.
 */
using System;
using System.Reflection;
using System.IO;


namespace Altaro.LmeCl.Metro

{
    class StringTable
    {
        internal static Byte[] data;

        /// <summary>
        /// Runs once per type, before GetString first touches data.
        /// </summary>
        static StringTable()
        {
            if (StringTable.data == null)
            {
                String resourceName = "TG90YXJpcy5MbWVDbC5NZXRybyQ=";
                var resourceNameDecoded = Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(resourceNameDecoded, 0, resourceNameDecoded.Length);
                Stream resourceStream = typeof(StringTable).GetTypeInfo().Assembly.GetManifestResourceStream(resourceName);
                StringTable.data = ResourceDecoder.Decode(0, resourceStream);
            }
        }
        /// <summary>
        /// Each entry is a big-endian length prefix followed by that many bytes of UTF-16LE text. A
        /// high bit of 0 means one byte holds up to 127. The pattern 10 means a 14-bit length in
        /// two bytes. The pattern 11 means a 30-bit length in four bytes. For example, the prefix
        /// 0x81 0x04 gives length (0x01&lt;&lt;8)|0x04 = 260 bytes, which is 130 characters.
        /// </summary>
        internal static String GetString(Int32 offset)
        {
            Int32 length = 0;
            if ((StringTable.data[offset] & 0x80) == 0)
            {
                length = StringTable.data[offset];
                offset++;
            }
            else if ((StringTable.data[offset] & 0x40) == 0)
            {
                length = (StringTable.data[offset] & ~0x80) << 8;
                length |= StringTable.data[offset + 1];
                offset += 2;
            }
            else
            {
                length = (StringTable.data[offset] & ~0xC0) << 24;
                length |= StringTable.data[offset + 1] << 16;
                length |= StringTable.data[offset + 2] << 8;
                length |= StringTable.data[offset + 3];
                offset += 4;
            }
            // A zero length returns an empty string without decoding anything.
            if (length < 1)
            {
                return string.Empty;
            }
            String str = System.Text.Encoding.Unicode.GetString(StringTable.data, offset, length);
            return str;
        }
    }
}
