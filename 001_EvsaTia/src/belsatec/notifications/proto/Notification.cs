/*
 * Defines the Notification message, which has seven optional fields (version, type, source event
 * id, three nested payloads and a dry flag), and a Builder that assembles it. Reading always goes
 * through a Builder: ParseFrom creates one, MergeFrom pulls tags from the coded stream into the
 * builder's working result, and BuildParsed hands that result out. Writing uses WriteTo, which
 * emits each field whose has-flag is set, after SerializedSize has computed and cached the byte
 * count. The builder shares its result with built messages copy-on-write: resultIsReadOnly marks
 * the result as shared, and PrepareBuilder copies it into a fresh instance before any change.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.notifications.proto {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Notification : pb::GeneratedMessage<Notification, Notification.Builder> {
    /// <summary>
    /// Shared empty message that every new Builder starts from; Builder.MergeFrom compares against
    /// it by reference to skip merging it.
    /// </summary>
    private static readonly Notification defaultInstance = new Notification().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal alphabetical order because MergeFrom binary-searches it, and
    /// _notificationFieldTags is parallel to it, so a new field must go into both arrays at the
    /// same sorted position. Each tag is the field number times 8 plus the wire type: "email_data"
    /// is field 4, length-delimited (2), giving 34; "dry" is field 7, varint (0), giving 56.
    /// </summary>
    private static readonly string[] _notificationFieldNames = new string[] { "dry", "email_data", "in_client_data", "push_data", "source_event_id", "type", "version" };
    private static readonly uint[] _notificationFieldTags = new uint[] { 56, 34, 42, 50, 26, 16, 8 };
    
    /// <summary>
    /// Each field has a number constant, a has-flag and a backing value; the has-flag, not the
    /// value, decides whether the field is written, so an explicit 0 differs from an unset field.
    /// </summary>
    public const int VersionFieldNumber = 1;
    private bool hasVersion;
    private int version_;
    
    public const int TypeFieldNumber = 2;
    private bool hasType;
    /// <summary>
    /// Starts at TYPE_UNKNOWN_NOTIFICATION (0), the same value ClearType restores.
    /// </summary>
    private global::belsatec.notifications.proto.Notification.Types.NotificationType type_ = global::belsatec.notifications.proto.Notification.Types.NotificationType.TYPE_UNKNOWN_NOTIFICATION;

    public const int SourceEventIdFieldNumber = 3;
    private bool hasSourceEventId;
    /// <summary>
    /// Defaults to ByteString.Empty rather than null, so SourceEventId never returns null.
    /// </summary>
    private pb::ByteString sourceEventId_ = pb::ByteString.Empty;

    public const int EmailDataFieldNumber = 4;
    private bool hasEmailData;
    /// <summary>
    /// Nested payload fields stay null until set; their getters substitute the type's
    /// DefaultInstance.
    /// </summary>
    private global::belsatec.notifications.proto.EmailNotificationData emailData_;

    public const int InClientDataFieldNumber = 5;
    private bool hasInClientData;
    private global::belsatec.notifications.proto.InClientNotificationData inClientData_;

    public const int PushDataFieldNumber = 6;
    private bool hasPushData;
    private global::belsatec.notifications.proto.PushNotificationData pushData_;

    public const int DryFieldNumber = 7;
    private bool hasDry;
    private bool dry_;
    
    /// <summary>
    /// -1 means not yet computed; the first SerializedSize read stores the sum here and later reads
    /// return it.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    private Notification() { }
    
    public static Notification DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Notification DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Notification ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Descriptor and field accessors come from the Notifications holder class, whose static
    /// initialization the static constructor below forces.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.notifications.proto.Notifications.internal__static_belsatec_notifications_proto_Notification__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<Notification, Notification.Builder> InternalFieldAccessors {
      get { return global::belsatec.notifications.proto.Notifications.internal__static_belsatec_notifications_proto_Notification__FieldAccessorTable; }
    }
    
    public bool HasVersion {
      get { return hasVersion; }
    }
    public int Version {
      get { return version_; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    public global::belsatec.notifications.proto.Notification.Types.NotificationType Type {
      get { return type_; }
    }
    
    public bool HasSourceEventId {
      get { return hasSourceEventId; }
    }
    public pb::ByteString SourceEventId {
      get { return sourceEventId_; }
    }
    
    public bool HasEmailData {
      get { return hasEmailData; }
    }
    /// <summary>
    /// Returns DefaultInstance when the field was never set, so callers must check HasEmailData to
    /// tell unset from empty; the same holds for InClientData and PushData.
    /// </summary>
    public global::belsatec.notifications.proto.EmailNotificationData EmailData {
      get { return emailData_ ?? global::belsatec.notifications.proto.EmailNotificationData.DefaultInstance; }
    }
    
    public bool HasInClientData {
      get { return hasInClientData; }
    }
    public global::belsatec.notifications.proto.InClientNotificationData InClientData {
      get { return inClientData_ ?? global::belsatec.notifications.proto.InClientNotificationData.DefaultInstance; }
    }
    
    public bool HasPushData {
      get { return hasPushData; }
    }
    public global::belsatec.notifications.proto.PushNotificationData PushData {
      get { return pushData_ ?? global::belsatec.notifications.proto.PushNotificationData.DefaultInstance; }
    }
    
    public bool HasDry {
      get { return hasDry; }
    }
    public bool Dry {
      get { return dry_; }
    }
    
    /// <summary>
    /// Returns true without inspecting any field or nested message, so building never fails an
    /// initialization check here.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// SerializedSize is read first so the size cache is filled before writing. Fields go out in
    /// ascending field-number order, and unknown fields preserved from parsing are written last so
    /// they survive a read/write round trip.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _notificationFieldNames;
      if (hasVersion) {
        // The names array is alphabetical, not in field-number order, so index 6 is "version", 5
        // is "type", and so on.
        output.WriteInt32(1, field_names[6], Version);
      }
      if (hasType) {
        output.WriteEnum(2, field_names[5], (int) Type, Type);
      }
      if (hasSourceEventId) {
        output.WriteBytes(3, field_names[4], SourceEventId);
      }
      if (hasEmailData) {
        output.WriteMessage(4, field_names[1], EmailData);
      }
      if (hasInClientData) {
        output.WriteMessage(5, field_names[2], InClientData);
      }
      if (hasPushData) {
        output.WriteMessage(6, field_names[3], PushData);
      }
      if (hasDry) {
        output.WriteBool(7, field_names[0], Dry);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Adds the encoded size of each set field. For example, Version = 1 takes one tag byte plus
    /// one varint byte (2), and Dry = true also takes 2, so a message with only those two fields
    /// and no unknown fields totals 4.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasVersion) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, Version);
        }
        if (hasType) {
          size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Type);
        }
        if (hasSourceEventId) {
          size += pb::CodedOutputStream.ComputeBytesSize(3, SourceEventId);
        }
        if (hasEmailData) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, EmailData);
        }
        if (hasInClientData) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, InClientData);
        }
        if (hasPushData) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, PushData);
        }
        if (hasDry) {
          size += pb::CodedOutputStream.ComputeBoolSize(7, Dry);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Every ParseFrom overload merges the input into a fresh builder and returns its result; the
    /// overloads that take an ExtensionRegistry pass it on to nested reads. ParseDelimitedFrom
    /// first reads a length prefix and then only that many bytes.
    /// </summary>
    public static Notification ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Notification ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Notification ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Notification ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Notification ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Notification ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Notification ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Notification ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Notification ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Notification ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Returns the same instance unchanged; read-only state is tracked only by the builder's
    /// resultIsReadOnly flag.
    /// </summary>
    private Notification MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this instance and copies it only at the first mutation.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Notification prototype) {
      return new Builder(prototype);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<Notification, Builder> {
      /// <summary>
      /// True while result may also be referenced elsewhere (the default instance, a prototype, or
      /// a message returned by BuildPartial), so it must not be changed in place.
      /// </summary>
      private bool resultIsReadOnly;
      private Notification result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Notification cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Copy-on-write step run before every mutation. The flag is cleared before
      /// MergeFrom(original) because MergeFrom calls PrepareBuilder again; with the flag already
      /// false that inner call returns at once instead of copying again. Nested messages are taken
      /// over by reference, not copied.
      /// </summary>
      private Notification PrepareBuilder() {
        if (resultIsReadOnly) {
          Notification original = result;
          result = new Notification();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Any base-class access to the message being built forces a private copy through
      /// PrepareBuilder.
      /// </summary>
      protected override Notification MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at DefaultInstance without allocating; the next setter copies it.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders. A mutable one is merged into a fresh
      /// builder so that the two builders never change the same instance.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.notifications.proto.Notification.Descriptor; }
      }
      
      public override Notification DefaultInstanceForType {
        get { return global::belsatec.notifications.proto.Notification.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks the result shared and returns it. Later setters on this builder copy first, so the
      /// returned message is not altered, and a second call with no changes in between returns the
      /// same instance.
      /// </summary>
      public override Notification BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// A Notification takes the typed merge below; any other message type goes to the base
      /// class's merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is Notification) {
          return MergeFrom((Notification) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalar fields set in other overwrite this builder's values, nested payloads are merged
      /// field by field, and fields unset in other are left alone. For example, this holds
      /// Version=1 and Type=TYPE_EMAIL_NOTIFICATION, and other holds only Version=2; the result is
      /// Version=2 and Type=TYPE_EMAIL_NOTIFICATION.
      /// </summary>
      public override Builder MergeFrom(Notification other) {
        if (other == global::belsatec.notifications.proto.Notification.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasVersion) {
          Version = other.Version;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasSourceEventId) {
          SourceEventId = other.SourceEventId;
        }
        if (other.HasEmailData) {
          MergeEmailData(other.EmailData);
        }
        if (other.HasInClientData) {
          MergeInClientData(other.InClientData);
        }
        if (other.HasPushData) {
          MergePushData(other.PushData);
        }
        if (other.HasDry) {
          Dry = other.Dry;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports end of input or an end-group tag is met. A field seen
      /// more than once overwrites earlier scalars and merges into earlier nested messages.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // The stream named the field instead of giving a tag, so the name is mapped to its tag
          // through the sorted names array; an unrecognized name is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_notificationFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _notificationFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // Created lazily and seeded with the current UnknownFields so unknown fields
                // already held are kept.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 is never valid, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is being read as a group; the collected
              // unknown fields are stored before returning.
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
              // The has-flag takes ReadInt32's success result, so a later occurrence replaces an
              // earlier one.
              result.hasVersion = input.ReadInt32(ref result.version_);
              break;
            }
            case 16: {
              object unknown;
              // A number outside NotificationType (for example 3) is not stored in Type; it is
              // kept as varint field 2 among the unknown fields, so WriteTo re-emits it, and
              // hasType keeps its previous value.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(2, (ulong)(int)unknown);
              }
              break;
            }
            case 26: {
              result.hasSourceEventId = input.ReadBytes(ref result.sourceEventId_);
              break;
            }
            case 34: {
              // An existing payload is loaded into the sub-builder first, so the new bytes merge
              // over it rather than replace it. BuildPartial skips the nested initialization
              // check, and the EmailData setter sets hasEmailData. The two cases that follow work
              // the same way.
              global::belsatec.notifications.proto.EmailNotificationData.Builder subBuilder = global::belsatec.notifications.proto.EmailNotificationData.CreateBuilder();
              if (result.hasEmailData) {
                subBuilder.MergeFrom(EmailData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              EmailData = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::belsatec.notifications.proto.InClientNotificationData.Builder subBuilder = global::belsatec.notifications.proto.InClientNotificationData.CreateBuilder();
              if (result.hasInClientData) {
                subBuilder.MergeFrom(InClientData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              InClientData = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              global::belsatec.notifications.proto.PushNotificationData.Builder subBuilder = global::belsatec.notifications.proto.PushNotificationData.CreateBuilder();
              if (result.hasPushData) {
                subBuilder.MergeFrom(PushData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PushData = subBuilder.BuildPartial();
              break;
            }
            case 56: {
              result.hasDry = input.ReadBool(ref result.dry_);
              break;
            }
          }
        }
        
        // Unknown fields collected during the loop are committed once, at the end.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasVersion {
        get { return result.hasVersion; }
      }
      public int Version {
        get { return result.Version; }
        set { SetVersion(value); }
      }
      /// <summary>
      /// Every setter and Clear method calls PrepareBuilder before writing, so a message already
      /// handed out is never changed.
      /// </summary>
      public Builder SetVersion(int value) {
        PrepareBuilder();
        result.hasVersion = true;
        result.version_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets both the has-flag and the value to its default, so the field is omitted on
      /// write.
      /// </summary>
      public Builder ClearVersion() {
        PrepareBuilder();
        result.hasVersion = false;
        result.version_ = 0;
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::belsatec.notifications.proto.Notification.Types.NotificationType Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::belsatec.notifications.proto.Notification.Types.NotificationType value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::belsatec.notifications.proto.Notification.Types.NotificationType.TYPE_UNKNOWN_NOTIFICATION;
        return this;
      }
      
      public bool HasSourceEventId {
        get { return result.hasSourceEventId; }
      }
      public pb::ByteString SourceEventId {
        get { return result.SourceEventId; }
        set { SetSourceEventId(value); }
      }
      public Builder SetSourceEventId(pb::ByteString value) {
        // Null is rejected through ThrowIfNull before the builder is touched; ClearSourceEventId
        // is the way to unset the field.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSourceEventId = true;
        result.sourceEventId_ = value;
        return this;
      }
      public Builder ClearSourceEventId() {
        PrepareBuilder();
        result.hasSourceEventId = false;
        result.sourceEventId_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasEmailData {
        get { return result.hasEmailData; }
      }
      public global::belsatec.notifications.proto.EmailNotificationData EmailData {
        get { return result.EmailData; }
        set { SetEmailData(value); }
      }
      public Builder SetEmailData(global::belsatec.notifications.proto.EmailNotificationData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasEmailData = true;
        result.emailData_ = value;
        return this;
      }
      /// <summary>
      /// Stores whatever builderForValue.Build() returns at the moment of the call.
      /// </summary>
      public Builder SetEmailData(global::belsatec.notifications.proto.EmailNotificationData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasEmailData = true;
        result.emailData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a non-default payload is already present, value is merged over it through a temporary
      /// builder. Otherwise value is taken by reference, including when the current payload is the
      /// shared DefaultInstance. For example, existing EmailData with two fields set, merged with a
      /// value that sets one other field, yields all three fields.
      /// </summary>
      public Builder MergeEmailData(global::belsatec.notifications.proto.EmailNotificationData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasEmailData &&
            result.emailData_ != global::belsatec.notifications.proto.EmailNotificationData.DefaultInstance) {
          result.emailData_ = global::belsatec.notifications.proto.EmailNotificationData.CreateBuilder(result.emailData_).MergeFrom(value).BuildPartial();
        } else {
          result.emailData_ = value;
        }
        result.hasEmailData = true;
        return this;
      }
      /// <summary>
      /// Sets the reference to null; the getter then falls back to DefaultInstance.
      /// </summary>
      public Builder ClearEmailData() {
        PrepareBuilder();
        result.hasEmailData = false;
        result.emailData_ = null;
        return this;
      }
      
      public bool HasInClientData {
        get { return result.hasInClientData; }
      }
      public global::belsatec.notifications.proto.InClientNotificationData InClientData {
        get { return result.InClientData; }
        set { SetInClientData(value); }
      }
      public Builder SetInClientData(global::belsatec.notifications.proto.InClientNotificationData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasInClientData = true;
        result.inClientData_ = value;
        return this;
      }
      public Builder SetInClientData(global::belsatec.notifications.proto.InClientNotificationData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasInClientData = true;
        result.inClientData_ = builderForValue.Build();
        return this;
      }
      public Builder MergeInClientData(global::belsatec.notifications.proto.InClientNotificationData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasInClientData &&
            result.inClientData_ != global::belsatec.notifications.proto.InClientNotificationData.DefaultInstance) {
          result.inClientData_ = global::belsatec.notifications.proto.InClientNotificationData.CreateBuilder(result.inClientData_).MergeFrom(value).BuildPartial();
        } else {
          result.inClientData_ = value;
        }
        result.hasInClientData = true;
        return this;
      }
      public Builder ClearInClientData() {
        PrepareBuilder();
        result.hasInClientData = false;
        result.inClientData_ = null;
        return this;
      }
      
      public bool HasPushData {
        get { return result.hasPushData; }
      }
      public global::belsatec.notifications.proto.PushNotificationData PushData {
        get { return result.PushData; }
        set { SetPushData(value); }
      }
      public Builder SetPushData(global::belsatec.notifications.proto.PushNotificationData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPushData = true;
        result.pushData_ = value;
        return this;
      }
      public Builder SetPushData(global::belsatec.notifications.proto.PushNotificationData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPushData = true;
        result.pushData_ = builderForValue.Build();
        return this;
      }
      public Builder MergePushData(global::belsatec.notifications.proto.PushNotificationData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPushData &&
            result.pushData_ != global::belsatec.notifications.proto.PushNotificationData.DefaultInstance) {
          result.pushData_ = global::belsatec.notifications.proto.PushNotificationData.CreateBuilder(result.pushData_).MergeFrom(value).BuildPartial();
        } else {
          result.pushData_ = value;
        }
        result.hasPushData = true;
        return this;
      }
      public Builder ClearPushData() {
        PrepareBuilder();
        result.hasPushData = false;
        result.pushData_ = null;
        return this;
      }
      
      public bool HasDry {
        get { return result.hasDry; }
      }
      public bool Dry {
        get { return result.Dry; }
        set { SetDry(value); }
      }
      public Builder SetDry(bool value) {
        PrepareBuilder();
        result.hasDry = true;
        result.dry_ = value;
        return this;
      }
      public Builder ClearDry() {
        PrepareBuilder();
        result.hasDry = false;
        result.dry_ = false;
        return this;
      }
    }
    /// <summary>
    /// Reads Notifications.Descriptor and discards the result, only to force that class's static
    /// initialization before Descriptor or InternalFieldAccessors are used.
    /// </summary>
    static Notification() {
      object.ReferenceEquals(global::belsatec.notifications.proto.Notifications.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// Values are the numbers stored on the wire. The gaps (2, 3 and 6) are not defined, so
      /// reading them puts them among the unknown fields instead of into Type, and 0 is the value
      /// an unset Type reports.
      /// </summary>
      public enum NotificationType {
        TYPE_UNKNOWN_NOTIFICATION = 0,
        TYPE_RESET_NOTIFICATION = 1,
        TYPE_EMAIL_NOTIFICATION = 4,
        TYPE_IN_CLIENT_NOTIFICATION = 5,
        TYPE_STATE_UPDATE_NOTIFICATION = 7,
        TYPE_PUSH_NOTIFICATION = 8,
      }

    }
  }

  #endregion
  
}
