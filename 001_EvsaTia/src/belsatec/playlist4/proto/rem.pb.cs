/*
 * Defines the immutable message Rem, with seven optional fields: two integers, a repeated list of
 * Item, three ListChecksum sub-messages and a flag. It also defines a nested Builder that creates,
 * merges and parses Rem instances. A built Rem is frozen, and the Builder shares a read-only
 * instance until its first write, when PrepareBuilder copies it; every mutator therefore calls
 * PrepareBuilder before touching result. Serialization runs through WriteTo and the memoized
 * SerializedSize. Parsing runs through the static ParseFrom overloads, which create a Builder,
 * merge the input into it and build. Descriptor and accessor tables come from the Playlist class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.playlist4.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Rem : pb::GeneratedMessage<Rem, Rem.Builder> {
    private Rem() { }
    /// <summary>
    /// Shared empty instance, frozen at type initialization. Every new or cleared Builder points at
    /// it, and MergeFrom skips it by reference comparison.
    /// </summary>
    private static readonly Rem defaultInstance = new Rem().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order, so the parser can binary-search a field name. "items" sorts before
    /// "itemsAsKey" because it is a prefix, and 'A' sorts before '_'. Each name's wire tag sits at
    /// the same index of _remFieldTags.
    /// </summary>
    private static readonly string[] _remFieldNames = new string[] { "fromIndex", "items", "itemsAsKey", "items_checksum", "length", "list_checksum", "uris_checksum" };
    /// <summary>
    /// Each tag is the field number shifted left by three, ORed with the wire type. For example,
    /// fromIndex is field 1 as a varint, giving 8; items is field 3, length-delimited, giving 26;
    /// itemsAsKey is field 7 as a varint, giving 56.
    /// </summary>
    private static readonly uint[] _remFieldTags = new uint[] { 8, 26, 56, 42, 16, 34, 50 };
    public static Rem DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Rem DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Rem ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_Rem__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<Rem, Rem.Builder> InternalFieldAccessors {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_Rem__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each optional scalar has a has-flag beside its value, so an explicit zero can be told apart
    /// from an unset field. Only a set flag causes the value to be written.
    /// </summary>
    private bool hasFromIndex;
    public const int FromIndexFieldNumber = 1;
    private int fromIndex_;
    public bool HasFromIndex {
      get { return hasFromIndex; }
    }
    public int FromIndex {
      get { return fromIndex_; }
    }
    
    private bool hasLength;
    public const int LengthFieldNumber = 2;
    private int length_;
    public bool HasLength {
      get { return hasLength; }
    }
    public int Length {
      get { return length_; }
    }
    
    /// <summary>
    /// Created empty for every instance. MakeReadOnly freezes it when the message is built, after
    /// which adding to it through ItemsList fails.
    /// </summary>
    private pbc::PopsicleList<global::belsatec.playlist4.proto.Item> items_ = new pbc::PopsicleList<global::belsatec.playlist4.proto.Item>();
    public const int ItemsFieldNumber = 3;
    public scg::IList<global::belsatec.playlist4.proto.Item> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::belsatec.playlist4.proto.Item GetItems(int index) {
      return items_[index];
    }
    
    private bool hasListChecksum;
    public const int ListChecksumFieldNumber = 4;
    private global::belsatec.playlist4.proto.ListChecksum listChecksum_;
    public bool HasListChecksum {
      get { return hasListChecksum; }
    }
    public global::belsatec.playlist4.proto.ListChecksum ListChecksum {
      // Never returns null. When the field is unset or cleared, it falls back to the empty
      // ListChecksum default, so callers must use HasListChecksum to tell absence apart.
      get { return listChecksum_ ?? global::belsatec.playlist4.proto.ListChecksum.DefaultInstance; }
    }
    
    private bool hasItemsChecksum;
    public const int ItemsChecksumFieldNumber = 5;
    private global::belsatec.playlist4.proto.ListChecksum itemsChecksum_;
    public bool HasItemsChecksum {
      get { return hasItemsChecksum; }
    }
    public global::belsatec.playlist4.proto.ListChecksum ItemsChecksum {
      get { return itemsChecksum_ ?? global::belsatec.playlist4.proto.ListChecksum.DefaultInstance; }
    }
    
    private bool hasUrisChecksum;
    public const int UrisChecksumFieldNumber = 6;
    private global::belsatec.playlist4.proto.ListChecksum urisChecksum_;
    public bool HasUrisChecksum {
      get { return hasUrisChecksum; }
    }
    public global::belsatec.playlist4.proto.ListChecksum UrisChecksum {
      get { return urisChecksum_ ?? global::belsatec.playlist4.proto.ListChecksum.DefaultInstance; }
    }
    
    private bool hasItemsAsKey;
    public const int ItemsAsKeyFieldNumber = 7;
    private bool itemsAsKey_;
    public bool HasItemsAsKey {
      get { return hasItemsAsKey; }
    }
    public bool ItemsAsKey {
      get { return itemsAsKey_; }
    }
    
    /// <summary>
    /// Rem's own scalar fields add no condition. The result depends only on every Item in the list,
    /// and on each checksum sub-message that is marked as present, being initialized itself.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (global::belsatec.playlist4.proto.Item element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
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
    
    /// <summary>
    /// Writes the present fields in ascending field-number order, then any preserved unknown
    /// fields. The second argument indexes the sorted name array, not the field number. For
    /// example, field 2 (length) uses field_names[4], and field 4 (list_checksum) uses
    /// field_names[5].
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _remFieldNames;
      if (hasFromIndex) {
        output.WriteInt32(1, field_names[0], FromIndex);
      }
      if (hasLength) {
        output.WriteInt32(2, field_names[4], Length);
      }
      // An empty list writes nothing. Each Item is written as its own length-delimited entry under
      // tag 26.
      if (items_.Count > 0) {
        output.WriteMessageArray(3, field_names[1], items_);
      }
      if (hasListChecksum) {
        output.WriteMessage(4, field_names[5], ListChecksum);
      }
      if (hasItemsChecksum) {
        output.WriteMessage(5, field_names[3], ItemsChecksum);
      }
      if (hasUrisChecksum) {
        output.WriteMessage(6, field_names[6], UrisChecksum);
      }
      if (hasItemsAsKey) {
        output.WriteBool(7, field_names[2], ItemsAsKey);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The value -1 marks the size as not yet computed. After the first call, the stored sum is
    /// returned without recomputing, so it reflects the fields as they were at that moment.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // Each present field adds its tag size plus its encoded value. For example, FromIndex = 5
        // costs one tag byte plus one varint byte, which is 2. A negative int32 is sign-extended,
        // so its value takes ten bytes.
        if (hasFromIndex) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, FromIndex);
        }
        if (hasLength) {
          size += pb::CodedOutputStream.ComputeInt32Size(2, Length);
        }
        // Each Item adds its tag, a length prefix and its own serialized size. An empty list adds
        // zero.
        foreach (global::belsatec.playlist4.proto.Item element in ItemsList) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, element);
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
        if (hasItemsAsKey) {
          size += pb::CodedOutputStream.ComputeBoolSize(7, ItemsAsKey);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Every ParseFrom overload starts a fresh Builder, merges the whole input into it and finishes
    /// with BuildParsed. The extension-registry overloads pass the registry down to the nested
    /// parsing.
    /// </summary>
    public static belsatec.playlist4.proto.Rem ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static belsatec.playlist4.proto.Rem ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static belsatec.playlist4.proto.Rem ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static belsatec.playlist4.proto.Rem ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static belsatec.playlist4.proto.Rem ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static belsatec.playlist4.proto.Rem ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// The delimited forms read a length prefix before the message, so several Rem messages can be
    /// read one after another from one stream.
    /// </summary>
    public static belsatec.playlist4.proto.Rem ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static belsatec.playlist4.proto.Rem ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static belsatec.playlist4.proto.Rem ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static belsatec.playlist4.proto.Rem ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the items list. The other fields of Rem have no public setters, so after this call
    /// the instance no longer changes.
    /// </summary>
    private Rem MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// ToBuilder does not copy. The new Builder shares this instance read-only and copies only on
    /// its first write.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(belsatec.playlist4.proto.Rem prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<Rem, Builder> {
      private bool resultIsReadOnly;
      private Rem result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      /// <summary>
      /// Copy-on-write step. It swaps in a fresh mutable Rem and merges the frozen original into
      /// it. The flag is cleared before MergeFrom, so the PrepareBuilder call inside MergeFrom does
      /// nothing. If the original is the default instance, the merge returns at once and leaves the
      /// new Rem empty.
      /// </summary>
      private Rem PrepareBuilder() {
        if (resultIsReadOnly) {
          Rem original = result;
          result = new Rem();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      /// <summary>
      /// Starts by sharing the default instance, so nothing is allocated until the first setter or
      /// merge.
      /// </summary>
      public Builder() {
        result = global::belsatec.playlist4.proto.Rem.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Used by ToBuilder and CreateBuilder(prototype). The prototype is shared, not copied, until
      /// a write forces PrepareBuilder.
      /// </summary>
      internal Builder(Rem cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      protected override Rem MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Does not empty the current result in place. It points back at the shared default instance,
      /// so a message already returned by BuildPartial keeps its contents.
      /// </summary>
      public override Builder Clear() {
        result = global::belsatec.playlist4.proto.Rem.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders, because each will copy it before
      /// writing. A mutable result is copied into a fresh Builder by merging, so the two builders
      /// never share an object that is still changing.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.playlist4.proto.Rem.Descriptor; }
      }
      
      public override global::belsatec.playlist4.proto.Rem DefaultInstanceForType {
        get { return global::belsatec.playlist4.proto.Rem.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and returns that same object without checking IsInitialized. Any later
      /// write on this builder triggers PrepareBuilder and so works on a copy, leaving the returned
      /// message unchanged.
      /// </summary>
      public override global::belsatec.playlist4.proto.Rem BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Any other message type is handed to the base class merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is Rem) {
          return MergeFrom((Rem) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rules: a scalar set in other overwrites this one; other's items are appended after
      /// the existing ones; present sub-messages are merged field by field; unknown fields are
      /// combined. For example, items [a] merged with [b, c] become [a, b, c].
      /// </summary>
      public override Builder MergeFrom(Rem other) {
        // Reference check: merging the shared empty instance changes nothing and avoids the
        // copy-on-write.
        if (other == global::belsatec.playlist4.proto.Rem.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasFromIndex) {
          FromIndex = other.FromIndex;
        }
        if (other.HasLength) {
          Length = other.Length;
        }
        if (other.items_.Count != 0) {
          result.items_.Add(other.items_);
        }
        if (other.HasListChecksum) {
          MergeListChecksum(other.ListChecksum);
        }
        if (other.HasItemsChecksum) {
          MergeItemsChecksum(other.ItemsChecksum);
        }
        if (other.HasUrisChecksum) {
          MergeUrisChecksum(other.UrisChecksum);
        }
        if (other.HasItemsAsKey) {
          ItemsAsKey = other.ItemsAsKey;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input reports its end. The unknown-field set is created lazily and
      /// seeded from the current unknown fields, so fields this type does not recognize survive a
      /// parse-and-write round trip.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag paired with a name comes from name-based input. The name is mapped to its
          // wire tag, or, if it is not among the seven known names, it is stored as an unknown
          // field and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_remFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _remFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A real tag of 0 is never valid on the wire and aborts the parse with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message early when it is being read as a group.
              // Collected unknown fields are saved before returning.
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
            // The read stores straight into the result's backing field, and its return value
            // becomes the has-flag.
            case 8: {
              result.hasFromIndex = input.ReadInt32(ref result.fromIndex_);
              break;
            }
            case 16: {
              result.hasLength = input.ReadInt32(ref result.length_);
              break;
            }
            // Appends each Item read to the existing list, so repeated occurrences accumulate
            // rather than replace.
            case 26: {
              input.ReadMessageArray(tag, field_name, result.items_, global::belsatec.playlist4.proto.Item.DefaultInstance, extensionRegistry);
              break;
            }
            // When the field already appeared earlier, the new occurrence is merged into the
            // existing value instead of replacing it. BuildPartial is used so that a nested
            // message which is not yet initialized does not fail here. The property setter then
            // marks the field as present.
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
            case 56: {
              result.hasItemsAsKey = input.ReadBool(ref result.itemsAsKey_);
              break;
            }
          }
        }
        
        // Unknown fields are stored once, at the end, rather than per field.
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
      public Builder SetFromIndex(int value) {
        // Every setter and clearer calls PrepareBuilder first, so it never writes into a Rem that
        // is shared or already built.
        PrepareBuilder();
        result.hasFromIndex = true;
        result.fromIndex_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so the getter reads 0 and WriteTo skips the field.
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
      
      /// <summary>
      /// Calls PrepareBuilder even when the caller only reads. The returned list is the builder's
      /// live result list, so changes made through it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::belsatec.playlist4.proto.Item> ItemsList {
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        // Reads result without PrepareBuilder, so counting or indexing never forces a copy.
        get { return result.ItemsCount; }
      }
      public global::belsatec.playlist4.proto.Item GetItems(int index) {
        return result.GetItems(index);
      }
      /// <summary>
      /// Replaces an existing position only. An index outside the current count fails in the list
      /// indexer. A null Item is rejected before any copy is made.
      /// </summary>
      public Builder SetItems(int index, global::belsatec.playlist4.proto.Item value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::belsatec.playlist4.proto.Item.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // Builds the nested builder at this moment; later changes to that builder are not seen
        // here.
        result.items_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddItems(global::belsatec.playlist4.proto.Item value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_.Add(value);
        return this;
      }
      public Builder AddItems(global::belsatec.playlist4.proto.Item.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.items_.Add(builderForValue.Build());
        return this;
      }
      public Builder AddRangeItems(scg::IEnumerable<global::belsatec.playlist4.proto.Item> values) {
        PrepareBuilder();
        // Appends each value in order after any existing items, without the null check that the
        // single-item overloads perform.
        result.items_.Add(values);
        return this;
      }
      public Builder ClearItems() {
        PrepareBuilder();
        result.items_.Clear();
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
      /// If a non-default value is already present, the two are merged field by field through a
      /// temporary ListChecksum builder. Otherwise the argument is stored as is. Either way the
      /// field ends up marked present.
      /// </summary>
      public Builder MergeListChecksum(global::belsatec.playlist4.proto.ListChecksum value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasListChecksum &&
            result.listChecksum_ != global::belsatec.playlist4.proto.ListChecksum.DefaultInstance) {
            result.listChecksum_ = belsatec.playlist4.proto.ListChecksum.CreateBuilder(result.listChecksum_).MergeFrom(value).BuildPartial();
        } else {
          result.listChecksum_ = value;
        }
        result.hasListChecksum = true;
        return this;
      }
      /// <summary>
      /// Stores null rather than the default instance; the getter maps null back to the empty
      /// ListChecksum default.
      /// </summary>
      public Builder ClearListChecksum() {
        PrepareBuilder();
        result.hasListChecksum = false;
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
      /// <summary>
      /// Same merge rule as MergeListChecksum, applied to the items checksum field. It is reached
      /// from both MergeFrom(Rem) and the tag-42 parse path through the setter.
      /// </summary>
      public Builder MergeItemsChecksum(global::belsatec.playlist4.proto.ListChecksum value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasItemsChecksum &&
            result.itemsChecksum_ != global::belsatec.playlist4.proto.ListChecksum.DefaultInstance) {
            result.itemsChecksum_ = belsatec.playlist4.proto.ListChecksum.CreateBuilder(result.itemsChecksum_).MergeFrom(value).BuildPartial();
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
      /// <summary>
      /// Same merge rule, applied to the URI checksum field, which is parsed under tag 50.
      /// </summary>
      public Builder MergeUrisChecksum(global::belsatec.playlist4.proto.ListChecksum value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUrisChecksum &&
            result.urisChecksum_ != global::belsatec.playlist4.proto.ListChecksum.DefaultInstance) {
            result.urisChecksum_ = belsatec.playlist4.proto.ListChecksum.CreateBuilder(result.urisChecksum_).MergeFrom(value).BuildPartial();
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
      
      public bool HasItemsAsKey {
        get { return result.hasItemsAsKey; }
      }
      public bool ItemsAsKey {
        get { return result.ItemsAsKey; }
        set { SetItemsAsKey(value); }
      }
      /// <summary>
      /// Sets the flag even for false, so an explicit false is written while a cleared field is
      /// not.
      /// </summary>
      public Builder SetItemsAsKey(bool value) {
        PrepareBuilder();
        result.hasItemsAsKey = true;
        result.itemsAsKey_ = value;
        return this;
      }
      public Builder ClearItemsAsKey() {
        PrepareBuilder();
        result.hasItemsAsKey = false;
        result.itemsAsKey_ = false;
        return this;
      }
    }
    /// <summary>
    /// Reads Playlist.Descriptor only so that Playlist's static initialization runs. The descriptor
    /// and accessor table that Descriptor and InternalFieldAccessors return depend on it; the
    /// comparison result itself is discarded.
    /// </summary>
    static Rem() {
      object.ReferenceEquals(global::belsatec.playlist4.proto.Playlist.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
