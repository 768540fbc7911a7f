/*
 * Mov is a protocol buffer message holding three required 32-bit integers (fromIndex, length,
 * toIndex) and three optional ListChecksum sub-messages. A built Mov is never changed again; all
 * changes go through the nested Builder. The Builder keeps a single result instance and copies it
 * on the first write whenever that instance may be shared. Parsing runs through a fresh Builder: a
 * static ParseFrom overload creates one, merges bytes into it, then builds. Serialization writes
 * set fields in field-number order, then any preserved unknown fields, and caches the computed
 * byte size.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.playlist4.proto {

  #region Messages


  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Mov : pb::GeneratedMessage<Mov, Mov.Builder> {
    /// <summary>
    /// Shared empty instance with every has-flag false; fresh builders, Clear and the
    /// ListChecksum-style fallbacks start from it, and MergeFrom skips it by reference.
    /// </summary>
    private static readonly Mov defaultInstance = new Mov().MakeReadOnly();
    /// <summary>
    /// Names are in ordinal order so MergeFrom can BinarySearch them, and _movFieldTags is parallel
    /// to it. Each tag is field number × 8 + wire type, so "fromIndex" (field 1, varint) gives 8
    /// and "list_checksum" (field 4, length-delimited) gives 34.
    /// </summary>
    private static readonly string[] _movFieldNames = new string[] { "fromIndex", "items_checksum", "length", "list_checksum", "toIndex", "uris_checksum" };
    private static readonly uint[] _movFieldTags = new uint[] { 8, 42, 16, 34, 24, 50 };

    /// <summary>
    /// Private, so instances come only from the static default and from Builder.PrepareBuilder.
    /// </summary>
    private Mov() { }

    public static Mov DefaultInstance {
      get { return defaultInstance; }
    }

    public override Mov DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override Mov ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Both the descriptor and the accessor table come from static fields of Playlist, which the
    /// static constructor at the end of this class makes sure are initialized.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_Mov__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<Mov, Mov.Builder> InternalFieldAccessors {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_Mov__FieldAccessorTable; }
    }
    
    public const int FromIndexFieldNumber = 1;
    /// <summary>
    /// Each scalar field keeps a separate has-flag, so an explicit 0 is told apart from an unset
    /// field.
    /// </summary>
    private bool hasFromIndex;
    private int fromIndex_;
    public bool HasFromIndex {
      get { return hasFromIndex; }
    }
    public int FromIndex {
      get { return fromIndex_; }
    }
    
    public const int LengthFieldNumber = 2;
    private bool hasLength;
    private int length_;
    public bool HasLength {
      get { return hasLength; }
    }
    public int Length {
      get { return length_; }
    }
    
    public const int ToIndexFieldNumber = 3;
    private bool hasToIndex;
    private int toIndex_;
    public bool HasToIndex {
      get { return hasToIndex; }
    }
    public int ToIndex {
      get { return toIndex_; }
    }
    
    public const int ListChecksumFieldNumber = 4;
    private bool hasListChecksum;
    /// <summary>
    /// Stays null until a checksum is set or parsed; Clear sets it back to null.
    /// </summary>
    private global::belsatec.playlist4.proto.ListChecksum listChecksum_;
    public bool HasListChecksum {
      get { return hasListChecksum; }
    }
    public global::belsatec.playlist4.proto.ListChecksum ListChecksum {
      // Never returns null: an unset checksum reads as ListChecksum.DefaultInstance, so check
      // HasListChecksum to know whether it was present.
      get { return listChecksum_ ?? global::belsatec.playlist4.proto.ListChecksum.DefaultInstance; }
    }
    
    public const int ItemsChecksumFieldNumber = 5;
    private bool hasItemsChecksum;
    private global::belsatec.playlist4.proto.ListChecksum itemsChecksum_;
    public bool HasItemsChecksum {
      get { return hasItemsChecksum; }
    }
    public global::belsatec.playlist4.proto.ListChecksum ItemsChecksum {
      get { return itemsChecksum_ ?? global::belsatec.playlist4.proto.ListChecksum.DefaultInstance; }
    }
    
    public const int UrisChecksumFieldNumber = 6;
    private bool hasUrisChecksum;
    private global::belsatec.playlist4.proto.ListChecksum urisChecksum_;
    public bool HasUrisChecksum {
      get { return hasUrisChecksum; }
    }
    public global::belsatec.playlist4.proto.ListChecksum UrisChecksum {
      get { return urisChecksum_ ?? global::belsatec.playlist4.proto.ListChecksum.DefaultInstance; }
    }
    
    /// <summary>
    /// The three integers are required, so a missing one fails the check. Each checksum is checked
    /// only when present, and then only through its own IsInitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasFromIndex) return false;
        if (!hasLength) return false;
        if (!hasToIndex) return false;
        if (HasListChecksum) {
          if (!ListChecksum.IsInitialized) return false;
        }
        if (HasItemsChecksum) {
          if (!ItemsChecksum.IsInitialized) return false;
        }
        if (HasUrisChecksum) {
          if (!UrisChecksum.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills memoizedSerializedSize before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _movFieldNames;
      if (hasFromIndex) {
        // field_names is indexed by the sorted order of _movFieldNames, not by field number, so
        // index 0 is "fromIndex".
        output.WriteInt32(1, field_names[0], FromIndex);
      }
      if (hasLength) {
        // Index 2 is "length" in the sorted name array, even though length is field 2.
        output.WriteInt32(2, field_names[2], Length);
      }
      if (hasToIndex) {
        output.WriteInt32(3, field_names[4], ToIndex);
      }
      if (hasListChecksum) {
        output.WriteMessage(4, field_names[3], ListChecksum);
      }
      if (hasItemsChecksum) {
        output.WriteMessage(5, field_names[1], ItemsChecksum);
      }
      if (hasUrisChecksum) {
        output.WriteMessage(6, field_names[5], UrisChecksum);
      }
      // Unknown fields kept from parsing are written after all known fields, so they travel with a
      // re-serialized message.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed; once set, it is returned without being recomputed.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasFromIndex) {
          // Each size includes the tag plus the encoded value, so a negative int32 costs the full
          // ten-byte varint plus its tag.
          size += pb::CodedOutputStream.ComputeInt32Size(1, FromIndex);
        }
        if (hasLength) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Length);
        }
        if (hasToIndex) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, ToIndex);
        }
        if (hasListChecksum) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, ListChecksum);
        }
        if (hasItemsChecksum) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, ItemsChecksum);
        }
        if (hasUrisChecksum) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, UrisChecksum);
        }
        // Preserved unknown fields count toward the size, matching what WriteTo emits.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Mov ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows the same path: an empty Builder, a MergeFrom over the
      // input, then BuildParsed.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Mov ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Mov ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Mov ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Mov ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Mov ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Mov ParseDelimitedFrom(global::System.IO.Stream input) {
      // The delimited form reads a length prefix first, so several messages can follow one another
      // in one stream.
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Mov ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Mov ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Mov ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }

    /// <summary>
    /// Returns the same instance without copying; read-only status is tracked only by the Builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private Mov MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new Builder shares this instance as read-only, so the message is copied only if the
    /// Builder is then changed.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Mov prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<Mov, Mov.Builder> {
      /// <summary>
      /// True while result may be shared with callers or with DefaultInstance; any setter must then
      /// copy before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private Mov result;

      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        // Starts on the shared default; the first change makes PrepareBuilder allocate a private
        // Mov.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }

      internal Builder(Mov cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: while result is shared, a new Mov is created and the old values are merged
      /// into it. The nested MergeFrom call also calls PrepareBuilder, but the flag is already
      /// false, so it does not recurse.
      /// </summary>
      private Mov PrepareBuilder() {
        if (resultIsReadOnly) {
          Mov original = result;
          result = new Mov();
          resultIsReadOnly = false;
          // When original is DefaultInstance, MergeFrom returns at once and the new Mov stays
          // empty.
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override Mov MessageBeingBuilt {
        get {
          return PrepareBuilder();
        }
      }

      public override Builder Clear() {
        // No copy is made; Clear points back at the shared default, and the next setter allocates
        // again.
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      public override Builder Clone() {
        // A read-only result can be shared by both builders; a private one is copied with
        // MergeFrom, so later edits on either builder stay separate.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.playlist4.proto.Mov.Descriptor; }
      }
      
      public override global::belsatec.playlist4.proto.Mov DefaultInstanceForType {
        get { return global::belsatec.playlist4.proto.Mov.DefaultInstance; }
      }
      
      /// <summary>
      /// Required fields are not checked here. Afterwards the result is marked shared, so later
      /// setters on this builder copy it and the returned message stays unchanged.
      /// </summary>
      public override global::belsatec.playlist4.proto.Mov BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        // Only another Mov takes the field-by-field path below; any other message type is handed
        // to the base class.
        if (other is Mov) {
          return MergeFrom((Mov) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(global::belsatec.playlist4.proto.Mov other) {
        // Reference check against the shared default: merging an empty message changes nothing and
        // does not copy the result.
        if (other == global::belsatec.playlist4.proto.Mov.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFromIndex) {
          // Scalar fields set in other overwrite this builder's values, while unset ones leave
          // them as they are.
          FromIndex = other.FromIndex;
        }
        if (other.HasLength) {
          Length = other.Length;
        }
        if (other.HasToIndex) {
          ToIndex = other.ToIndex;
        }
        if (other.HasListChecksum) {
          // Checksums are merged rather than replaced, following MergeListChecksum's rules.
          MergeListChecksum(other.ListChecksum);
        }
        if (other.HasItemsChecksum) {
          MergeItemsChecksum(other.ItemsChecksum);
        }
        if (other.HasUrisChecksum) {
          MergeUrisChecksum(other.UrisChecksum);
        }
        // Unknown fields from other are combined with those already held.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }

      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        // Parsed values are written straight into result's fields below, so it has to be private
        // to this builder first.
        PrepareBuilder();
        // Created only when an unknown field turns up, starting from the fields already held, so
        // known-only input allocates nothing.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // mapped to its numeric tag, e.g. "length" is found at index 2 and becomes tag 16.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_movFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _movFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // A name that is not in the table is kept as an unknown field, and the loop moves on
              // to the next tag.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // A plain zero tag is never valid on the wire, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group; pending unknown
              // fields are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Tags that no case handles are stored, not dropped, so WriteTo can emit them again.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 fills the field by reference and its return value becomes the has-flag.
              result.hasFromIndex = input.ReadInt32(ref result.fromIndex_);
              break;
            }
            case 16: {
              result.hasLength = input.ReadInt32(ref result.length_);
              break;
            }
            case 24: {
              result.hasToIndex = input.ReadInt32(ref result.toIndex_);
              break;
            }
            case 34: {
              global::belsatec.playlist4.proto.ListChecksum.Builder subBuilder = global::belsatec.playlist4.proto.ListChecksum.CreateBuilder();
              // When the field appears more than once, the earlier checksum is merged with the new
              // bytes instead of being replaced.
              if (result.hasListChecksum) {
                subBuilder.MergeFrom(ListChecksum);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial skips the required-field check for the sub-message; the assignment
              // goes through SetListChecksum.
              ListChecksum = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::belsatec.playlist4.proto.ListChecksum.Builder subBuilder = global::belsatec.playlist4.proto.ListChecksum.CreateBuilder();
              if (result.hasItemsChecksum) {
                subBuilder.MergeFrom(ItemsChecksum);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ItemsChecksum = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              global::belsatec.playlist4.proto.ListChecksum.Builder subBuilder = global::belsatec.playlist4.proto.ListChecksum.CreateBuilder();
              if (result.hasUrisChecksum) {
                subBuilder.MergeFrom(UrisChecksum);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UrisChecksum = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // Reached when the input runs out; unknown fields are saved the same way as on the
        // end-group path.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasFromIndex {
        get { return result.hasFromIndex; }
      }
      public int FromIndex {
        get { return result.FromIndex; }
        set { SetFromIndex(value); }
      }
      /// <summary>
      /// Every setter calls PrepareBuilder first, so a message returned earlier is never changed.
      /// </summary>
      public Builder SetFromIndex(int value) {
        PrepareBuilder();
        result.hasFromIndex = true;
        result.fromIndex_ = value;
        return this;
      }
      /// <summary>
      /// Clearing sets the has-flag to false and the value back to 0, so the getter reads 0 just as
      /// it did before any value was set.
      /// </summary>
      public Builder ClearFromIndex() {
        PrepareBuilder();
        result.hasFromIndex = false;
        result.fromIndex_ = 0;
        return this;
      }
      
      public bool HasLength {
        get { return result.hasLength; }
      }
      public int Length {
        get { return result.Length; }
        set { SetLength(value); }
      }
      public Builder SetLength(int value) {
        PrepareBuilder();
        result.hasLength = true;
        result.length_ = value;
        return this;
      }
      public Builder ClearLength() {
        PrepareBuilder();
        result.hasLength = false;
        result.length_ = 0;
        return this;
      }
      
      public bool HasToIndex {
        get { return result.hasToIndex; }
      }
      public int ToIndex {
        get { return result.ToIndex; }
        set { SetToIndex(value); }
      }
      public Builder SetToIndex(int value) {
        PrepareBuilder();
        result.hasToIndex = true;
        result.toIndex_ = value;
        return this;
      }
      public Builder ClearToIndex() {
        PrepareBuilder();
        result.hasToIndex = false;
        result.toIndex_ = 0;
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
        // Null is rejected; to unset the field, use ClearListChecksum.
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
        // The checksum is built right away, so the value stored here is a finished message.
        result.listChecksum_ = builderForValue.Build();
        return this;
      }
      public Builder MergeListChecksum(global::belsatec.playlist4.proto.ListChecksum value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing non-default checksum is combined with value through a ListChecksum builder.
        // With no checksum, or only the default one, value is stored by reference instead.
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
        // Back to null, so the getter falls back to ListChecksum.DefaultInstance.
        result.listChecksum_ = null;
        return this;
      }
      
      public bool HasItemsChecksum {
        get { return result.hasItemsChecksum; }
      }
      public global::belsatec.playlist4.proto.ListChecksum ItemsChecksum {
        get { return result.ItemsChecksum; }
        set { SetItemsChecksum(value); }
      }
      public Builder SetItemsChecksum(global::belsatec.playlist4.proto.ListChecksum value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItemsChecksum = true;
        result.itemsChecksum_ = value;
        return this;
      }
      public Builder SetItemsChecksum(global::belsatec.playlist4.proto.ListChecksum.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasItemsChecksum = true;
        result.itemsChecksum_ = builderForValue.Build();
        return this;
      }
      public Builder MergeItemsChecksum(global::belsatec.playlist4.proto.ListChecksum value) {
        // Same rules as MergeListChecksum, applied to the items checksum.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasItemsChecksum &&
            result.itemsChecksum_ != global::belsatec.playlist4.proto.ListChecksum.DefaultInstance) {
              result.itemsChecksum_ = global::belsatec.playlist4.proto.ListChecksum.CreateBuilder(result.itemsChecksum_).MergeFrom(value).BuildPartial();
        } else {
          result.itemsChecksum_ = value;
        }
        result.hasItemsChecksum = true;
        return this;
      }
      public Builder ClearItemsChecksum() {
        PrepareBuilder();
        result.hasItemsChecksum = false;
        result.itemsChecksum_ = null;
        return this;
      }
      
      public bool HasUrisChecksum {
        get { return result.hasUrisChecksum; }
      }
      public global::belsatec.playlist4.proto.ListChecksum UrisChecksum {
        get { return result.UrisChecksum; }
        set { SetUrisChecksum(value); }
      }
      public Builder SetUrisChecksum(global::belsatec.playlist4.proto.ListChecksum value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUrisChecksum = true;
        result.urisChecksum_ = value;
        return this;
      }
      public Builder SetUrisChecksum(global::belsatec.playlist4.proto.ListChecksum.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUrisChecksum = true;
        result.urisChecksum_ = builderForValue.Build();
        return this;
      }
      public Builder MergeUrisChecksum(global::belsatec.playlist4.proto.ListChecksum value) {
        // Same rules as MergeListChecksum, applied to the uris checksum.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUrisChecksum &&
            result.urisChecksum_ != global::belsatec.playlist4.proto.ListChecksum.DefaultInstance) {
              result.urisChecksum_ = global::belsatec.playlist4.proto.ListChecksum.CreateBuilder(result.urisChecksum_).MergeFrom(value).BuildPartial();
        } else {
          result.urisChecksum_ = value;
        }
        result.hasUrisChecksum = true;
        return this;
      }
      public Builder ClearUrisChecksum() {
        PrepareBuilder();
        result.hasUrisChecksum = false;
        result.urisChecksum_ = null;
        return this;
      }
    }
    
    static Mov() {
      // Reading Playlist.Descriptor makes Playlist's static fields initialize before Mov is used;
      // the comparison result itself is not used.
      object.ReferenceEquals(global::belsatec.playlist4.proto.Playlist.Descriptor, null);
    }
    
  }
  
  #endregion
  
}

#endregion Designer generated code
