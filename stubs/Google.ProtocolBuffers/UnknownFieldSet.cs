// Stand-in for the protobuf-csharp-port 2.4.1 runtime (Google.ProtocolBuffers, not served by the registry):
// the fields a message does not know (kept, written back, printed in protobuf text format), ByteString, PopsicleList.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace Google.ProtocolBuffers
{
    public sealed class UnknownFieldSet
    {
        /// <summary>Per field number, the values in the order read: ulong (varint), uint (fixed32),
        /// ulong boxed with its wire type (fixed64), ByteString, UnknownFieldSet (group).</summary>
        private readonly SortedDictionary<int, List<KeyValuePair<int, object>>> fields;

        private UnknownFieldSet(SortedDictionary<int, List<KeyValuePair<int, object>>> fields) { this.fields = fields; }

        public static readonly UnknownFieldSet DefaultInstance = new UnknownFieldSet(new SortedDictionary<int, List<KeyValuePair<int, object>>>());
        public bool IsEmpty { get { return fields.Count == 0; } }

        public static Builder CreateBuilder() { return new Builder(); }
        public static Builder CreateBuilder(UnknownFieldSet original) { return new Builder().MergeFrom(original); }

        /// <summary>
        /// The values of one field number are written in the order they were read, even when their
        /// wire types are mixed. The library keeps a separate list per wire type and writes each
        /// kind in turn, so the order can differ from the one read.
        /// </summary>
        public void WriteTo(ICodedOutputStream output)
        {
            CodedOutputStream raw = (CodedOutputStream)output;
            foreach (var field in fields)
                foreach (var value in field.Value)
                {
                    raw.WriteTag(field.Key, value.Key);
                    switch (value.Key)
                    {
                        case WireFormat.Varint: raw.WriteRawVarint((ulong)value.Value); break;
                        case WireFormat.Fixed64: raw.WriteRawLittleEndian((ulong)value.Value, 8); break;
                        case WireFormat.Fixed32: raw.WriteRawLittleEndian((uint)value.Value, 4); break;
                        case WireFormat.LengthDelimited:
                            byte[] data = ((ByteString)value.Value).ToByteArray();
                            raw.WriteRawVarint((ulong)data.Length);
                            raw.WriteRawBytes(data);
                            break;
                        default:
                            ((UnknownFieldSet)value.Value).WriteTo(raw);
                            raw.WriteTag(field.Key, WireFormat.EndGroup);
                            break;
                    }
                }
        }

        public int SerializedSize
        {
            get
            {
                int size = 0;
                foreach (var entry in fields)
                    foreach (var value in entry.Value)
                    {
                        int tagSize = CodedOutputStream.ComputeRawVarintSize(WireFormat.MakeTag(entry.Key, 0));
                        switch (value.Key)
                        {
                            case WireFormat.Varint: size += tagSize + CodedOutputStream.ComputeRawVarintSize((ulong)value.Value); break;
                            case WireFormat.Fixed64: size += tagSize + 8; break;
                            case WireFormat.Fixed32: size += tagSize + 4; break;
                            case WireFormat.LengthDelimited: size += tagSize + CodedOutputStream.ComputeBytesSizeNoTag((ByteString)value.Value); break;
                            default: size += 2 * tagSize + ((UnknownFieldSet)value.Value).SerializedSize; break;
                        }
                    }
                return size;
            }
        }

        /// <summary>The fields in protobuf text format, one per line: <c>1: "hm://..."</c>, <c>4: 200</c>, groups in braces.</summary>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            Print(text, "");
            return text.ToString();
        }

        private void Print(StringBuilder text, string indent)
        {
            foreach (var field in fields)
                foreach (var value in field.Value)
                {
                    text.Append(indent).Append(field.Key);
                    switch (value.Key)
                    {
                        case WireFormat.Varint: text.Append(": ").Append((ulong)value.Value); break;
                        case WireFormat.Fixed64: text.AppendFormat(": 0x{0:x16}", (ulong)value.Value); break;
                        case WireFormat.Fixed32: text.AppendFormat(": 0x{0:x8}", (uint)value.Value); break;
                        case WireFormat.LengthDelimited: text.Append(": \"").Append(Escape(((ByteString)value.Value).ToByteArray())).Append('"'); break;
                        default:
                            text.Append(" {\n");
                            ((UnknownFieldSet)value.Value).Print(text, indent + "  ");
                            text.Append(indent).Append('}');
                            break;
                    }
                    text.Append('\n');
                }
        }

        private static string Escape(byte[] data)
        {
            StringBuilder text = new StringBuilder();
            foreach (byte b in data)
            {
                switch (b)
                {
                    case 0x07: text.Append("\\a"); break;
                    case 0x08: text.Append("\\b"); break;
                    case 0x0c: text.Append("\\f"); break;
                    case 0x0a: text.Append("\\n"); break;
                    case 0x0d: text.Append("\\r"); break;
                    case 0x09: text.Append("\\t"); break;
                    case 0x0b: text.Append("\\v"); break;
                    case (byte)'\\': text.Append("\\\\"); break;
                    case (byte)'\'': text.Append("\\\'"); break;
                    case (byte)'"': text.Append("\\\""); break;
                    default:
                        if (b >= 0x20 && b < 0x7f) text.Append((char)b);
                        else text.Append('\\').Append(Convert.ToString(b, 8).PadLeft(3, '0'));
                        break;
                }
            }
            return text.ToString();
        }

        public sealed class Builder
        {
            private SortedDictionary<int, List<KeyValuePair<int, object>>> fields = new SortedDictionary<int, List<KeyValuePair<int, object>>>();

            public UnknownFieldSet Build()
            {
                UnknownFieldSet result = fields.Count == 0 ? DefaultInstance : new UnknownFieldSet(fields);
                fields = new SortedDictionary<int, List<KeyValuePair<int, object>>>();
                return result;
            }

            private Builder Add(int number, int wireType, object value)
            {
                if (number == 0) throw new ArgumentOutOfRangeException("number", "Zero is not a valid field number.");
                List<KeyValuePair<int, object>> values;
                if (!fields.TryGetValue(number, out values)) fields[number] = values = new List<KeyValuePair<int, object>>();
                values.Add(new KeyValuePair<int, object>(wireType, value));
                return this;
            }

            public Builder MergeVarintField(int number, ulong value) { return Add(number, WireFormat.Varint, value); }

            public Builder MergeFrom(UnknownFieldSet other)
            {
                foreach (var field in other.fields)
                    foreach (var value in field.Value)
                        Add(field.Key, value.Key, value.Value);
                return this;
            }

            /// <summary>Reads the value of the field whose tag was just read; false for an end-group tag.</summary>
            internal bool MergeFieldFrom(uint tag, CodedInputStream input)
            {
                int number = (int)(tag >> 3);
                switch ((int)(tag & 7))
                {
                    case WireFormat.Varint: Add(number, WireFormat.Varint, input.ReadRawVarint64()); return true;
                    case WireFormat.Fixed64: Add(number, WireFormat.Fixed64, input.ReadRawLittleEndian(8)); return true;
                    case WireFormat.Fixed32: Add(number, WireFormat.Fixed32, (uint)input.ReadRawLittleEndian(4)); return true;
                    case WireFormat.LengthDelimited:
                        ByteString data = null;
                        input.ReadBytes(ref data);
                        Add(number, WireFormat.LengthDelimited, data);
                        return true;
                    case WireFormat.StartGroup:
                        Builder group = new Builder();
                        uint inner; string name;
                        while (input.ReadTag(out inner, out name) && group.MergeFieldFrom(inner, input)) { }
                        input.CheckLastTagWas(WireFormat.MakeTag(number, WireFormat.EndGroup));
                        Add(number, WireFormat.StartGroup, group.Build());
                        return true;
                    case WireFormat.EndGroup: return false;
                    default: throw new InvalidProtocolBufferException("Protocol message tag had invalid wire type.");
                }
            }
        }
    }

    public sealed class ByteString : IEnumerable<byte>, IEquatable<ByteString>
    {
        private static readonly ByteString empty = new ByteString(new byte[0]);
        private readonly byte[] bytes;
        private ByteString(byte[] bytes) { this.bytes = bytes; }

        public static ByteString Empty { get { return empty; } }
        internal static ByteString AttachBytes(byte[] bytes) { return new ByteString(bytes); }
        public static ByteString CopyFrom(byte[] bytes) { return new ByteString((byte[])bytes.Clone()); }
        public static ByteString CopyFromUtf8(string text) { return new ByteString(Encoding.UTF8.GetBytes(text)); }

        public int Length { get { return bytes.Length; } }
        public byte this[int index] { get { return bytes[index]; } }
        public byte[] ToByteArray() { return (byte[])bytes.Clone(); }
        public string ToStringUtf8() { return Encoding.UTF8.GetString(bytes); }

        public IEnumerator<byte> GetEnumerator() { return ((IEnumerable<byte>)bytes).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return bytes.GetEnumerator(); }
        public bool Equals(ByteString other) { return other != null && bytes.SequenceEqual(other.bytes); }
        public override bool Equals(object obj) { return Equals(obj as ByteString); }
        public override int GetHashCode()
        {
            int hash = 23;
            foreach (byte b in bytes) hash = hash * 31 + b;
            return hash;
        }
    }
}

namespace Google.ProtocolBuffers.Collections
{
    public interface IPopsicleList<T> : IList<T>
    {
        void Add(IEnumerable<T> collection);
    }

    /// <summary>A list that can be frozen: a built message's repeated field no longer changes.</summary>
    public sealed class PopsicleList<T> : Collection<T>, IPopsicleList<T>
    {
        private bool readOnly;

        public void MakeReadOnly() { readOnly = true; }
        public void Add(IEnumerable<T> collection)
        {
            foreach (T item in collection.ToList()) Add(item);
        }
        private void CheckMutable()
        {
            if (readOnly) throw new NotSupportedException("List is read-only");
        }
        protected override void InsertItem(int index, T item) { CheckMutable(); base.InsertItem(index, item); }
        protected override void SetItem(int index, T item) { CheckMutable(); base.SetItem(index, item); }
        protected override void RemoveItem(int index) { CheckMutable(); base.RemoveItem(index); }
        protected override void ClearItems() { CheckMutable(); base.ClearItems(); }
    }

    public static class Lists
    {
        public static IList<T> AsReadOnly<T>(IList<T> list) { return new ReadOnlyCollection<T>(list); }
    }
}
