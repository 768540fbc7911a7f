/*
 * Holds a version as three int32 fields (major, minor and patch) numbered 1 to 3, and converts it
 * to and from the protobuf wire format through the Google.ProtocolBuffers runtime. Each field has
 * a flag that records whether it was set. A message counts as initialized only when all three
 * flags are set, so parsing input that lacks any of them fails in BuildParsed. Changes go through
 * the nested Builder, which shares a read-only message until its first edit and then works on a
 * private copy made by PrepareBuilder. The parser in Builder.MergeFrom(ICodedInputStream,
 * ExtensionRegistry) writes values and flags straight into that copy.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace belsatec.appstore.proto
{
    /// <summary>
    /// Its fields are settable only through Builder, which stops writing to a message once it has
    /// been built.
    /// </summary>
    [DebuggerNonUserCode]
    public sealed class SemanticVersion : GeneratedMessage<SemanticVersion, SemanticVersion.Builder>
    {
        /// <summary>
        /// Names must stay sorted ordinally for the binary search in the parser, and each index
        /// pairs with the tag at the same index in _semanticVersionFieldTags.
        /// </summary>
        private static readonly string[] _semanticVersionFieldNames = new string[3] { "major", "minor", "patch" };
        /// <summary>
        /// Varint wire tags for fields 1, 2 and 3: (n &lt;&lt; 3) | 0 gives 8, 16 and 24.
        /// </summary>
        private static readonly uint[] _semanticVersionFieldTags = new uint[3] { 8u, 16u, 24u };
        public const int MajorFieldNumber = 1;
        public const int MinorFieldNumber = 2;
        public const int PatchFieldNumber = 3;
        /// <summary>
        /// Shared instance with no field set; builders start from it, and merging it is a no-op.
        /// </summary>
        private static readonly SemanticVersion defaultInstance = new SemanticVersion().MakeReadOnly();
        /// <summary>
        /// Each has-flag tells an explicit zero apart from an unset field, since the value fields
        /// hold 0 in both cases.
        /// </summary>
        private bool hasMajor;
        private int major_;
        private bool hasMinor;
        private int minor_;
        private bool hasPatch;
        private int patch_;
        /// <summary>
        /// -1 means the size is not yet computed.
        /// </summary>
        private int memoizedSerializedSize = -1;

        private SemanticVersion()
        {
        }

        public static SemanticVersion DefaultInstance
        {
            get
            {
                return SemanticVersion.defaultInstance;
            }
        }

        public override SemanticVersion DefaultInstanceForType
        {
            get
            {
                return SemanticVersion.DefaultInstance;
            }
        }

        protected override SemanticVersion ThisMessage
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
                return Appstore.internal__static_belsatec_appstore_proto_SemanticVersion__Descriptor;
            }
        }

        protected override FieldAccessorTable<SemanticVersion, SemanticVersion.Builder> InternalFieldAccessors
        {
            get
            {
                return Appstore.internal__static_belsatec_appstore_proto_SemanticVersion__FieldAccessorTable;
            }
        }

        public bool HasMajor
        {
            get
            {
                return this.hasMajor;
            }
        }

        public int Major
        {
            get
            {
                return this.major_;
            }
        }

        public bool HasMinor
        {
            get
            {
                return this.hasMinor;
            }
        }

        public int Minor
        {
            get
            {
                return this.minor_;
            }
        }

        public bool HasPatch
        {
            get
            {
                return this.hasPatch;
            }
        }

        public int Patch
        {
            get
            {
                return this.patch_;
            }
        }

        /// <summary>
        /// Requires all three fields: a message with only major and minor set is not initialized.
        /// </summary>
        public override bool IsInitialized
        {
            get
            {
                if (!this.hasMajor)
                    return false;
                if (!this.hasMinor)
                    return false;
                return this.hasPatch;
            }
        }

        public override void WriteTo(ICodedOutputStream output)
        {
            int serializedSize = this.SerializedSize;
            string[] fieldNames = SemanticVersion._semanticVersionFieldNames;
            // Only set fields are written, in field-number order, followed by any unknown fields.
            if (this.hasMajor)
                output.WriteInt32(1, fieldNames[0], this.Major);
            if (this.hasMinor)
                output.WriteInt32(2, fieldNames[1], this.Minor);
            if (this.hasPatch)
                output.WriteInt32(3, fieldNames[2], this.Patch);
            this.UnknownFields.WriteTo(output);
        }

        public override int SerializedSize
        {
            get
            {
                // The cached size is reused once computed, which relies on the message not
                // changing afterwards.
                int memoizedSerializedSize = this.memoizedSerializedSize;
                if (memoizedSerializedSize != -1)
                    return memoizedSerializedSize;
                // ComputeInt32Size counts a one-byte tag plus the varint value: 1.2.3 gives 2 + 2
                // + 2 = 6 bytes, Major = 300 alone takes 1 + 2 = 3, and a negative value takes 1 +
                // 10 = 11.
                int num = 0;
                if (this.hasMajor)
                    num += CodedOutputStream.ComputeInt32Size(1, this.Major);
                if (this.hasMinor)
                    num += CodedOutputStream.ComputeInt32Size(2, this.Minor);
                if (this.hasPatch)
                    num += CodedOutputStream.ComputeInt32Size(3, this.Patch);
                int serializedSize = num + this.UnknownFields.SerializedSize;
                this.memoizedSerializedSize = serializedSize;
                return serializedSize;
            }
        }

        /// <summary>
        /// Each ParseFrom overload merges the input into a new builder and calls BuildParsed, which
        /// raises a parse error when any of the three fields is missing.
        /// </summary>
        public static SemanticVersion ParseFrom(ByteString data)
        {
            return ((AbstractBuilderLite<SemanticVersion, SemanticVersion.Builder>)SemanticVersion.CreateBuilder()).MergeFrom(data).BuildParsed();
        }

        public static SemanticVersion ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return ((AbstractBuilderLite<SemanticVersion, SemanticVersion.Builder>)SemanticVersion.CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static SemanticVersion ParseFrom(byte[] data)
        {
            return ((AbstractBuilderLite<SemanticVersion, SemanticVersion.Builder>)SemanticVersion.CreateBuilder()).MergeFrom(data).BuildParsed();
        }

        public static SemanticVersion ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return ((AbstractBuilderLite<SemanticVersion, SemanticVersion.Builder>)SemanticVersion.CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static SemanticVersion ParseFrom(Stream input)
        {
            return ((AbstractBuilderLite<SemanticVersion, SemanticVersion.Builder>)SemanticVersion.CreateBuilder()).MergeFrom(input).BuildParsed();
        }

        public static SemanticVersion ParseFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return ((AbstractBuilderLite<SemanticVersion, SemanticVersion.Builder>)SemanticVersion.CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Reads a varint length prefix and then only that many bytes, so consecutive messages on
        /// one stream can be read one at a time.
        /// </summary>
        public static SemanticVersion ParseDelimitedFrom(Stream input)
        {
            return ((AbstractBuilderLite<SemanticVersion, SemanticVersion.Builder>)SemanticVersion.CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
        }

        public static SemanticVersion ParseDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return ((AbstractBuilderLite<SemanticVersion, SemanticVersion.Builder>)SemanticVersion.CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }

        public static SemanticVersion ParseFrom(ICodedInputStream input)
        {
            return ((AbstractBuilderLite<SemanticVersion, SemanticVersion.Builder>)SemanticVersion.CreateBuilder()).MergeFrom(input).BuildParsed();
        }

        public static SemanticVersion ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return ((AbstractBuilderLite<SemanticVersion, SemanticVersion.Builder>)SemanticVersion.CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Returns the instance unchanged because scalar fields need nothing frozen; the builder's
        /// read-only flag alone keeps later edits off a built message.
        /// </summary>
        private SemanticVersion MakeReadOnly()
        {
            return this;
        }

        public static SemanticVersion.Builder CreateBuilder()
        {
            return new SemanticVersion.Builder();
        }

        /// <summary>
        /// The returned builder shares this message until its first edit.
        /// </summary>
        public override SemanticVersion.Builder ToBuilder()
        {
            return SemanticVersion.CreateBuilder(this);
        }

        public override SemanticVersion.Builder CreateBuilderForType()
        {
            return new SemanticVersion.Builder();
        }

        public static SemanticVersion.Builder CreateBuilder(SemanticVersion prototype)
        {
            return new SemanticVersion.Builder(prototype);
        }

        static SemanticVersion()
        {
            // Reading Appstore.Descriptor forces Appstore's static initialization before the
            // descriptor and accessor table are used; the comparison result is discarded.
            object.ReferenceEquals(Appstore.Descriptor, null);
        }

        /// <summary>
        /// Copy-on-write builder: result points at a read-only message until a mutating call swaps
        /// in a private copy.
        /// </summary>
        [DebuggerNonUserCode]
        public sealed class Builder : GeneratedBuilder<SemanticVersion, SemanticVersion.Builder>
        {
            /// <summary>
            /// True while result may be shared and must not be written; PrepareBuilder clears it by
            /// copying.
            /// </summary>
            private bool resultIsReadOnly;
            private SemanticVersion result;

            protected override SemanticVersion.Builder ThisBuilder
            {
                get
                {
                    return this;
                }
            }

            public Builder()
            {
                this.result = SemanticVersion.DefaultInstance;
                this.resultIsReadOnly = true;
            }

            /// <summary>
            /// Starts from an existing message without copying it.
            /// </summary>
            internal Builder(SemanticVersion cloneFrom)
            {
                this.result = cloneFrom;
                this.resultIsReadOnly = true;
            }

            /// <summary>
            /// Replaces a shared read-only result with a new mutable message holding the same field
            /// values and unknown fields.
            /// </summary>
            private SemanticVersion PrepareBuilder()
            {
                if (this.resultIsReadOnly)
                {
                    SemanticVersion semanticVersion = this.result;
                    this.result = new SemanticVersion();
                    // Cleared before the merge because MergeFrom(SemanticVersion) calls
                    // PrepareBuilder and then the setters, which call it again; with the flag
                    // still set, each call would start another copy.
                    this.resultIsReadOnly = false;
                    ((AbstractBuilder<SemanticVersion, SemanticVersion.Builder>)this).MergeFrom(semanticVersion);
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
            /// The base builder works through this property, so its operations also trigger the
            /// copy.
            /// </summary>
            protected override SemanticVersion MessageBeingBuilt
            {
                get
                {
                    return this.PrepareBuilder();
                }
            }

            /// <summary>
            /// Points back at the shared default, leaving any previously built message untouched.
            /// </summary>
            public override SemanticVersion.Builder Clear()
            {
                this.result = SemanticVersion.DefaultInstance;
                this.resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A read-only result can be shared; a mutable one is merged into a new builder so the
            /// two never write the same instance.
            /// </summary>
            public override SemanticVersion.Builder Clone()
            {
                if (this.resultIsReadOnly)
                    return new SemanticVersion.Builder(this.result);
                else
                    return ((AbstractBuilder<SemanticVersion, SemanticVersion.Builder>)new SemanticVersion.Builder()).MergeFrom(this.result);
            }

            public override MessageDescriptor DescriptorForType
            {
                get
                {
                    return SemanticVersion.Descriptor;
                }
            }

            public override SemanticVersion DefaultInstanceForType
            {
                get
                {
                    return SemanticVersion.DefaultInstance;
                }
            }

            /// <summary>
            /// Marks the result read-only and returns it; later edits on this builder copy first,
            /// so the returned message keeps its values. Unlike Build, it does not require all
            /// three fields to be set.
            /// </summary>
            public override SemanticVersion BuildPartial()
            {
                if (this.resultIsReadOnly)
                    return this.result;
                this.resultIsReadOnly = true;
                return this.result.MakeReadOnly();
            }

            /// <summary>
            /// Any other message type falls back to the base merge.
            /// </summary>
            public override SemanticVersion.Builder MergeFrom(IMessage other)
            {
                if (other is SemanticVersion)
                    return ((AbstractBuilder<SemanticVersion, SemanticVersion.Builder>)this).MergeFrom((SemanticVersion)other);
                base.MergeFrom(other);
                return this;
            }

            /// <summary>
            /// Copies only the fields set in other, overwriting current values: 1.2.3 merged with a
            /// message holding only minor = 5 gives 1.5.3.
            /// </summary>
            public override SemanticVersion.Builder MergeFrom(SemanticVersion other)
            {
                // Merging the default instance changes nothing, so the copy is skipped.
                if (other == SemanticVersion.DefaultInstance)
                    return this;
                this.PrepareBuilder();
                // The property setters route through SetMajor, SetMinor and SetPatch, so the
                // has-flags are set along with the values.
                if (other.HasMajor)
                    this.Major = other.Major;
                if (other.HasMinor)
                    this.Minor = other.Minor;
                if (other.HasPatch)
                    this.Patch = other.Patch;
                // The other message's unknown fields are merged in as well.
                this.MergeUnknownFields(other.UnknownFields);
                return this;
            }

            public override SemanticVersion.Builder MergeFrom(ICodedInputStream input)
            {
                return ((AbstractBuilderLite<SemanticVersion, SemanticVersion.Builder>)this).MergeFrom(input, ExtensionRegistry.Empty);
            }

            /// <summary>
            /// Reads until ReadTag reports the end of input, or until an end-group tag closes an
            /// enclosing group.
            /// </summary>
            public override SemanticVersion.Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
            {
                this.PrepareBuilder();
                // Created only when the first unknown field appears, starting from the fields
                // already held, so earlier unknown fields are kept.
                UnknownFieldSet.Builder builder = (UnknownFieldSet.Builder)null;
                uint tag;
                string fieldName;
                while (input.ReadTag(out tag, out fieldName))
                {
                    // A zero tag with a field name means the input named the field; the name is
                    // mapped to its numeric tag, or stored as an unknown field if no name matches.
                    if ((int)tag == 0 && fieldName != null)
                    {
                        int index = Array.BinarySearch<string>(SemanticVersion._semanticVersionFieldNames, fieldName, (IComparer<string>)StringComparer.Ordinal);
                        if (index >= 0)
                        {
                            tag = SemanticVersion._semanticVersionFieldTags[index];
                        }
                        else
                        {
                            if (builder == null)
                                builder = UnknownFieldSet.CreateBuilder(this.UnknownFields);
                            ((AbstractBuilder<SemanticVersion, SemanticVersion.Builder>)this).ParseUnknownField(input, builder, extensionRegistry, tag, fieldName);
                            continue;
                        }
                    }
                    switch ((int)tag)
                    {
                        // Tag 0 without a name is not a valid field and aborts parsing.
                        case 0:
                            throw InvalidProtocolBufferException.InvalidTag();
                        case 8:
                            // ReadInt32 stores the value straight into the copy and its return
                            // value becomes the has-flag; a later occurrence of the same tag
                            // overwrites the earlier value.
                            this.result.hasMajor = input.ReadInt32(ref this.result.major_);
                            continue;
                        case 16:
                            this.result.hasMinor = input.ReadInt32(ref this.result.minor_);
                            continue;
                        case 24:
                            this.result.hasPatch = input.ReadInt32(ref this.result.patch_);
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
                            ((AbstractBuilder<SemanticVersion, SemanticVersion.Builder>)this).ParseUnknownField(input, builder, extensionRegistry, tag, fieldName);
                            continue;
                    }
                }
                // The collected unknown fields replace the message's set only if any were read.
                if (builder != null)
                    this.UnknownFields = builder.Build();
                return this;
            }

            /// <summary>
            /// Reads the current result without forcing a copy.
            /// </summary>
            public bool HasMajor
            {
                get
                {
                    return this.result.hasMajor;
                }
            }

            /// <summary>
            /// Assigning goes through SetMajor, so the copy step and the has-flag apply.
            /// </summary>
            public int Major
            {
                get
                {
                    return this.result.Major;
                }
                set
                {
                    this.SetMajor(value);
                }
            }

            /// <summary>
            /// Marks major as set even for 0, so it is written out and counts toward IsInitialized.
            /// </summary>
            public SemanticVersion.Builder SetMajor(int value)
            {
                this.PrepareBuilder();
                this.result.hasMajor = true;
                this.result.major_ = value;
                return this;
            }

            /// <summary>
            /// Resets both flag and value; the message then stays uninitialized until major is set
            /// again.
            /// </summary>
            public SemanticVersion.Builder ClearMajor()
            {
                this.PrepareBuilder();
                this.result.hasMajor = false;
                this.result.major_ = 0;
                return this;
            }

            public bool HasMinor
            {
                get
                {
                    return this.result.hasMinor;
                }
            }

            /// <summary>
            /// Assigning goes through SetMinor, so the copy step and the has-flag apply.
            /// </summary>
            public int Minor
            {
                get
                {
                    return this.result.Minor;
                }
                set
                {
                    this.SetMinor(value);
                }
            }

            /// <summary>
            /// Marks minor as set even for 0, so it is serialized and counts toward IsInitialized.
            /// </summary>
            public SemanticVersion.Builder SetMinor(int value)
            {
                this.PrepareBuilder();
                this.result.hasMinor = true;
                this.result.minor_ = value;
                return this;
            }

            /// <summary>
            /// Resets both flag and value, leaving the message uninitialized until minor is set
            /// again.
            /// </summary>
            public SemanticVersion.Builder ClearMinor()
            {
                this.PrepareBuilder();
                this.result.hasMinor = false;
                this.result.minor_ = 0;
                return this;
            }

            public bool HasPatch
            {
                get
                {
                    return this.result.hasPatch;
                }
            }

            /// <summary>
            /// Assigning goes through SetPatch, so the copy step and the has-flag apply.
            /// </summary>
            public int Patch
            {
                get
                {
                    return this.result.Patch;
                }
                set
                {
                    this.SetPatch(value);
                }
            }

            /// <summary>
            /// Marks patch as set even for 0, so it is serialized and counts toward IsInitialized.
            /// </summary>
            public SemanticVersion.Builder SetPatch(int value)
            {
                this.PrepareBuilder();
                this.result.hasPatch = true;
                this.result.patch_ = value;
                return this;
            }

            /// <summary>
            /// Resets both flag and value, leaving the message uninitialized until patch is set
            /// again.
            /// </summary>
            public SemanticVersion.Builder ClearPatch()
            {
                this.PrepareBuilder();
                this.result.hasPatch = false;
                this.result.patch_ = 0;
                return this;
            }
        }
    }
}
