/*
 * Defines an immutable protocol buffer message with two optional int32 fields and one optional
 * embedded Location message, along with a mutable Builder that produces it. Every static ParseFrom
 * and ParseDelimitedFrom overload starts from a fresh Builder, merges the input into it and then
 * calls BuildParsed. The Builder shares its result with built messages or the default instance
 * until the first write. At that point PrepareBuilder copies the result, so messages already
 * handed out never change. Output and size computation check the has-flags, so only set fields are
 * emitted, followed by any preserved unknown fields.
 */
using System;

using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;

namespace belsatec.bartender.proto
{
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    public sealed class ConcertData : GeneratedMessage<ConcertData, ConcertData.Builder>
    {
        /// <summary>
        /// These are the field numbers on the wire; combined with the wire type they give the tags
        /// used in parsing. For example, field 1 as a varint gives (1 &lt;&lt; 3) | 0 = 8, and
        /// field 3 as a length-delimited message gives (3 &lt;&lt; 3) | 2 = 26.
        /// </summary>
        public const int DtstartFieldNumber = 1;
        public const int DtendFieldNumber = 2;
        public const int LocationFieldNumber = 3;

        /// <summary>
        /// Shared empty instance built once in the static constructor. Builders start from it, and
        /// MergeFrom treats it, by reference, as nothing to merge.
        /// </summary>
        private static readonly ConcertData defaultInstance;
        /// <summary>
        /// Field names are kept in ordinal sorted order so MergeFrom can binary-search them. Each
        /// entry lines up by index with _concertDataFieldTags, so the two arrays must always be
        /// reordered together.
        /// </summary>
        private static readonly string[] _concertDataFieldNames;
        private static readonly uint[] _concertDataFieldTags;

        /// <summary>
        /// Each value has its own has-flag, so a field set to 0 is still written, while an unset
        /// field also reads as 0 but is skipped on output.
        /// </summary>
        private bool hasDtstart;
        private int dtstart_;
        private bool hasDtend;
        private int dtend_;
        private bool hasLocation;
        private Location location_;
        /// <summary>
        /// Cached byte size, where -1 means not yet computed. It is filled on the first read of
        /// SerializedSize and never reset here, so it must only be read once the instance no longer
        /// changes.
        /// </summary>
        private int memoizedSerializedSize = -1;

        private ConcertData()
        {
        }

        public static ConcertData DefaultInstance
        {
            get { return defaultInstance; }
        }

        public override ConcertData DefaultInstanceForType
        {
            get { return DefaultInstance; }
        }

        protected override ConcertData ThisMessage
        {
            get { return this; }
        }

        public static MessageDescriptor Descriptor
        {
            get { return Bartender.internal__static_belsatec_bartender_proto_ConcertData__Descriptor; }
        }

        protected override FieldAccessorTable<ConcertData, ConcertData.Builder> InternalFieldAccessors
        {
            get { return Bartender.internal__static_belsatec_bartender_proto_ConcertData__FieldAccessorTable; }
        }

        public bool HasDtstart
        {
            get { return hasDtstart; }
        }

        public int Dtstart
        {
            get { return dtstart_; }
        }

        public bool HasDtend
        {
            get { return hasDtend; }
        }

        public int Dtend
        {
            get { return dtend_; }
        }

        public bool HasLocation
        {
            get { return hasLocation; }
        }

        /// <summary>
        /// Never returns null: an unset or cleared location reads as Location.DefaultInstance, so
        /// check HasLocation to tell a missing value from an empty one.
        /// </summary>
        public Location Location
        {
            get { return location_ ?? belsatec.bartender.proto.Location.DefaultInstance; }
        }

        public override bool IsInitialized
        {
            get { return true; }
        }

        /// <summary>
        /// Fields are written in field-number order and only when their has-flag is set. The name
        /// array is indexed by sorted position, so dtstart uses index 1 and dtend index 0.
        /// </summary>
        public override void WriteTo(ICodedOutputStream output)
        {
            int size = SerializedSize;
            string[] fieldNames = _concertDataFieldNames;
            if (hasDtstart)
            {
                output.WriteInt32(1, fieldNames[1], Dtstart);
            }
            if (hasDtend)
            {
                output.WriteInt32(2, fieldNames[0], Dtend);
            }
            if (hasLocation)
            {
                output.WriteMessage(3, fieldNames[2], Location);
            }
            UnknownFields.WriteTo(output);
        }

        /// <summary>
        /// Sums each set field's tag and value size plus the unknown fields, then caches the total.
        /// For example, with only Dtstart = 5 set and no unknown fields, one tag byte plus one
        /// varint byte gives 2.
        /// </summary>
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
                if (hasDtstart)
                {
                    size += CodedOutputStream.ComputeInt32Size(1, Dtstart);
                }
                if (hasDtend)
                {
                    size += CodedOutputStream.ComputeInt32Size(2, Dtend);
                }
                if (hasLocation)
                {
                    size += CodedOutputStream.ComputeMessageSize(3, Location);
                }
                size += UnknownFields.SerializedSize;
                memoizedSerializedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Each ParseFrom overload starts from an empty builder, merges the input and calls
        /// BuildParsed. Because IsInitialized is always true, no field is required for parsing to
        /// succeed.
        /// </summary>
        public static ConcertData ParseFrom(ByteString data)
        {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static ConcertData ParseFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static ConcertData ParseFrom(byte[] data)
        {
            return CreateBuilder().MergeFrom(data).BuildParsed();
        }

        public static ConcertData ParseFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }

        public static ConcertData ParseFrom(System.IO.Stream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static ConcertData ParseFrom(System.IO.Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Expects the message to be preceded by its length, so several messages can be read one
        /// after another from one stream.
        /// </summary>
        public static ConcertData ParseDelimitedFrom(System.IO.Stream input)
        {
            return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }

        public static ConcertData ParseDelimitedFrom(System.IO.Stream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }

        public static ConcertData ParseFrom(ICodedInputStream input)
        {
            return CreateBuilder().MergeFrom(input).BuildParsed();
        }

        public static ConcertData ParseFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        /// <summary>
        /// Returns the same instance; immutability comes from builders copying before any write,
        /// not from state set here.
        /// </summary>
        private ConcertData MakeReadOnly()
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

        public static Builder CreateBuilder(ConcertData prototype)
        {
            return new Builder(prototype);
        }

        /// <summary>
        /// Runs once before the type is first used. The tag array follows the sorted names: dtend
        /// 16, dtstart 8, location 26.
        /// </summary>
        static ConcertData()
        {
            defaultInstance = new ConcertData().MakeReadOnly();
            _concertDataFieldNames = new string[] { "dtend", "dtstart", "location" };
            _concertDataFieldTags = new uint[] { 16u, 8u, 26u };
            // Reads Bartender.Descriptor only so that the Bartender type's static initialization
            // runs; the comparison result is discarded.
            object.ReferenceEquals(Bartender.Descriptor, null);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute]
        public sealed class Builder : GeneratedBuilder<ConcertData, Builder>
        {
            /// <summary>
            /// True while result is shared with a built message, a prototype or the default
            /// instance. Any write must then go through PrepareBuilder so a copy is made first.
            /// </summary>
            private bool resultIsReadOnly;
            private ConcertData result;

            protected override Builder ThisBuilder
            {
                get { return this; }
            }

            public Builder()
            {
                result = ConcertData.DefaultInstance;
                resultIsReadOnly = true;
            }

            internal Builder(ConcertData cloneFrom)
            {
                result = cloneFrom;
                resultIsReadOnly = true;
            }

            /// <summary>
            /// Copy-on-write step: when result is shared, it swaps in a new empty instance, clears
            /// the flag and merges the old values into it. The flag is cleared before MergeFrom so
            /// the setters MergeFrom calls write straight into the new instance instead of copying
            /// again. For example, after Build, SetDtend(7) copies Dtstart and Location into a
            /// fresh instance, and the built message keeps its old Dtend.
            /// </summary>
            private ConcertData PrepareBuilder()
            {
                if (resultIsReadOnly)
                {
                    ConcertData original = result;
                    result = new ConcertData();
                    resultIsReadOnly = false;
                    MergeFrom(original);
                }
                return result;
            }

            public override bool IsInitialized
            {
                get { return result.IsInitialized; }
            }

            protected override ConcertData MessageBeingBuilt
            {
                get { return PrepareBuilder(); }
            }

            /// <summary>
            /// Drops the current values by pointing back at the shared default instance. Nothing is
            /// written to the old result, so messages built earlier are unaffected.
            /// </summary>
            public override Builder Clear()
            {
                result = ConcertData.DefaultInstance;
                resultIsReadOnly = true;
                return this;
            }

            /// <summary>
            /// A shared result can simply be shared again. An unshared one is still being edited,
            /// so the clone copies its values into a builder of its own.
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
                get { return ConcertData.Descriptor; }
            }

            public override ConcertData DefaultInstanceForType
            {
                get { return ConcertData.DefaultInstance; }
            }

            /// <summary>
            /// Marks the result read-only and hands it out; the builder keeps the same reference,
            /// so the next setter copies before writing. A second call without changes in between
            /// returns the same instance.
            /// </summary>
            public override ConcertData BuildPartial()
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
                if (other is ConcertData)
                {
                    return MergeFrom((ConcertData)other);
                }
                base.MergeFrom(other);
                return this;
            }

            /// <summary>
            /// Only fields set in other are copied, and unset ones leave this builder's values as
            /// they are. The int fields overwrite, while Location is merged field by field through
            /// MergeLocation.
            /// </summary>
            public override Builder MergeFrom(ConcertData other)
            {
                if (other == ConcertData.DefaultInstance)
                {
                    return this;
                }
                PrepareBuilder();
                if (other.HasDtstart)
                {
                    Dtstart = other.Dtstart;
                }
                if (other.HasDtend)
                {
                    Dtend = other.Dtend;
                }
                if (other.HasLocation)
                {
                    MergeLocation(other.Location);
                }
                MergeUnknownFields(other.UnknownFields);
                return this;
            }

            public override Builder MergeFrom(ICodedInputStream input)
            {
                return MergeFrom(input, ExtensionRegistry.Empty);
            }

            /// <summary>
            /// Reads tags until the input reports no more and dispatches each one to its field.
            /// Unknown fields are collected in a builder seeded with those already held, and are
            /// committed only when reading stops normally.
            /// </summary>
            public override Builder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry)
            {
                PrepareBuilder();
                UnknownFieldSet.Builder unknownFields = null;
                uint tag;
                string fieldName;
                while (input.ReadTag(out tag, out fieldName))
                {
                    // When the input identifies a field by name instead of by tag, the name is
                    // mapped to its numeric tag through the sorted name table. An unrecognized
                    // name is kept as an unknown field, and the loop moves on.
                    if (tag == 0u && fieldName != null)
                    {
                        int fieldIndex = Array.BinarySearch(ConcertData._concertDataFieldNames, fieldName, StringComparer.Ordinal);
                        if (fieldIndex >= 0)
                        {
                            tag = ConcertData._concertDataFieldTags[fieldIndex];
                        }
                        else
                        {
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
                        case 0:
                            // A zero tag with no name is not a valid field, so parsing stops with
                            // an exception.
                            throw InvalidProtocolBufferException.InvalidTag();
                        case 8:
                            // The reader writes the value straight into the result and returns
                            // whether it read one, which becomes the has-flag.
                            result.hasDtstart = input.ReadInt32(ref result.dtstart_);
                            break;
                        case 16:
                            result.hasDtend = input.ReadInt32(ref result.dtend_);
                            break;
                        // A repeated location entry is merged into the one already read rather
                        // than replacing it: the existing value seeds a fresh Location builder
                        // before the nested bytes are read.
                        case 26:
                            {
                                belsatec.bartender.proto.Location.Builder locationBuilder = belsatec.bartender.proto.Location.CreateBuilder();
                                if (result.hasLocation)
                                {
                                    locationBuilder.MergeFrom(Location);
                                }
                                input.ReadMessage(locationBuilder, extensionRegistry);
                                Location = locationBuilder.BuildPartial();
                                break;
                            }
                        default:
                            // An end-group tag means this message was read as a group and its end
                            // has been reached. The unknown fields gathered so far are saved, and
                            // control returns to the caller.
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

            public bool HasDtstart
            {
                get { return result.hasDtstart; }
            }

            public int Dtstart
            {
                get { return result.Dtstart; }
                set { SetDtstart(value); }
            }

            /// <summary>
            /// Ensures a private copy first, then sets both the value and its has-flag, and returns
            /// the builder for chaining.
            /// </summary>
            public Builder SetDtstart(int value)
            {
                PrepareBuilder();
                result.hasDtstart = true;
                result.dtstart_ = value;
                return this;
            }

            /// <summary>
            /// Clearing resets the value to 0 and the flag to false, so the field is no longer
            /// written, which differs from setting it to 0.
            /// </summary>
            public Builder ClearDtstart()
            {
                PrepareBuilder();
                result.hasDtstart = false;
                result.dtstart_ = 0;
                return this;
            }

            public bool HasDtend
            {
                get { return result.hasDtend; }
            }

            public int Dtend
            {
                get { return result.Dtend; }
                set { SetDtend(value); }
            }

            public Builder SetDtend(int value)
            {
                PrepareBuilder();
                result.hasDtend = true;
                result.dtend_ = value;
                return this;
            }

            public Builder ClearDtend()
            {
                PrepareBuilder();
                result.hasDtend = false;
                result.dtend_ = 0;
                return this;
            }

            public bool HasLocation
            {
                get { return result.hasLocation; }
            }

            public Location Location
            {
                get { return result.Location; }
                set { SetLocation(value); }
            }

            /// <summary>
            /// Null is rejected before any copy is made, so a failed call leaves the builder
            /// unchanged.
            /// </summary>
            public Builder SetLocation(Location value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                result.hasLocation = true;
                result.location_ = value;
                return this;
            }

            /// <summary>
            /// Builds the given builder's current values and stores the resulting Location, marking
            /// the field present.
            /// </summary>
            public Builder SetLocation(Location.Builder builderForValue)
            {
                ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
                PrepareBuilder();
                result.hasLocation = true;
                result.location_ = builderForValue.Build();
                return this;
            }

            /// <summary>
            /// When a non-default location is already held, the two are merged: fields set in value
            /// win, and unset ones keep the old values. Otherwise value is stored as is. For
            /// example, holding Name = A and merging a value with only City = B gives Name = A and
            /// City = B.
            /// </summary>
            public Builder MergeLocation(Location value)
            {
                ThrowHelper.ThrowIfNull(value, "value");
                PrepareBuilder();
                if (result.hasLocation && result.location_ != belsatec.bartender.proto.Location.DefaultInstance)
                {
                    result.location_ = belsatec.bartender.proto.Location.CreateBuilder(result.location_).MergeFrom(value).BuildPartial();
                }
                else
                {
                    result.location_ = value;
                }
                result.hasLocation = true;
                return this;
            }

            /// <summary>
            /// Stores null rather than the default instance; the Location getter maps null back to
            /// the default instance.
            /// </summary>
            public Builder ClearLocation()
            {
                PrepareBuilder();
                result.hasLocation = false;
                result.location_ = null;
                return this;
            }
        }
    }
}
