/*
 * Defines an immutable protocol buffer message for a presence record: an int type, a long
 * timestamp, ten optional strings and a nested DeviceInformation message, each paired with its own
 * has-flag. Apart from the shared default instance, instances are filled only by the nested
 * Builder. The Builder starts from a shared read-only instance, copies it on the first change, and
 * hands the filled instance out from BuildPartial before marking it read-only again. The static
 * ParseFrom methods create a builder, let its MergeFrom read tags from bytes, a stream or a coded
 * stream, and build the result. WriteTo and SerializedSize walk the same has-flags in field-number
 * order to emit and measure the wire form, while descriptors and accessors come from the Presence
 * class.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace belsatec.presence.proto {
  /// <summary>
  /// Marks the type as non-user code so debuggers step over its members by default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class GenericPresenceState : pb::GeneratedMessage<GenericPresenceState, GenericPresenceState.Builder> {
    /// <summary>
    /// Private, so outside code cannot create instances; only the default field and the builder's
    /// PrepareBuilder call it.
    /// </summary>
    private GenericPresenceState() { }
    /// <summary>
    /// Has every field unset. Builders start from this object, and the typed MergeFrom compares
    /// against it by reference to skip merging. MakeReadOnly returns the same object, so nothing is
    /// copied here.
    /// </summary>
    private static readonly GenericPresenceState defaultInstance = new GenericPresenceState().MakeReadOnly();
    /// <summary>
    /// Sorted in ordinal order, not field-number order, because MergeFrom binary-searches it by
    /// name. The tags array below must stay index-aligned with it, so a new field has to be
    /// inserted at the same sorted position in both arrays.
    /// </summary>
    private static readonly string[] _genericPresenceStateFieldNames = new string[] { "context_image", "context_name", "context_uri", "device_information", "item_image", "item_name", "item_uri", "message", "referrer_image", "referrer_name", "referrer_uri", "timestamp", "type" };
    /// <summary>
    /// Each tag is the field number shifted left by three, ORed with the wire type. For example,
    /// "type" is field 1 as a varint, giving 1&lt;&lt;3|0 = 8; "context_image" is field 8,
    /// length-delimited, giving 8&lt;&lt;3|2 = 66; "device_information" is field 13, giving
    /// 13&lt;&lt;3|2 = 106.
    /// </summary>
    private static readonly uint[] _genericPresenceStateFieldTags = new uint[] { 66, 58, 50, 106, 42, 34, 26, 98, 90, 82, 74, 16, 8 };
    
    public static GenericPresenceState DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Instance form of DefaultInstance for generic library code; both return the same object.
    /// </summary>
    public override GenericPresenceState DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override GenericPresenceState ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Read from a static field of Presence, whose initialization is forced by the static
    /// constructor at the end of this class.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.presence.proto.Presence.internal__static_belsatec_presence_proto_GenericPresenceState__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<GenericPresenceState, GenericPresenceState.Builder> InternalFieldAccessors {
      get { return global::belsatec.presence.proto.Presence.internal__static_belsatec_presence_proto_GenericPresenceState__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Every field follows the same pattern: a number constant, a has-flag, a backing field holding
    /// the default value, and getters. The has-flag separates an explicitly set default (0 or "")
    /// from an unset field, and only set fields are written or counted in the size.
    /// </summary>
    public const int TypeFieldNumber = 1;
    private bool hasType;
    private int type_;
    public bool HasType {
      get { return hasType; }
    }
    /// <summary>
    /// Returns 0 when unset, so only HasType tells a stored 0 apart from a missing value.
    /// </summary>
    public int Type {
      get { return type_; }
    }
    
    public const int TimestampFieldNumber = 2;
    private bool hasTimestamp;
    private long timestamp_;
    public bool HasTimestamp {
      get { return hasTimestamp; }
    }
    public long Timestamp {
      get { return timestamp_; }
    }
    
    public const int ItemUriFieldNumber = 3;
    private bool hasItemUri;
    /// <summary>
    /// String fields start as the empty string rather than null, so the getters never return null
    /// even when the field is unset.
    /// </summary>
    private string itemUri_ = "";
    public bool HasItemUri {
      get { return hasItemUri; }
    }
    public string ItemUri {
      get { return itemUri_; }
    }
    
    public const int ItemNameFieldNumber = 4;
    private bool hasItemName;
    private string itemName_ = "";
    public bool HasItemName {
      get { return hasItemName; }
    }
    public string ItemName {
      get { return itemName_; }
    }
    
    public const int ItemImageFieldNumber = 5;
    private bool hasItemImage;
    private string itemImage_ = "";
    public bool HasItemImage {
      get { return hasItemImage; }
    }
    public string ItemImage {
      get { return itemImage_; }
    }
    
    public const int ContextUriFieldNumber = 6;
    private bool hasContextUri;
    private string contextUri_ = "";
    public bool HasContextUri {
      get { return hasContextUri; }
    }
    public string ContextUri {
      get { return contextUri_; }
    }
    
    public const int ContextNameFieldNumber = 7;
    private bool hasContextName;
    private string contextName_ = "";
    public bool HasContextName {
      get { return hasContextName; }
    }
    public string ContextName {
      get { return contextName_; }
    }
    
    public const int ContextImageFieldNumber = 8;
    private bool hasContextImage;
    private string contextImage_ = "";
    public bool HasContextImage {
      get { return hasContextImage; }
    }
    public string ContextImage {
      get { return contextImage_; }
    }
    
    public const int ReferrerUriFieldNumber = 9;
    private bool hasReferrerUri;
    private string referrerUri_ = "";
    public bool HasReferrerUri {
      get { return hasReferrerUri; }
    }
    public string ReferrerUri {
      get { return referrerUri_; }
    }
    
    public const int ReferrerNameFieldNumber = 10;
    private bool hasReferrerName;
    private string referrerName_ = "";
    public bool HasReferrerName {
      get { return hasReferrerName; }
    }
    public string ReferrerName {
      get { return referrerName_; }
    }
    
    public const int ReferrerImageFieldNumber = 11;
    private bool hasReferrerImage;
    private string referrerImage_ = "";
    public bool HasReferrerImage {
      get { return hasReferrerImage; }
    }
    public string ReferrerImage {
      get { return referrerImage_; }
    }
    
    public const int MessageFieldNumber = 12;
    private bool hasMessage;
    private string message_ = "";
    public bool HasMessage {
      get { return hasMessage; }
    }
    public string Message {
      get { return message_; }
    }
    
    public const int DeviceInformationFieldNumber = 13;
    private bool hasDeviceInformation;
    /// <summary>
    /// Null while unset or after ClearDeviceInformation; the getter below hides this.
    /// </summary>
    private global::belsatec.presence.proto.DeviceInformation deviceInformation_;
    public bool HasDeviceInformation {
      get { return hasDeviceInformation; }
    }
    public global::belsatec.presence.proto.DeviceInformation DeviceInformation {
      // Substitutes the shared DeviceInformation default when the backing field is null, so
      // callers can read nested fields without a null check. HasDeviceInformation remains the way
      // to learn whether the field was set.
      get { return deviceInformation_ ?? global::belsatec.presence.proto.DeviceInformation.DefaultInstance; }
    }
    
    /// <summary>
    /// No field is checked, so every instance reports itself as initialized, and so does the
    /// builder that forwards to this.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits each set field in ascending field-number order, then the unknown fields kept from
    /// parsing, so data for fields this type does not know survives a read-and-rewrite. The name
    /// passed with each field comes from the sorted array, so its index differs from the field
    /// number: field 1, "type", sits at index 12.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes the total and caches it in memoizedSerializedSize
      // before any field is written.
      int size = SerializedSize;
      string[] field_names = _genericPresenceStateFieldNames;
      if (hasType) {
        output.WriteInt32(1, field_names[12], Type);
      }
      if (hasTimestamp) {
        output.WriteInt64(2, field_names[11], Timestamp);
      }
      if (hasItemUri) {
        output.WriteString(3, field_names[6], ItemUri);
      }
      if (hasItemName) {
        output.WriteString(4, field_names[5], ItemName);
      }
      if (hasItemImage) {
        output.WriteString(5, field_names[4], ItemImage);
      }
      if (hasContextUri) {
        output.WriteString(6, field_names[2], ContextUri);
      }
      if (hasContextName) {
        output.WriteString(7, field_names[1], ContextName);
      }
      if (hasContextImage) {
        output.WriteString(8, field_names[0], ContextImage);
      }
      if (hasReferrerUri) {
        output.WriteString(9, field_names[10], ReferrerUri);
      }
      if (hasReferrerName) {
        output.WriteString(10, field_names[9], ReferrerName);
      }
      if (hasReferrerImage) {
        output.WriteString(11, field_names[8], ReferrerImage);
      }
      if (hasMessage) {
        output.WriteString(12, field_names[7], Message);
      }
      if (hasDeviceInformation) {
        // Writes the nested message length-delimited under tag 106; the property used here is
        // never null.
        output.WriteMessage(13, field_names[3], DeviceInformation);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means "not yet computed"; a real size is never negative, so the sentinel cannot collide
    /// with a result.
    /// </summary>
    private int memoizedSerializedSize = -1;
    /// <summary>
    /// Sums tag-plus-value sizes for set fields and the unknown fields, then caches the total. The
    /// cache stays valid because an instance is not changed after it leaves the builder: once
    /// BuildPartial sets resultIsReadOnly, any later setter copies through PrepareBuilder first.
    /// For example, with only Type = 5 set, the size is 1 tag byte plus 1 varint byte = 2; a
    /// negative Type takes 11, since int32 negatives are encoded as ten-byte varints.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasType) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Type);
        }
        if (hasTimestamp) {
          size += pb::CodedOutputStream.ComputeInt64Size(2, Timestamp);
        }
        if (hasItemUri) {
          size += pb::CodedOutputStream.ComputeStringSize(3, ItemUri);
        }
        if (hasItemName) {
          size += pb::CodedOutputStream.ComputeStringSize(4, ItemName);
        }
        if (hasItemImage) {
          size += pb::CodedOutputStream.ComputeStringSize(5, ItemImage);
        }
        if (hasContextUri) {
          size += pb::CodedOutputStream.ComputeStringSize(6, ContextUri);
        }
        if (hasContextName) {
          size += pb::CodedOutputStream.ComputeStringSize(7, ContextName);
        }
        if (hasContextImage) {
          size += pb::CodedOutputStream.ComputeStringSize(8, ContextImage);
        }
        if (hasReferrerUri) {
          size += pb::CodedOutputStream.ComputeStringSize(9, ReferrerUri);
        }
        if (hasReferrerName) {
          size += pb::CodedOutputStream.ComputeStringSize(10, ReferrerName);
        }
        if (hasReferrerImage) {
          size += pb::CodedOutputStream.ComputeStringSize(11, ReferrerImage);
        }
        if (hasMessage) {
          size += pb::CodedOutputStream.ComputeStringSize(12, Message);
        }
        if (hasDeviceInformation) {
          size += pb::CodedOutputStream.ComputeMessageSize(13, DeviceInformation);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    #region Instance Method Wrappers
    
    
    /// <summary>
    /// Each overload creates a fresh builder, merges the whole input and calls BuildParsed. If
    /// MergeFrom throws on malformed input, the exception propagates and no message is returned.
    /// Overloads with a registry pass it on to the merge.
    /// </summary>
    public static GenericPresenceState ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static GenericPresenceState ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GenericPresenceState ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
    }
    public static GenericPresenceState ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static GenericPresenceState ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static GenericPresenceState ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and then only that many bytes, so several messages written one
    /// after another can be read back from one stream.
    /// </summary>
    public static GenericPresenceState ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
    }
    public static GenericPresenceState ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static GenericPresenceState ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
    }
    public static GenericPresenceState ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance unchanged; read-only state is tracked only by the builder's
    /// resultIsReadOnly flag, not by the message.
    /// </summary>
    private GenericPresenceState MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only when first modified.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(GenericPresenceState prototype) {
      return new Builder(prototype);
    }
    #endregion
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<GenericPresenceState, Builder> {
      /// <summary>
      /// True whenever result may be visible outside this builder: the default instance, a
      /// prototype passed to the constructor, or a message already returned by BuildPartial.
      /// </summary>
      private bool resultIsReadOnly;
      private GenericPresenceState result;
      protected override Builder ThisBuilder {
        get { return this; }
      }
      public Builder() {
        result = GenericPresenceState.DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(GenericPresenceState cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Every mutating path calls this first. If result is shared, it is replaced by a fresh
      /// instance and the set fields are copied over through MergeFrom. The flag is cleared before
      /// that call, so MergeFrom's own PrepareBuilder does nothing instead of recursing. When the
      /// original is the default instance, MergeFrom returns at once and leaves an empty instance.
      /// </summary>
      private GenericPresenceState PrepareBuilder() {
        if (resultIsReadOnly) {
          GenericPresenceState original = result;
          result = new GenericPresenceState();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      /// <summary>
      /// Always yields the private, writable instance, copying first if result is still shared.
      /// </summary>
      protected override GenericPresenceState MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      /// <summary>
      /// Allocates nothing; it points back at the shared default, and the next change makes a fresh
      /// copy.
      /// </summary>
      public override Builder Clear() {
        result = GenericPresenceState.DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      /// <summary>
      /// A read-only result can be shared with the clone, since neither builder writes it without
      /// copying. A writable result is copied through MergeFrom so that the two builders never
      /// change one instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.presence.proto.GenericPresenceState.Descriptor; }
      }
      
      public override GenericPresenceState DefaultInstanceForType {
        get { return global::belsatec.presence.proto.GenericPresenceState.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns result without any initialization check and marks it read-only, so a later change
      /// on this builder copies instead of altering the message already handed out. Two calls with
      /// no change in between return the same instance.
      /// </summary>
      public override GenericPresenceState BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed path below; any other message falls back to the base
      /// library's descriptor-based merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is GenericPresenceState) {
          return MergeFrom((GenericPresenceState) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The reference check skips the default instance, which has nothing set. Only fields set in
      /// other are copied and overwrite the builder's values; unset fields leave them alone. For
      /// example, if the builder holds ItemName "a" and Message "m" and other sets only ItemName
      /// "b", the result is ItemName "b" and Message "m". DeviceInformation is merged field by
      /// field and unknown fields are combined.
      /// </summary>
      public override Builder MergeFrom(GenericPresenceState other) {
        if (other == global::belsatec.presence.proto.GenericPresenceState.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasTimestamp) {
          Timestamp = other.Timestamp;
        }
        if (other.HasItemUri) {
          ItemUri = other.ItemUri;
        }
        if (other.HasItemName) {
          ItemName = other.ItemName;
        }
        if (other.HasItemImage) {
          ItemImage = other.ItemImage;
        }
        if (other.HasContextUri) {
          ContextUri = other.ContextUri;
        }
        if (other.HasContextName) {
          ContextName = other.ContextName;
        }
        if (other.HasContextImage) {
          ContextImage = other.ContextImage;
        }
        if (other.HasReferrerUri) {
          ReferrerUri = other.ReferrerUri;
        }
        if (other.HasReferrerName) {
          ReferrerName = other.ReferrerName;
        }
        if (other.HasReferrerImage) {
          ReferrerImage = other.ReferrerImage;
        }
        if (other.HasMessage) {
          Message = other.Message;
        }
        if (other.HasDeviceInformation) {
          MergeDeviceInformation(other.DeviceInformation);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Delegates to the overload below with the empty extension registry.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag returns false at the end of input. Each known tag reads its value
      /// straight into result's backing field and sets the has-flag from the read's return value. A
      /// repeated scalar or string field overwrites the earlier value, while field 13 merges.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created lazily at the first unknown field and seeded with the existing unknown fields so
        // earlier ones are kept. It is stored back at the end of input or at an end-group tag.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the input identified the field by name rather than
          // number. The binary search over the sorted names maps it to its tag, for example
          // "message" at index 7 gives 98, which the switch then handles. A name not in the list
          // is kept as an unknown field and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_genericPresenceStateFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _genericPresenceStateFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag without a name encodes field number 0, which is invalid, so parsing stops
            // with an exception; fields read before it stay in the builder's result.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag closes this message when it is parsed as a group inside another,
              // so reading stops here after saving the unknown fields.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any other tag belongs to a field this type does not define; it is kept with its
              // value so that WriteTo emits it again.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadInt32 stores into type_ through the ref and returns whether a value was read,
              // which becomes the has-flag.
              result.hasType = input.ReadInt32(ref result.type_);
              break;
            }
            case 16: {
              result.hasTimestamp = input.ReadInt64(ref result.timestamp_);
              break;
            }
            case 26: {
              result.hasItemUri = input.ReadString(ref result.itemUri_);
              break;
            }
            case 34: {
              result.hasItemName = input.ReadString(ref result.itemName_);
              break;
            }
            case 42: {
              result.hasItemImage = input.ReadString(ref result.itemImage_);
              break;
            }
            case 50: {
              result.hasContextUri = input.ReadString(ref result.contextUri_);
              break;
            }
            case 58: {
              result.hasContextName = input.ReadString(ref result.contextName_);
              break;
            }
            case 66: {
              result.hasContextImage = input.ReadString(ref result.contextImage_);
              break;
            }
            case 74: {
              result.hasReferrerUri = input.ReadString(ref result.referrerUri_);
              break;
            }
            case 82: {
              result.hasReferrerName = input.ReadString(ref result.referrerName_);
              break;
            }
            case 90: {
              result.hasReferrerImage = input.ReadString(ref result.referrerImage_);
              break;
            }
            case 98: {
              result.hasMessage = input.ReadString(ref result.message_);
              break;
            }
            case 106: {
              // If field 13 was already read, its value seeds the sub-builder, so a repeated
              // embedded message merges with the earlier one as the protobuf wire rules require.
              // BuildPartial skips the initialization check.
              global::belsatec.presence.proto.DeviceInformation.Builder subBuilder = global::belsatec.presence.proto.DeviceInformation.CreateBuilder();
              if (result.hasDeviceInformation) {
                subBuilder.MergeFrom(DeviceInformation);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Goes through SetDeviceInformation, which also sets the has-flag.
              DeviceInformation = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        // Saves the unknown fields when the input ends normally rather than at an end-group tag.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      /// <summary>
      /// Builder getters read result directly, even while it is still shared; reading never
      /// triggers a copy.
      /// </summary>
      public bool HasType {
        get { return result.hasType; }
      }
      public int Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Any int is accepted without a range check. PrepareBuilder runs before the write, so a
      /// shared or already built instance is never changed.
      /// </summary>
      public Builder SetType(int value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Restores 0 and clears the flag, so the field is left out of WriteTo and SerializedSize.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = 0;
        return this;
      }
      
      public bool HasTimestamp {
        get { return result.hasTimestamp; }
      }
      public long Timestamp {
        get { return result.Timestamp; }
        set { SetTimestamp(value); }
      }
      public Builder SetTimestamp(long value) {
        PrepareBuilder();
        result.hasTimestamp = true;
        result.timestamp_ = value;
        return this;
      }
      public Builder ClearTimestamp() {
        PrepareBuilder();
        result.hasTimestamp = false;
        result.timestamp_ = 0L;
        return this;
      }
      
      public bool HasItemUri {
        get { return result.hasItemUri; }
      }
      public string ItemUri {
        get { return result.ItemUri; }
        set { SetItemUri(value); }
      }
      /// <summary>
      /// A null value throws before PrepareBuilder runs, so a failed call leaves the builder
      /// unchanged. An empty string is accepted and marks the field as set, so unlike an unset
      /// field it is written.
      /// </summary>
      public Builder SetItemUri(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItemUri = true;
        result.itemUri_ = value;
        return this;
      }
      /// <summary>
      /// Restores "" rather than null, keeping the getter's no-null rule.
      /// </summary>
      public Builder ClearItemUri() {
        PrepareBuilder();
        result.hasItemUri = false;
        result.itemUri_ = "";
        return this;
      }
      
      public bool HasItemName {
        get { return result.hasItemName; }
      }
      public string ItemName {
        get { return result.ItemName; }
        set { SetItemName(value); }
      }
      /// <summary>
      /// Follows the same null and empty-string rules as SetItemUri, as do all the string setters
      /// below.
      /// </summary>
      public Builder SetItemName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItemName = true;
        result.itemName_ = value;
        return this;
      }
      public Builder ClearItemName() {
        PrepareBuilder();
        result.hasItemName = false;
        result.itemName_ = "";
        return this;
      }
      
      public bool HasItemImage {
        get { return result.hasItemImage; }
      }
      public string ItemImage {
        get { return result.ItemImage; }
        set { SetItemImage(value); }
      }
      public Builder SetItemImage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasItemImage = true;
        result.itemImage_ = value;
        return this;
      }
      public Builder ClearItemImage() {
        PrepareBuilder();
        result.hasItemImage = false;
        result.itemImage_ = "";
        return this;
      }
      
      public bool HasContextUri {
        get { return result.hasContextUri; }
      }
      public string ContextUri {
        get { return result.ContextUri; }
        set { SetContextUri(value); }
      }
      /// <summary>
      /// Setting this field again replaces the earlier value; only DeviceInformation has a merge
      /// method.
      /// </summary>
      public Builder SetContextUri(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasContextUri = true;
        result.contextUri_ = value;
        return this;
      }
      public Builder ClearContextUri() {
        PrepareBuilder();
        result.hasContextUri = false;
        result.contextUri_ = "";
        return this;
      }
      
      public bool HasContextName {
        get { return result.hasContextName; }
      }
      public string ContextName {
        get { return result.ContextName; }
        set { SetContextName(value); }
      }
      public Builder SetContextName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasContextName = true;
        result.contextName_ = value;
        return this;
      }
      public Builder ClearContextName() {
        PrepareBuilder();
        result.hasContextName = false;
        result.contextName_ = "";
        return this;
      }
      
      public bool HasContextImage {
        get { return result.hasContextImage; }
      }
      public string ContextImage {
        get { return result.ContextImage; }
        set { SetContextImage(value); }
      }
      public Builder SetContextImage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasContextImage = true;
        result.contextImage_ = value;
        return this;
      }
      public Builder ClearContextImage() {
        PrepareBuilder();
        result.hasContextImage = false;
        result.contextImage_ = "";
        return this;
      }
      
      public bool HasReferrerUri {
        get { return result.hasReferrerUri; }
      }
      public string ReferrerUri {
        get { return result.ReferrerUri; }
        set { SetReferrerUri(value); }
      }
      /// <summary>
      /// The stored string is the one passed in; assigning a string reference involves no copy.
      /// </summary>
      public Builder SetReferrerUri(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReferrerUri = true;
        result.referrerUri_ = value;
        return this;
      }
      public Builder ClearReferrerUri() {
        PrepareBuilder();
        result.hasReferrerUri = false;
        result.referrerUri_ = "";
        return this;
      }
      
      public bool HasReferrerName {
        get { return result.hasReferrerName; }
      }
      public string ReferrerName {
        get { return result.ReferrerName; }
        set { SetReferrerName(value); }
      }
      public Builder SetReferrerName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReferrerName = true;
        result.referrerName_ = value;
        return this;
      }
      public Builder ClearReferrerName() {
        PrepareBuilder();
        result.hasReferrerName = false;
        result.referrerName_ = "";
        return this;
      }
      
      public bool HasReferrerImage {
        get { return result.hasReferrerImage; }
      }
      public string ReferrerImage {
        get { return result.ReferrerImage; }
        set { SetReferrerImage(value); }
      }
      public Builder SetReferrerImage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReferrerImage = true;
        result.referrerImage_ = value;
        return this;
      }
      public Builder ClearReferrerImage() {
        PrepareBuilder();
        result.hasReferrerImage = false;
        result.referrerImage_ = "";
        return this;
      }
      
      public bool HasMessage {
        get { return result.hasMessage; }
      }
      public string Message {
        get { return result.Message; }
        set { SetMessage(value); }
      }
      /// <summary>
      /// Like the other string fields, Message holds whatever text it is given, with no length
      /// limit.
      /// </summary>
      public Builder SetMessage(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMessage = true;
        result.message_ = value;
        return this;
      }
      public Builder ClearMessage() {
        PrepareBuilder();
        result.hasMessage = false;
        result.message_ = "";
        return this;
      }
      
      public bool HasDeviceInformation {
        get { return result.hasDeviceInformation; }
      }
      public global::belsatec.presence.proto.DeviceInformation DeviceInformation {
        get { return result.DeviceInformation; }
        set { SetDeviceInformation(value); }
      }
      /// <summary>
      /// Replaces any earlier value outright, without merging, and stores the given message by
      /// reference.
      /// </summary>
      public Builder SetDeviceInformation(global::belsatec.presence.proto.DeviceInformation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDeviceInformation = true;
        result.deviceInformation_ = value;
        return this;
      }
      /// <summary>
      /// Calls Build on the given builder at this point and stores the message it returns.
      /// </summary>
      public Builder SetDeviceInformation(global::belsatec.presence.proto.DeviceInformation.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDeviceInformation = true;
        result.deviceInformation_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default value is already set, a builder seeded with it merges in value, so
      /// fields set in value win and the rest are kept. When the current value is unset or the
      /// shared default, there is nothing to keep and value is stored as is.
      /// </summary>
      public Builder MergeDeviceInformation(global::belsatec.presence.proto.DeviceInformation value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDeviceInformation &&
            result.deviceInformation_ != global::belsatec.presence.proto.DeviceInformation.DefaultInstance) {
            result.deviceInformation_ = global::belsatec.presence.proto.DeviceInformation.CreateBuilder(result.deviceInformation_).MergeFrom(value).BuildPartial();
        } else {
          result.deviceInformation_ = value;
        }
        result.hasDeviceInformation = true;
        return this;
      }
      /// <summary>
      /// Nulls the backing field; the getter then returns the shared default and
      /// HasDeviceInformation reports false.
      /// </summary>
      public Builder ClearDeviceInformation() {
        PrepareBuilder();
        result.hasDeviceInformation = false;
        result.deviceInformation_ = null;
        return this;
      }
    }
    /// <summary>
    /// Accessing Presence.Descriptor runs Presence's static initialization before this type's
    /// descriptor or accessor table is used. The ReferenceEquals result is discarded; only the
    /// access matters.
    /// </summary>
    static GenericPresenceState() {
      object.ReferenceEquals(global::belsatec.presence.proto.Presence.Descriptor, null);
    }
  }
}
