/*
 * Loads a byte table once from an embedded resource and returns strings stored in it at given
 * offsets. The static constructor fills Bytes through ViewHelper.LoadDomain before DisconnectStore
 * reads it for the first time.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;

namespace Altaro.LmeCl.Core
{
    internal class VectorLoader
    {
        
        internal static byte[] Bytes;
        
        static VectorLoader() {
            if (Bytes == null) {
                string sEncodeStr = "TG90YXJpcy5MbWVDbC5Db3JlJA==";
                byte[] tbEncode = System.Convert.FromBase64String(sEncodeStr);
                sEncodeStr = System.Text.Encoding.UTF8.GetString(tbEncode, 0, tbEncode.Length);
                Stream s = Assembly.GetExecutingAssembly()
                    .GetManifestResourceStream(sEncodeStr);
                Bytes = ViewHelper.LoadDomain(97L, s);
            }
        }

        /// <summary>
        /// The byte at index begins a length prefix. If its top bit is clear, it is a one-byte
        /// length; top bits 10 mean a two-byte length and 11 a four-byte length, with the flag bits
        /// masked off. Example: 0x81 0x02 gives 258. The length counts bytes of UTF-16LE text that
        /// follow the prefix.
        /// </summary>
        internal static string DisconnectStore(int index) {
            int sLen = 0;
            if ((VectorLoader.Bytes[index] & 0x80) == 0) {
                sLen = (int)VectorLoader.Bytes[index];
                index += 1;
            }
            else if ((VectorLoader.Bytes[index] & 0x40) == 0) {
                sLen = (VectorLoader.Bytes[index] & ~0x80) << 8;
                sLen |= VectorLoader.Bytes[index + 1];
                index += 2;
            }
            else {
                sLen = (VectorLoader.Bytes[index] & ~0xC0) << 24;
                sLen |= VectorLoader.Bytes[index + 1] << 16;
                sLen |= VectorLoader.Bytes[index + 2] << 8;
                sLen |= VectorLoader.Bytes[index + 3];
                index += 4;
            }

            if (sLen < 1) 
                return String.Empty;

            string ret = Encoding.Unicode.GetString(VectorLoader.Bytes, index, sLen);
            return ret;
        }
    }
}
