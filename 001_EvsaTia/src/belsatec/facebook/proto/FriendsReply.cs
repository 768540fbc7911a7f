/*
 * Defines a protocol buffer message holding a repeated list of User messages as field 1 and an
 * optional bool as field 2, plus a nested Builder that produces its instances. The static
 * ParseFrom and ParseDelimitedFrom overloads each create a Builder, merge the input into it and
 * build the result; WriteTo and the memoized SerializedSize turn an instance back into bytes. The
 * Builder shares a read-only instance until its first change, then copies it, and BuildPartial
 * freezes what it holds so that later changes start a new copy. Descriptor and field accessor
 * tables are read from static members of the Facebook class.
 */
using proto = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace belsatec.facebook.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FriendsReply : proto::GeneratedMessage<FriendsReply, FriendsReply.Builder> {
    private FriendsReply() { }
    /// <summary>
    /// Shared empty instance, frozen at type initialization; builders start from it and MergeFrom
    /// uses reference equality with it to skip work.
    /// </summary>
    private static readonly FriendsReply defaultInstance = new FriendsReply().MakeReadOnly();
    public static FriendsReply DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override FriendsReply DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override FriendsReply ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.facebook.proto.Facebook.internal__static_belsatec_facebook_proto_FriendsReply__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<FriendsReply, FriendsReply.Builder> InternalFieldAccessors {
      get { return global::belsatec.facebook.proto.Facebook.internal__static_belsatec_facebook_proto_FriendsReply__FieldAccessorTable; }
    }
    
    public const int FriendsFieldNumber = 1;
    /// <summary>
    /// Repeated field 1; the list is created empty, so an absent field reads as a count of zero,
    /// never as null.
    /// </summary>
    private pbc::PopsicleList<belsatec.facebook.proto.User> friends_ = new pbc::PopsicleList<belsatec.facebook.proto.User>();
    public scg::IList<belsatec.facebook.proto.User> FriendsList {
      get { return friends_; }
    }
    public int FriendsCount {
      get { return friends_.Count; }
    }
    public belsatec.facebook.proto.User GetFriends(int index) {
      return friends_[index];
    }
    
    public const int MoreFieldNumber = 2;
    /// <summary>
    /// Presence flag for field 2, kept apart from the value so that an explicit false can be told
    /// apart from an unset field.
    /// </summary>
    private bool hasMore;
    private bool more_;
    public bool HasMore {
      get { return hasMore; }
    }
    public bool More {
      get { return more_; }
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
    /// Fields are written in field-number order; the friends list is written only when it has
    /// elements and More only when its presence flag is set, followed by any unknown fields kept
    /// from parsing.
    /// </summary>
    public override void WriteTo(proto::ICodedOutputStream output) {
      int size = this.SerializedSize;
      // The names array is sorted for binary search in MergeFrom, and "friends" happens to sort
      // first, so index 0 is field 1 and index 1 is field 2.
      string[] field_names = _friendsReplyFieldNames;
      if (friends_.Count > 0) {
        output.WriteMessageArray(1, field_names[0], friends_);
      }
      if (hasMore) {
        output.WriteBool(2, field_names[1], More);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 marks "not yet computed"; a real size is never negative, and the message is not changed
    /// after it is frozen, so the first result can be cached.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Adds the encoded size of each part, e.g. one User whose body is 20 bytes costs 1 tag byte +
    /// 1 length byte + 20 = 22, and More set to true costs 1 tag byte + 1 value byte = 2, so 24
    /// bytes plus unknown fields.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        foreach (belsatec.facebook.proto.User element in FriendsList) {
          size += proto::CodedOutputStream.ComputeMessageSize(1, element);
        }
        if (hasMore) {
          size += proto::CodedOutputStream.ComputeBoolSize(2, More);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Every ParseFrom overload follows the same path: a fresh Builder, a MergeFrom of the input,
    /// then BuildParsed to freeze and return the message.
    /// </summary>
    public static FriendsReply ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static FriendsReply ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static FriendsReply ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static FriendsReply ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static FriendsReply ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static FriendsReply ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// The delimited form first reads a varint length prefix and then parses only that many bytes,
    /// so several messages can follow one another on a single stream.
    /// </summary>
    public static FriendsReply ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static FriendsReply ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static FriendsReply ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static FriendsReply ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes the friends list so the instance handed out by a builder can no longer be changed
    /// through it.
    /// </summary>
    private FriendsReply MakeReadOnly() {
      friends_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(FriendsReply prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Reading Facebook.Descriptor forces that class's static initialization, so the descriptor and
    /// accessor tables used above exist before this type is used; the comparison result is
    /// discarded.
    /// </summary>
    static FriendsReply() {
      object.ReferenceEquals(global::belsatec.facebook.proto.Facebook.Descriptor, null);
    }
    
    #region Builder
    /// <summary>
    /// Mutable builder for FriendsReply; result is either a shared read-only instance or a private
    /// copy that the builder alone may change, and resultIsReadOnly tells which.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : proto::GeneratedBuilder<FriendsReply, Builder> {
      private bool resultIsReadOnly;
      private FriendsReply result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(FriendsReply cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step run before every change: if result is still shared, a new empty
      /// instance takes its place and the old contents are merged into it, so the shared instance
      /// is never changed.
      /// </summary>
      private FriendsReply PrepareBuilder() {
        if (resultIsReadOnly) {
          FriendsReply original = result;
          result = new FriendsReply();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override FriendsReply MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Goes back to the shared default instance instead of clearing the current one, which
      /// another message may already be holding.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a private one is copied through
      /// MergeFrom so that the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.facebook.proto.FriendsReply.Descriptor; }
      }
      
      public override FriendsReply DefaultInstanceForType {
        get { return global::belsatec.facebook.proto.FriendsReply.DefaultInstance; }
      }
      
      /// <summary>
      /// The second call without changes in between returns the same frozen instance; a change
      /// after building copies it first through PrepareBuilder, so the returned message stays as it
      /// was.
      /// </summary>
      public override FriendsReply BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is FriendsReply) {
          return MergeFrom((FriendsReply) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rules: friends from other are appended after the existing ones, not put in their
      /// place, and More is overwritten only when other has it set.
      /// </summary>
      public override Builder MergeFrom(FriendsReply other) {
        // Merging the empty default instance changes nothing, so it returns before PrepareBuilder
        // forces a copy.
        if (other == global::belsatec.facebook.proto.FriendsReply.DefaultInstance) return this;
        PrepareBuilder();
        if (other.friends_.Count != 0) {
          result.friends_.Add(other.friends_);
        }
        if (other.HasMore) {
          More = other.More;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag is met, filling result directly;
      /// unknown fields are collected in a builder created lazily from the existing unknown fields
      /// and stored back only when there was one.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        proto::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name means the input names fields instead of
          // numbering them; the name is looked up in the sorted names array and mapped to the
          // matching wire tag, and names not found are kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_friendsReplyFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal >= 0)
              tag = _friendsReplyFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = proto::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name is not a valid protocol buffer tag, so parsing stops with
            // an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group inside another one, so
              // parsing stops here and the caller goes on reading.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = proto::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            // Tag 10 is field 1 with wire type 2 (length-delimited, 1 << 3 | 2); each occurrence
            // adds a User to the list.
            case 10: {
              input.ReadMessageArray(tag, field_name, result.friends_, global::belsatec.facebook.proto.User.DefaultInstance, extensionRegistry);
              break;
            }
            // Tag 16 is field 2 with wire type 0 (varint, 2 << 3 | 0); the presence flag takes the
            // result of the read.
            case 16: {
              result.hasMore = input.ReadBool(ref result.more_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// Calls PrepareBuilder first so the returned list is the builder's own copy and edits to it
      /// do not reach a shared instance.
      /// </summary>
      public pbc::IPopsicleList<belsatec.facebook.proto.User> FriendsList {
        get { return PrepareBuilder().friends_; }
      }
      /// <summary>
      /// Read-only queries look at result directly and do not trigger a copy.
      /// </summary>
      public int FriendsCount {
        get { return result.FriendsCount; }
      }
      public belsatec.facebook.proto.User GetFriends(int index) {
        return result.GetFriends(index);
      }
      /// <summary>
      /// Replaces the element at index; a null value throws before anything is copied, and the
      /// index must already exist in the list.
      /// </summary>
      public Builder SetFriends(int index, belsatec.facebook.proto.User value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friends_[index] = value;
        return this;
      }
      public Builder SetFriends(int index, global::belsatec.facebook.proto.User.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.friends_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddFriends(belsatec.facebook.proto.User value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.friends_.Add(value);
        return this;
      }
      public Builder AddFriends(global::belsatec.facebook.proto.User.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.friends_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends the whole sequence after the existing friends.
      /// </summary>
      public Builder AddRangeFriends(scg::IEnumerable<belsatec.facebook.proto.User> values) {
        PrepareBuilder();
        result.friends_.Add(values);
        return this;
      }
      public Builder ClearFriends() {
        PrepareBuilder();
        result.friends_.Clear();
        return this;
      }
      
      public bool HasMore {
        get { return result.hasMore; }
      }
      public bool More {
        get { return result.More; }
        set { SetMore(value); }
      }
      /// <summary>
      /// Sets the presence flag too, so even a false value is written out by WriteTo.
      /// </summary>
      public Builder SetMore(bool value) {
        PrepareBuilder();
        result.hasMore = true;
        result.more_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, so More reads false and HasMore false afterwards.
      /// </summary>
      public Builder ClearMore() {
        PrepareBuilder();
        result.hasMore = false;
        result.more_ = false;
        return this;
      }
    }
    #endregion
    
    /// <summary>
    /// Names are in ordinal sorted order for Array.BinarySearch, and each tag sits at the same
    /// index as its name; a new field must keep both arrays lined up.
    /// </summary>
    static readonly string[] _friendsReplyFieldNames = new string[] { "friends", "more" };
    static readonly uint[] _friendsReplyFieldTags = new uint[] { 10, 16 };
  }
  
  #endregion
  
}
