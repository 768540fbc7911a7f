using System;
using System.Numerics;
using System.Threading.Tasks;
using Google.ProtocolBuffers;

namespace Torvevik.EvsaTia
{

    /// <summary>
    /// Helper methods for converting Belsatec ids, gids and uris
    /// </summary>
    public class SpotUtils
        {

        const string base62 = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";

        /// <summary>
        /// Specific sleep method
        /// </summary>
        /// <param name="milliseconds">Time to sleep for</param>
        public static async Task Sleep(int milliseconds)
            {
                await Task.Delay(TimeSpan.FromMilliseconds(milliseconds));
            }


        /// <summary>
        /// Converts the provided Belsatec uri into its hex id string
        /// </summary>
        /// <param name="uri">Belsatec URI</param>
        /// <returns>Hex rendering of unique id</returns>
        public static string uri2id(string uri)
            {
                char[] sep = { ':' };
                string[] parts = uri.Split(sep);
                string idstr = "";

                if (parts.Length > 3 && parts[3].Equals("playlist"))
                    {
                    idstr = parts[4];
                    }
                else
                    {
                    idstr = parts[2];
                    }

                char[] chars = idstr.ToCharArray();
                BigInteger number = new BigInteger(0);
                ulong indexWide = 0;
                foreach (char c in chars)
                    {
                    indexWide = (ulong)base62.IndexOf(c);
                    number = number * 62 + indexWide;
                    }

                string idcontainer = number.ToString("X").ToLower();

                if (idcontainer.Length > 32)
                    {
                    idcontainer = idcontainer.Substring(idcontainer.Length - 32);
                    }

                string result = idcontainer.PadLeft(32, '0');

                return result;
            }

        /// <summary>
        /// Convert a Belsatec GID to a hex id
        /// </summary>
        /// <param name="gid">byte string</param>
        /// <returns>Hexadecimal representation of unique id</returns>
        public static string gid2id(ByteString gid)
            {
                string idcon = "";

                foreach (byte value in gid)
                    {
                    idcon += value.ToString("X").PadLeft(2, '0');
                    }

                return idcon.ToLower().PadLeft(32, '0');
            }

        /// <summary>
        /// Identifies the type of uri created by belsatec
        /// </summary>
        /// <param name="uri">The uri to identify</param>
        /// <returns>Uri type</returns>
        public static string get_uri_type(string uri)
            {
                char[] separator = { ':' };
                string[] uritypes = uri.Split(separator);

                if ((uritypes.Length >= 3) && (uritypes[1].Equals("local")))
                    {
                    return "local";
                    }

                if (uritypes.Length >= 5)
                    {
                    return uritypes[3];
                    }

                if ((uritypes.Length >= 4) && (uritypes[3].Equals("starred")))
                    {
                    return "playlist";
                    }

                if (uritypes.Length >= 3)
                    {
                    return uritypes[1];
                    }

                return "";
            }

        /// <summary>
        /// Encoding of string to bytes, one byte per character
        /// </summary>
        /// <param name="str">String to encode</param>
        /// <returns>Byte encoded version of input</returns>
        public static byte[] GetBytes(string str)
            {
                char[] chars = str.ToCharArray();
                byte[] bytes = new byte[chars.Length];
                int i = 0;
                foreach (char c in chars)
                    {
                    bytes[i] = Convert.ToByte(c);
                    i++;
                    }

                return bytes;
            }

        /// <summary>
        /// Convert a raw Belsatec gid into a hex id
        /// </summary>
        /// <param name="gid">Raw gid bytes</param>
        /// <returns>Hex string representation of unique id</returns>
        public static string gid2id(byte[] gid)
            {
                byte[] gidin = gid;
                string idstr = "";

                foreach (byte i in gidin)
                    {
                    idstr = idstr + i.ToString("X").PadLeft(2, '0');
                    }

                return idstr.ToLower().PadLeft(32, '0');
            }

        /// <summary>
        /// Convert byte str to hex
        /// </summary>
        /// <param name="a">String value of bytes</param>
        /// <returns>String of hex concatenated</returns>
        public static string str2hex(byte[] a)
            {
                String hexStr = "";
                for (int i = 0, len = a.Length; i < len; i++)
                    {
                    var glued = (a[i] + 0x100).ToString("X").ToLower();
                    hexStr += glued.Substring(glued.Length - 2, 2);

                    }
                return hexStr;
            }

        /// <summary>
        /// Generate a URI string
        /// </summary>
        /// <param name="uritype">the uri type</param>
        /// <param name="id">The (hex) representation of the unique id</param>
        /// <returns>uri string</returns>
        public static string id2uri(string uritype, string id)
            {
                BigInteger idnum = BigInteger.Parse("00" + id, System.Globalization.NumberStyles.AllowHexSpecifier);
                string result = "";

                while (idnum > 0)
                    {
                    int remainder = (int)(idnum % 62);
                    result = base62[remainder] + result;
                    idnum /= 62;
                    }

                string uriresult = "belsatec:" + uritype + ":" + result.PadLeft(22, '0');
                return uriresult;
            }

        /// <summary>
        /// Convert a Belsatec gid into a Belsatec uri
        /// </summary>
        /// <param name="uritype">Uri type to generate</param>
        /// <param name="gid">Raw gid bytes</param>
        /// <returns>Uri string</returns>
        public static string gid2uri(string uritype, byte[] gid)
            {
                string idstr = gid2id(gid);
                return id2uri(uritype, idstr);
            }

        /// <summary>
        /// Convert a Belsatec gid into a base62 shortId
        /// </summary>
        /// <param name="gid">Raw gid bytes</param>
        /// <returns>shortId version of unique id</returns>
        public static string gid2shortid(byte[] gid)
            {
                string idstr = gid2id(gid);
                BigInteger idnum = BigInteger.Parse("00" + idstr, System.Globalization.NumberStyles.AllowHexSpecifier);
                string result = "";

                while (idnum > 0)
                    {
                    int remainder = (int)(idnum % 62);
                    result = base62[remainder] + result;
                    idnum /= 62;
                    }

                return result.PadLeft(22, '0');
            }

        /// <summary>
        /// The results of GetMetadataContentType
        /// </summary>
        public static class ContentType
            {
                public const int ALBUM = 0;
                public const int ARTIST = 1;
                public const int TRACK = 2;
            }

        /// <summary>
        /// Identify if a metadata request is for an album, artist, or track
        /// </summary>
        /// <param name="type">Raw content type bytes</param>
        /// <returns>Result type: 0 album, 1 artist, 2 track, -1 unknown</returns>
        public static int GetMetadataContentType(byte[] type)
        {
            string typeStr = System.Text.Encoding.UTF8.GetString(type, 0, type.Length);
            if (typeStr.Equals("vnd.belsatec/metadata-album"))
            {
                return ContentType.ALBUM;
            }
            else if (typeStr.Equals("vnd.belsatec/metadata-artist"))
            {
                return ContentType.ARTIST;
            }
            else if (typeStr.Equals("vnd.belsatec/metadata-track"))
            {
                return ContentType.TRACK;
            }
            return -1;
        }

        /// <summary>
        /// Convert a date object to a long time for various requries
        /// </summary>
        /// <param name="date">Date to convert.</param>
        /// <returns>Unix long type</returns>
        public static long ToUnixTime(DateTime date)
            {
                DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                return Convert.ToInt64(Math.Round((date.ToUniversalTime() - epoch).TotalSeconds));
            }
        }
}
