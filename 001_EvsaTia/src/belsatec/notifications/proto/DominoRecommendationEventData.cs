/*
 * Holds a protocol buffer message with a repeated string field username_batch (field 1), an
 * optional int32 field seed (field 2), and any unknown fields met while parsing. Built messages
 * are read-only. All construction and parsing go through the nested Builder, which starts by
 * sharing a frozen message and copies it on its first change. The static ParseFrom methods merge
 * input into a fresh builder and build it. WriteTo and SerializedSize turn a message back into
 * wire bytes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;

namespace belsatec.notifications.proto
{
    [DebuggerNonUserCode]
    public sealed class DominoRecommendationEventData : GeneratedMessage<DominoRecommendationEventData, DominoRecommendationEventData.Builder>
    {
        public const int UsernameBatchFieldNumber = 1;
        public const int SeedFieldNumber = 2;

        /// <summary>
        /// Frozen empty message that every new or cleared Builder shares, and that MergeFrom
        /// compares against by reference to skip empty merges.
        /// </summary>
        private static readonly DominoRecommendationEventData defaultInstance;
        /// <summary>
        /// Names are kept in ordinal sort order so that Array.BinarySearch in Builder.MergeFrom can
        /// find them; index 0 is seed and index 1 is username_batch, matching the tag array.
        /// </summary>
        private static readonly string[] _dominoRecommendationEventDataFieldNames;
        /// <summary>
        /// Wire tags parallel to the names: 16 is field 2 with varint wire type (2 &lt;&lt; 3 | 0),
        /// and 10 is field 1 length-delimited (1 &lt;&lt; 3 | 2).
        /// </summary>
        private static readonly uint[] _dominoRecommendationEventDataFieldTags;

        /// <summary>
        /// seed_ alone cannot tell an explicit 0 from an absent seed, so this flag decides whether
        /// seed is written.
        /// </summary>
        private bool hasSeed;
        private int seed_;
        private PopsicleList<string> usernameBatch_ = new PopsicleList<string>();
        /// <summary>
        /// -1 means not yet computed; SerializedSize stores its result here and returns it on later
        /// calls.
        /// </summary>
        private int memoizedSerializedSize = -1;

        private DominoRecommendationEventData()
        {
        }

        static DominoRecommendationEventData()
        {
            // The default instance is frozen at once, so no builder that shares it can change its
            // empty list.
            defaultInstance = new DominoRecommendationEventData().MakeReadOnly();
            _dominoRecommendationEventDataFieldNames = new string[] { "seed", "username_batch" };
            _dominoRecommendationEventDataFieldTags = new uint[] { 16u, 10u };
            // Reading Notifications.Descriptor forces that class's static initializer to run; the
            // comparison result is discarded.
            object.ReferenceEquals(Notifications.Descriptor, null);
        }

        public static DominoRecommendationEventData DefaultInstance
        {
            get { return defaultInstance; }
        }

        public override DominoRecommendationEventData DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        protected override DominoRecommendationEventData ThisMessage
        {
            get { return this; }
        }

        public static MessageDescriptor Descriptor
        {
            get { return Notifications.internal__static_belsatec_notifications_proto_DominoRecommendationEventData__Descriptor; }
        }

        protected override FieldAccessorTable<DominoRecommendationEventData, Builder> InternalFieldAccessors
        {
            get { return Notifications.internal__static_belsatec_notifications_proto_DominoRecommendationEventData__FieldAccessorTable; }
        }

        public IList<string> UsernameBatchList
        {
            get { return Lists.AsReadOnly(usernameBatch_); }
        }

        public int UsernameBatchCount
        {
            get { return usernameBatch_.Count; }
        }

        public string GetUsernameBatch(int index)
        {
            return usernameBatch_[index];
        }

        public bool HasSeed
        {
            get { return hasSeed; }
        }

        public int Seed
        {
            get { return seed_; }
        }

        public override bool IsInitialized
        {
            get { return true; }
        }

        public override void WriteTo(ICodedOutputStream output)
        {
            // Reading SerializedSize fills the size cache before any bytes are written.
            int size = SerializedSize;
            string[] fieldNames = _dominoRecommendationEventDataFieldNames;
            // An empty list writes nothing, so it reads back as an empty list.
            if (usernameBatch_.Count > 0)
            {
                // fieldNames[1] is username_batch because the names array is sorted, not in
                // field-number order.
                output.WriteStringArray(1, fieldNames[1], usernameBatch_);
            }
            if (hasSeed)
            {
                // Seed is written whenever it was set, even when it is 0.
                output.WriteInt32(2, fieldNames[0], Seed);
            }
            UnknownFields.WriteTo(output);
        }

        public override int SerializedSize
        {
            get
            {
                int size = memoizedSerializedSize;
                if (size != -1)
                {
                    return size;
                }
                size = 0;
                int dataSize = 0;
                // Each string costs a length prefix plus its UTF-8 bytes; for "ab" and "cde" that
                // is 3 + 4 = 7.
                foreach (string element in UsernameBatchList)
                {
                    dataSize += CodedOutputStream.ComputeStringSizeNoTag(element);
                }
                size += dataSize;
                // Tag 10 fits in one varint byte, so each element adds one tag byte; the example
                // above totals 7 + 2 = 9 bytes.
                size += usernameBatch_.Count;
                if (hasSeed)
                {
                    // A seed of 5 adds 2 bytes (tag 16 plus value); a negative seed takes 10 value
                    // bytes because int32 is sign-extended on the wire.
                    size += CodedOutputStream.ComputeInt32Size(2, Seed);
                }
                size += UnknownFields.SerializedSize;
                memoizedSerializedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Every ParseFrom and ParseDelimitedFrom overload follows one path: a fresh builder merges
        /// the input, using the extension registry if one is given, and BuildParsed returns the
        /// message.
        /// </summary>
        public static DominoRecommendationEventData ParseFrom(ByteString data)
        {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static DominoRecommendationEventData ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static DominoRecommendationEventData ParseFrom(byte[] data)
        {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static DominoRecommendationEventData ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static DominoRecommendationEventData ParseFrom(Stream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static DominoRecommendationEventData ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        public static DominoRecommendationEventData ParseDelimitedFrom(Stream input)
        {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }

        public static DominoRecommendationEventData ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }

        public static DominoRecommendationEventData ParseFrom(ICodedInputStream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static DominoRecommendationEventData ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Freezing the list blocks further changes to it, so a built message and its builder can
        /// share it.
        /// </summary>
        private DominoRecommendationEventData MakeReadOnly()
        {
            usernameBatch_.MakeReadOnly();
            return this;
        }

        public static Builder CreateBuilder()
        {
            return new Builder();
        }

        public override Builder ToBuilder()
        {
            return CreateBuilder(this);
        }

        public override Builder CreateBuilderForType()
        {
            return new Builder();
        }

        public static Builder CreateBuilder(DominoRecommendationEventData prototype)
        {
            return new Builder(prototype);
        }

        [DebuggerNonUserCode]
        public sealed class Builder : GeneratedBuilder<DominoRecommendationEventData, Builder>
        {
            /// <summary>
            /// True while result may be shared with a built or default message; every write must
            /// first go through PrepareBuilder to get a private copy.
            /// </summary>
            private bool resultIsReadOnly;
            private DominoRecommendationEventData result;

            protected override Builder ThisBuilder
            {
                get { return this; }
            }

            public Builder()
            {
                result = DominoRecommendationEventData.DefaultInstance;
                resultIsReadOnly = true;
            }

            internal Builder(DominoRecommendationEventData cloneFrom)
            {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Copy-on-write step. The flag is cleared before MergeFrom(original) because MergeFrom
            /// itself calls PrepareBuilder; with the flag still set, that call would copy again and
            /// recurse without end. The new message starts with an empty list, and merging appends
            /// the original's names and copies its seed and unknown fields.
            /// </summary>
            private DominoRecommendationEventData PrepareBuilder()
            {
                if (resultIsReadOnly)
                {
                    DominoRecommendationEventData original = result;
                    result = new DominoRecommendationEventData();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized
            {
                get { return result.IsInitialized; }
            }

            protected override DominoRecommendationEventData MessageBeingBuilt
            {
                // Base-class code that edits the message being built therefore always gets a
                // private copy.
                get { return PrepareBuilder(); }
            }

            public override Builder Clear()
            {
                // Resets by pointing back at the shared default instead of allocating; the next
                // write copies it.
                result = DominoRecommendationEventData.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            public override Builder Clone()
            {
                // A frozen result can be shared by both builders, since each copies before
                // writing.
                if (resultIsReadOnly)
                {
                    return new Builder(result);
                }
                // A mutable result is merged into a fresh builder, so the clone and this builder
                // never edit the same list.
                return new Builder().MergeFrom(result);
            }

            public override MessageDescriptor DescriptorForType
            {
                get { return DominoRecommendationEventData.Descriptor; }
            }

            public override DominoRecommendationEventData DefaultInstanceForType
            {
                get { return DominoRecommendationEventData.DefaultInstance; }
            }

            /// <summary>
            /// Freezes the result and marks the builder read-only, so later builder edits work on a
            /// new copy and leave the returned message unchanged; two calls without edits between
            /// them return the same instance.
            /// </summary>
            public override DominoRecommendationEventData BuildPartial()
            {
                if (resultIsReadOnly)
                {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            public override Builder MergeFrom(IMessage other)
            {
                // Messages of this exact type take the field-by-field merge below; other messages
                // use the base class's generic merge.
                if (other is DominoRecommendationEventData)
                {
                    return MergeFrom((DominoRecommendationEventData)other);
                }
                base.MergeFrom(other);
                return this;
            }

            public override Builder MergeFrom(DominoRecommendationEventData other)
            {
                // This is only a reference check; a different empty instance still goes through
                // the full merge, with the same values as the result.
                if (other == DominoRecommendationEventData.DefaultInstance)
                {
                    return this;
                }
                PrepareBuilder();
                // Repeated values are appended, not replaced: merging ["b"] into ["a"] gives ["a",
                // "b"].
                if (other.usernameBatch_.Count != 0)
                {
                    result.usernameBatch_.Add(other.usernameBatch_);
                }
                // Seed from other wins only when other set it; otherwise this builder keeps its
                // own seed.
                if (other.HasSeed)
                {
                    Seed = other.Seed;
                }
                MergeUnknownFields(other.UnknownFields);
                return this;
            }

            public override Builder MergeFrom(ICodedInputStream input)
            {
                return MergeFrom(input, ExtensionRegistry.Empty);
            }

            public override Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
            {
                PrepareBuilder();
                UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string fieldName;
                while (input.ReadTag(out tag, out fieldName))
                {
                    // A 0 tag paired with a field name comes from input that identifies fields by
                    // name. The name is mapped to its wire tag so that the switch handles both
                    // kinds of input alike. A name that does not match is kept as an unknown
                    // field.
                    if (tag == 0u && fieldName != null)
                    {
                        int fieldOrdinal = Array.BinarySearch(DominoRecommendationEventData._dominoRecommendationEventDataFieldNames, fieldName, StringComparer.Ordinal);
                        if (fieldOrdinal >= 0)
                        {
                            tag = DominoRecommendationEventData._dominoRecommendationEventDataFieldTags[fieldOrdinal];
                        }
                        else
                        {
                            if (unknownFields == null)
                            {
                                // Created only on the first unknown field, and seeded with the
                                // fields already held so that earlier unknown fields survive the
                                // merge.
                                unknownFields = UnknownFieldSet.CreateBuilder(UnknownFields);
                            }
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                            continue;
                        }
                    }
                    switch (tag)
                    {
                        case 0:
                            // A 0 tag with no name cannot identify a field, so parsing ends with
                            // an exception.
                            throw InvalidProtocolBufferException.InvalidTag();
                        case 10:
                            // Values are appended, so repeated occurrences of field 1 accumulate.
                            input.ReadStringArray(tag, fieldName, result.usernameBatch_);
                            break;
                        case 16:
                            // ReadInt32 fills seed_ through the ref, and its return value becomes
                            // the presence flag; a later occurrence of field 2 overwrites an
                            // earlier one.
                            result.hasSeed = input.ReadInt32(ref result.seed_);
                            break;
                        default:
                            // An end-group tag ends this message inside an enclosing group.
                            // Parsing stops here and leaves the rest of the stream to the caller,
                            // after storing any unknown fields collected.
                            if (WireFormat.IsEndGroupTag(tag))
                            {
                                if (unknownFields != null)
                                {
                                    UnknownFields = unknownFields.Build();
                                }
                                return this;
                            }
                            if (unknownFields == null)
                            {
                                unknownFields = UnknownFieldSet.CreateBuilder(UnknownFields);
                            }
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                            break;
                    }
                }
                if (unknownFields != null)
                {
                    UnknownFields = unknownFields.Build();
                }
                return this;
            }

            public IPopsicleList<string> UsernameBatchList
            {
                // Returns the builder's own mutable list once PrepareBuilder has made a copy, so
                // edits through it change the message being built.
                get { return PrepareBuilder().usernameBatch_; }
            }

            public int UsernameBatchCount
            {
                get { return result.UsernameBatchCount; }
            }

            public string GetUsernameBatch(int index)
            {
                return result.GetUsernameBatch(index);
            }

            public Builder SetUsernameBatch(int index, string value)
            {
                // Null is rejected before PrepareBuilder, so a failed call leaves the builder
                // untouched.
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.usernameBatch_[index] = value;
                return this;
            }

            public Builder AddUsernameBatch(string value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.usernameBatch_.Add(value);
                return this;
            }

            public Builder AddRangeUsernameBatch(IEnumerable<string> values)
            {
                PrepareBuilder();
                result.usernameBatch_.Add(values);
                return this;
            }

            public Builder ClearUsernameBatch()
            {
                PrepareBuilder();
                result.usernameBatch_.Clear();
                return this;
            }

            public bool HasSeed
            {
                get { return result.hasSeed; }
            }

            public int Seed
            {
                get { return result.Seed; }
                set { SetSeed(value); }
            }

            public Builder SetSeed(int value)
            {
                PrepareBuilder();
                // Setting 0 still marks seed as present, unlike ClearSeed, which drops seed from
                // the output.
                result.hasSeed = true;
                result.seed_ = value;
                return this;
            }

            public Builder ClearSeed()
            {
                PrepareBuilder();
                result.hasSeed = false;
                // Resetting seed_ as well keeps Seed returning 0 while HasSeed is false.
                result.seed_ = 0;
                return this;
            }
        }
    }
}
