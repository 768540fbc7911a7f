/*
 * Defines a protocol buffer message with two optional numbers: a 32-bit seconds_played count
 * (field 1) and a 64-bit end_time (field 2). It comes with a mutable Builder that produces it. A
 * built message is never changed afterwards. The Builder keeps a result reference and copies it
 * before its first write, so a builder that is cloned from a message or freshly cleared shares the
 * frozen object until it edits. Parsing goes from ParseFrom into Builder.MergeFrom, which
 * dispatches on wire tags; WriteTo and SerializedSize go the other way and carry unrecognised
 * fields through unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class End : pb::GeneratedMessage<End, End.Builder> {
    private End() { }
    /// <summary>
    /// Shared empty message with neither field set. New builders and Clear point at it, and
    /// MergeFrom returns at once when given it as the source.
    /// </summary>
    private static readonly End defaultInstance = new End().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order so that Array.BinarySearch in MergeFrom can find them;
    /// "end_time" sorts before "seconds_played".
    /// </summary>
    private static readonly string[] _endFieldNames = new string[] { "end_time", "seconds_played" };
    /// <summary>
    /// Each tag sits at the same index as its name above: end_time maps to 16 (field 2 varint,
    /// 2&lt;&lt;3|0) and seconds_played maps to 8 (field 1, 1&lt;&lt;3|0).
    /// </summary>
    private static readonly uint[] _endFieldTags = new uint[] { 16, 8 };
    
    public static End DefaultInstance {
        get { return defaultInstance; }
    }
    
    public override End DefaultInstanceForType {
        get { return DefaultInstance; }
    }
    
    protected override End ThisMessage {
        get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
        get { return global::Facebookpublish.internal__static_End__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<End, End.Builder> InternalFieldAccessors {
        get { return global::Facebookpublish.internal__static_End__FieldAccessorTable; }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<End, Builder> {
        protected override Builder ThisBuilder {
            get { return this; }
        }
        /// <summary>
        /// True while result may be shared with other builders or callers. Every setter calls
        /// PrepareBuilder first to get a private copy.
        /// </summary>
        private bool resultIsReadOnly;
        private End result;
        
        public Builder() {
            result = End.DefaultInstance;
            resultIsReadOnly = true;
        }
        
        internal Builder(End cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
        }
        
        /// <summary>
        /// Copy-on-write step. When result is shared, it is replaced by a fresh End and the old
        /// values are merged in, so a setter never changes a message someone else holds. Later
        /// calls return the same private instance without copying again.
        /// </summary>
        private End PrepareBuilder() {
            if (resultIsReadOnly) {
                End original = result;
                result = new End();
                resultIsReadOnly = false;
                MergeFrom(original);
            }
            return result;
        }
        
        public override bool IsInitialized {
            get { return result.IsInitialized; }
        }
        
        protected override End MessageBeingBuilt {
            get { return PrepareBuilder(); }
        }
        
        /// <summary>
        /// Drops any private copy and points back at the shared default instance, so the next write
        /// copies again.
        /// </summary>
        public override Builder Clear() {
            result = End.DefaultInstance;
            resultIsReadOnly = true;
            return this;
        }
        
        /// <summary>
        /// A read-only result can be handed to the clone directly. A writable one is copied through
        /// MergeFrom so that the two builders never mutate the same object.
        /// </summary>
        public override Builder Clone() {
            if (resultIsReadOnly) {
                return new Builder(result);
            } else {
                return new Builder().MergeFrom(result);
            }
        }
        
        public override pbd::MessageDescriptor DescriptorForType {
            get { return global::End.Descriptor; }
        }
        
        public override End DefaultInstanceForType {
            get { return global::End.DefaultInstance; }
        }
        
        /// <summary>
        /// Freezes the current result and returns it. Because the flag flips back to read-only, a
        /// later setter on this builder copies first, and the returned message stays unchanged.
        /// </summary>
        public override End BuildPartial() {
            if (resultIsReadOnly) {
                return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
        }
        
        /// <summary>
        /// Another End takes the typed path below; any other message goes to the base merge.
        /// </summary>
        public override Builder MergeFrom(pb::IMessage other) {
            if (other is End) {
                return MergeFrom((End) other);
            } else {
                base.MergeFrom(other);
                return this;
            }
        }
        
        /// <summary>
        /// Only fields the source has set overwrite this builder. For example, merging a message
        /// that holds just EndTime=5 keeps the existing SecondsPlayed. The source's unknown fields
        /// are merged as well.
        /// </summary>
        public override Builder MergeFrom(End other) {
            if (other == global::End.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasSecondsPlayed) {
                SecondsPlayed = other.SecondsPlayed;
            }
            if (other.HasEndTime) {
                EndTime = other.EndTime;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
        }
        #region May throw InvalidProtocolBufferException
        public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
        }
        
        /// <summary>
        /// Reads tags until the stream reports no more, filling result directly. It also stops
        /// early at an end-group tag, so the message can be read as a nested group.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            // Created lazily, so input without unrecognised fields never allocates a set.
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
                // A zero tag that comes with a name identifies the field by name. The name is
                // turned into its numeric tag, or stored as an unknown field when it matches
                // neither entry.
                if(tag == 0 && field_name != null) {
                    int field_ordinal = global::System.Array.BinarySearch(_endFieldNames, field_name, global::System.StringComparer.Ordinal);
                    if(field_ordinal >= 0)
                        tag = _endFieldTags[field_ordinal];
                    else {
                        if (unknownFields == null) {
                            unknownFields = global::Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                        continue;
                    }
                }
                switch (tag) {
                    // A zero tag without a name cannot be a field, so parsing fails with
                    // InvalidProtocolBufferException.
                    case 0: {
                        throw pb::InvalidProtocolBufferException.InvalidTag();
                    }
                    default: {
                        // An end-group tag closes the enclosing group, so pending unknown fields
                        // are stored before returning.
                        if (pb::WireFormat.IsEndGroupTag(tag)) {
                            if (unknownFields != null) {
                                this.UnknownFields = unknownFields.Build();
                            }
                            return this;
                        }
                        // Any other tag is kept as an unknown field so that WriteTo can emit it
                        // again.
                        if (unknownFields == null) {
                            unknownFields = global::Google.ProtocolBuffers.UnknownFieldSet.CreateBuilder(this.UnknownFields);
                        }
                        ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                        break;
                    }
                    // The read call stores the value into the field by reference and returns
                    // whether a value was read; that result becomes the Has flag.
                    case 8: {
                        result.hasSecondsPlayed = input.ReadInt32(ref result.secondsPlayed_);
                        break;
                    }
                    case 16: {
                        result.hasEndTime = input.ReadInt64(ref result.endTime_);
                        break;
                    }
                }
            }
            
            // Unknown fields gathered in the loop are attached only at the end, replacing the set
            // the builder was seeded from.
            if (unknownFields != null) {
                this.UnknownFields = unknownFields.Build();
            }
            return this;
        }
        #endregion
        
        
        #region Properties
        public bool HasSecondsPlayed {
            get { return result.hasSecondsPlayed; }
        }
        public int SecondsPlayed {
            get { return result.SecondsPlayed; }
            set { SetSecondsPlayed(value); }
        }
        /// <summary>
        /// Copies via PrepareBuilder first, then sets the Has flag so that the value is written out
        /// even when it is 0.
        /// </summary>
        public Builder SetSecondsPlayed(int value) {
            PrepareBuilder();
            result.hasSecondsPlayed = true;
            result.secondsPlayed_ = value;
            return this;
        }
        /// <summary>
        /// Resets both the flag and the value, so the field is left out of the output and reads as
        /// 0.
        /// </summary>
        public Builder ClearSecondsPlayed() {
            PrepareBuilder();
            result.hasSecondsPlayed = false;
            result.secondsPlayed_ = 0;
            return this;
        }
        
        public bool HasEndTime {
            get { return result.hasEndTime; }
        }
        public long EndTime {
            get { return result.EndTime; }
            set { SetEndTime(value); }
        }
        public Builder SetEndTime(long value) {
            PrepareBuilder();
            result.hasEndTime = true;
            result.endTime_ = value;
            return this;
        }
        public Builder ClearEndTime() {
            PrepareBuilder();
            result.hasEndTime = false;
            result.endTime_ = 0L;
            return this;
        }
        #endregion
        
    }
    /// <summary>
    /// Reading Facebookpublish.Descriptor forces that class's static initialization before End's
    /// descriptor properties are used; the comparison result is discarded.
    /// </summary>
    static End() {
        object.ReferenceEquals(global::Facebookpublish.Descriptor, null);
    }
    
    /// <summary>
    /// Field numbers passed to WriteTo and SerializedSize. They must agree with tags 8 and 16 in
    /// the parse loop.
    /// </summary>
    public const int SecondsPlayedFieldNumber = 1;
    private bool hasSecondsPlayed;
    private int secondsPlayed_;
    public bool HasSecondsPlayed {
        get { return hasSecondsPlayed; }
    }
    public int SecondsPlayed {
        get { return secondsPlayed_; }
    }
    
    public const int EndTimeFieldNumber = 2;
    private bool hasEndTime;
    private long endTime_;
    public bool HasEndTime {
        get { return hasEndTime; }
    }
    public long EndTime {
        get { return endTime_; }
    }
    
    /// <summary>
    /// No field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
        get {
            return true;
        }
    }
    
    /// <summary>
    /// Fields are written in field-number order. field_names is the sorted array, so field 1 takes
    /// index 1 and field 2 takes index 0. Reading SerializedSize first fills the size cache.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
        int size = SerializedSize;
        string[] field_names = _endFieldNames;
        if (hasSecondsPlayed) {
            output.WriteInt32(1, field_names[1], SecondsPlayed);
        }
        if (hasEndTime) {
            output.WriteInt64(2, field_names[0], EndTime);
        }
        UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed; after the first computation the stored value is returned as is.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
        get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            // Each set field costs a one-byte tag plus its varint. For example, SecondsPlayed=300
            // takes 1+2=3 bytes, and a negative value takes 1+10=11 bytes.
            if (hasSecondsPlayed) {
                size += pb::CodedOutputStream.ComputeInt32Size(1, SecondsPlayed);
            }
            if (hasEndTime) {
                size += pb::CodedOutputStream.ComputeInt64Size(2, EndTime);
            }
            size += UnknownFields.SerializedSize;
            memoizedSerializedSize = size;
            return size;
        }
    }
    
    /// <summary>
    /// Each ParseFrom overload runs a new builder through the matching MergeFrom and finishes with
    /// BuildParsed.
    /// </summary>
    public static End ParseFrom(pb::ByteString data) {
        return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static End ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static End ParseFrom(byte[] data) {
        return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static End ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static End ParseFrom(global::System.IO.Stream input) {
        return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static End ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited variants expect a varint length prefix before the message bytes, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static End ParseDelimitedFrom(global::System.IO.Stream input) {
        return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static End ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static End ParseFrom(pb::ICodedInputStream input) {
        return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static End ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Both fields are value types, so there is nothing further to freeze and the same instance is
    /// returned.
    /// </summary>
    private End MakeReadOnly() {
        return this;
    }
    
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) give a builder that shares this message until its
    /// first write.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(End prototype) {
        return new Builder(prototype);
    }
    
}

#endregion
