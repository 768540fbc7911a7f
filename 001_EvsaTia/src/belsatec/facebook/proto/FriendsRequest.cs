/*
 * Defines a protocol buffer message with two optional sub-message fields, FriendsOptions as field
 * 1 and FriendsFields as field 2, plus a nested Builder that produces its instances. The static
 * parse methods create a Builder, merge the input into it and build; WriteTo and the memoized
 * SerializedSize write it back out. Each field has a presence flag, and its getter returns the
 * sub-message's default instance when nothing is stored, so callers never see null. The Builder
 * uses the same copy-on-write scheme as the other messages: it shares a read-only instance until
 * its first change and freezes its instance on BuildPartial.
 */
using proto = global::Google.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace belsatec.facebook.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class FriendsRequest : proto::GeneratedMessage<FriendsRequest, FriendsRequest.Builder> {    
    private FriendsRequest() { }
    /// <summary>
    /// Shared empty instance; builders start from it and MergeFrom skips it by reference.
    /// </summary>
    private static readonly FriendsRequest defaultInstance = new FriendsRequest().MakeReadOnly();
    public static FriendsRequest DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override FriendsRequest DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override FriendsRequest ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.facebook.proto.Facebook.internal__static_belsatec_facebook_proto_FriendsRequest__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<FriendsRequest, FriendsRequest.Builder> InternalFieldAccessors {
      get { return global::belsatec.facebook.proto.Facebook.internal__static_belsatec_facebook_proto_FriendsRequest__FieldAccessorTable; }
    }
    
    public const int OptionsFieldNumber = 1;
    private bool hasOptions;
    /// <summary>
    /// Stays null until set; HasOptions, not a null check, tells whether the field is present.
    /// </summary>
    private belsatec.facebook.proto.FriendsOptions options_;
    public bool HasOptions {
      get { return hasOptions; }
    }
    public belsatec.facebook.proto.FriendsOptions Options {
      // Falls back to the empty FriendsOptions instance when nothing is stored, so reading an
      // absent field gives an empty message, not null.
      get { return options_ ?? global::belsatec.facebook.proto.FriendsOptions.DefaultInstance; }
    }
    
    public const int FieldsFieldNumber = 2;
    private bool hasFields;
    private belsatec.facebook.proto.FriendsFields fields_;
    public bool HasFields {
      get { return hasFields; }
    }
    public belsatec.facebook.proto.FriendsFields Fields {
      // Same fallback as Options: an absent field reads as the empty FriendsFields instance.
      get { return fields_ ?? global::belsatec.facebook.proto.FriendsFields.DefaultInstance; }
    }
    
    /// <summary>
    /// Neither field is required, so every instance counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes field 1 and then field 2, each only when its presence flag is set, followed by
    /// unknown fields kept from parsing.
    /// </summary>
    public override void WriteTo(proto::ICodedOutputStream output) {
      int size = this.SerializedSize;
      string[] field_names = _friendsRequestFieldNames;
      if (hasOptions) {
        // Index 1 holds "options" because the names array is sorted alphabetically, which puts
        // "fields" at index 0.
        output.WriteMessage(1, field_names[1], Options);
      }
      if (hasFields) {
        output.WriteMessage(2, field_names[0], Fields);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means the size has not been computed yet; the message does not change once frozen, so the
    /// first result is kept.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Each present field costs a tag byte, a varint length and the body, e.g. options with a
    /// 5-byte body add 1 + 1 + 5 = 7 bytes; absent fields add nothing.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasOptions) {
          size += proto::CodedOutputStream.ComputeMessageSize(1, Options);
        }
        if (hasFields) {
          size += proto::CodedOutputStream.ComputeMessageSize(2, Fields);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Every ParseFrom overload creates a fresh Builder, merges the input and freezes the result
    /// through BuildParsed.
    /// </summary>
    public static FriendsRequest ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static FriendsRequest ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static FriendsRequest ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static FriendsRequest ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static FriendsRequest ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static FriendsRequest ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and parses only that many bytes, so messages can be read
    /// one after another from one stream.
    /// </summary>
    public static FriendsRequest ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static FriendsRequest ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static FriendsRequest ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static FriendsRequest ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Nothing in this message holds a mutable collection, so freezing needs no work beyond
    /// returning the instance.
    /// </summary>
    private FriendsRequest MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(FriendsRequest prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// Touching Facebook.Descriptor runs that class's static initialization, so the descriptor and
    /// accessor tables read above are ready; the comparison result is discarded.
    /// </summary>
    static FriendsRequest() {
      object.ReferenceEquals(global::belsatec.facebook.proto.Facebook.Descriptor, null);
    }
    
    #region Builder
    /// <summary>
    /// Mutable builder for FriendsRequest; result is either a shared read-only instance or a
    /// private copy this builder owns, as tracked by resultIsReadOnly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : proto::GeneratedBuilder<FriendsRequest, Builder> {
      private bool resultIsReadOnly;
      private FriendsRequest result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }

      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(FriendsRequest cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Called before every change: a shared result is swapped for a new instance holding a merged
      /// copy of the old one, so messages already handed out are never changed.
      /// </summary>
      private FriendsRequest PrepareBuilder() {
        if (resultIsReadOnly) {
          FriendsRequest original = result;
          result = new FriendsRequest();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override FriendsRequest MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Points back at the shared default instance instead of emptying an instance that may
      /// already have been returned by BuildPartial.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Two builders may share a read-only result, but a private one is copied so that changing
      /// one builder never affects the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.facebook.proto.FriendsRequest.Descriptor; }
      }
      
      public override FriendsRequest DefaultInstanceForType {
        get { return global::belsatec.facebook.proto.FriendsRequest.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the instance read-only and returns it; later changes on this builder go through
      /// PrepareBuilder and work on a new copy.
      /// </summary>
      public override FriendsRequest BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is FriendsRequest) {
          return MergeFrom((FriendsRequest) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Each sub-message present in other is merged into the current one field by field rather
      /// than put in its place, and unknown fields are combined as well.
      /// </summary>
      public override Builder MergeFrom(FriendsRequest other) {
        // The empty default instance has nothing to merge, so this returns before PrepareBuilder
        // would copy the result.
        if (other == global::belsatec.facebook.proto.FriendsRequest.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasOptions) {
          MergeOptions(other.Options);
        }
        if (other.HasFields) {
          MergeFields(other.Fields);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag is met; sub-messages are read into
      /// builders and stored through the setters, and unknown fields are collected in a lazily
      /// created builder that starts from the existing ones.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        proto::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means the input names fields instead of numbering
          // them; a name found in the sorted array is mapped to its tag, and names not found are
          // kept as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_friendsRequestFieldNames, field_name, global::System.StringComparer.Ordinal);
            if (field_ordinal >= 0)
              tag = _friendsRequestFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = proto::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag with no name is invalid on the wire and stops parsing with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group inside another one,
              // so control goes back to the caller.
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
            // Tag 10 is field 1, length-delimited (1 << 3 | 2).
            case 10: {
              global::belsatec.facebook.proto.FriendsOptions.Builder subBuilder = global::belsatec.facebook.proto.FriendsOptions.CreateBuilder();
              // If options were already read or set, the new bytes are merged on top of them, so a
              // field that shows up twice keeps the values of both.
              if (result.hasOptions) {
                subBuilder.MergeFrom(Options);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through the Options setter, which also sets HasOptions.
              Options = subBuilder.BuildPartial();
              break;
            }
            // Tag 18 is field 2, length-delimited (2 << 3 | 2); it is handled like field 1,
            // merging into any earlier value.
            case 18: {
              global::belsatec.facebook.proto.FriendsFields.Builder subBuilder = global::belsatec.facebook.proto.FriendsFields.CreateBuilder();
              if (result.hasFields) {
                subBuilder.MergeFrom(Fields);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Fields = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasOptions {
        get { return result.hasOptions; }
      }
      /// <summary>
      /// The getter does not copy and falls back to the empty instance; the setter goes through
      /// SetOptions, so assigning null throws.
      /// </summary>
      public belsatec.facebook.proto.FriendsOptions Options {
        get { return result.Options; }
        set { SetOptions(value); }
      }
      /// <summary>
      /// Replaces any earlier options outright, unlike MergeOptions, and marks the field present.
      /// </summary>
      public Builder SetOptions(belsatec.facebook.proto.FriendsOptions value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasOptions = true;
        result.options_ = value;
        return this;
      }
      /// <summary>
      /// Builds the given builder at once, so later changes to that builder do not show up here.
      /// </summary>
      public Builder SetOptions(global::belsatec.facebook.proto.FriendsOptions.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasOptions = true;
        result.options_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges value into the current options; a null value throws before any copy is made.
      /// </summary>
      public Builder MergeOptions(belsatec.facebook.proto.FriendsOptions value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // When no options are stored, or only the empty instance, value is stored as it is instead
        // of being merged, which saves building a copy.
        if (result.hasOptions &&
            result.options_ != global::belsatec.facebook.proto.FriendsOptions.DefaultInstance) {
            result.options_ = global::belsatec.facebook.proto.FriendsOptions.CreateBuilder(result.options_).MergeFrom(value).BuildPartial();
        } else {
          result.options_ = value;
        }
        result.hasOptions = true;
        return this;
      }
      /// <summary>
      /// Stores null and clears the flag; Options then reads as the empty instance again.
      /// </summary>
      public Builder ClearOptions() {
        PrepareBuilder();
        result.hasOptions = false;
        result.options_ = null;
        return this;
      }
      
      public bool HasFields {
        get { return result.hasFields; }
      }
      public belsatec.facebook.proto.FriendsFields Fields {
        get { return result.Fields; }
        set { SetFields(value); }
      }
      public Builder SetFields(belsatec.facebook.proto.FriendsFields value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasFields = true;
        result.fields_ = value;
        return this;
      }
      public Builder SetFields(global::belsatec.facebook.proto.FriendsFields.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasFields = true;
        result.fields_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rules as MergeOptions: merge into existing non-empty fields, otherwise store value as
      /// it is, and mark the field present.
      /// </summary>
      public Builder MergeFields(belsatec.facebook.proto.FriendsFields value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasFields &&
            result.fields_ != global::belsatec.facebook.proto.FriendsFields.DefaultInstance) {
            result.fields_ = global::belsatec.facebook.proto.FriendsFields.CreateBuilder(result.fields_).MergeFrom(value).BuildPartial();
        } else {
          result.fields_ = value;
        }
        result.hasFields = true;
        return this;
      }
      /// <summary>
      /// Stores null and clears the flag, so Fields then reads as the empty instance.
      /// </summary>
      public Builder ClearFields() {
        PrepareBuilder();
        result.hasFields = false;
        result.fields_ = null;
        return this;
      }
    }
    #endregion
    
    /// <summary>
    /// Sorted in ordinal order for Array.BinarySearch, which is why "fields" comes before "options"
    /// even though it is field 2.
    /// </summary>
    static readonly string[] _friendsRequestFieldNames = new string[] { "fields", "options" };
    /// <summary>
    /// Parallel to the names array: 18 belongs to "fields" (field 2) and 10 to "options" (field 1);
    /// changing one array needs the same change in the other.
    /// </summary>
    static readonly uint[] _friendsRequestFieldTags = new uint[] { 18, 10 };
  }
  
  #endregion
}
