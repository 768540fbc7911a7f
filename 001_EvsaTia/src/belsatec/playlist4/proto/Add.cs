/*
 * Defines an immutable Protocol Buffers message with five optional or repeated fields: an int32
 * (field 1), a repeated Item list (2), a nested ListChecksum (3), and two bools (4 and 5).
 * Instances are never changed directly. Every parse goes through a Builder that merges input and
 * then hands out a frozen result, and every edit goes the same way. The Builder uses
 * copy-on-write: it shares a read-only message until the first mutation, then copies it into a
 * fresh instance through PrepareBuilder. WriteTo and SerializedSize agree on field order and
 * presence flags, and the size is computed once and cached.
 */
using System.IO;
using System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;

namespace belsatec.playlist4.proto {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Add : pb::GeneratedMessage<Add, Add.Builder> {
    /// <summary>
    /// Shared empty message, frozen at type load; new Builders start from it, and merging it into
    /// anything is a no-op.
    /// </summary>
    private static readonly Add defaultInstance = new Add().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal order so the parser's Array.BinarySearch can find a name ("addFirst" &lt;
    /// "addLast" because 'F' &lt; 'L'). Index i here pairs with index i in _addFieldTags.
    /// </summary>
    private static readonly string[] _addFieldNames = new string[] { "addFirst", "addLast", "fromIndex", "items", "list_checksum" };
    /// <summary>
    /// Each tag is field number shifted left 3, OR wire type: fromIndex 1&lt;&lt;3|0 = 8, items
    /// 2&lt;&lt;3|2 = 18, list_checksum 3&lt;&lt;3|2 = 26, addLast 4&lt;&lt;3|0 = 32, addFirst
    /// 5&lt;&lt;3|0 = 40.
    /// </summary>
    private static readonly uint[] _addFieldTags = new uint[] { 40, 32, 8, 18, 26 };
    
    public const int FromIndexFieldNumber = 1;
    /// <summary>
    /// Presence flag; a value of 0 alone cannot tell "set to 0" from "unset", so WriteTo and
    /// SerializedSize test this flag.
    /// </summary>
    private bool hasFromIndex;
    private int fromIndex_;

    public const int ItemsFieldNumber = 2;
    /// <summary>
    /// Starts mutable so parsing and builders can fill it in; MakeReadOnly freezes it once the
    /// message is built.
    /// </summary>
    private pbc::PopsicleList<global::belsatec.playlist4.proto.Item> items_ = new pbc::PopsicleList<global::belsatec.playlist4.proto.Item>();

    public const int ListChecksumFieldNumber = 3;
    private bool hasListChecksum;
    /// <summary>
    /// May be null when unset; the ListChecksum property substitutes the default instance so
    /// readers never see null.
    /// </summary>
    private global::belsatec.playlist4.proto.ListChecksum listChecksum_;

    public const int AddLastFieldNumber = 4;
    private bool hasAddLast;
    private bool addLast_;

    public const int AddFirstFieldNumber = 5;
    private bool hasAddFirst;
    private bool addFirst_;

    private Add() { }

    public static Add DefaultInstance {
      get { return defaultInstance; }
    }

    public override Add DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override Add ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_Add__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<Add, Builder> InternalFieldAccessors {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_Add__FieldAccessorTable; }
    }
    public bool HasFromIndex {
      get { return hasFromIndex; }
    }
    public int FromIndex {
      get { return fromIndex_; }
    }

    public IList<global::belsatec.playlist4.proto.Item> ItemsList {
      get { return items_; }
    }
    public int ItemsCount {
      get { return items_.Count; }
    }
    public global::belsatec.playlist4.proto.Item GetItems(int index) {
      return items_[index];
    }

    public bool HasListChecksum {
      get { return hasListChecksum; }
    }
    public global::belsatec.playlist4.proto.ListChecksum ListChecksum {
      // Returns the empty default when unset, so HasListChecksum is the only way to tell absence
      // from an empty checksum.
      get { return listChecksum_ ?? global::belsatec.playlist4.proto.ListChecksum.DefaultInstance; }
    }

    public bool HasAddLast {
      get { return hasAddLast; }
    }
    public bool AddLast {
      get { return addLast_; }
    }

    public bool HasAddFirst {
      get { return hasAddFirst; }
    }
    public bool AddFirst {
      get { return addFirst_; }
    }

    /// <summary>
    /// Only nested messages can be incomplete here, because this level has no required fields. A
    /// single uninitialized item, or a present checksum that is uninitialized, makes the whole
    /// message uninitialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        foreach (Item element in ItemsList) {
          if (!element.IsInitialized) return false;
        }
        if (HasListChecksum) {
          if (!ListChecksum.IsInitialized) return false;
        }
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize first fills the memoized size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _addFieldNames;
      if (hasFromIndex) {
        // field_names is the sorted name array, so its indices differ from field numbers:
        // fromIndex is entry 2, items 3, list_checksum 4, addLast 1, addFirst 0.
        output.WriteInt32(1, field_names[2], FromIndex);
      }
      if (items_.Count > 0) {
        // An empty list writes nothing; each element goes out as its own tag-2 record.
        output.WriteMessageArray(2, field_names[3], items_);
      }
      if (hasListChecksum) {
        output.WriteMessage(3, field_names[4], ListChecksum);
      }
      if (hasAddLast) {
        output.WriteBool(4, field_names[1], AddLast);
      }
      if (hasAddFirst) {
        output.WriteBool(5, field_names[0], AddFirst);
      }
      // Fields that were read but not recognized are written back after the known ones, so they
      // survive a parse and re-serialize round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; the cached value is reused on every later call, so fields must
    /// not change after the first read.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasFromIndex) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, FromIndex);
        }
        foreach (global::belsatec.playlist4.proto.Item element in ItemsList) {
          // Each item counts its own tag, length prefix and body, so three items cost three tags,
          // not one.
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        if (hasListChecksum) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, ListChecksum);
        }
        if (hasAddLast) {
          size += pb::CodedOutputStream.ComputeBoolSize(4, AddLast);
        }
        if (hasAddFirst) {
          size += pb::CodedOutputStream.ComputeBoolSize(5, AddFirst);
        }
        // Unknown fields are counted too, matching what WriteTo emits.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    public static Add ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload merges input into a new Builder and then calls BuildParsed to
      // freeze the result.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Add ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Add ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Add ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Add ParseFrom(Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Add ParseFrom(Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Add ParseDelimitedFrom(Stream input) {
      // Reads a length prefix and then exactly that many bytes, so several messages can sit back
      // to back in one stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static Add ParseDelimitedFrom(Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static Add ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Add ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes the item list, the only collection the message owns; scalar fields are already
    /// unreachable for writing from outside.
    /// </summary>
    private Add MakeReadOnly() {
      items_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Shares the prototype without copying; the first mutation on the Builder copies it through
    /// PrepareBuilder.
    /// </summary>
    public static Builder CreateBuilder(Add prototype) {
      return new Builder(prototype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<Add, Builder> {
      /// <summary>
      /// True while result may be shared with callers or other builders, so it must not be mutated
      /// in place.
      /// </summary>
      private bool resultIsReadOnly;
      private Add result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        // Starts on the shared default and defers allocating a new Add until a setter or merge
        // needs one.
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Add cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write gate called by every mutator. If result is shared, a fresh Add is filled by
      /// merging the old one, and only then are writes allowed. Skipping this call would alter a
      /// message that others already hold, such as DefaultInstance.
      /// </summary>
      private Add PrepareBuilder() {
        if (resultIsReadOnly) {
          Add original = result;
          result = new Add();
          resultIsReadOnly = false;
          // resultIsReadOnly is cleared before the merge; otherwise the merge's own PrepareBuilder
          // call would start another copy and never stop.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override Add MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A frozen result can simply be shared by the clone. A result still being edited is copied
      /// by merging, so the two builders do not affect each other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.playlist4.proto.Add.Descriptor; }
      }
      
      public override Add DefaultInstanceForType {
        get { return global::belsatec.playlist4.proto.Add.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result without checking IsInitialized. A later edit on
      /// this builder triggers a fresh copy instead of changing the returned message.
      /// </summary>
      public override Add BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        // Any other message type goes to the library's descriptor-based merge.
        if (other is Add) {
          return MergeFrom((Add) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }

      public override Builder MergeFrom(Add other) {
        // Reference comparison: merging the empty default changes nothing, so the copy is skipped.
        if (other == global::belsatec.playlist4.proto.Add.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars present in other overwrite this builder's values; absent ones leave them
        // untouched.
        if (other.HasFromIndex) {
          FromIndex = other.FromIndex;
        }
        if (other.items_.Count != 0) {
          // Repeated items are appended, not replaced: merging 2 items into 3 yields 5.
          result.items_.Add(other.items_);
        }
        if (other.HasListChecksum) {
          // The checksum is merged field by field rather than replaced; see MergeListChecksum.
          MergeListChecksum(other.ListChecksum);
        }
        if (other.HasAddLast) {
          AddLast = other.AddLast;
        }
        if (other.HasAddFirst) {
          AddFirst = other.AddFirst;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag appears, routing each known tag to
      /// its field and keeping everything else as unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is a by-name field. The name is mapped to its
          // numeric tag through the two parallel arrays, e.g. "items" becomes 18.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_addFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _addFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // The unknown-field builder is created lazily and seeded with existing unknown
                // fields, so earlier ones are kept.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Zero is never a valid field tag in the binary format, so a nameless 0 is rejected.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes an enclosing group, so parsing of this message stops
              // there, keeping any unknown fields gathered so far.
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
              // The has flag records whether the read succeeded and the value is stored straight
              // into result; a later occurrence of field 1 overwrites the earlier one.
              result.hasFromIndex = input.ReadInt32(ref result.fromIndex_);
              break;
            }
            case 18: {
              // Appends to the existing list, so items spread over several tag-18 records end up
              // concatenated.
              input.ReadMessageArray(tag, field_name, result.items_, global::belsatec.playlist4.proto.Item.DefaultInstance, extensionRegistry);
              break;
            }
            case 26: {
              global::belsatec.playlist4.proto.ListChecksum.Builder subBuilder = global::belsatec.playlist4.proto.ListChecksum.CreateBuilder();
              // A second occurrence of field 3 merges into the checksum already read instead of
              // replacing it.
              if (result.hasListChecksum) {
                subBuilder.MergeFrom(ListChecksum);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the property sets hasListChecksum as well as the value.
              ListChecksum = subBuilder.BuildPartial();
              break;
            }
            case 32: {
              result.hasAddLast = input.ReadBool(ref result.addLast_);
              break;
            }
            case 40: {
              result.hasAddFirst = input.ReadBool(ref result.addFirst_);
              break;
            }
          }
        }
        
        // Unknown fields are only replaced when something unknown was read, so a clean parse
        // leaves them as they were.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasFromIndex {
        get { return result.hasFromIndex; }
      }
      public int FromIndex {
        // Reads result directly; getters never force a copy.
        get { return result.FromIndex; }
        set { SetFromIndex(value); }
      }
      public Builder SetFromIndex(int value) {
        // Copies a shared result before writing; the same pattern is repeated in every setter and
        // clear below.
        PrepareBuilder();
        result.hasFromIndex = true;
        result.fromIndex_ = value;
        return this;
      }
      public Builder ClearFromIndex() {
        PrepareBuilder();
        result.hasFromIndex = false;
        // Resets the value to 0 as well as the flag, so a later read of FromIndex gives 0.
        result.fromIndex_ = 0;
        return this;
      }
      
      public pbc::IPopsicleList<global::belsatec.playlist4.proto.Item> ItemsList {
        // Calls PrepareBuilder because the caller may edit the returned list, which must not be a
        // shared frozen one.
        get { return PrepareBuilder().items_; }
      }
      public int ItemsCount {
        get { return result.ItemsCount; }
      }
      public global::belsatec.playlist4.proto.Item GetItems(int index) {
        return result.GetItems(index);
      }
      public Builder SetItems(int index, global::belsatec.playlist4.proto.Item value) {
        // Null items are refused here, before any copy is made.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.items_[index] = value;
        return this;
      }
      public Builder SetItems(int index, global::belsatec.playlist4.proto.Item.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        // The nested builder is built at this point, so later edits to builderForValue do not
        // reach the stored item.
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
        // Appends every element of values after the current items.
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
        // Replaces any existing checksum outright, unlike MergeListChecksum.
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
      public Builder MergeListChecksum(global::belsatec.playlist4.proto.ListChecksum value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing, non-default checksum is combined with value through a nested builder. An
        // unset or default one is simply replaced, since merging into an empty message would give
        // the same fields.
        if (result.hasListChecksum &&
            result.listChecksum_ != global::belsatec.playlist4.proto.ListChecksum.DefaultInstance) {
            result.listChecksum_ = global::belsatec.playlist4.proto.ListChecksum.CreateBuilder(result.listChecksum_).MergeFrom(value).BuildPartial();
        } else {
          result.listChecksum_ = value;
        }
        // The checksum counts as present after any merge, even when value is the empty default.
        result.hasListChecksum = true;
        return this;
      }
      public Builder ClearListChecksum() {
        PrepareBuilder();
        result.hasListChecksum = false;
        // Stores null rather than the default; the ListChecksum getter turns null back into
        // DefaultInstance.
        result.listChecksum_ = null;
        return this;
      }
      
      public bool HasAddLast {
        get { return result.hasAddLast; }
      }
      public bool AddLast {
        get { return result.AddLast; }
        set { SetAddLast(value); }
      }
      public Builder SetAddLast(bool value) {
        PrepareBuilder();
        result.hasAddLast = true;
        result.addLast_ = value;
        return this;
      }
      public Builder ClearAddLast() {
        PrepareBuilder();
        result.hasAddLast = false;
        // Resets the value to false as well as the flag, so a later read of AddLast gives false.
        result.addLast_ = false;
        return this;
      }
      
      public bool HasAddFirst {
        get { return result.hasAddFirst; }
      }
      public bool AddFirst {
        get { return result.AddFirst; }
        set { SetAddFirst(value); }
      }
      public Builder SetAddFirst(bool value) {
        PrepareBuilder();
        result.hasAddFirst = true;
        result.addFirst_ = value;
        return this;
      }
      public Builder ClearAddFirst() {
        PrepareBuilder();
        result.hasAddFirst = false;
        // Resets the value to false as well as the flag, so a later read of AddFirst gives false.
        result.addFirst_ = false;
        return this;
      }
    }
    /// <summary>
    /// Static constructor that exists only for its side effect.
    /// </summary>
    static Add() {
      // Reading Playlist.Descriptor forces Playlist's static initializer to run, so the descriptor
      // and accessor table that Descriptor and InternalFieldAccessors return are built before use;
      // the comparison result is discarded.
      object.ReferenceEquals(global::belsatec.playlist4.proto.Playlist.Descriptor, null);
    }
  }
  
  #endregion
}
