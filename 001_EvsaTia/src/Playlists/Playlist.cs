/*
 * Holds a playlist record of five strings and one unsigned rank, each paired with a flag that
 * tells whether it was set, and converts it to and from the protocol buffer wire format. Built
 * instances are read-only, and all changes go through the nested Builder. The Builder shares the
 * message it starts from and copies it into a private instance only on the first change. Parsing
 * runs through Builder.MergeFrom on a coded input stream, which routes each tag to a field or to
 * the unknown-field set, and BuildParsed then returns the message. Serialization walks the same
 * fields in field-number order, and SerializedSize caches its total on each instance.
 */
using System;
using System.IO;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace Playlists
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Playlist : pb::GeneratedMessage<Playlist, Playlist.Builder>
    {
        private Playlist() { }
        /// <summary>
        /// The one shared empty instance. Builders start from it and MergeFrom skips it, so it is
        /// never written to.
        /// </summary>
        private static readonly Playlist defaultInstance = new Playlist().MakeReadOnly();
        /// <summary>
        /// Kept in ordinal sort order because MergeFrom binary-searches this array.
        /// _playlistFieldTags runs parallel to it, so adding or moving a name needs the matching
        /// tag at the same index.
        /// </summary>
        private static readonly string[] _playlistFieldNames = new string[] { "image_uri", "name", "owner_name", "owner_uri", "rank", "uri" };
        /// <summary>
        /// Each tag is the field number shifted left three bits, plus the wire type. For example,
        /// uri is 1&lt;&lt;3|2 = 10 (a length-delimited string) and rank is 6&lt;&lt;3|0 = 48 (a
        /// varint).
        /// </summary>
        private static readonly uint[] _playlistFieldTags = new uint[] { 26, 18, 34, 42, 48, 10 };

        public static Playlist DefaultInstance
        {
            get { return defaultInstance; }
        }

        public override Playlist DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        protected override Playlist ThisMessage
        {
            get { return this; }
        }

        /// <summary>
        /// The descriptor and the reflection accessor table below are held on Suggest, not on this
        /// class.
        /// </summary>
        public static pbd::MessageDescriptor Descriptor
        {
            get { return global::Suggest.internal__static_Playlist__Descriptor; }
        }

        protected override pb::FieldAccess.FieldAccessorTable<Playlist, Playlist.Builder> InternalFieldAccessors
        {
            get { return global::Suggest.internal__static_Playlist__FieldAccessorTable; }
        }

        public const int UriFieldNumber = 1;
        /// <summary>
        /// Each field pairs a has-flag with its value. The flag, not the value, decides whether the
        /// field is written, counted in the size or merged, so an explicitly set "" differs from an
        /// unset field.
        /// </summary>
        private bool hasUri;
        private string uri_ = "";
        public bool HasUri
        {
            get { return hasUri; }
        }
        public string Uri
        {
            get { return uri_; }
        }

        public const int NameFieldNumber = 2;
        private bool hasName;
        private string name_ = "";
        public bool HasName
        {
            get { return hasName; }
        }
        public string Name
        {
            get { return name_; }
        }

        public const int ImageUriFieldNumber = 3;
        private bool hasImageUri;
        private string imageUri_ = "";
        public bool HasImageUri
        {
            get { return hasImageUri; }
        }
        public string ImageUri
        {
            get { return imageUri_; }
        }

        public const int OwnerNameFieldNumber = 4;
        private bool hasOwnerName;
        private string ownerName_ = "";
        public bool HasOwnerName
        {
            get { return hasOwnerName; }
        }
        public string OwnerName
        {
            get { return ownerName_; }
        }

        public const int OwnerUriFieldNumber = 5;
        private bool hasOwnerUri;
        private string ownerUri_ = "";
        public bool HasOwnerUri
        {
            get { return hasOwnerUri; }
        }
        public string OwnerUri
        {
            get { return ownerUri_; }
        }

        public const int RankFieldNumber = 6;
        private bool hasRank;
        /// <summary>
        /// Defaults to 0 and counts as present only when hasRank is true.
        /// </summary>
        private uint rank_;
        public bool HasRank
        {
            get { return hasRank; }
        }
        /// <summary>
        /// uint is not CLS-compliant, which is why this property and the builder's Rank members
        /// carry the attribute.
        /// </summary>
        [global::System.CLSCompliant(false)]
        public uint Rank
        {
            get { return rank_; }
        }

        public override bool IsInitialized
        {
            // Returns true for every instance, whichever fields are set.
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Writes each present field with its number and its name, taken by index from the sorted
        /// name array (index 5 is "uri"). Fields go out in number order 1 to 6, followed by any
        /// unknown fields kept from parsing.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output)
        {
            // Reading SerializedSize here fills the memoized size before any field is written.
            int size = SerializedSize;
            string[] field_names = _playlistFieldNames;
            if (hasUri)
            {
                output.WriteString(1, field_names[5], Uri);
            }
            if (hasName)
            {
                output.WriteString(2, field_names[1], Name);
            }
            if (hasImageUri)
            {
                output.WriteString(3, field_names[0], ImageUri);
            }
            if (hasOwnerName)
            {
                output.WriteString(4, field_names[2], OwnerName);
            }
            if (hasOwnerUri)
            {
                output.WriteString(5, field_names[3], OwnerUri);
            }
            if (hasRank)
            {
                output.WriteUInt32(6, field_names[4], Rank);
            }
            UnknownFields.WriteTo(output);
        }

        /// <summary>
        /// -1 means the size has not been computed yet, because a real size is never negative.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize
        {
            // Adds up the encoded sizes of the present fields plus the unknown fields, computes
            // this once and caches it. For example, Uri "ab" alone costs 1 tag byte, 1 length byte
            // and 2 data bytes, for 4 in total. Rank 300 alone costs 1 tag byte plus a 2-byte
            // varint, for 3.
            get
            {
                int size = memoizedSerializedSize;
                if (size != -1) return size;
                size = 0;
                if (hasUri)
                {
                    size += pb::CodedOutputStream.ComputeStringSize(1, Uri);
                }
                if (hasName)
                {
                    size += pb::CodedOutputStream.ComputeStringSize(2, Name);
                }
                if (hasImageUri)
                {
                    size += pb::CodedOutputStream.ComputeStringSize(3, ImageUri);
                }
                if (hasOwnerName)
                {
                    size += pb::CodedOutputStream.ComputeStringSize(4, OwnerName);
                }
                if (hasOwnerUri)
                {
                    size += pb::CodedOutputStream.ComputeStringSize(5, OwnerUri);
                }
                if (hasRank)
                {
                    size += pb::CodedOutputStream.ComputeUInt32Size(6, Rank);
                }
                size += UnknownFields.SerializedSize;
                memoizedSerializedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Every ParseFrom overload starts a fresh builder from the default instance, merges the
        /// whole input into it and returns what BuildParsed gives. The overloads differ only in the
        /// input type and in whether an extension registry is passed on for unknown-field parsing.
        /// </summary>
        public static Playlist ParseFrom(pb::ByteString data)
        {
            return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
        }

        public static Playlist ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }

        public static Playlist ParseFrom(byte[] data)
        {
            return ((Builder)CreateBuilder().MergeFrom(data)).BuildParsed();
        }

        public static Playlist ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
        }

        public static Playlist ParseFrom(Stream input)
        {
            return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
        }

        public static Playlist ParseFrom(Stream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }

        /// <summary>
        /// The delimited variants first read a length prefix and then parse only that many bytes,
        /// so several messages can follow one another in one stream.
        /// </summary>
        public static Playlist ParseDelimitedFrom(Stream input)
        {
            return ((Builder)CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
        }
        public static Playlist ParseDelimitedFrom(Stream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
        }

        public static Playlist ParseFrom(pb::ICodedInputStream input)
        {
            return ((Builder)CreateBuilder().MergeFrom(input)).BuildParsed();
        }

        public static Playlist ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
        {
            return ((Builder)CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
        }
        private Playlist MakeReadOnly()
        {
            return this;
        }

        /// <summary>
        /// CreateBuilder starts empty. ToBuilder and CreateBuilder(prototype) start a builder that
        /// shares the given message until its first change.
        /// </summary>
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(Playlist prototype)
        {
            return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilder<Playlist, Builder>
        {
            /// <summary>
            /// True while result may be shared with another holder: the default instance, a
            /// prototype, or a message already returned by BuildPartial. Every mutation must call
            /// PrepareBuilder first.
            /// </summary>
            private bool resultIsReadOnly;
            private Playlist result;

            protected override Builder ThisBuilder
            {
                get { return this; }
            }

            public Builder()
            {
                result = DefaultInstance;
                resultIsReadOnly = true;
            }

            internal Builder(Playlist cloneFrom)
            {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Copy-on-write step. On the first change after sharing, it swaps in a new Playlist
            /// and copies the shared instance's set fields into it through MergeFrom. The flag is
            /// cleared before MergeFrom runs, so MergeFrom's own PrepareBuilder call does nothing
            /// instead of recursing.
            /// </summary>
            private Playlist PrepareBuilder()
            {
                if (resultIsReadOnly)
                {
                    Playlist original = result;
                    result = new Playlist();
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
            /// Gives the base class a writable, unshared instance, copying it first if needed.
            /// </summary>
            protected override Playlist MessageBeingBuilt
            {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Points back at the shared default instance instead of clearing fields in place, so a
            /// message already returned by BuildPartial keeps its values.
            /// </summary>
            public override Builder Clear()
            {
                result = DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A shared result may be shared again by the clone. An unshared one is copied so that
            /// two builders never write to the same instance.
            /// </summary>
            public override Builder Clone()
            {
                if (resultIsReadOnly)
                {
                    return new Builder(result);
                }
                else
                {
                    return new Builder().MergeFrom(result);
                }
            }

            public override pbd::MessageDescriptor DescriptorForType
            {
                get { return global::Playlists.Playlist.Descriptor; }
            }

            public override Playlist DefaultInstanceForType
            {
                get { return global::Playlists.Playlist.DefaultInstance; }
            }

            /// <summary>
            /// Marking result read-only here keeps the returned message from changing later,
            /// because the next setter copies it. Example: SetName("a"), then m = BuildPartial(),
            /// then SetName("b") leaves m.Name as "a" and the builder holding "b".
            /// </summary>
            public override Playlist BuildPartial()
            {
                if (resultIsReadOnly)
                {
                    return result;
                }
                resultIsReadOnly = true;
                return result.MakeReadOnly();
            }

            /// <summary>
            /// Playlist arguments take the field-by-field path below, and any other message goes to
            /// the base class merge.
            /// </summary>
            public override Builder MergeFrom(pb::IMessage other)
            {
                if (other is Playlist) {
                    return MergeFrom((Playlist) other);
                } else {
                    base.MergeFrom(other);
                    return this;
                }
            }

            /// <summary>
            /// Only fields whose has-flag is set in other overwrite this builder, and the rest keep
            /// their values. Example: a builder with Name "x" and Rank 3, merged with a message
            /// holding only Rank 7, ends with Name "x" and Rank 7. Unknown fields from other are
            /// merged as well.
            /// </summary>
            public override Builder MergeFrom(Playlist other)
            {
                // Merging the default instance changes nothing, so this returns before
                // PrepareBuilder and any sharing stays intact.
                if (other == global::Playlists.Playlist.DefaultInstance) return this;
                PrepareBuilder();
                if (other.HasUri)
                {
                    Uri = other.Uri;
                }
                if (other.HasName)
                {
                    Name = other.Name;
                }
                if (other.HasImageUri)
                {
                    ImageUri = other.ImageUri;
                }
                if (other.HasOwnerName)
                {
                    OwnerName = other.OwnerName;
                }
                if (other.HasOwnerUri)
                {
                    OwnerUri = other.OwnerUri;
                }
                if (other.HasRank)
                {
                    Rank = other.Rank;
                }
                this.MergeUnknownFields(other.UnknownFields);
                return this;
            }

            public override Builder MergeFrom(pb::ICodedInputStream input)
            {
                return MergeFrom(input, pb::ExtensionRegistry.Empty);
            }

            /// <summary>
            /// Reads tags until the stream reports no more, writing known fields straight into
            /// result's fields by ref and collecting everything else in an unknown-field builder.
            /// That builder is created only when first needed, starts from the current unknown
            /// fields and is assigned back only at the end. Input with no unknown fields therefore
            /// leaves UnknownFields untouched.
            /// </summary>
            public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry)
            {
                PrepareBuilder();
                pb::UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string field_name;
                while (input.ReadTag(out tag, out field_name))
                {
                    // A tag of 0 together with a name means the field was identified by name. The
                    // name is mapped to its tag through the sorted name table: "rank" is found at
                    // index 4 and becomes 48. A name that does not match is kept as an unknown
                    // field.
                    if(tag == 0 && field_name != null) {
                        int field_ordinal = global::System.Array.BinarySearch(_playlistFieldNames, field_name, global::System.StringComparer.Ordinal);
                        if(field_ordinal >= 0)
                            tag = _playlistFieldTags[field_ordinal];
                        else {
                            if (unknownFields == null) {
                                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            }
                            ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                            continue;
                        }
                    }
                    switch (tag)
                    {
                        // A tag of 0 that comes with no name is not a valid field.
                        case 0:
                            throw pb::InvalidProtocolBufferException.InvalidTag();
                        default:
                            {
                                // An end-group tag ends this message when it is read as a group
                                // inside another message. Reading stops there, after the collected
                                // unknown fields are saved.
                                if (pb::WireFormat.IsEndGroupTag(tag))
                                {
                                    if (unknownFields != null)
                                    {
                                        this.UnknownFields = unknownFields.Build();
                                    }
                                    return this;
                                }
                                // Tags not listed below are kept as unknown fields instead of
                                // being rejected. This includes a known field number sent with
                                // another wire type, such as field 1 as a varint (tag 8).
                                if (unknownFields == null)
                                {
                                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                                }
                                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                                break;
                            }
                        case 10:
                            {
                                // Each case stores the value directly in result, which
                                // PrepareBuilder made unshared at the start. The read's return
                                // value becomes the has-flag.
                                result.hasUri = input.ReadString(ref result.uri_);
                                break;
                            }
                        case 18:
                            {
                                result.hasName = input.ReadString(ref result.name_);
                                break;
                            }
                        case 26:
                            {
                                result.hasImageUri = input.ReadString(ref result.imageUri_);
                                break;
                            }
                        case 34:
                            {
                                result.hasOwnerName = input.ReadString(ref result.ownerName_);
                                break;
                            }
                        case 42:
                            {
                                result.hasOwnerUri = input.ReadString(ref result.ownerUri_);
                                break;
                            }
                        case 48:
                            {
                                // Rank arrives as a varint, so ReadUInt32 decodes it.
                                result.hasRank = input.ReadUInt32(ref result.rank_);
                                break;
                            }
                    }
                }

                if (unknownFields != null)
                {
                    this.UnknownFields = unknownFields.Build();
                }
                return this;
            }


            /// <summary>
            /// Has-checks and getters read result directly and never copy. Only the setters and
            /// Clear methods go through PrepareBuilder.
            /// </summary>
            public bool HasUri
            {
                get { return result.hasUri; }
            }
            public string Uri
            {
                get { return result.Uri; }
                set { SetUri(value); }
            }
            public Builder SetUri(string value)
            {
                // A null value is rejected before PrepareBuilder runs, so a failed set leaves the
                // builder and any shared message unchanged.
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasUri = true;
                result.uri_ = value;
                return this;
            }
            /// <summary>
            /// Clearing resets both the flag and the value to "", so the field is left out of the
            /// output and the size.
            /// </summary>
            public Builder ClearUri()
            {
                PrepareBuilder();
                result.hasUri = false;
                result.uri_ = "";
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
                pb::ThrowHelper.ThrowIfNull(value, "value");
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

            public bool HasImageUri
            {
                get { return result.hasImageUri; }
            }
            public string ImageUri
            {
                get { return result.ImageUri; }
                set { SetImageUri(value); }
            }
            public Builder SetImageUri(string value)
            {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasImageUri = true;
                result.imageUri_ = value;
                return this;
            }
            public Builder ClearImageUri()
            {
                PrepareBuilder();
                result.hasImageUri = false;
                result.imageUri_ = "";
                return this;
            }

            public bool HasOwnerName
            {
                get { return result.hasOwnerName; }
            }
            public string OwnerName
            {
                get { return result.OwnerName; }
                set { SetOwnerName(value); }
            }
            public Builder SetOwnerName(string value)
            {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasOwnerName = true;
                result.ownerName_ = value;
                return this;
            }
            public Builder ClearOwnerName()
            {
                PrepareBuilder();
                result.hasOwnerName = false;
                result.ownerName_ = "";
                return this;
            }

            public bool HasOwnerUri
            {
                get { return result.hasOwnerUri; }
            }
            public string OwnerUri
            {
                get { return result.OwnerUri; }
                set { SetOwnerUri(value); }
            }
            public Builder SetOwnerUri(string value)
            {
                pb::ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasOwnerUri = true;
                result.ownerUri_ = value;
                return this;
            }
            public Builder ClearOwnerUri()
            {
                PrepareBuilder();
                result.hasOwnerUri = false;
                result.ownerUri_ = "";
                return this;
            }

            public bool HasRank
            {
                get { return result.hasRank; }
            }
            [global::System.CLSCompliant(false)]
            public uint Rank
            {
                get { return result.Rank; }
                set { SetRank(value); }
            }
            [global::System.CLSCompliant(false)]
            public Builder SetRank(uint value)
            {
                // Rank has no null check. Any uint, including 0, is stored and marked present, so
                // a Rank set to 0 is still written.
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
        static Playlist()
        {
            // Reads Suggest.Descriptor and discards it. Touching that class runs its static
            // initialization, which supplies the descriptor and accessor table this class returns.
            object.ReferenceEquals(global::Suggest.Descriptor, null);
        }
    }

}
