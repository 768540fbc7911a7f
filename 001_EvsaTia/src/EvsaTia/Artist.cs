/*
 * Defines an immutable protocol buffer message with four optional fields (a byte-string gid, a
 * name, a byte-string image and an unsigned rank) and its mutable Builder, using the
 * Google.ProtocolBuffers runtime. All parsing goes through the Builder: the static ParseFrom
 * overloads create one, merge input into it and call BuildParsed. The Builder works copy-on-write,
 * sharing an existing message until the first change, then copying it into a private instance that
 * it mutates in place. Each field carries a has-flag, and only fields with the flag set are
 * written, sized or merged.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;

namespace EvsaTia
{
    /// <summary>
    /// The message exposes only getters; every change goes through Builder, which writes straight
    /// to these private fields.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public sealed class Artist : GeneratedMessage<Artist, Artist.Builder>
    {
        /// <summary>
        /// Field numbers on the wire; rank uses 6, so the gap 4–5 is simply unused here.
        /// </summary>
        public const int GidFieldNumber = 1;
        public const int NameFieldNumber = 2;
        public const int ImageFieldNumber = 3;
        public const int RankFieldNumber = 6;

        /// <summary>
        /// Shared empty message returned by DefaultInstance; builders start from it and
        /// MergeFrom(Artist) treats it as a no-op by reference.
        /// </summary>
        private static readonly Artist defaultInstance;
        /// <summary>
        /// Parallel arrays kept in ordinal sort order by name so MergeFrom can binary-search a
        /// field name and map it to a wire tag.
        /// </summary>
        private static readonly string[] _artistFieldNames;
        private static readonly uint[] _artistFieldTags;

        /// <summary>
        /// Presence flags: a field counts as set only when its flag is true, even if its value
        /// equals the default (for example rank 0 with hasRank true is still written).
        /// </summary>
        private bool hasGid;
        private bool hasName;
        private bool hasImage;
        private bool hasRank;
        private uint rank_;
        private ByteString gid_ = ByteString.Empty;
        private string name_ = "";
        private ByteString image_ = ByteString.Empty;
        /// <summary>
        /// -1 marks "not yet computed"; this works because a built message is not mutated
        /// afterwards.
        /// </summary>
        private int memoizedSerializedSize = -1;

        /// <summary>
        /// Private so instances come only from the static default or from Builder.PrepareBuilder.
        /// </summary>
        private Artist()
        {
        }

        public static Artist DefaultInstance
        {
            get { return defaultInstance; }
        }

        public override Artist DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        protected override Artist ThisMessage
        {
            get { return this; }
        }

        public static MessageDescriptor Descriptor
        {
            get { return Suggest.internal__static_Artist__Descriptor; }
        }

        protected override FieldAccessorTable<Artist, Artist.Builder> InternalFieldAccessors
        {
            get { return Suggest.internal__static_Artist__FieldAccessorTable; }
        }

        public bool HasGid
        {
            get { return hasGid; }
        }

        public ByteString Gid
        {
            get { return gid_; }
        }

        public bool HasName
        {
            get { return hasName; }
        }

        public string Name
        {
            get { return name_; }
        }

        public bool HasImage
        {
            get { return hasImage; }
        }

        public ByteString Image
        {
            get { return image_; }
        }

        public bool HasRank
        {
            get { return hasRank; }
        }

        [CLSCompliant(false)]
        public uint Rank
        {
            get { return rank_; }
        }

        /// <summary>
        /// No field is required, so any combination of set and unset fields counts as complete.
        /// </summary>
        public override bool IsInitialized
        {
            get { return true; }
        }

        public override void WriteTo(ICodedOutputStream output)
        {
            // Reading SerializedSize here fills memoizedSerializedSize before any bytes are
            // written.
            int size = SerializedSize;
            string[] fieldNames = _artistFieldNames;
            if (hasGid)
            {
                // fieldNames is indexed by sorted name order, not field number: gid is 0, image 1,
                // name 2, rank 3, hence name uses index 2 and image index 1.
                output.WriteBytes(1, fieldNames[0], Gid);
            }
            if (hasName)
            {
                output.WriteString(2, fieldNames[2], Name);
            }
            if (hasImage)
            {
                output.WriteBytes(3, fieldNames[1], Image);
            }
            if (hasRank)
            {
                output.WriteUInt32(6, fieldNames[3], Rank);
            }
            // Fields this class does not know, kept from parsing, are written back after the known
            // ones so a round trip preserves them.
            UnknownFields.WriteTo(output);
        }

        public override int SerializedSize
        {
            get
            {
                // Returns the cached value when present; otherwise sums each set field's
                // tag-plus-payload size and stores it.
                int size = memoizedSerializedSize;
                if (size != -1)
                {
                    return size;
                }

                size = 0;
                if (hasGid)
                {
                    size += CodedOutputStream.ComputeBytesSize(1, Gid);
                }
                if (hasName)
                {
                    size += CodedOutputStream.ComputeStringSize(2, Name);
                }
                if (hasImage)
                {
                    size += CodedOutputStream.ComputeBytesSize(3, Image);
                }
                if (hasRank)
                {
                    size += CodedOutputStream.ComputeUInt32Size(6, Rank);
                }
                // Unknown fields count toward the size so it matches exactly what WriteTo emits.
                size += UnknownFields.SerializedSize;
                memoizedSerializedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Every ParseFrom overload funnels into a fresh Builder; extension registries are passed
        /// through to the merge.
        /// </summary>
        public static Artist ParseFrom(ByteString data)
        {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static Artist ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static Artist ParseFrom(byte[] data)
        {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static Artist ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static Artist ParseFrom(Stream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static Artist ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Delimited variants expect a varint length prefix before the message bytes, so several
        /// messages can be read from one stream.
        /// </summary>
        public static Artist ParseDelimitedFrom(Stream input)
        {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }

        public static Artist ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }

        public static Artist ParseFrom(ICodedInputStream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static Artist ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Returns the same instance; read-only status is tracked by the Builder's resultIsReadOnly
        /// flag, not by the message.
        /// </summary>
        private Artist MakeReadOnly()
        {
            return this;
        }

        public static Builder CreateBuilder()
        {
            return new Builder();
        }

        /// <summary>
        /// The new builder shares this instance until its first change, so ToBuilder itself copies
        /// nothing.
        /// </summary>
        public override Builder ToBuilder()
        {
            return CreateBuilder(this);
        }

        public override Builder CreateBuilderForType()
        {
            return new Builder();
        }

        public static Builder CreateBuilder(Artist prototype)
        {
            return new Builder(prototype);
        }

        /// <summary>
        /// Runs once before first use of Artist, building the default instance and the name/tag
        /// lookup tables.
        /// </summary>
        static Artist()
        {
            defaultInstance = new Artist().MakeReadOnly();
            // Must stay ordinal-sorted for Array.BinarySearch in MergeFrom; adding a field means
            // inserting it in order in both arrays.
            _artistFieldNames = new string[] { "gid", "image", "name", "rank" };
            // Tag = (field number << 3) | wire type: gid 1<<3|2 = 10, image 3<<3|2 = 26, name
            // 2<<3|2 = 18, rank 6<<3|0 = 48 (varint).
            _artistFieldTags = new uint[] { 10, 26, 18, 48 };
            // Reading Suggest.Descriptor triggers Suggest's static initialization, which owns the
            // descriptors these accessors return; the comparison result is discarded.
            object.ReferenceEquals(Suggest.Descriptor, null);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public sealed class Builder : GeneratedBuilder<Artist, Artist.Builder>
        {
            /// <summary>
            /// True while result is shared (the default instance, a prototype, or a message already
            /// returned by BuildPartial) and so must not be written to.
            /// </summary>
            private bool resultIsReadOnly;
            private Artist result;

            protected override Builder ThisBuilder
            {
                get { return this; }
            }

            public Builder()
            {
                result = Artist.DefaultInstance;
                resultIsReadOnly = true;
            }

            internal Builder(Artist cloneFrom)
            {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Copy-on-write: before the first mutation a shared result is replaced by a new Artist
            /// and the old contents are merged in. The flag is cleared before MergeFrom so that its
            /// own PrepareBuilder call returns at once instead of copying again.
            /// </summary>
            private Artist PrepareBuilder()
            {
                if (resultIsReadOnly)
                {
                    Artist original = result;
                    result = new Artist();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized
            {
                get { return result.IsInitialized; }
            }

            /// <summary>
            /// The base builder reaches the message through this property, so any access it makes
            /// forces a private copy first.
            /// </summary>
            protected override Artist MessageBeingBuilt
            {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Resets by pointing back at the shared default rather than clearing fields one by
            /// one.
            /// </summary>
            public override Builder Clear()
            {
                result = Artist.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A shared result can be shared again; a private, still-mutable one is copied so the
            /// two builders cannot affect each other.
            /// </summary>
            public override Builder Clone()
            {
                if (resultIsReadOnly)
                {
                    return new Builder(result);
                }
                return new Builder().MergeFrom(result);
            }

            public override MessageDescriptor DescriptorForType
            {
                get { return Artist.Descriptor; }
            }

            public override Artist DefaultInstanceForType
            {
                get { return Artist.DefaultInstance; }
            }

            /// <summary>
            /// Hands out the current result and marks it shared, so any later setter on this
            /// builder copies first and the returned message stays unchanged.
            /// </summary>
            public override Artist BuildPartial()
            {
                if (resultIsReadOnly)
                {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// Artist inputs take the typed, field-by-field path; any other message falls back to
            /// the base reflection-based merge.
            /// </summary>
            public override Builder MergeFrom(IMessage other)
            {
                if (other is Artist)
                {
                    return MergeFrom((Artist)other);
                }
                base.MergeFrom(other);
                return this;
            }

            public override Builder MergeFrom(Artist other)
            {
                // Reference check only: merging the default instance changes nothing and avoids a
                // needless copy.
                if (other == Artist.DefaultInstance)
                {
                    return this;
                }
                PrepareBuilder();
                // Set fields in other overwrite ours; unset ones leave our values alone, so
                // merging is per field, not a full replacement.
                if (other.HasGid)
                {
                    Gid = other.Gid;
                }
                if (other.HasName)
                {
                    Name = other.Name;
                }
                if (other.HasImage)
                {
                    Image = other.Image;
                }
                if (other.HasRank)
                {
                    Rank = other.Rank;
                }
                MergeUnknownFields(other.UnknownFields);
                return this;
            }

            public override Builder MergeFrom(ICodedInputStream input)
            {
                return MergeFrom(input, ExtensionRegistry.Empty);
            }

            /// <summary>
            /// Reads tag/field pairs until the input ends or an end-group tag appears, storing
            /// known fields directly in result and collecting the rest in a lazily created
            /// unknown-field builder.
            /// </summary>
            public override Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
            {
                PrepareBuilder();
                UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string fieldName;
                while (input.ReadTag(out tag, out fieldName))
                {
                    // Tag 0 with a name means the input identifies fields by name; the name is
                    // mapped to its binary tag so the switch below handles both forms.
                    if (tag == 0 && fieldName != null)
                    {
                        // Example: "name" is found at index 2, giving tag 18, which the switch
                        // reads as the name string.
                        int fieldIndex = Array.BinarySearch(_artistFieldNames, fieldName, StringComparer.Ordinal);
                        if (fieldIndex >= 0)
                        {
                            tag = _artistFieldTags[fieldIndex];
                        }
                        else
                        {
                            // Unknown names are kept as unknown fields instead of failing; the
                            // builder starts from the existing unknown fields so earlier ones
                            // survive.
                            if (unknownFields == null)
                            {
                                unknownFields = UnknownFieldSet.CreateBuilder(UnknownFields);
                            }
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, fieldName);
                            continue;
                        }
                    }

                    switch (tag)
                    {
                        // A zero tag with no name is never valid, so parsing stops with an
                        // exception.
                        case 0:
                            throw InvalidProtocolBufferException.InvalidTag();
                        case 10:
                            // Read methods return whether a value was read, and that result
                            // becomes the has-flag.
                            result.hasGid = input.ReadBytes(ref result.gid_);
                            break;
                        case 18:
                            result.hasName = input.ReadString(ref result.name_);
                            break;
                        case 26:
                            result.hasImage = input.ReadBytes(ref result.image_);
                            break;
                        case 48:
                            result.hasRank = input.ReadUInt32(ref result.rank_);
                            break;
                        default:
                            // End-group ends this message when it is nested as a group; pending
                            // unknown fields are saved before returning.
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

                // Unknown fields are assigned only if any were seen, leaving the existing set
                // untouched otherwise.
                if (unknownFields != null)
                {
                    UnknownFields = unknownFields.Build();
                }
                return this;
            }

            public bool HasGid
            {
                get { return result.hasGid; }
            }

            public ByteString Gid
            {
                get { return result.Gid; }
                set { SetGid(value); }
            }

            public Builder SetGid(ByteString value)
            {
                // Null is rejected before PrepareBuilder, so a failed call leaves the builder
                // unchanged.
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasGid = true;
                result.gid_ = value;
                return this;
            }

            public Builder ClearGid()
            {
                // Clearing restores the default value and drops the has-flag, so the field is no
                // longer serialized.
                PrepareBuilder();
                result.hasGid = false;
                result.gid_ = ByteString.Empty;
                return this;
            }

            public bool HasName
            {
                get { return result.hasName; }
            }

            public string Name
            {
                get { return result.Name; }
                set { SetName(value); }
            }

            public Builder SetName(string value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasName = true;
                result.name_ = value;
                return this;
            }

            public Builder ClearName()
            {
                PrepareBuilder();
                result.hasName = false;
                result.name_ = "";
                return this;
            }

            public bool HasImage
            {
                get { return result.hasImage; }
            }

            public ByteString Image
            {
                get { return result.Image; }
                set { SetImage(value); }
            }

            public Builder SetImage(ByteString value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasImage = true;
                result.image_ = value;
                return this;
            }

            public Builder ClearImage()
            {
                PrepareBuilder();
                result.hasImage = false;
                result.image_ = ByteString.Empty;
                return this;
            }

            public bool HasRank
            {
                get { return result.hasRank; }
            }

            [CLSCompliant(false)]
            public uint Rank
            {
                get { return result.Rank; }
                set { SetRank(value); }
            }

            [CLSCompliant(false)]
            public Builder SetRank(uint value)
            {
                // No null check is needed for a value type; every uint, including 0, is stored and
                // marked present.
                PrepareBuilder();
                result.hasRank = true;
                result.rank_ = value;
                return this;
            }

            public Builder ClearRank()
            {
                PrepareBuilder();
                result.hasRank = false;
                result.rank_ = 0;
                return this;
            }
        }
    }
}
