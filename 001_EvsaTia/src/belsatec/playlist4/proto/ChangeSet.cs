/*
 * Defines ChangeSet, an immutable protocol buffer message with three optional fields (an enum
 * kind, a nested Delta and a nested Merge), plus its mutable Builder. Parsing runs through a
 * Builder: each static ParseFrom overload creates one, feeds the input into
 * MergeFrom(ICodedInputStream), which dispatches on wire tags, and finishes with BuildParsed. The
 * Builder edits a single ChangeSet in place and copies it first whenever it is shared, so messages
 * it has handed out are not altered by later edits. Serialization writes each present field in
 * field-number order and caches the byte count on first use.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.playlist4.proto {
  #region Messages

  #region ChangeSet
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class ChangeSet : pb::GeneratedMessage<ChangeSet, ChangeSet.Builder> {
    private ChangeSet() { }
    /// <summary>
    /// Single shared empty message; builders start from it, and MergeFrom treats a reference to it
    /// as nothing to merge.
    /// </summary>
    private static readonly ChangeSet defaultInstance = new ChangeSet().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sort order so MergeFrom can binary-search them, and each index
    /// pairs with the tag at the same index in _changeSetFieldTags, e.g. "kind" at index 1 maps to
    /// tag 8.
    /// </summary>
    private static readonly string[] _changeSetFieldNames = new string[] { "delta", "kind", "merge" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus the wire type: kind is
    /// 1&lt;&lt;3|0 = 8 (varint), delta is 2&lt;&lt;3|2 = 18 and merge is 3&lt;&lt;3|2 = 26
    /// (length-delimited).
    /// </summary>
    private static readonly uint[] _changeSetFieldTags = new uint[] { 18, 8, 26 };
    
    public static ChangeSet DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ChangeSet DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ChangeSet ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_ChangeSet__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ChangeSet, ChangeSet.Builder> InternalFieldAccessors {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_ChangeSet__FieldAccessorTable; }
    }
    
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Value 1 has no member; see the kind case in the builder's MergeFrom for how numbers
      /// outside the enum are kept.
      /// </summary>
      public enum Kind {
        KIND_UNKNOWN = 0,
        DELTA = 2,
        MERGE = 3,
      }
      
    }
    #endregion
    
    public const int KindFieldNumber = 1;
    /// <summary>
    /// Presence flag kept apart from kind_ because KIND_UNKNOWN (0) is both the enum default and a
    /// value that can be set explicitly.
    /// </summary>
    private bool hasKind;
    private global::belsatec.playlist4.proto.ChangeSet.Types.Kind kind_;
    public bool HasKind {
      get { return hasKind; }
    }
    public global::belsatec.playlist4.proto.ChangeSet.Types.Kind Kind {
      get { return kind_; }
    }
    
    public const int DeltaFieldNumber = 2;
    private bool hasDelta;
    private global::belsatec.playlist4.proto.Delta delta_;
    public bool HasDelta {
      get { return hasDelta; }
    }
    public global::belsatec.playlist4.proto.Delta Delta {
      // Never returns null: an absent delta reads as Delta.DefaultInstance, so callers must check
      // HasDelta to tell absent from empty.
      get { return delta_ ?? global::belsatec.playlist4.proto.Delta.DefaultInstance; }
    }
    
    public const int MergeFieldNumber = 3;
    private bool hasMerge;
    private global::belsatec.playlist4.proto.Merge merge_;
    public bool HasMerge {
      get { return hasMerge; }
    }
    public global::belsatec.playlist4.proto.Merge Merge {
      get { return merge_ ?? global::belsatec.playlist4.proto.Merge.DefaultInstance; }
    }
    
    /// <summary>
    /// Only kind is required; a present Delta must itself be initialized, while Merge is not
    /// checked here.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasKind) return false;
        if (HasDelta) {
          if (!Delta.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order 1, 2, 3, each paired with its name by sorted index into
    /// _changeSetFieldNames, then any unknown fields kept from parsing. Reading SerializedSize
    /// first caches the total before output starts.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _changeSetFieldNames;
      if (hasKind) {
        output.WriteEnum(1, field_names[1], (int) Kind, Kind);
      }
      if (hasDelta) {
        output.WriteMessage(2, field_names[0], Delta);
      }
      if (hasMerge) {
        output.WriteMessage(3, field_names[2], Merge);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks the size as not yet computed; the first read of SerializedSize stores the real
    /// total, which can never be -1 because sizes are non-negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasKind) {
          // For example, kind DELTA (2) costs one tag byte plus one varint byte, 2 bytes in all.
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Kind);
        }
        if (hasDelta) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, Delta);
        }
        if (hasMerge) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, Merge);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Every parse overload starts from an empty builder, merges the input and then calls
    /// BuildParsed to turn the builder into a message.
    /// </summary>
    public static ChangeSet ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ChangeSet ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ChangeSet ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static ChangeSet ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static ChangeSet ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ChangeSet ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ChangeSet ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static ChangeSet ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static ChangeSet ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static ChangeSet ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only status is tracked by the builder's resultIsReadOnly
    /// flag, not by the message.
    /// </summary>
    private ChangeSet MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this message until its first edit.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ChangeSet prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<ChangeSet, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// True while result may be shared elsewhere (the default instance, a prototype or a message
      /// already handed out), so it must be copied before any edit.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message under construction; the builder's HasKind, Kind and other getters read
      /// straight from it.
      /// </summary>
      private ChangeSet result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ChangeSet cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first: when result is shared, it is replaced
      /// by a fresh ChangeSet and the old values are merged in, so the shared message stays
      /// unchanged.
      /// </summary>
      private ChangeSet PrepareBuilder() {
        if (resultIsReadOnly) {
          ChangeSet original = result;
          result = new ChangeSet();
          // The flag must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder
          // itself and would otherwise copy again.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override ChangeSet MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the current values by pointing back at the shared empty message instead of clearing
      /// fields, so nothing is copied until the next edit.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again by the clone; an unshared one is copied so the two
      /// builders never edit the same message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.playlist4.proto.ChangeSet.Descriptor; }
      }
      
      public override ChangeSet DefaultInstanceForType {
        get { return global::belsatec.playlist4.proto.ChangeSet.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so a later edit on this builder copies it first and
      /// the returned message is left as it is. Required fields are not checked here.
      /// </summary>
      public override ChangeSet BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ChangeSet) {
          return MergeFrom((ChangeSet) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(ChangeSet other) {
        // Reference comparison: merging the shared empty message is skipped without copying
        // result.
        if (other == global::belsatec.playlist4.proto.ChangeSet.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasKind) {
          // The scalar kind is overwritten by the incoming value, while Delta and Merge below are
          // merged into any value already present.
          Kind = other.Kind;
        }
        if (other.HasDelta) {
          MergeDelta(other.Delta);
        }
        if (other.HasMerge) {
          MergeMerge(other.Merge);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears. Known tags fill fields
      /// directly on result; anything else goes into an unknown-field set, created only when first
      /// needed from the current UnknownFields and stored back before returning.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 with a name comes from inputs that identify fields by name; the name is mapped
          // to its tag by binary search, e.g. "merge" is found at index 2 and becomes 26. Names
          // not found go to the unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_changeSetFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _changeSetFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Field number 0 is never valid in the wire format, so a real tag of 0 stops parsing
            // with an error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it was nested as a group, so parsing
              // returns here after saving any unknown fields.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // hasKind is set only when ReadEnum accepts the value; otherwise the raw number,
              // e.g. 1, is kept as varint field 1 among the unknown fields, so it is written back
              // on serialization while kind stays absent.
              if(input.ReadEnum(ref result.kind_, out unknown)) {
                result.hasKind = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              }
              break;
            }
            case 18: {
              // A delta field that appears more than once is merged into the delta already read
              // instead of replacing it; the outer IsInitialized later checks the nested message.
              global::belsatec.playlist4.proto.Delta.Builder subBuilder = global::belsatec.playlist4.proto.Delta.CreateBuilder();
              if (result.hasDelta) {
                subBuilder.MergeFrom(Delta);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Delta = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::belsatec.playlist4.proto.Merge.Builder subBuilder = global::belsatec.playlist4.proto.Merge.CreateBuilder();
              if (result.hasMerge) {
                subBuilder.MergeFrom(Merge);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Merge = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasKind {
        get { return result.hasKind; }
      }
      public global::belsatec.playlist4.proto.ChangeSet.Types.Kind Kind {
        get { return result.Kind; }
        set { SetKind(value); }
      }
      /// <summary>
      /// Setting always marks kind present, even for KIND_UNKNOWN, which HasKind then reports as
      /// set.
      /// </summary>
      public Builder SetKind(global::belsatec.playlist4.proto.ChangeSet.Types.Kind value) {
        PrepareBuilder();
        result.hasKind = true;
        result.kind_ = value;
        return this;
      }
      /// <summary>
      /// Restores both the flag and the 0 value, so a cleared field matches one that was never set.
      /// </summary>
      public Builder ClearKind() {
        PrepareBuilder();
        result.hasKind = false;
        result.kind_ = global::belsatec.playlist4.proto.ChangeSet.Types.Kind.KIND_UNKNOWN;
        return this;
      }
      
      public bool HasDelta {
        get { return result.hasDelta; }
      }
      public global::belsatec.playlist4.proto.Delta Delta {
        get { return result.Delta; }
        set { SetDelta(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder untouched; the
      /// given message reference is stored directly.
      /// </summary>
      public Builder SetDelta(global::belsatec.playlist4.proto.Delta value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDelta = true;
        result.delta_ = value;
        return this;
      }
      public Builder SetDelta(global::belsatec.playlist4.proto.Delta.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDelta = true;
        result.delta_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a delta is present and is not the shared default, a new Delta is built from it with
      /// value merged on top; otherwise value itself becomes the field. For example, merging into
      /// an absent delta stores value as is, and merging twice combines both.
      /// </summary>
      public Builder MergeDelta(global::belsatec.playlist4.proto.Delta value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDelta &&
            result.delta_ != global::belsatec.playlist4.proto.Delta.DefaultInstance) {
            result.delta_ = global::belsatec.playlist4.proto.Delta.CreateBuilder(result.delta_).MergeFrom(value).BuildPartial();
        } else {
          result.delta_ = value;
        }
        result.hasDelta = true;
        return this;
      }
      /// <summary>
      /// Stores null rather than the default; the Delta getter maps null back to
      /// Delta.DefaultInstance.
      /// </summary>
      public Builder ClearDelta() {
        PrepareBuilder();
        result.hasDelta = false;
        result.delta_ = null;
        return this;
      }
      
      public bool HasMerge {
        get { return result.hasMerge; }
      }
      public global::belsatec.playlist4.proto.Merge Merge {
        get { return result.Merge; }
        set { SetMerge(value); }
      }
      public Builder SetMerge(global::belsatec.playlist4.proto.Merge value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMerge = true;
        result.merge_ = value;
        return this;
      }
      public Builder SetMerge(global::belsatec.playlist4.proto.Merge.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMerge = true;
        result.merge_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rules as MergeDelta, applied to the merge field.
      /// </summary>
      public Builder MergeMerge(global::belsatec.playlist4.proto.Merge value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMerge &&
            result.merge_ != global::belsatec.playlist4.proto.Merge.DefaultInstance) {
            result.merge_ = global::belsatec.playlist4.proto.Merge.CreateBuilder(result.merge_).MergeFrom(value).BuildPartial();
        } else {
          result.merge_ = value;
        }
        result.hasMerge = true;
        return this;
      }
      public Builder ClearMerge() {
        PrepareBuilder();
        result.hasMerge = false;
        result.merge_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading Playlist.Descriptor forces Playlist's static initialization, which the Descriptor
    /// and InternalFieldAccessors properties here depend on; the comparison result itself is
    /// discarded.
    /// </summary>
    static ChangeSet() {
      object.ReferenceEquals(global::belsatec.playlist4.proto.Playlist.Descriptor, null);
    }
  }
  
  #endregion
  #endregion
  
}

#endregion Designer generated code
