/*
 * Holds a result record with an optional signed count, an optional truncated flag, a list of user
 * strings and two lists of 64-bit timestamps, and converts it to and from the protocol buffers
 * wire format. A message is immutable once built, and all changes go through the nested Builder.
 * The Builder shares a frozen message until its first change and then copies it into a private
 * instance. Parsing runs through a fresh Builder's MergeFrom over a coded input stream followed by
 * BuildParsed. Writing uses WriteTo, whose field order and sizes must stay consistent with
 * SerializedSize and with the two static lookup tables.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.popcount2.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PopcountResult : pb::GeneratedMessage<PopcountResult, PopcountResult.Builder> {
    /// <summary>
    /// Shared empty message, frozen in the static constructor; Builder uses it as its starting
    /// state, and MergeFrom skips it by reference.
    /// </summary>
    private static readonly PopcountResult defaultInstance;
    /// <summary>
    /// Must stay in ordinal sorted order because MergeFrom looks names up with Array.BinarySearch;
    /// WriteTo also indexes into it by these sorted positions rather than by field number.
    /// </summary>
    private static readonly string[] _popcountResultFieldNames;
    /// <summary>
    /// Parallel to the names array: each entry is the field number shifted left three bits plus the
    /// wire type, so "user" maps to 26 (3*8+2, length-delimited) and "count" to 8 (1*8+0, varint).
    /// </summary>
    private static readonly uint[] _popcountResultFieldTags;
    static PopcountResult() {
      defaultInstance = new PopcountResult().MakeReadOnly();
      _popcountResultFieldNames = new string[] { "count", "insertionTimestamps", "subscriptionTimestamps", "truncated", "user" };
      _popcountResultFieldTags = new uint[] { 8, 40, 32, 16, 26 };
      // Reading Popcount.Descriptor forces that class's static initialization to run here; the
      // comparison result itself is discarded.
      object.ReferenceEquals(global::belsatec.popcount2.proto.Popcount.Descriptor, null);
    }
    private PopcountResult() {}
    
    public static PopcountResult DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override PopcountResult DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override PopcountResult ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.popcount2.proto.Popcount.internal__static_belsatec_popcount2_proto_PopcountResult__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<PopcountResult, PopcountResult.Builder> InternalFieldAccessors {
      get { return global::belsatec.popcount2.proto.Popcount.internal__static_belsatec_popcount2_proto_PopcountResult__FieldAccessorTable; }
    }
    
    public const int CountFieldNumber = 1;
    /// <summary>
    /// The has-flags record whether an optional scalar was set, so a stored 0 or false can be told
    /// apart from an absent field and is still written.
    /// </summary>
    private bool hasCount;
    private long count_;
    public bool HasCount {
      get { return hasCount; }
    }
    public long Count {
      get { return count_; }
    }
    
    public const int TruncatedFieldNumber = 2;
    private bool hasTruncated;
    private bool truncated_;
    public bool HasTruncated {
      get { return hasTruncated; }
    }
    public bool Truncated {
      get { return truncated_; }
    }
    
    public const int UserFieldNumber = 3;
    /// <summary>
    /// Repeated fields are PopsicleLists, which MakeReadOnly can freeze; until then the Builder
    /// appends to them directly.
    /// </summary>
    private pbc::PopsicleList<string> user_ = new pbc::PopsicleList<string>();
    public scg::IList<string> UserList {
      // Callers get a read-only view, so the list of a built message cannot be changed through
      // this property.
      get { return pbc::Lists.AsReadOnly(user_); }
    }
    public int UserCount {
      get { return user_.Count; }
    }
    public string GetUser(int index) {
      return user_[index];
    }
    
    public const int SubscriptionTimestampsFieldNumber = 4;
    private pbc::PopsicleList<long> subscriptionTimestamps_ = new pbc::PopsicleList<long>();
    public scg::IList<long> SubscriptionTimestampsList {
      get { return pbc::Lists.AsReadOnly(subscriptionTimestamps_); }
    }
    public int SubscriptionTimestampsCount {
      get { return subscriptionTimestamps_.Count; }
    }
    public long GetSubscriptionTimestamps(int index) {
      return subscriptionTimestamps_[index];
    }
    
    public const int InsertionTimestampsFieldNumber = 5;
    private pbc::PopsicleList<long> insertionTimestamps_ = new pbc::PopsicleList<long>();
    public scg::IList<long> InsertionTimestampsList {
      get { return pbc::Lists.AsReadOnly(insertionTimestamps_); }
    }
    public int InsertionTimestampsCount {
      get { return insertionTimestamps_.Count; }
    }
    public long GetInsertionTimestamps(int index) {
      return insertionTimestamps_[index];
    }
    
    /// <summary>
    /// No field is checked here, so every instance, including an empty one, counts as initialized
    /// and is not rejected for missing fields.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _popcountResultFieldNames;
      if (hasCount) {
        // Field names are passed by their sorted index: 0 is count, 3 truncated, 4 user, 2
        // subscriptionTimestamps and 1 insertionTimestamps. Count uses sint64 ZigZag encoding, so
        // -1 takes one byte instead of ten.
        output.WriteSInt64(1, field_names[0], Count);
      }
      if (hasTruncated) {
        output.WriteBool(2, field_names[3], Truncated);
      }
      // Empty repeated fields are left out entirely; a list with elements is written as one tagged
      // entry per element.
      if (user_.Count > 0) {
        output.WriteStringArray(3, field_names[4], user_);
      }
      if (subscriptionTimestamps_.Count > 0) {
        output.WriteSInt64Array(4, field_names[2], subscriptionTimestamps_);
      }
      if (insertionTimestamps_.Count > 0) {
        output.WriteSInt64Array(5, field_names[1], insertionTimestamps_);
      }
      // Fields that were read but not recognized are written back after the known ones, so they
      // survive a parse and reserialize round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed; once computed, the size is cached and never recomputed, so the
    /// message must not change after the first call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasCount) {
          // Each computed size includes the one-byte tag plus the value; for example, Count 3
          // encodes as ZigZag 6 and costs 2 bytes.
          size += pb::CodedOutputStream.ComputeSInt64Size(1, Count);
        }
        if (hasTruncated) {
          size += pb::CodedOutputStream.ComputeBoolSize(2, Truncated);
        }
        {
          int dataSize = 0;
          foreach (string element in UserList) {
            // Each string costs its length prefix plus its UTF-8 bytes; for "ab" that is 1 + 2 = 3
            // bytes.
            dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
          }
          size += dataSize;
          // Adds one tag byte per element, since the tags of fields 3 to 5 are below 128; with
          // users ["ab"] this block adds 3 + 1 = 4.
          size += 1 * user_.Count;
        }
        {
          int dataSize = 0;
          foreach (long element in SubscriptionTimestampsList) {
            dataSize += pb::CodedOutputStream.ComputeSInt64SizeNoTag(element);
          }
          size += dataSize;
          // Uses the same per-element scheme as users, matching WriteSInt64Array, which writes one
          // tag per timestamp.
          size += 1 * subscriptionTimestamps_.Count;
        }
        {
          int dataSize = 0;
          foreach (long element in InsertionTimestampsList) {
            dataSize += pb::CodedOutputStream.ComputeSInt64SizeNoTag(element);
          }
          size += dataSize;
          size += 1 * insertionTimestamps_.Count;
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static PopcountResult ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload starts from an empty Builder, merges the whole input and then
      // builds the message.
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static PopcountResult ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static PopcountResult ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static PopcountResult ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static PopcountResult ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static PopcountResult ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static PopcountResult ParseDelimitedFrom(global::System.IO.Stream input) {
      // Delimited variants first read a varint length prefix and then parse only that many bytes,
      // so several messages can follow one another on one stream.
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static PopcountResult ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static PopcountResult ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static PopcountResult ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    
    /// <summary>
    /// Freezes all three lists in place and returns the same instance; the static constructor calls
    /// it for the default instance, and BuildPartial calls it for each built message.
    /// </summary>
    private PopcountResult MakeReadOnly() {
      user_.MakeReadOnly();
      subscriptionTimestamps_.MakeReadOnly();
      insertionTimestamps_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(PopcountResult prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<PopcountResult, Builder> {
      /// <summary>
      /// While true, result may be shared with the default instance, a prototype or an already
      /// built message and must not be changed; PrepareBuilder copies it before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private PopcountResult result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = PopcountResult.DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares cloneFrom without copying; the copy waits until the first change.
      /// </summary>
      internal Builder(PopcountResult cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy on write: replaces a shared result with a fresh instance and merges the old values
      /// into it, so the prototype or built message stays unchanged. While the result is private,
      /// further calls do nothing.
      /// </summary>
      private PopcountResult PrepareBuilder() {
        if (resultIsReadOnly) {
          PopcountResult original = result;
          result = new PopcountResult();
          resultIsReadOnly = false;
          // resultIsReadOnly is cleared before MergeFrom so that MergeFrom's own call to
          // PrepareBuilder does not copy a second time.
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override PopcountResult MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        // Drops the current result without touching it, so messages built earlier are unaffected.
        result = PopcountResult.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        // A read-only result can be shared by both builders; a private one is copied so that
        // neither builder sees the other's later changes.
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get {
          return global::belsatec.popcount2.proto.PopcountResult.Descriptor;
        }
      }
      
      public override PopcountResult DefaultInstanceForType {
        get {
          return global::belsatec.popcount2.proto.PopcountResult.DefaultInstance;
        }
      }
      
      public override PopcountResult BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marks the result as shared again, so a later change on this builder copies first instead
        // of altering the message just returned.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is PopcountResult) {
          return MergeFrom((PopcountResult) other);
        } else {
          // Other message types are handed to the base class's generic merge.
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(PopcountResult other) {
        // Reference check: merging the empty default changes nothing, so even the copy is skipped.
        if (other == global::belsatec.popcount2.proto.PopcountResult.DefaultInstance) return this;
        PrepareBuilder();
        // Scalars in other overwrite only when they are set there; repeated fields are appended,
        // so merging users ["b"] into ["a"] gives ["a", "b"].
        if (other.HasCount) {
          Count = other.Count;
        }
        if (other.HasTruncated) {
          Truncated = other.Truncated;
        }
        if (other.user_.Count != 0) {
          result.user_.Add(other.user_);
        }
        if (other.subscriptionTimestamps_.Count != 0) {
          result.subscriptionTimestamps_.Add(other.subscriptionTimestamps_);
        }
        if (other.insertionTimestamps_.Count != 0) {
          result.insertionTimestamps_.Add(other.insertionTimestamps_);
        }
        // The unknown fields of other are merged into this builder's set as well.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created lazily and seeded with the existing unknown fields, so earlier unknowns are kept
        // and nothing is allocated when every field is known.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from input that identifies fields by name; the name is
          // mapped to its binary tag through the sorted tables, so "truncated" at index 3 becomes
          // 16.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_popcountResultFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _popcountResultFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a field name is not a valid wire tag, so parsing fails.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group; pending unknown
              // fields are stored before returning.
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
              // The value is read straight into the field, and ReadSInt64's return value becomes
              // the has-flag.
              result.hasCount = input.ReadSInt64(ref result.count_);
              break;
            }
            case 16: {
              result.hasTruncated = input.ReadBool(ref result.truncated_);
              break;
            }
            case 26: {
              input.ReadStringArray(tag, field_name, result.user_);
              break;
            }
            // Both the per-element tag 32 and the length-delimited tag 34 (4*8+2) are accepted, so
            // packed and unpacked encodings of the list both parse; 40 and 42 work the same way
            // for field 5.
            case 32:
            case 34: {
              input.ReadSInt64Array(tag, field_name, result.subscriptionTimestamps_);
              break;
            }
            case 40:
            case 42: {
              input.ReadSInt64Array(tag, field_name, result.insertionTimestamps_);
              break;
            }
          }
        }
        
        // Reached at the end of input; the unknown fields collected so far, seeded from the old
        // set, replace the builder's set.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasCount {
        get { return result.hasCount; }
      }
      public long Count {
        // Getters read result directly without PrepareBuilder, so reading never forces a copy.
        get { return result.Count; }
        set { SetCount(value); }
      }
      public Builder SetCount(long value) {
        PrepareBuilder();
        result.hasCount = true;
        result.count_ = value;
        return this;
      }
      public Builder ClearCount() {
        PrepareBuilder();
        result.hasCount = false;
        // Clearing resets both the flag and the value, so a cleared Count is neither written nor
        // counted in the size.
        result.count_ = 0L;
        return this;
      }
      
      public bool HasTruncated {
        get { return result.hasTruncated; }
      }
      public bool Truncated {
        get { return result.Truncated; }
        set { SetTruncated(value); }
      }
      public Builder SetTruncated(bool value) {
        PrepareBuilder();
        result.hasTruncated = true;
        result.truncated_ = value;
        return this;
      }
      public Builder ClearTruncated() {
        PrepareBuilder();
        result.hasTruncated = false;
        result.truncated_ = false;
        return this;
      }
      
      public pbc::IPopsicleList<string> UserList {
        // Returns the builder's own mutable list after copying; changes made through it go
        // directly into the message being built until the next BuildPartial freezes it.
        get { return PrepareBuilder().user_; }
      }
      public int UserCount {
        get { return result.UserCount; }
      }
      public string GetUser(int index) {
        return result.GetUser(index);
      }
      public Builder SetUser(int index, string value) {
        // Null strings are rejected before PrepareBuilder, so a failed call leaves a shared result
        // uncopied.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The index must already exist in the list; this replaces an element rather than appending
        // one.
        result.user_[index] = value;
        return this;
      }
      public Builder AddUser(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.user_.Add(value);
        return this;
      }
      public Builder AddRangeUser(scg::IEnumerable<string> values) {
        PrepareBuilder();
        // Appends all values in order after the existing elements rather than replacing them.
        result.user_.Add(values);
        return this;
      }
      public Builder ClearUser() {
        PrepareBuilder();
        result.user_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<long> SubscriptionTimestampsList {
        get { return PrepareBuilder().subscriptionTimestamps_; }
      }
      public int SubscriptionTimestampsCount {
        get { return result.SubscriptionTimestampsCount; }
      }
      public long GetSubscriptionTimestamps(int index) {
        return result.GetSubscriptionTimestamps(index);
      }
      public Builder SetSubscriptionTimestamps(int index, long value) {
        // Timestamp setters follow the same copy-then-modify pattern as the user setters, with no
        // null check, since a long cannot be null.
        PrepareBuilder();
        result.subscriptionTimestamps_[index] = value;
        return this;
      }
      public Builder AddSubscriptionTimestamps(long value) {
        PrepareBuilder();
        result.subscriptionTimestamps_.Add(value);
        return this;
      }
      public Builder AddRangeSubscriptionTimestamps(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.subscriptionTimestamps_.Add(values);
        return this;
      }
      public Builder ClearSubscriptionTimestamps() {
        PrepareBuilder();
        result.subscriptionTimestamps_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<long> InsertionTimestampsList {
        get { return PrepareBuilder().insertionTimestamps_; }
      }
      public int InsertionTimestampsCount {
        get { return result.InsertionTimestampsCount; }
      }
      public long GetInsertionTimestamps(int index) {
        return result.GetInsertionTimestamps(index);
      }
      public Builder SetInsertionTimestamps(int index, long value) {
        PrepareBuilder();
        result.insertionTimestamps_[index] = value;
        return this;
      }
      public Builder AddInsertionTimestamps(long value) {
        PrepareBuilder();
        result.insertionTimestamps_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends to, rather than replaces, any insertion timestamps already present, including ones
      /// copied from a prototype.
      /// </summary>
      public Builder AddRangeInsertionTimestamps(scg::IEnumerable<long> values) {
        PrepareBuilder();
        result.insertionTimestamps_.Add(values);
        return this;
      }
      public Builder ClearInsertionTimestamps() {
        PrepareBuilder();
        result.insertionTimestamps_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}
