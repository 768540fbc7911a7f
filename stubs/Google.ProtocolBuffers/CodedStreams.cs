// Stand-in for the protobuf-csharp-port 2.4.1 runtime (Google.ProtocolBuffers, not served by the registry):
// the protobuf binary wire format (varint, zigzag, fixed, length-delimited), read and written.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers
{
    public interface ICodedInputStream
    {
        bool ReadTag(out uint fieldTag, out string fieldName);
        bool ReadBool(ref bool value);
        bool ReadInt32(ref int value);
        bool ReadInt64(ref long value);
        bool ReadSInt32(ref int value);
        bool ReadSInt64(ref long value);
        bool ReadUInt32(ref uint value);
        bool ReadDouble(ref double value);
        bool ReadString(ref string value);
        bool ReadBytes(ref ByteString value);
        bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable;
        void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
        void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite;
        void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list);
        void ReadBytesArray(uint fieldTag, string fieldName, ICollection<ByteString> list);
        void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
        void ReadSInt64Array(uint fieldTag, string fieldName, ICollection<long> list);
        void ReadEnumArray<T>(uint fieldTag, string fieldName, ICollection<T> list, out ICollection<object> unknown) where T : struct, IComparable, IFormattable;
    }

    public interface ICodedOutputStream
    {
        void WriteBool(int fieldNumber, string fieldName, bool value);
        void WriteInt32(int fieldNumber, string fieldName, int value);
        void WriteInt64(int fieldNumber, string fieldName, long value);
        void WriteSInt32(int fieldNumber, string fieldName, int value);
        void WriteSInt64(int fieldNumber, string fieldName, long value);
        void WriteUInt32(int fieldNumber, string fieldName, uint value);
        void WriteDouble(int fieldNumber, string fieldName, double value);
        void WriteString(int fieldNumber, string fieldName, string value);
        void WriteBytes(int fieldNumber, string fieldName, ByteString value);
        void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);
        void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);
        void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite;
        void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list);
        void WriteBytesArray(int fieldNumber, string fieldName, IEnumerable<ByteString> list);
        void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list);
        void WriteSInt64Array(int fieldNumber, string fieldName, IEnumerable<long> list);
        void WriteEnumArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : struct, IComparable, IFormattable;
    }

    public static class WireFormat
    {
        internal const int Varint = 0, Fixed64 = 1, LengthDelimited = 2, StartGroup = 3, EndGroup = 4, Fixed32 = 5;
        public static bool IsEndGroupTag(uint tag) { return (tag & 7) == EndGroup; }
        internal static uint MakeTag(int fieldNumber, int wireType) { return (uint)(fieldNumber << 3 | wireType); }
    }

    /// <summary>Reads a message from a byte array; fieldName is always null (binary format).</summary>
    public sealed class CodedInputStream : ICodedInputStream
    {
        private readonly byte[] buffer;
        private int position, limit;
        private uint lastTag;

        /// <summary>
        /// Public constructor over a byte array only; the library creates instances through
        /// CreateInstance and can also read from a Stream.
        /// </summary>
        public CodedInputStream(byte[] data) { buffer = data; limit = data.Length; }

        internal void CheckLastTagWas(uint value)
        {
            if (lastTag != value) throw new InvalidProtocolBufferException("Protocol message end-group tag did not match expected tag.");
        }

        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            if (position == limit) { fieldTag = lastTag = 0; return false; }
            fieldTag = lastTag = (uint)ReadRawVarint64();
            if (fieldTag == 0) throw InvalidProtocolBufferException.InvalidTag();
            return true;
        }

        private byte ReadRawByte()
        {
            if (position == limit) throw InvalidProtocolBufferException.Truncated();
            return buffer[position++];
        }
        internal ulong ReadRawVarint64()
        {
            ulong result = 0;
            for (int shift = 0; shift < 64; shift += 7)
            {
                byte b = ReadRawByte();
                result |= (ulong)(b & 0x7F) << shift;
                if (b < 0x80) return result;
            }
            throw new InvalidProtocolBufferException("Protocol message contained a malformed varint.");
        }
        internal static uint ReadRawVarint32(Stream input)
        {
            uint result = 0;
            for (int shift = 0; shift < 35; shift += 7)
            {
                int b = input.ReadByte();
                if (b < 0) throw InvalidProtocolBufferException.Truncated();
                result |= (uint)(b & 0x7F) << shift;
                if (b < 0x80) return result;
            }
            throw new InvalidProtocolBufferException("Protocol message contained a malformed varint.");
        }
        internal ulong ReadRawLittleEndian(int bytes)
        {
            ulong result = 0;
            for (int i = 0; i < bytes; i++) result |= (ulong)ReadRawByte() << (8 * i);
            return result;
        }
        internal byte[] ReadRawBytes(int size)
        {
            if (size < 0 || size > limit - position) throw InvalidProtocolBufferException.Truncated();
            byte[] bytes = new byte[size];
            Array.Copy(buffer, position, bytes, 0, size);
            position += size;
            return bytes;
        }
        private int PushLimit()
        {
            int length = (int)ReadRawVarint64();
            if (length < 0 || length > limit - position) throw InvalidProtocolBufferException.Truncated();
            int old = limit;
            limit = position + length;
            return old;
        }

        /// <summary>Skips the field whose tag was just read (groups included); false for an end-group tag.</summary>
        internal bool SkipField(uint tag)
        {
            return UnknownFieldSet.CreateBuilder().MergeFieldFrom(tag, this);
        }

        public bool ReadBool(ref bool value) { value = ReadRawVarint64() != 0; return true; }
        public bool ReadInt32(ref int value) { value = (int)ReadRawVarint64(); return true; }
        public bool ReadInt64(ref long value) { value = (long)ReadRawVarint64(); return true; }
        public bool ReadUInt32(ref uint value) { value = (uint)ReadRawVarint64(); return true; }
        public bool ReadSInt32(ref int value) { uint n = (uint)ReadRawVarint64(); value = (int)(n >> 1) ^ -(int)(n & 1); return true; }
        public bool ReadSInt64(ref long value) { ulong n = ReadRawVarint64(); value = (long)(n >> 1) ^ -(long)(n & 1); return true; }
        public bool ReadDouble(ref double value) { value = BitConverter.Int64BitsToDouble((long)ReadRawLittleEndian(8)); return true; }
        public bool ReadString(ref string value) { value = Encoding.UTF8.GetString(ReadRawBytes((int)ReadRawVarint64())); return true; }
        public bool ReadBytes(ref ByteString value) { value = ByteString.AttachBytes(ReadRawBytes((int)ReadRawVarint64())); return true; }

        public bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable
        {
            int raw = (int)ReadRawVarint64();
            if (Enum.IsDefined(typeof(T), raw))
            {
                value = (T)Enum.ToObject(typeof(T), raw);
                unknown = null;
                return true;
            }
            unknown = raw;
            return false;
        }

        /// <summary>
        /// Nested messages are read with no depth count, so any nesting depth is accepted; the
        /// library's CodedInputStream throws once nesting passes its recursion limit.
        /// </summary>
        public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry)
        {
            int old = PushLimit();
            builder.WeakMergeFrom(this, extensionRegistry);
            CheckLastTagWas(0);
            position = limit;
            limit = old;
        }

        /// <summary>
        /// Reads exactly one element per call, as do the other Read*Array methods for a tag that is
        /// not length-delimited; the library's versions keep reading while the next tag repeats
        /// fieldTag. The resulting list is the same when the caller loops over the tags.
        /// </summary>
        public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType, ExtensionRegistry registry) where T : IMessageLite
        {
            IBuilderLite builder = messageType.WeakCreateBuilderForType();
            ReadMessage(builder, registry);
            list.Add((T)builder.WeakBuildPartial());
        }
        public void ReadStringArray(uint fieldTag, string fieldName, ICollection<string> list) { string v = null; ReadString(ref v); list.Add(v); }
        public void ReadBytesArray(uint fieldTag, string fieldName, ICollection<ByteString> list) { ByteString v = null; ReadBytes(ref v); list.Add(v); }

        /// <summary>Reads one element, or all elements of a packed run when the tag is length-delimited.</summary>
        private void ReadScalarArray<T>(uint fieldTag, ICollection<T> list, Func<T> read)
        {
            if ((fieldTag & 7) != WireFormat.LengthDelimited) { list.Add(read()); return; }
            int old = PushLimit();
            while (position < limit) list.Add(read());
            limit = old;
        }
        public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list)
        {
            ReadScalarArray(fieldTag, list, () => (int)ReadRawVarint64());
        }
        public void ReadSInt64Array(uint fieldTag, string fieldName, ICollection<long> list)
        {
            ReadScalarArray(fieldTag, list, () => { long v = 0; ReadSInt64(ref v); return v; });
        }
        public void ReadEnumArray<T>(uint fieldTag, string fieldName, ICollection<T> list, out ICollection<object> unknown) where T : struct, IComparable, IFormattable
        {
            List<object> unknownValues = null;
            List<int> raw = new List<int>();
            ReadScalarArray(fieldTag, raw, () => (int)ReadRawVarint64());
            foreach (int value in raw)
            {
                if (Enum.IsDefined(typeof(T), value)) list.Add((T)Enum.ToObject(typeof(T), value));
                else (unknownValues = unknownValues ?? new List<object>()).Add(value);
            }
            unknown = unknownValues;
        }
    }

    /// <summary>Writes messages to a stream; the static Compute* methods give the sizes of the encoded fields.</summary>
    public sealed class CodedOutputStream : ICodedOutputStream
    {
        private readonly Stream output;
        /// <summary>
        /// Every byte goes straight to output with no buffer, and there is no Flush. The library's
        /// CodedOutputStream is created through CreateInstance, buffers its writes and needs Flush
        /// before the stream holds them all.
        /// </summary>
        public CodedOutputStream(Stream output) { this.output = output; }

        internal void WriteRawVarint(ulong value)
        {
            while (value >= 0x80) { output.WriteByte((byte)(value | 0x80)); value >>= 7; }
            output.WriteByte((byte)value);
        }
        internal void WriteRawLittleEndian(ulong value, int bytes)
        {
            for (int i = 0; i < bytes; i++) output.WriteByte((byte)(value >> (8 * i)));
        }
        internal void WriteTag(int fieldNumber, int wireType) { WriteRawVarint(WireFormat.MakeTag(fieldNumber, wireType)); }
        internal void WriteLengthDelimited(int fieldNumber, byte[] data)
        {
            WriteTag(fieldNumber, WireFormat.LengthDelimited);
            WriteRawVarint((ulong)data.Length);
            WriteRawBytes(data);
        }
        internal void WriteRawBytes(byte[] data) { output.Write(data, 0, data.Length); }
        private void WriteVarint(int fieldNumber, ulong value) { WriteTag(fieldNumber, WireFormat.Varint); WriteRawVarint(value); }
        private static ulong ZigZag(long value) { return (ulong)((value << 1) ^ (value >> 63)); }

        public void WriteBool(int fieldNumber, string fieldName, bool value) { WriteVarint(fieldNumber, value ? 1UL : 0UL); }
        public void WriteInt32(int fieldNumber, string fieldName, int value) { WriteVarint(fieldNumber, (ulong)(long)value); }
        public void WriteInt64(int fieldNumber, string fieldName, long value) { WriteVarint(fieldNumber, (ulong)value); }
        public void WriteSInt32(int fieldNumber, string fieldName, int value) { WriteVarint(fieldNumber, (uint)((value << 1) ^ (value >> 31))); }
        public void WriteSInt64(int fieldNumber, string fieldName, long value) { WriteVarint(fieldNumber, ZigZag(value)); }
        public void WriteUInt32(int fieldNumber, string fieldName, uint value) { WriteVarint(fieldNumber, value); }
        public void WriteDouble(int fieldNumber, string fieldName, double value)
        {
            WriteTag(fieldNumber, WireFormat.Fixed64);
            WriteRawLittleEndian((ulong)BitConverter.DoubleToInt64Bits(value), 8);
        }
        public void WriteString(int fieldNumber, string fieldName, string value) { WriteLengthDelimited(fieldNumber, Encoding.UTF8.GetBytes(value)); }
        public void WriteBytes(int fieldNumber, string fieldName, ByteString value) { WriteLengthDelimited(fieldNumber, value.ToByteArray()); }
        public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue) { WriteInt32(fieldNumber, fieldName, value); }
        public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value)
        {
            WriteTag(fieldNumber, WireFormat.LengthDelimited);
            WriteRawVarint((ulong)value.SerializedSize);
            value.WriteTo(this);
        }
        public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite
        {
            foreach (T value in list) WriteMessage(fieldNumber, fieldName, value);
        }
        public void WriteStringArray(int fieldNumber, string fieldName, IEnumerable<string> list)
        {
            foreach (string value in list) WriteString(fieldNumber, fieldName, value);
        }
        public void WriteBytesArray(int fieldNumber, string fieldName, IEnumerable<ByteString> list)
        {
            foreach (ByteString value in list) WriteBytes(fieldNumber, fieldName, value);
        }
        public void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list)
        {
            foreach (int value in list) WriteInt32(fieldNumber, fieldName, value);
        }
        public void WriteSInt64Array(int fieldNumber, string fieldName, IEnumerable<long> list)
        {
            foreach (long value in list) WriteSInt64(fieldNumber, fieldName, value);
        }
        public void WriteEnumArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : struct, IComparable, IFormattable
        {
            foreach (T value in list) WriteInt32(fieldNumber, fieldName, Convert.ToInt32(value));
        }

        internal static int ComputeRawVarintSize(ulong value)
        {
            int size = 1;
            while (value >= 0x80) { value >>= 7; size++; }
            return size;
        }
        private static int ComputeTagSize(int fieldNumber) { return ComputeRawVarintSize(WireFormat.MakeTag(fieldNumber, 0)); }
        private static int ComputeLengthDelimitedSizeNoTag(int length) { return ComputeRawVarintSize((ulong)length) + length; }

        public static int ComputeInt32SizeNoTag(int value) { return ComputeRawVarintSize((ulong)(long)value); }
        public static int ComputeSInt32SizeNoTag(int value) { return ComputeRawVarintSize((uint)((value << 1) ^ (value >> 31))); }
        public static int ComputeSInt64SizeNoTag(long value) { return ComputeRawVarintSize(ZigZag(value)); }
        public static int ComputeStringSizeNoTag(string value) { return ComputeLengthDelimitedSizeNoTag(Encoding.UTF8.GetByteCount(value)); }
        public static int ComputeBytesSizeNoTag(ByteString value) { return ComputeLengthDelimitedSizeNoTag(value.Length); }
        public static int ComputeEnumSizeNoTag(int value) { return ComputeInt32SizeNoTag(value); }

        public static int ComputeBoolSize(int fieldNumber, bool value) { return ComputeTagSize(fieldNumber) + 1; }
        public static int ComputeInt32Size(int fieldNumber, int value) { return ComputeTagSize(fieldNumber) + ComputeInt32SizeNoTag(value); }
        public static int ComputeInt64Size(int fieldNumber, long value) { return ComputeTagSize(fieldNumber) + ComputeRawVarintSize((ulong)value); }
        public static int ComputeSInt32Size(int fieldNumber, int value) { return ComputeTagSize(fieldNumber) + ComputeSInt32SizeNoTag(value); }
        public static int ComputeSInt64Size(int fieldNumber, long value) { return ComputeTagSize(fieldNumber) + ComputeSInt64SizeNoTag(value); }
        public static int ComputeUInt32Size(int fieldNumber, uint value) { return ComputeTagSize(fieldNumber) + ComputeRawVarintSize(value); }
        public static int ComputeDoubleSize(int fieldNumber, double value) { return ComputeTagSize(fieldNumber) + 8; }
        public static int ComputeStringSize(int fieldNumber, string value) { return ComputeTagSize(fieldNumber) + ComputeStringSizeNoTag(value); }
        public static int ComputeBytesSize(int fieldNumber, ByteString value) { return ComputeTagSize(fieldNumber) + ComputeBytesSizeNoTag(value); }
        public static int ComputeEnumSize(int fieldNumber, int value) { return ComputeInt32Size(fieldNumber, value); }
        public static int ComputeMessageSize(int fieldNumber, IMessageLite value)
        {
            return ComputeTagSize(fieldNumber) + ComputeLengthDelimitedSizeNoTag(value.SerializedSize);
        }
    }
}
