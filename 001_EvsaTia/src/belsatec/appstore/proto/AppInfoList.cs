/*
 * Holds a repeated list of AppInfo messages under protocol buffer field 1 and converts it to and
 * from the protobuf wire format through the Google.ProtocolBuffers runtime. A built message does
 * not change: the static ParseFrom methods and other callers go through AppInfoList.Builder. The
 * builder first shares a read-only message and copies it into a private mutable instance on the
 * first change. Parsing runs through the builder's MergeFrom(ICodedInputStream,
 * ExtensionRegistry), which reads tags until the input ends and sends field 1 into the list and
 * every other field into the unknown-field set. BuildPartial freezes the list and hands out the
 * same instance, so later builder edits make a fresh copy instead of altering it.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace belsatec.appstore.proto
{
    /// <summary>
    /// All changes go through the nested Builder; once MakeReadOnly has frozen the list, the
    /// message itself exposes only reads.
    /// </summary>
    [DebuggerNonUserCode]
    public sealed class AppInfoList : GeneratedMessage<AppInfoList, AppInfoList.Builder>
    {
        /// <summary>
        /// Names must stay sorted ordinally, as the Array.BinarySearch in the parser requires, and
        /// the name at each index pairs with the tag at the same index in _appInfoListFieldTags.
        /// </summary>
        private static readonly string[] _appInfoListFieldNames = new string[1] { "items" };
        /// <summary>
        /// Wire tag for field 1 with the length-delimited wire type: (1 &lt;&lt; 3) | 2 = 10.
        /// </summary>
        private static readonly uint[] _appInfoListFieldTags = new uint[1] { 10u };
        /// <summary>
        /// Shared empty message with a frozen list; new builders start from it, and merging it into
        /// a builder is a no-op.
        /// </summary>
        private static readonly AppInfoList defaultInstance = new AppInfoList().MakeReadOnly();
        public const int ItemsFieldNumber = 1;
        /// <summary>
        /// Frozen by MakeReadOnly when the message is built; until then only the owning builder
        /// adds to it.
        /// </summary>
        private PopsicleList<AppInfo> items_ = new PopsicleList<AppInfo>();
        /// <summary>
        /// -1 marks the size as not yet computed; SerializedSize fills it on first read and reuses
        /// it afterwards, so it stays correct only while the list no longer changes.
        /// </summary>
        private int memoizedSerializedSize = -1;

        private AppInfoList()
        {
        }

        static AppInfoList()
        {
            // Reading Appstore.Descriptor forces Appstore's static initialization before this
            // type's descriptor and accessor table are used; the comparison result itself is
            // discarded.
            object.ReferenceEquals(Appstore.Descriptor, null);
        }

        public static AppInfoList DefaultInstance
        {
            get
            {
                return defaultInstance;
            }
        }

        public override AppInfoList DefaultInstanceForType
        {
            get
            {
                return DefaultInstance;
            }
        }

        protected override AppInfoList ThisMessage
        {
            get
            {
                return this;
            }
        }

        public static MessageDescriptor Descriptor
        {
            get
            {
                return Appstore.internal__static_belsatec_appstore_proto_AppInfoList__Descriptor;
            }
        }

        protected override FieldAccessorTable<AppInfoList, AppInfoList.Builder> InternalFieldAccessors
        {
            get
            {
                return Appstore.internal__static_belsatec_appstore_proto_AppInfoList__FieldAccessorTable;
            }
        }

        public IList<AppInfo> ItemsList
        {
            get
            {
                return this.items_;
            }
        }

        public int ItemsCount
        {
            get
            {
                return this.items_.Count;
            }
        }

        public AppInfo GetItems(int index)
        {
            return this.items_[index];
        }

        /// <summary>
        /// True only when every item reports itself initialized; an empty list counts as
        /// initialized.
        /// </summary>
        public override bool IsInitialized
        {
            get
            {
                foreach (AppInfo element in this.ItemsList)
                {
                    if (!element.IsInitialized)
                        return false;
                }
                return true;
            }
        }

        public override void WriteTo(ICodedOutputStream output)
        {
            int serializedSize = this.SerializedSize;
            string[] fieldNames = AppInfoList._appInfoListFieldNames;
            // An empty list writes nothing for field 1; otherwise each item is written as a
            // length-prefixed message tagged with field 1.
            if (this.items_.Count > 0)
                output.WriteMessageArray<AppInfo>(1, fieldNames[0], (IEnumerable<AppInfo>)this.items_);
            // Unknown fields kept from parsing are written after the known field, so they survive
            // a parse and write round trip.
            this.UnknownFields.WriteTo(output);
        }

        public override int SerializedSize
        {
            get
            {
                int memoizedSerializedSize = this.memoizedSerializedSize;
                // Returns the cached value once it has been computed.
                if (memoizedSerializedSize != -1)
                    return memoizedSerializedSize;
                int num = 0;
                // ComputeMessageSize counts the tag, the length prefix and the body of each item:
                // an item whose own size is 20 bytes adds 1 + 1 + 20 = 22.
                using (IEnumerator<AppInfo> enumerator = ((IEnumerable<AppInfo>)this.ItemsList).GetEnumerator())
                {
                    while (enumerator.MoveNext())
                        num += CodedOutputStream.ComputeMessageSize(1, (IMessageLite)enumerator.Current);
                }
                int serializedSize = num + this.UnknownFields.SerializedSize;
                this.memoizedSerializedSize = serializedSize;
                return serializedSize;
            }
        }

        /// <summary>
        /// Each ParseFrom overload merges the input into a fresh builder and calls BuildParsed,
        /// which raises a parse error when any item is not initialized.
        /// </summary>
        public static AppInfoList ParseFrom(ByteString data)
        {
            return ((AbstractBuilderLite<AppInfoList, AppInfoList.Builder>)AppInfoList.CreateBuilder()).MergeFrom(data).BuildParsed();
        }

        public static AppInfoList ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return ((AbstractBuilderLite<AppInfoList, AppInfoList.Builder>)AppInfoList.CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static AppInfoList ParseFrom(byte[] data)
        {
            return ((AbstractBuilderLite<AppInfoList, AppInfoList.Builder>)AppInfoList.CreateBuilder()).MergeFrom(data).BuildParsed();
        }

        public static AppInfoList ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return ((AbstractBuilderLite<AppInfoList, AppInfoList.Builder>)AppInfoList.CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static AppInfoList ParseFrom(Stream input)
        {
            return ((AbstractBuilderLite<AppInfoList, AppInfoList.Builder>)AppInfoList.CreateBuilder()).MergeFrom(input).BuildParsed();
        }

        public static AppInfoList ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return ((AbstractBuilderLite<AppInfoList, AppInfoList.Builder>)AppInfoList.CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Reads a varint length prefix first and then only that many bytes, so several messages
        /// can follow one another on one stream.
        /// </summary>
        public static AppInfoList ParseDelimitedFrom(Stream input)
        {
            return ((AbstractBuilderLite<AppInfoList, AppInfoList.Builder>)AppInfoList.CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }

        public static AppInfoList ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return ((AbstractBuilderLite<AppInfoList, AppInfoList.Builder>)AppInfoList.CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }

        public static AppInfoList ParseFrom(ICodedInputStream input)
        {
            return ((AbstractBuilderLite<AppInfoList, AppInfoList.Builder>)AppInfoList.CreateBuilder()).MergeFrom(input).BuildParsed();
        }

        public static AppInfoList ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return ((AbstractBuilderLite<AppInfoList, AppInfoList.Builder>)AppInfoList.CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Freezes the items list against further changes and returns the same instance for
        /// chaining.
        /// </summary>
        private AppInfoList MakeReadOnly()
        {
            this.items_.MakeReadOnly();
            return this;
        }

        public static AppInfoList.Builder CreateBuilder()
        {
            return new AppInfoList.Builder();
        }

        /// <summary>
        /// The new builder shares this message until its first change, so converting back without
        /// edits costs no copy.
        /// </summary>
        public override AppInfoList.Builder ToBuilder()
        {
            return AppInfoList.CreateBuilder(this);
        }

        public override AppInfoList.Builder CreateBuilderForType()
        {
            return new AppInfoList.Builder();
        }

        public static AppInfoList.Builder CreateBuilder(AppInfoList prototype)
        {
            return new AppInfoList.Builder(prototype);
        }

        /// <summary>
        /// Copy-on-write builder: result points at a read-only message until PrepareBuilder swaps
        /// in a mutable copy.
        /// </summary>
        [DebuggerNonUserCode]
        public sealed class Builder : GeneratedBuilder<AppInfoList, AppInfoList.Builder>
        {
            /// <summary>
            /// True while result may be shared and must not be written; each mutating method calls
            /// PrepareBuilder first, which clears it.
            /// </summary>
            private bool resultIsReadOnly;
            private AppInfoList result;

            protected override AppInfoList.Builder ThisBuilder
            {
                get
                {
                    return this;
                }
            }

            public Builder()
            {
                this.result = AppInfoList.DefaultInstance;
                this.resultIsReadOnly = true;
            }

            /// <summary>
            /// Starts from an existing message without copying it; the copy happens on the first
            /// change.
            /// </summary>
            internal Builder(AppInfoList cloneFrom)
            {
                this.result = cloneFrom;
                this.resultIsReadOnly = true;
            }

            /// <summary>
            /// Replaces a shared read-only result with a new mutable message that holds the same
            /// items and unknown fields.
            /// </summary>
            private AppInfoList PrepareBuilder()
            {
                if (this.resultIsReadOnly)
                {
                    AppInfoList _appInfoList = this.result;
                    this.result = new AppInfoList();
                    // The flag is cleared before the merge because MergeFrom(AppInfoList) calls
                    // PrepareBuilder again; with the flag still set, that call would start another
                    // copy and recurse.
                    this.resultIsReadOnly = false;
                    ((AbstractBuilder<AppInfoList, AppInfoList.Builder>)this).MergeFrom(_appInfoList);
                }
                return this.result;
            }

            public override bool IsInitialized
            {
                get
                {
                    return this.result.IsInitialized;
                }
            }

            /// <summary>
            /// The base builder reads and writes through this property, so its operations also
            /// trigger the copy.
            /// </summary>
            protected override AppInfoList MessageBeingBuilt
            {
                get
                {
                    return this.PrepareBuilder();
                }
            }

            /// <summary>
            /// Drops the current contents by pointing back at the shared default, leaving any
            /// message built earlier untouched.
            /// </summary>
            public override AppInfoList.Builder Clear()
            {
                this.result = AppInfoList.DefaultInstance;
                this.resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A read-only result can be shared by both builders; a mutable one is merged into a
            /// new builder so the two never edit the same list.
            /// </summary>
            public override AppInfoList.Builder Clone()
            {
                if (this.resultIsReadOnly)
                    return new AppInfoList.Builder(this.result);
                else
                    return ((AbstractBuilder<AppInfoList, AppInfoList.Builder>)new AppInfoList.Builder()).MergeFrom(this.result);
            }

            public override MessageDescriptor DescriptorForType
            {
                get
                {
                    return AppInfoList.Descriptor;
                }
            }

            public override AppInfoList DefaultInstanceForType
            {
                get
                {
                    return AppInfoList.DefaultInstance;
                }
            }

            /// <summary>
            /// Freezes the mutable result and returns it. Later edits on this builder copy first
            /// through PrepareBuilder, so the returned message stays unchanged, and calling this
            /// twice without edits returns the same instance.
            /// </summary>
            public override AppInfoList BuildPartial()
            {
                if (this.resultIsReadOnly)
                    return this.result;
                this.resultIsReadOnly = true;
                return this.result.MakeReadOnly();
            }

            /// <summary>
            /// Any other message type falls back to the base merge.
            /// </summary>
            public override AppInfoList.Builder MergeFrom(IMessage other)
            {
                if (other is AppInfoList)
                    return ((AbstractBuilder<AppInfoList, AppInfoList.Builder>)this).MergeFrom((AppInfoList)other);
                base.MergeFrom(other);
                return this;
            }

            /// <summary>
            /// Appends the other message's items after the current ones: [a, b] merged with [c]
            /// gives [a, b, c].
            /// </summary>
            public override AppInfoList.Builder MergeFrom(AppInfoList other)
            {
                // Merging the default instance changes nothing, so the copy is skipped.
                if (other == AppInfoList.DefaultInstance)
                    return this;
                this.PrepareBuilder();
                if (other.items_.Count != 0)
                    this.result.items_.Add((IEnumerable<AppInfo>)other.items_);
                // The other message's unknown fields are merged in as well.
                this.MergeUnknownFields(other.UnknownFields);
                return this;
            }

            public override AppInfoList.Builder MergeFrom(ICodedInputStream input)
            {
                return ((AbstractBuilderLite<AppInfoList, AppInfoList.Builder>)this).MergeFrom(input, ExtensionRegistry.Empty);
            }

            /// <summary>
            /// Reads until ReadTag reports the end of input, or until an end-group tag closes an
            /// enclosing group.
            /// </summary>
            public override AppInfoList.Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
            {
                this.PrepareBuilder();
                // Created only when the first unknown field appears, starting from the fields
                // already held, so earlier unknown fields are kept.
                UnknownFieldSet.Builder builder = (UnknownFieldSet.Builder)null;
                uint tag;
                string fieldName;
                while (input.ReadTag(out tag, out fieldName))
                {
                    // A zero tag with a field name means the input named the field instead of
                    // numbering it. The name is mapped to its numeric tag, or stored as an unknown
                    // field if no name matches.
                    if ((int)tag == 0 && fieldName != null)
                    {
                        int index = Array.BinarySearch<string>(AppInfoList._appInfoListFieldNames, fieldName, (IComparer<string>)StringComparer.Ordinal);
                        if (index >= 0)
                        {
                            tag = AppInfoList._appInfoListFieldTags[index];
                        }
                        else
                        {
                            if (builder == null)
                                builder = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            ((AbstractBuilder<AppInfoList, AppInfoList.Builder>)this).ParseUnknownField(input, builder, extensionRegistry, tag, fieldName);
                            continue;
                        }
                    }
                    // Tag 0 without a name is not a valid field and aborts parsing.
                    switch ((int)tag)
                    {
                        case 0:
                            throw InvalidProtocolBufferException.InvalidTag();
                        case 10:
                            // Each occurrence of tag 10 appends to the list, so items spread over
                            // several occurrences accumulate.
                            input.ReadMessageArray<AppInfo>(tag, fieldName, (ICollection<AppInfo>)this.result.items_, AppInfo.DefaultInstance, extensionRegistry);
                            continue;
                        default:
                            // An end-group tag belongs to an enclosing group; returning here
                            // leaves the rest of the stream to the caller.
                            if (WireFormat.IsEndGroupTag(tag))
                            {
                                if (builder != null)
                                    this.UnknownFields = builder.Build();
                                return this;
                            }
                            // Any other tag is kept as an unknown field, so WriteTo writes it back
                            // out.
                            if (builder == null)
                                builder = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            ((AbstractBuilder<AppInfoList, AppInfoList.Builder>)this).ParseUnknownField(input, builder, extensionRegistry, tag, fieldName);
                            continue;
                    }
                }
                // The collected unknown fields replace the message's set only if any were read.
                if (builder != null)
                    this.UnknownFields = builder.Build();
                return this;
            }

            /// <summary>
            /// Hands out the mutable list of the prepared result, so changes made through it land
            /// in the message being built.
            /// </summary>
            public IPopsicleList<AppInfo> ItemsList
            {
                get
                {
                    return (IPopsicleList<AppInfo>)this.PrepareBuilder().items_;
                }
            }

            /// <summary>
            /// Reads the current result directly and does not force a copy.
            /// </summary>
            public int ItemsCount
            {
                get
                {
                    return this.result.ItemsCount;
                }
            }

            public AppInfo GetItems(int index)
            {
                return this.result.GetItems(index);
            }

            /// <summary>
            /// Replaces the item at index; an index outside 0 to ItemsCount - 1 fails in the list
            /// indexer.
            /// </summary>
            public AppInfoList.Builder SetItems(int index, AppInfo value)
            {
                ThrowHelper.ThrowIfNull((object)value, "value");
                this.PrepareBuilder();
                this.result.items_[index] = value;
                return this;
            }

            /// <summary>
            /// Builds the given builder at once, so later changes to that builder do not reach this
            /// list.
            /// </summary>
            public AppInfoList.Builder SetItems(int index, AppInfo.Builder builderForValue)
            {
                ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
                this.PrepareBuilder();
                this.result.items_[index] = ((AbstractBuilderLite<AppInfo, AppInfo.Builder>)builderForValue).Build();
                return this;
            }

            public AppInfoList.Builder AddItems(AppInfo value)
            {
                ThrowHelper.ThrowIfNull((object)value, "value");
                this.PrepareBuilder();
                this.result.items_.Add(value);
                return this;
            }

            public AppInfoList.Builder AddItems(AppInfo.Builder builderForValue)
            {
                ThrowHelper.ThrowIfNull((object)builderForValue, "builderForValue");
                this.PrepareBuilder();
                this.result.items_.Add(((AbstractBuilderLite<AppInfo, AppInfo.Builder>)builderForValue).Build());
                return this;
            }

            /// <summary>
            /// Appends the values in the order they are enumerated.
            /// </summary>
            public AppInfoList.Builder AddRangeItems(IEnumerable<AppInfo> values)
            {
                this.PrepareBuilder();
                this.result.items_.Add(values);
                return this;
            }

            /// <summary>
            /// Empties only the mutable copy; the shared message it was copied from keeps its
            /// items.
            /// </summary>
            public AppInfoList.Builder ClearItems()
            {
                this.PrepareBuilder();
                this.result.items_.Clear();
                return this;
            }
        }
    }
}
