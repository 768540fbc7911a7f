/*
 * Defines an immutable protocol buffer message holding a required index, a required set of new
 * item attributes, optional old attributes and two optional checksums, together with a nested
 * Builder that creates and edits it. Instances are built or parsed only through Builder. Parsing
 * reads tags from a coded stream into the builder's working message, and BuildPartial hands that
 * message out and marks it read-only, so later edits copy it first. The message computes its wire
 * size once and caches it, writes fields in field-number order, and keeps fields it does not
 * recognise so they are written back out.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace belsatec.playlist4.proto {
  /// <summary>
  /// A message with five fields: index and new_attributes must be present for IsInitialized to
  /// hold, and the other three are optional but must themselves be initialized when present. Each
  /// field pairs a has-flag with a backing value, so an unset field stays distinct from one set to
  /// its default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class UpdateItemAttributes : pb::GeneratedMessage<UpdateItemAttributes, UpdateItemAttributes.Builder> {

    public const int IndexFieldNumber = 1;
    public const int NewAttributesFieldNumber = 2;
    public const int OldAttributesFieldNumber = 3;
    public const int ListChecksumFieldNumber = 4;
    public const int OldAttributesChecksumFieldNumber = 5;
    /// <summary>
    /// The shared empty message returned by DefaultInstance and used as the builders' starting
    /// point; builders never write to it because PrepareBuilder copies it before the first change.
    /// </summary>
    private static readonly UpdateItemAttributes defaultInstance = new UpdateItemAttributes().MakeReadOnly();
    /// <summary>
    /// The names are sorted in ordinal order so MergeFrom can binary-search them; the order is
    /// alphabetical, not by field number.
    /// </summary>
    private static readonly string[] _updateItemAttributesFieldNames = new string[] { "index", "list_checksum", "new_attributes", "old_attributes", "old_attributes_checksum" };
    /// <summary>
    /// Wire tags aligned index by index with the names above, each being the field number shifted
    /// left three bits plus the wire type: index is (1&lt;&lt;3)|0 = 8 for a varint, and
    /// new_attributes is (2&lt;&lt;3)|2 = 18 for a length-delimited message.
    /// </summary>
    private static readonly uint[] _updateItemAttributesFieldTags = new uint[] { 8, 34, 18, 26, 42 };
    private bool hasIndex;
    private int index_;
    private bool hasNewAttributes;
    private global::belsatec.playlist4.proto.ItemAttributesPartialState newAttributes_;
    private bool hasOldAttributes;
    private global::belsatec.playlist4.proto.ItemAttributesPartialState oldAttributes_;
    private bool hasListChecksum;
    private global::belsatec.playlist4.proto.ListChecksum listChecksum_;
    private bool hasOldAttributesChecksum;
    private global::belsatec.playlist4.proto.ListChecksum oldAttributesChecksum_;
    /// <summary>
    /// Cached result of SerializedSize; -1 means it has not been computed yet.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Private, so instances come only from the default instance or from a Builder.
    /// </summary>
    private UpdateItemAttributes() { }

    public static UpdateItemAttributes DefaultInstance {
      get { return defaultInstance; }
    }

    public override UpdateItemAttributes DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override UpdateItemAttributes ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_UpdateItemAttributes__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<UpdateItemAttributes, UpdateItemAttributes.Builder> InternalFieldAccessors {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_UpdateItemAttributes__FieldAccessorTable; }
    }

    public bool HasIndex {
      get { return hasIndex; }
    }
    public int Index {
      get { return index_; }
    }

    public bool HasNewAttributes {
      get { return hasNewAttributes; }
    }
    /// <summary>
    /// Never returns null: an unset or cleared field reads as the ItemAttributesPartialState
    /// default instance, so callers must check HasNewAttributes to tell an absent field from an
    /// empty value.
    /// </summary>
    public global::belsatec.playlist4.proto.ItemAttributesPartialState NewAttributes {
      get { return newAttributes_ ?? global::belsatec.playlist4.proto.ItemAttributesPartialState.DefaultInstance; }
    }

    public bool HasOldAttributes {
      get { return hasOldAttributes; }
    }
    public global::belsatec.playlist4.proto.ItemAttributesPartialState OldAttributes {
      get { return oldAttributes_ ?? global::belsatec.playlist4.proto.ItemAttributesPartialState.DefaultInstance; }
    }

    public bool HasListChecksum {
      get { return hasListChecksum; }
    }
    public global::belsatec.playlist4.proto.ListChecksum ListChecksum {
      get { return listChecksum_ ?? global::belsatec.playlist4.proto.ListChecksum.DefaultInstance; }
    }

    public bool HasOldAttributesChecksum {
      get { return hasOldAttributesChecksum; }
    }
    public global::belsatec.playlist4.proto.ListChecksum OldAttributesChecksum {
      get { return oldAttributesChecksum_ ?? global::belsatec.playlist4.proto.ListChecksum.DefaultInstance; }
    }

    /// <summary>
    /// Nested messages are checked through their getters, which fall back to default instances, so
    /// the check never reaches a null.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasIndex) return false;
        if (!hasNewAttributes) return false;
        if (!NewAttributes.IsInitialized) return false;
        // Optional fields only count when present; an absent one does not make the message
        // incomplete.
        if (HasOldAttributes) {
          if (!OldAttributes.IsInitialized) return false;
        }
        if (HasListChecksum) {
          if (!ListChecksum.IsInitialized) return false;
        }
        if (HasOldAttributesChecksum) {
          if (!OldAttributesChecksum.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field number from 1 to 5, followed by the unknown fields
    /// kept from parsing, so a parsed message writes back the fields this type does not recognise.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _updateItemAttributesFieldNames;
      if (hasIndex) {
        output.WriteInt32(1, field_names[0], Index);
      }
      if (hasNewAttributes) {
        output.WriteMessage(2, field_names[2], NewAttributes);
      }
      if (hasOldAttributes) {
        output.WriteMessage(3, field_names[3], OldAttributes);
      }
      if (hasListChecksum) {
        // list_checksum sits at index 1 of the sorted names array even though it is field 4.
        output.WriteMessage(4, field_names[1], ListChecksum);
      }
      if (hasOldAttributesChecksum) {
        output.WriteMessage(5, field_names[4], OldAttributesChecksum);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// Sums the encoded size of each present field plus the unknown fields, stores the total in
    /// memoizedSerializedSize and returns it on later calls without recomputing.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasIndex) {
          // A tag byte plus a varint: Index 5 costs 1 + 1 = 2 bytes, while a negative index is
          // sign-extended to a 10-byte varint, giving 11.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Index);
        }
        if (hasNewAttributes) {
          // A tag, a length prefix and the body: a 3-byte nested message costs 1 + 1 + 3 = 5
          // bytes.
          size += pb::CodedOutputStream.ComputeMessageSize(2, NewAttributes);
        }
        if (hasOldAttributes) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, OldAttributes);
        }
        if (hasListChecksum) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, ListChecksum);
        }
        if (hasOldAttributesChecksum) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, OldAttributesChecksum);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Every ParseFrom and ParseDelimitedFrom overload starts from an empty builder, merges the
    /// input into it and finishes with BuildParsed; the delimited forms read a length prefix ahead
    /// of the message bytes.
    /// </summary>
    public static UpdateItemAttributes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UpdateItemAttributes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UpdateItemAttributes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static UpdateItemAttributes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static UpdateItemAttributes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UpdateItemAttributes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static UpdateItemAttributes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static UpdateItemAttributes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static UpdateItemAttributes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static UpdateItemAttributes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; read-only status is tracked by the builder's resultIsReadOnly
    /// flag, not by any state on the message.
    /// </summary>
    private UpdateItemAttributes MakeReadOnly() {
      return this;
    }

    /// <summary>
    /// CreateBuilder() starts from the default instance, while CreateBuilder(prototype) and
    /// ToBuilder start from an existing message, which stays shared until the first edit.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(UpdateItemAttributes prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// A copy-on-write builder: result points at a shared message while resultIsReadOnly is true,
    /// and PrepareBuilder replaces it with a private copy before any field is written. Every
    /// setter, clearer, merger and parse path calls PrepareBuilder first, so a message already
    /// returned by BuildPartial or passed in as a prototype is not changed through this builder.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<UpdateItemAttributes, Builder> {
      private bool resultIsReadOnly;
      private UpdateItemAttributes result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Shares cloneFrom without copying it; the first edit triggers the copy in PrepareBuilder.
      /// </summary>
      internal Builder(UpdateItemAttributes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// On first use, allocates a fresh message and copies the shared one into it, then returns
      /// the writable result.
      /// </summary>
      private UpdateItemAttributes PrepareBuilder() {
        if (resultIsReadOnly) {
          UpdateItemAttributes original = result;
          result = new UpdateItemAttributes();
          // Cleared before MergeFrom runs because MergeFrom itself calls PrepareBuilder; leaving
          // the flag true would recurse without end.
          resultIsReadOnly = false;
          // If original is the default instance, MergeFrom returns at once and the new empty
          // message stays as it is.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override UpdateItemAttributes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instance instead of clearing fields in place, so a
      /// message built earlier stays intact.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders. A writable one is copied, because
      /// otherwise edits through either builder would show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.playlist4.proto.UpdateItemAttributes.Descriptor; }
      }

      public override UpdateItemAttributes DefaultInstanceForType {
        get { return global::belsatec.playlist4.proto.UpdateItemAttributes.DefaultInstance; }
      }

      /// <summary>
      /// Hands out the working message without checking IsInitialized and marks it read-only, so
      /// the next edit on this builder copies it and the returned message keeps its values. Calling
      /// it twice with no edits in between returns the same instance.
      /// </summary>
      public override UpdateItemAttributes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }

      /// <summary>
      /// Any other message type goes through the base class's descriptor-driven merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is UpdateItemAttributes) {
          return MergeFrom((UpdateItemAttributes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      /// <summary>
      /// When other has an index, it overwrites this one. The nested message fields are merged into
      /// any existing values, and the unknown fields are combined. The default-instance check
      /// compares by reference, so an empty message that is a different object still goes through
      /// the merge.
      /// </summary>
      public override Builder MergeFrom(UpdateItemAttributes other) {
        if (other == global::belsatec.playlist4.proto.UpdateItemAttributes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasIndex) {
          Index = other.Index;
        }
        if (other.HasNewAttributes) {
          MergeNewAttributes(other.NewAttributes);
        }
        if (other.HasOldAttributes) {
          MergeOldAttributes(other.OldAttributes);
        }
        if (other.HasListChecksum) {
          MergeListChecksum(other.ListChecksum);
        }
        if (other.HasOldAttributesChecksum) {
          MergeOldAttributesChecksum(other.OldAttributesChecksum);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }

      /// <summary>
      /// Reads tags until the input ends or an end-group tag appears. Each known tag goes to its
      /// field, and every other tag goes into an unknown-field set that is created only when first
      /// needed, starting from the current unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name. The name is
          // mapped to its binary tag through the sorted names array, and a name not found there is
          // kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_updateItemAttributesFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _updateItemAttributesFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is not a valid field and aborts parsing.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group inside an
              // enclosing one; the unknown fields gathered so far are saved before returning.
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
              // ReadInt32 stores straight into the backing field, and its return value becomes the
              // has-flag.
              result.hasIndex = input.ReadInt32(ref result.index_);
              break;
            }
            case 18: {
              // When the field already holds a value, the new bytes are merged into a copy of it,
              // so a field that appears twice in the input combines both occurrences instead of
              // keeping only the last. BuildPartial keeps the nested message even if its own
              // required fields are missing.
              global::belsatec.playlist4.proto.ItemAttributesPartialState.Builder subBuilder = global::belsatec.playlist4.proto.ItemAttributesPartialState.CreateBuilder();
              if (result.hasNewAttributes) {
                subBuilder.MergeFrom(NewAttributes);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              NewAttributes = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::belsatec.playlist4.proto.ItemAttributesPartialState.Builder subBuilder = global::belsatec.playlist4.proto.ItemAttributesPartialState.CreateBuilder();
              if (result.hasOldAttributes) {
                subBuilder.MergeFrom(OldAttributes);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              OldAttributes = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::belsatec.playlist4.proto.ListChecksum.Builder subBuilder = global::belsatec.playlist4.proto.ListChecksum.CreateBuilder();
              if (result.hasListChecksum) {
                subBuilder.MergeFrom(ListChecksum);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ListChecksum = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::belsatec.playlist4.proto.ListChecksum.Builder subBuilder = global::belsatec.playlist4.proto.ListChecksum.CreateBuilder();
              if (result.hasOldAttributesChecksum) {
                subBuilder.MergeFrom(OldAttributesChecksum);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              OldAttributesChecksum = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // Reached at the end of input; it saves the unknown fields the same way the end-group path
        // does.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }

      public bool HasIndex {
        get { return result.hasIndex; }
      }
      public int Index {
        get { return result.Index; }
        set { SetIndex(value); }
      }
      /// <summary>
      /// Like every setter, this copies a shared result first and then sets the flag and the value
      /// together.
      /// </summary>
      public Builder SetIndex(int value) {
        PrepareBuilder();
        result.hasIndex = true;
        result.index_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so a later SetIndex or merge starts from zero.
      /// </summary>
      public Builder ClearIndex() {
        PrepareBuilder();
        result.hasIndex = false;
        result.index_ = 0;
        return this;
      }

      public bool HasNewAttributes {
        get { return result.hasNewAttributes; }
      }
      public global::belsatec.playlist4.proto.ItemAttributesPartialState NewAttributes {
        get { return result.NewAttributes; }
        set { SetNewAttributes(value); }
      }
      public Builder SetNewAttributes(global::belsatec.playlist4.proto.ItemAttributesPartialState value) {
        // A null value is rejected; to remove the field, call ClearNewAttributes.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNewAttributes = true;
        result.newAttributes_ = value;
        return this;
      }
      public Builder SetNewAttributes(global::belsatec.playlist4.proto.ItemAttributesPartialState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasNewAttributes = true;
        // Calls Build rather than BuildPartial, unlike the parse path, and stores the built
        // message instead of the builder, so later changes to builderForValue do not reach this
        // field.
        result.newAttributes_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Replaces the field outright when it is unset or holds the default instance; otherwise
      /// merges value into a copy of the current message. Either way, the field ends up marked
      /// present.
      /// </summary>
      public Builder MergeNewAttributes(global::belsatec.playlist4.proto.ItemAttributesPartialState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasNewAttributes &&
            result.newAttributes_ != global::belsatec.playlist4.proto.ItemAttributesPartialState.DefaultInstance) {
            result.newAttributes_ = global::belsatec.playlist4.proto.ItemAttributesPartialState.CreateBuilder(result.newAttributes_).MergeFrom(value).BuildPartial();
        } else {
          result.newAttributes_ = value;
        }
        result.hasNewAttributes = true;
        return this;
      }
      public Builder ClearNewAttributes() {
        PrepareBuilder();
        result.hasNewAttributes = false;
        // Null makes the NewAttributes getter fall back to the default instance.
        result.newAttributes_ = null;
        return this;
      }

      public bool HasOldAttributes {
        get { return result.hasOldAttributes; }
      }
      public global::belsatec.playlist4.proto.ItemAttributesPartialState OldAttributes {
        get { return result.OldAttributes; }
        set { SetOldAttributes(value); }
      }
      public Builder SetOldAttributes(global::belsatec.playlist4.proto.ItemAttributesPartialState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOldAttributes = true;
        result.oldAttributes_ = value;
        return this;
      }
      public Builder SetOldAttributes(global::belsatec.playlist4.proto.ItemAttributesPartialState.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOldAttributes = true;
        result.oldAttributes_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Uses the same replace-or-merge rule as MergeNewAttributes, applied to the old attributes.
      /// </summary>
      public Builder MergeOldAttributes(global::belsatec.playlist4.proto.ItemAttributesPartialState value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOldAttributes &&
            result.oldAttributes_ != global::belsatec.playlist4.proto.ItemAttributesPartialState.DefaultInstance) {
            result.oldAttributes_ = global::belsatec.playlist4.proto.ItemAttributesPartialState.CreateBuilder(result.oldAttributes_).MergeFrom(value).BuildPartial();
        } else {
          result.oldAttributes_ = value;
        }
        result.hasOldAttributes = true;
        return this;
      }
      public Builder ClearOldAttributes() {
        PrepareBuilder();
        result.hasOldAttributes = false;
        result.oldAttributes_ = null;
        return this;
      }

      public bool HasListChecksum {
        get { return result.hasListChecksum; }
      }
      public global::belsatec.playlist4.proto.ListChecksum ListChecksum {
        get { return result.ListChecksum; }
        set { SetListChecksum(value); }
      }
      public Builder SetListChecksum(global::belsatec.playlist4.proto.ListChecksum value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasListChecksum = true;
        result.listChecksum_ = value;
        return this;
      }
      public Builder SetListChecksum(global::belsatec.playlist4.proto.ListChecksum.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasListChecksum = true;
        result.listChecksum_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Also follows the replace-or-merge rule, so merging checksums combines their fields instead
      /// of swapping the whole message.
      /// </summary>
      public Builder MergeListChecksum(global::belsatec.playlist4.proto.ListChecksum value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasListChecksum &&
            result.listChecksum_ != global::belsatec.playlist4.proto.ListChecksum.DefaultInstance) {
            result.listChecksum_ = global::belsatec.playlist4.proto.ListChecksum.CreateBuilder(result.listChecksum_).MergeFrom(value).BuildPartial();
        } else {
          result.listChecksum_ = value;
        }
        result.hasListChecksum = true;
        return this;
      }
      public Builder ClearListChecksum() {
        PrepareBuilder();
        result.hasListChecksum = false;
        result.listChecksum_ = null;
        return this;
      }

      public bool HasOldAttributesChecksum {
        get { return result.hasOldAttributesChecksum; }
      }
      public global::belsatec.playlist4.proto.ListChecksum OldAttributesChecksum {
        get { return result.OldAttributesChecksum; }
        set { SetOldAttributesChecksum(value); }
      }
      public Builder SetOldAttributesChecksum(global::belsatec.playlist4.proto.ListChecksum value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOldAttributesChecksum = true;
        result.oldAttributesChecksum_ = value;
        return this;
      }
      public Builder SetOldAttributesChecksum(global::belsatec.playlist4.proto.ListChecksum.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOldAttributesChecksum = true;
        result.oldAttributesChecksum_ = builderForValue.Build();
        return this;
      }
      public Builder MergeOldAttributesChecksum(global::belsatec.playlist4.proto.ListChecksum value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasOldAttributesChecksum &&
            result.oldAttributesChecksum_ != global::belsatec.playlist4.proto.ListChecksum.DefaultInstance) {
            result.oldAttributesChecksum_ = global::belsatec.playlist4.proto.ListChecksum.CreateBuilder(result.oldAttributesChecksum_).MergeFrom(value).BuildPartial();
        } else {
          result.oldAttributesChecksum_ = value;
        }
        result.hasOldAttributesChecksum = true;
        return this;
      }
      public Builder ClearOldAttributesChecksum() {
        PrepareBuilder();
        result.hasOldAttributesChecksum = false;
        result.oldAttributesChecksum_ = null;
        return this;
      }
    }
    /// <summary>
    /// Reading Playlist.Descriptor runs that class's static initialization, so the descriptor and
    /// field-accessor table returned by Descriptor and InternalFieldAccessors exist before this
    /// type uses them; the result of the comparison is discarded.
    /// </summary>
    static UpdateItemAttributes() {
      object.ReferenceEquals(global::belsatec.playlist4.proto.Playlist.Descriptor, null);
    }
  }
  
}
