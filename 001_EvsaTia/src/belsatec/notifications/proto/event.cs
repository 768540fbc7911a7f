/*
 * Holds one notification event as an immutable protocol-buffer message: a version, an event type,
 * the initiating username, optional per-kind payload messages, testing flags and two repeated
 * string lists. Each optional field is stored as a value plus a has-flag, and only the has-flag
 * decides whether a field is written, merged or counted in the size. Instances are never mutated
 * in place by callers: the nested Builder edits a private copy and hands it out as a read-only
 * Event through BuildPartial or the ParseFrom helpers. Serialization runs SerializedSize first and
 * caches the byte count, then WriteTo emits each present field in field-number order. Parsing goes
 * the other way through Builder.MergeFrom, which maps each wire tag to a field and keeps
 * unrecognised data as unknown fields.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.notifications.proto {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Event : pb::GeneratedMessage<Event, Event.Builder> {
    /// <summary>
    /// Shared empty instance with every has-flag false and both lists frozen; builders start from
    /// it, Clear returns to it, and merge code compares against it by reference to skip work.
    /// </summary>
    private static readonly Event defaultInstance = new Event().MakeReadOnly();
    /// <summary>
    /// Field names in ordinal sorted order, so the parser can binary-search them; an entry's index
    /// is also the index used by WriteTo, for example index 19 is version and index 18 is type.
    /// </summary>
    private static readonly string[] _eventFieldNames = new string[] { "album_release_data", "application_release_data", "artist_recommendation_data", "domino_recommendation_data", "dry_for_testing", "inbox_message_data", "initiator_username", "new_follower_data", "new_mfr_user_data", "new_radio_station_data", "no_delay_for_testing", "no_frequency_check_for_testing", "playlist_sub_data", "playlist_update_data", "recipient_override_for_testing", "reset_data", "signup_data", "skip_channels", "type", "version" };
    /// <summary>
    /// Wire tags parallel to the name table, each being field number times 8 plus wire type:
    /// version is field 1 varint, so 1*8+0 = 8, and album_release_data is field 12
    /// length-delimited, so 12*8+2 = 98.
    /// </summary>
    private static readonly uint[] _eventFieldTags = new uint[] { 98, 146, 106, 162, 128, 138, 26, 66, 90, 74, 80, 112, 34, 58, 122, 50, 42, 170, 16, 8 };
    public const int VersionFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so a version of 0 with hasVersion true is still
    /// written, while an unset version reads as 0 but is skipped.
    /// </summary>
    private bool hasVersion;
    private int version_;
    public const int TypeFieldNumber = 2;
    private bool hasType;
    /// <summary>
    /// Starts at the zero member, which is also what a reader sees from Type when hasType is false.
    /// </summary>
    private global::belsatec.notifications.proto.Event.Types.EventType type_ = global::belsatec.notifications.proto.Event.Types.EventType.TYPE_UNKNOWN_EVENT;
    public const int InitiatorUsernameFieldNumber = 3;
    private bool hasInitiatorUsername;
    /// <summary>
    /// Empty string rather than null, so InitiatorUsername never returns null even when the field
    /// is absent.
    /// </summary>
    private string initiatorUsername_ = "";
    public const int PlaylistSubDataFieldNumber = 4;
    private bool hasPlaylistSubData;
    /// <summary>
    /// Payload fields stay null until set; the matching getters substitute the payload type's
    /// default instance, so readers never see null.
    /// </summary>
    private global::belsatec.notifications.proto.PlaylistSubEventData playlistSubData_ = null;
    public const int SignupDataFieldNumber = 5;
    private bool hasSignupData;
    private global::belsatec.notifications.proto.SignupEventData signupData_ = null;
    public const int ResetDataFieldNumber = 6;
    private bool hasResetData;
    private global::belsatec.notifications.proto.ResetEventData resetData_ = null;
    public const int PlaylistUpdateDataFieldNumber = 7;
    private bool hasPlaylistUpdateData;
    private global::belsatec.notifications.proto.PlaylistUpdateEventData playlistUpdateData_ = null;
    public const int NewFollowerDataFieldNumber = 8;
    private bool hasNewFollowerData;
    private global::belsatec.notifications.proto.NewFollowerEventData newFollowerData_ = null;
    public const int NewRadioStationDataFieldNumber = 9;
    private bool hasNewRadioStationData;
    private global::belsatec.notifications.proto.NewRadioStationEventData newRadioStationData_ = null;
    public const int NoDelayForTestingFieldNumber = 10;
    private bool hasNoDelayForTesting;
    /// <summary>
    /// Boolean flags follow the same pattern as version: false is both the default and a value that
    /// can be explicitly present.
    /// </summary>
    private bool noDelayForTesting_;
    public const int NewMfrUserDataFieldNumber = 11;
    private bool hasNewMfrUserData;
    private global::belsatec.notifications.proto.NewMfrUserEventData newMfrUserData_ = null;
    public const int AlbumReleaseDataFieldNumber = 12;
    private bool hasAlbumReleaseData;
    private global::belsatec.notifications.proto.AlbumReleaseEventData albumReleaseData_ = null;
    public const int ArtistRecommendationDataFieldNumber = 13;
    private bool hasArtistRecommendationData;
    private global::belsatec.notifications.proto.ArtistRecommendationEventData artistRecommendationData_ = null;
    public const int NoFrequencyCheckForTestingFieldNumber = 14;
    private bool hasNoFrequencyCheckForTesting;
    private bool noFrequencyCheckForTesting_;
    public const int RecipientOverrideForTestingFieldNumber = 15;
    /// <summary>
    /// Repeated fields have no has-flag; an empty list means absent, and MakeReadOnly freezes the
    /// list once the message is built.
    /// </summary>
    private pbc::PopsicleList<string> recipientOverrideForTesting_ = new pbc::PopsicleList<string>();
    public const int DryForTestingFieldNumber = 16;
    private bool hasDryForTesting;
    private bool dryForTesting_;
    public const int InboxMessageDataFieldNumber = 17;
    private bool hasInboxMessageData;
    private global::belsatec.notifications.proto.InboxMessageEventData inboxMessageData_ = null;
    public const int ApplicationReleaseDataFieldNumber = 18;
    private bool hasApplicationReleaseData;
    private global::belsatec.notifications.proto.ApplicationReleaseEventData applicationReleaseData_ = null;
    public const int DominoRecommendationDataFieldNumber = 20;
    private bool hasDominoRecommendationData;
    private global::belsatec.notifications.proto.DominoRecommendationEventData dominoRecommendationData_ = null;
    public const int SkipChannelsFieldNumber = 21;
    private pbc::PopsicleList<string> skipChannels_ = new pbc::PopsicleList<string>();
    /// <summary>
    /// Cached result of SerializedSize; -1 means not yet computed, and any other value is returned
    /// as is on later calls.
    /// </summary>
    private int memoizedSerializedSize = -1;
    
    /// <summary>
    /// Private so instances come only from the default instance or from a Builder, which keeps
    /// built messages read-only.
    /// </summary>
    private Event() { }
    
    /// <summary>
    /// Same object on every call, so reference comparisons against it in the merge code are
    /// reliable.
    /// </summary>
    public static Event DefaultInstance {
      get { return defaultInstance; }
    }
    
    /// <summary>
    /// Instance-level route to the shared default, used by the generic message base class.
    /// </summary>
    public override Event DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Event ThisMessage {
      get { return this; }
    }
    
    /// <summary>
    /// Descriptor and accessor table live on the Notifications class; the static constructor below
    /// makes sure that class is initialised before they are read.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.notifications.proto.Notifications.internal__static_belsatec_notifications_proto_Event__Descriptor; }
    }
    
    /// <summary>
    /// Table the base class uses for reflection-style field access by descriptor.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<Event, Event.Builder> InternalFieldAccessors {
      get { return global::belsatec.notifications.proto.Notifications.internal__static_belsatec_notifications_proto_Event__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Read HasVersion before trusting Version, because an absent field and an explicit 0 give the
    /// same Version value.
    /// </summary>
    public bool HasVersion {
      get { return hasVersion; }
    }
    public int Version {
      get { return version_; }
    }
    
    public bool HasType {
      get { return hasType; }
    }
    /// <summary>
    /// Holds only members defined in EventType; parsed numbers outside that set go to the unknown
    /// fields instead, as the parser below shows.
    /// </summary>
    public global::belsatec.notifications.proto.Event.Types.EventType Type {
      get { return type_; }
    }
    
    public bool HasInitiatorUsername {
      get { return hasInitiatorUsername; }
    }
    public string InitiatorUsername {
      get { return initiatorUsername_; }
    }
    
    public bool HasPlaylistSubData {
      get { return hasPlaylistSubData; }
    }
    /// <summary>
    /// Falls back to PlaylistSubEventData.DefaultInstance when nothing was set, so callers can read
    /// nested fields without a null check but must use HasPlaylistSubData to tell set from unset.
    /// </summary>
    public global::belsatec.notifications.proto.PlaylistSubEventData PlaylistSubData {
      get { return playlistSubData_ ?? global::belsatec.notifications.proto.PlaylistSubEventData.DefaultInstance; }
    }
    
    public bool HasSignupData {
      get { return hasSignupData; }
    }
    public global::belsatec.notifications.proto.SignupEventData SignupData {
      get { return signupData_ ?? global::belsatec.notifications.proto.SignupEventData.DefaultInstance; }
    }
    
    public bool HasResetData {
      get { return hasResetData; }
    }
    public global::belsatec.notifications.proto.ResetEventData ResetData {
      get { return resetData_ ?? global::belsatec.notifications.proto.ResetEventData.DefaultInstance; }
    }
    
    public bool HasPlaylistUpdateData {
      get { return hasPlaylistUpdateData; }
    }
    public global::belsatec.notifications.proto.PlaylistUpdateEventData PlaylistUpdateData {
      get { return playlistUpdateData_ ?? global::belsatec.notifications.proto.PlaylistUpdateEventData.DefaultInstance; }
    }
    
    public bool HasNewFollowerData {
      get { return hasNewFollowerData; }
    }
    public global::belsatec.notifications.proto.NewFollowerEventData NewFollowerData {
      get { return newFollowerData_ ?? global::belsatec.notifications.proto.NewFollowerEventData.DefaultInstance; }
    }
    
    public bool HasNewRadioStationData {
      get { return hasNewRadioStationData; }
    }
    public global::belsatec.notifications.proto.NewRadioStationEventData NewRadioStationData {
      get { return newRadioStationData_ ?? global::belsatec.notifications.proto.NewRadioStationEventData.DefaultInstance; }
    }
    
    public bool HasNoDelayForTesting {
      get { return hasNoDelayForTesting; }
    }
    /// <summary>
    /// Value is false when absent; HasNoDelayForTesting distinguishes absent from an explicit
    /// false.
    /// </summary>
    public bool NoDelayForTesting {
      get { return noDelayForTesting_; }
    }
    
    public bool HasNewMfrUserData {
      get { return hasNewMfrUserData; }
    }
    public global::belsatec.notifications.proto.NewMfrUserEventData NewMfrUserData {
      get { return newMfrUserData_ ?? global::belsatec.notifications.proto.NewMfrUserEventData.DefaultInstance; }
    }
    
    public bool HasAlbumReleaseData {
      get { return hasAlbumReleaseData; }
    }
    public global::belsatec.notifications.proto.AlbumReleaseEventData AlbumReleaseData {
      get { return albumReleaseData_ ?? global::belsatec.notifications.proto.AlbumReleaseEventData.DefaultInstance; }
    }
    
    public bool HasArtistRecommendationData {
      get { return hasArtistRecommendationData; }
    }
    public global::belsatec.notifications.proto.ArtistRecommendationEventData ArtistRecommendationData {
      get { return artistRecommendationData_ ?? global::belsatec.notifications.proto.ArtistRecommendationEventData.DefaultInstance; }
    }
    
    public bool HasNoFrequencyCheckForTesting {
      get { return hasNoFrequencyCheckForTesting; }
    }
    public bool NoFrequencyCheckForTesting {
      get { return noFrequencyCheckForTesting_; }
    }
    
    /// <summary>
    /// Wraps the frozen list in a read-only view, so callers cannot add to a built message through
    /// this property.
    /// </summary>
    public scg::IList<string> RecipientOverrideForTestingList {
      get { return pbc::Lists.AsReadOnly(recipientOverrideForTesting_); }
    }
    public int RecipientOverrideForTestingCount {
      get { return recipientOverrideForTesting_.Count; }
    }
    /// <summary>
    /// Direct index into the list, so an index outside 0..Count-1 throws from the list rather than
    /// returning a default.
    /// </summary>
    public string GetRecipientOverrideForTesting(int index) {
      return recipientOverrideForTesting_[index];
    }
    
    public bool HasDryForTesting {
      get { return hasDryForTesting; }
    }
    public bool DryForTesting {
      get { return dryForTesting_; }
    }
    
    public bool HasInboxMessageData {
      get { return hasInboxMessageData; }
    }
    public global::belsatec.notifications.proto.InboxMessageEventData InboxMessageData {
      get { return inboxMessageData_ ?? global::belsatec.notifications.proto.InboxMessageEventData.DefaultInstance; }
    }
    
    public bool HasApplicationReleaseData {
      get { return hasApplicationReleaseData; }
    }
    public global::belsatec.notifications.proto.ApplicationReleaseEventData ApplicationReleaseData {
      get { return applicationReleaseData_ ?? global::belsatec.notifications.proto.ApplicationReleaseEventData.DefaultInstance; }
    }
    
    public bool HasDominoRecommendationData {
      get { return hasDominoRecommendationData; }
    }
    public global::belsatec.notifications.proto.DominoRecommendationEventData DominoRecommendationData {
      get { return dominoRecommendationData_ ?? global::belsatec.notifications.proto.DominoRecommendationEventData.DefaultInstance; }
    }
    
    public scg::IList<string> SkipChannelsList {
      get { return pbc::Lists.AsReadOnly(skipChannels_); }
    }
    public int SkipChannelsCount {
      get { return skipChannels_.Count; }
    }
    public string GetSkipChannels(int index) {
      return skipChannels_[index];
    }
    
    /// <summary>
    /// The message checks no required fields, so every instance, including a partly filled one,
    /// counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits present fields in ascending field-number order, then any preserved unknown fields;
    /// each call passes the field name alongside its number so output streams keyed by name can use
    /// it.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here fills the size cache before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _eventFieldNames;
      if (hasVersion) {
        output.WriteInt32(1, field_names[19], Version);
      }
      if (hasType) {
        // Passes both the numeric value and the enum itself so that either numeric or named output
        // can be produced.
        output.WriteEnum(2, field_names[18], (int) Type, Type);
      }
      if (hasInitiatorUsername) {
        output.WriteString(3, field_names[6], InitiatorUsername);
      }
      if (hasPlaylistSubData) {
        // Message fields are written with a length prefix, which the nested message's own
        // SerializedSize provides.
        output.WriteMessage(4, field_names[12], PlaylistSubData);
      }
      if (hasSignupData) {
        output.WriteMessage(5, field_names[16], SignupData);
      }
      if (hasResetData) {
        output.WriteMessage(6, field_names[15], ResetData);
      }
      if (hasPlaylistUpdateData) {
        output.WriteMessage(7, field_names[13], PlaylistUpdateData);
      }
      if (hasNewFollowerData) {
        output.WriteMessage(8, field_names[7], NewFollowerData);
      }
      if (hasNewRadioStationData) {
        output.WriteMessage(9, field_names[9], NewRadioStationData);
      }
      if (hasNoDelayForTesting) {
        output.WriteBool(10, field_names[10], NoDelayForTesting);
      }
      if (hasNewMfrUserData) {
        output.WriteMessage(11, field_names[8], NewMfrUserData);
      }
      if (hasAlbumReleaseData) {
        output.WriteMessage(12, field_names[0], AlbumReleaseData);
      }
      if (hasArtistRecommendationData) {
        output.WriteMessage(13, field_names[2], ArtistRecommendationData);
      }
      if (hasNoFrequencyCheckForTesting) {
        output.WriteBool(14, field_names[11], NoFrequencyCheckForTesting);
      }
      // Repeated strings are written only when non-empty, each element as its own tagged entry
      // rather than one packed block.
      if (recipientOverrideForTesting_.Count > 0) {
        output.WriteStringArray(15, field_names[14], recipientOverrideForTesting_);
      }
      if (hasDryForTesting) {
        output.WriteBool(16, field_names[4], DryForTesting);
      }
      if (hasInboxMessageData) {
        output.WriteMessage(17, field_names[5], InboxMessageData);
      }
      if (hasApplicationReleaseData) {
        output.WriteMessage(18, field_names[1], ApplicationReleaseData);
      }
      if (hasDominoRecommendationData) {
        // Field 19 has no member in this message, so the numbering jumps from 18 to 20; any
        // field-19 data read from input is kept among the unknown fields.
        output.WriteMessage(20, field_names[3], DominoRecommendationData);
      }
      if (skipChannels_.Count > 0) {
        output.WriteStringArray(21, field_names[17], skipChannels_);
      }
      // Unknown fields kept from parsing are written last so that data this code does not model
      // survives a read-then-write round trip.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Total encoded length in bytes, matching exactly what WriteTo emits; computed once and then
    /// served from memoizedSerializedSize.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        // The cached value is not reset anywhere in the shown code, so it is computed only after
        // the message has become read-only.
        if (size != -1) return size;
        
        size = 0;
        if (hasVersion) {
          // Tag byte plus varint: a version of 300 costs 1+2 = 3 bytes, while a negative version
          // is sign-extended to a 10-byte varint, so -1 costs 11 bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Version);
        }
        if (hasType) {
          size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Type);
        }
        if (hasInitiatorUsername) {
          // Tag, length prefix and UTF-8 bytes: "abc" costs 1+1+3 = 5 bytes.
          size += pb::CodedOutputStream.ComputeStringSize(3, InitiatorUsername);
        }
        if (hasPlaylistSubData) {
          // Tag, length varint and body: a nested message of 10 bytes costs 1+1+10 = 12 bytes.
          size += pb::CodedOutputStream.ComputeMessageSize(4, PlaylistSubData);
        }
        if (hasSignupData) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, SignupData);
        }
        if (hasResetData) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, ResetData);
        }
        if (hasPlaylistUpdateData) {
          size += pb::CodedOutputStream.ComputeMessageSize(7, PlaylistUpdateData);
        }
        if (hasNewFollowerData) {
          size += pb::CodedOutputStream.ComputeMessageSize(8, NewFollowerData);
        }
        if (hasNewRadioStationData) {
          size += pb::CodedOutputStream.ComputeMessageSize(9, NewRadioStationData);
        }
        if (hasNoDelayForTesting) {
          // One tag byte plus one value byte, so 2 bytes whether the flag is true or false.
          size += pb::CodedOutputStream.ComputeBoolSize(10, NoDelayForTesting);
        }
        if (hasNewMfrUserData) {
          size += pb::CodedOutputStream.ComputeMessageSize(11, NewMfrUserData);
        }
        if (hasAlbumReleaseData) {
          size += pb::CodedOutputStream.ComputeMessageSize(12, AlbumReleaseData);
        }
        if (hasArtistRecommendationData) {
          size += pb::CodedOutputStream.ComputeMessageSize(13, ArtistRecommendationData);
        }
        if (hasNoFrequencyCheckForTesting) {
          size += pb::CodedOutputStream.ComputeBoolSize(14, NoFrequencyCheckForTesting);
        }
        {
          // Sums each element's length prefix and bytes without tags; the tags are added next.
          int dataSize = 0;
          foreach (string element in RecipientOverrideForTestingList) {
            dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
          }
          size += dataSize;
          // Field 15's tag (122) is below 128, so every element adds one tag byte: ["a","bc"]
          // gives (1+1)+(1+2) = 5 plus 2 tag bytes = 7.
          size += recipientOverrideForTesting_.Count;
        }
        if (hasDryForTesting) {
          // Field 16's tag is 128, which needs a two-byte varint, so this flag costs 2+1 = 3
          // bytes.
          size += pb::CodedOutputStream.ComputeBoolSize(16, DryForTesting);
        }
        if (hasInboxMessageData) {
          size += pb::CodedOutputStream.ComputeMessageSize(17, InboxMessageData);
        }
        if (hasApplicationReleaseData) {
          size += pb::CodedOutputStream.ComputeMessageSize(18, ApplicationReleaseData);
        }
        if (hasDominoRecommendationData) {
          size += pb::CodedOutputStream.ComputeMessageSize(20, DominoRecommendationData);
        }
        {
          int dataSize = 0;
          foreach (string element in SkipChannelsList) {
            dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
          }
          size += dataSize;
          // Field 21's tag (170) also needs two bytes, hence 2 per element: ["sms","push"] gives
          // (1+3)+(1+4) = 9 plus 4 = 13.
          size += 2 * skipChannels_.Count;
        }
        // Preserved unknown fields are counted too, matching the final write in WriteTo.
        size += UnknownFields.SerializedSize;
        // Stored so the next call, including the one at the start of WriteTo, returns at once.
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Each ParseFrom overload fills a new builder from the input and returns the finished
    /// read-only message; the overloads differ only in the input source and whether an extension
    /// registry is supplied.
    /// </summary>
    public static Event ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Event ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Event ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Event ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Event ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Event ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a varint length prefix first and then parses exactly that many bytes, which lets
    /// several messages share one stream.
    /// </summary>
    public static Event ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Event ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Entry point for an already-open coded stream; the builder's MergeFrom below does the
    /// tag-by-tag work.
    /// </summary>
    public static Event ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Event ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both repeated lists so later Add or index-set calls on them fail; returns this so it
    /// can be chained at construction and in BuildPartial.
    /// </summary>
    private Event MakeReadOnly() {
      recipientOverrideForTesting_.MakeReadOnly();
      skipChannels_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// A fresh builder starts from the shared default instance and copies nothing until it is first
    /// modified.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Starts a builder from this message; the message is shared, not copied, until the builder
    /// changes something.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    /// <summary>
    /// Same as ToBuilder but static; the prototype becomes the builder's read-only starting point.
    /// </summary>
    public static Builder CreateBuilder(Event prototype) {
      return new Builder(prototype);
    }
    /// <summary>
    /// Reading Notifications.Descriptor forces that class's static initialisation, which builds the
    /// descriptor and accessor table used above, before any Event member can run; the comparison
    /// result is discarded.
    /// </summary>
    static Event() {
      object.ReferenceEquals(global::belsatec.notifications.proto.Notifications.Descriptor, null);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<Event, Builder> {
      /// <summary>
      /// True while result is shared with others (the default instance, a prototype or a built
      /// message) and must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      /// <summary>
      /// The message under construction; after BuildPartial it is the same object the caller
      /// received, which is why it is then treated as read-only.
      /// </summary>
      private Event result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Starts from the shared default without allocating; the first setter call triggers the copy
      /// in PrepareBuilder.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Shares the given message; PrepareBuilder copies it into a private instance on first write.
      /// </summary>
      internal Builder(Event cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step every mutating member calls first: when result is shared, it allocates
      /// a new Event and merges the old contents into it.
      /// </summary>
      private Event PrepareBuilder() {
        if (resultIsReadOnly) {
          Event original = result;
          result = new Event();
          // The flag is cleared before MergeFrom runs, because MergeFrom itself calls
          // PrepareBuilder; with the flag still true it would start another copy instead of
          // filling this one.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Delegates to the message, which always reports true.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Used by the base class for generic edits, so it always returns a private writable copy.
      /// </summary>
      protected override Event MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without touching the previous result, which may already
      /// belong to a built message.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can be shared again cheaply; a private one is copied field by field so the
      /// two builders do not edit the same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.notifications.proto.Event.Descriptor; }
      }
      
      public override Event DefaultInstanceForType {
        get { return global::belsatec.notifications.proto.Event.DefaultInstance; }
      }
      
      /// <summary>
      /// Hands out result and marks it shared, so the next edit on this builder copies first and
      /// the returned message stays unchanged; calling it twice without edits returns the same
      /// object.
      /// </summary>
      public override Event BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Typed merge for Event values; any other message type is handed to the base builder's
      /// generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is Event) {
          return MergeFrom((Event) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Standard protocol-buffer merge: present scalars from other overwrite this builder's
      /// values, present payload messages are merged field by field, repeated lists are appended,
      /// and unknown fields are combined.
      /// </summary>
      public override Builder MergeFrom(Event other) {
        // Merging the default instance would change nothing, so it returns before the copy in
        // PrepareBuilder is made.
        if (other == global::belsatec.notifications.proto.Event.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields present in other are copied; an absent field in other never clears a value
        // set here.
        if (other.HasVersion) {
          Version = other.Version;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasInitiatorUsername) {
          InitiatorUsername = other.InitiatorUsername;
        }
        if (other.HasPlaylistSubData) {
          // Goes through the Merge helper rather than the setter, so existing nested content is
          // combined with other's rather than replaced.
          MergePlaylistSubData(other.PlaylistSubData);
        }
        if (other.HasSignupData) {
          MergeSignupData(other.SignupData);
        }
        if (other.HasResetData) {
          MergeResetData(other.ResetData);
        }
        if (other.HasPlaylistUpdateData) {
          MergePlaylistUpdateData(other.PlaylistUpdateData);
        }
        if (other.HasNewFollowerData) {
          MergeNewFollowerData(other.NewFollowerData);
        }
        if (other.HasNewRadioStationData) {
          MergeNewRadioStationData(other.NewRadioStationData);
        }
        if (other.HasNoDelayForTesting) {
          NoDelayForTesting = other.NoDelayForTesting;
        }
        if (other.HasNewMfrUserData) {
          MergeNewMfrUserData(other.NewMfrUserData);
        }
        if (other.HasAlbumReleaseData) {
          MergeAlbumReleaseData(other.AlbumReleaseData);
        }
        if (other.HasArtistRecommendationData) {
          MergeArtistRecommendationData(other.ArtistRecommendationData);
        }
        if (other.HasNoFrequencyCheckForTesting) {
          NoFrequencyCheckForTesting = other.NoFrequencyCheckForTesting;
        }
        // Appends rather than replaces: merging ["a"] into ["b"] gives ["b","a"].
        if (other.recipientOverrideForTesting_.Count != 0) {
          result.recipientOverrideForTesting_.Add(other.recipientOverrideForTesting_);
        }
        if (other.HasDryForTesting) {
          DryForTesting = other.DryForTesting;
        }
        if (other.HasInboxMessageData) {
          MergeInboxMessageData(other.InboxMessageData);
        }
        if (other.HasApplicationReleaseData) {
          MergeApplicationReleaseData(other.ApplicationReleaseData);
        }
        if (other.HasDominoRecommendationData) {
          MergeDominoRecommendationData(other.DominoRecommendationData);
        }
        if (other.skipChannels_.Count != 0) {
          result.skipChannels_.Add(other.skipChannels_);
        }
        // Keeps other's unparsed data so it is written out again with this message.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      /// <summary>
      /// Parses with an empty extension registry; the overload below does the work.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports its end or an end-group tag appears, routing each to
      /// its field; later occurrences of a scalar overwrite earlier ones, while payload messages
      /// and lists accumulate.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unrecognised field turns up, seeded with any unknown fields
        // already held, so inputs with no unknown fields allocate nothing.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // An input that identifies fields by name rather than by number yields tag 0 plus the
          // name; the name is turned into its wire tag so the switch below handles both input
          // kinds the same way.
          if(tag == 0 && field_name != null) {
            // Works only because _eventFieldNames is sorted under the same ordinal comparison; a
            // negative result means the name is not a field of this message.
            int field_ordinal = global::System.Array.BinarySearch(_eventFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _eventFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              // Unknown names are kept as unknown fields, and continue skips the switch so tag 0
              // does not reach the invalid-tag case.
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Field number 0 is not allowed on the wire, so a zero tag here means corrupt input
              // and parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // When this message is read as a group, the end-group tag marks its end; pending
              // unknown fields are committed before returning, as at the normal end of the loop.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Any tag not matched below, for example data for field 19 or fields added in a
              // newer schema, is kept so it can be written back unchanged.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // The has-flag comes from the read's success, so a value is only marked present once
              // it was actually decoded.
              result.hasVersion = input.ReadInt32(ref result.version_);
              break;
            }
            case 16: {
              object unknown;
              // Succeeds only for a number defined in EventType; for a number such as 3, which has
              // no member, the raw value is kept under field 2 in the unknown fields and hasType
              // is not set.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Keeping the raw number means it is written out again even though Type cannot
                // hold it.
                unknownFields.MergeVarintField(2, (ulong)(int)unknown);
              }
              break;
            }
            case 26: {
              // Empty strings count as present once read, so an explicit "" gives
              // HasInitiatorUsername true.
              result.hasInitiatorUsername = input.ReadString(ref result.initiatorUsername_);
              break;
            }
            case 34: {
              // A fresh sub-builder is pre-filled with any value already held, so a field that
              // appears twice in the input is merged rather than overwritten.
              global::belsatec.notifications.proto.PlaylistSubEventData.Builder subBuilder = global::belsatec.notifications.proto.PlaylistSubEventData.CreateBuilder();
              if (result.hasPlaylistSubData) {
                subBuilder.MergeFrom(PlaylistSubData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Stores through the setter, which also sets the has-flag and runs the null check
              // and PrepareBuilder.
              PlaylistSubData = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::belsatec.notifications.proto.SignupEventData.Builder subBuilder = global::belsatec.notifications.proto.SignupEventData.CreateBuilder();
              if (result.hasSignupData) {
                subBuilder.MergeFrom(SignupData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              SignupData = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              global::belsatec.notifications.proto.ResetEventData.Builder subBuilder = global::belsatec.notifications.proto.ResetEventData.CreateBuilder();
              if (result.hasResetData) {
                subBuilder.MergeFrom(ResetData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ResetData = subBuilder.BuildPartial();
              break;
            }
            case 58: {
              global::belsatec.notifications.proto.PlaylistUpdateEventData.Builder subBuilder = global::belsatec.notifications.proto.PlaylistUpdateEventData.CreateBuilder();
              if (result.hasPlaylistUpdateData) {
                subBuilder.MergeFrom(PlaylistUpdateData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              PlaylistUpdateData = subBuilder.BuildPartial();
              break;
            }
            case 66: {
              global::belsatec.notifications.proto.NewFollowerEventData.Builder subBuilder = global::belsatec.notifications.proto.NewFollowerEventData.CreateBuilder();
              if (result.hasNewFollowerData) {
                subBuilder.MergeFrom(NewFollowerData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              NewFollowerData = subBuilder.BuildPartial();
              break;
            }
            case 74: {
              global::belsatec.notifications.proto.NewRadioStationEventData.Builder subBuilder = global::belsatec.notifications.proto.NewRadioStationEventData.CreateBuilder();
              if (result.hasNewRadioStationData) {
                subBuilder.MergeFrom(NewRadioStationData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              NewRadioStationData = subBuilder.BuildPartial();
              break;
            }
            case 80: {
              // Booleans follow the scalar rule: the last occurrence in the input wins.
              result.hasNoDelayForTesting = input.ReadBool(ref result.noDelayForTesting_);
              break;
            }
            case 90: {
              global::belsatec.notifications.proto.NewMfrUserEventData.Builder subBuilder = global::belsatec.notifications.proto.NewMfrUserEventData.CreateBuilder();
              if (result.hasNewMfrUserData) {
                subBuilder.MergeFrom(NewMfrUserData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              NewMfrUserData = subBuilder.BuildPartial();
              break;
            }
            case 98: {
              global::belsatec.notifications.proto.AlbumReleaseEventData.Builder subBuilder = global::belsatec.notifications.proto.AlbumReleaseEventData.CreateBuilder();
              if (result.hasAlbumReleaseData) {
                subBuilder.MergeFrom(AlbumReleaseData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              AlbumReleaseData = subBuilder.BuildPartial();
              break;
            }
            case 106: {
              global::belsatec.notifications.proto.ArtistRecommendationEventData.Builder subBuilder = global::belsatec.notifications.proto.ArtistRecommendationEventData.CreateBuilder();
              if (result.hasArtistRecommendationData) {
                subBuilder.MergeFrom(ArtistRecommendationData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ArtistRecommendationData = subBuilder.BuildPartial();
              break;
            }
            case 112: {
              result.hasNoFrequencyCheckForTesting = input.ReadBool(ref result.noFrequencyCheckForTesting_);
              break;
            }
            case 122: {
              // Appends every string read for this tag to the existing list, so repeated
              // occurrences accumulate.
              input.ReadStringArray(tag, field_name, result.recipientOverrideForTesting_);
              break;
            }
            case 128: {
              result.hasDryForTesting = input.ReadBool(ref result.dryForTesting_);
              break;
            }
            case 138: {
              global::belsatec.notifications.proto.InboxMessageEventData.Builder subBuilder = global::belsatec.notifications.proto.InboxMessageEventData.CreateBuilder();
              if (result.hasInboxMessageData) {
                subBuilder.MergeFrom(InboxMessageData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              InboxMessageData = subBuilder.BuildPartial();
              break;
            }
            case 146: {
              global::belsatec.notifications.proto.ApplicationReleaseEventData.Builder subBuilder = global::belsatec.notifications.proto.ApplicationReleaseEventData.CreateBuilder();
              if (result.hasApplicationReleaseData) {
                subBuilder.MergeFrom(ApplicationReleaseData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ApplicationReleaseData = subBuilder.BuildPartial();
              break;
            }
            case 162: {
              global::belsatec.notifications.proto.DominoRecommendationEventData.Builder subBuilder = global::belsatec.notifications.proto.DominoRecommendationEventData.CreateBuilder();
              if (result.hasDominoRecommendationData) {
                subBuilder.MergeFrom(DominoRecommendationData);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              DominoRecommendationData = subBuilder.BuildPartial();
              break;
            }
            case 170: {
              input.ReadStringArray(tag, field_name, result.skipChannels_);
              break;
            }
          }
        }
        
        // Unknown fields are installed only when some were found, so a clean parse leaves the
        // existing set in place.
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
      /// Marks the field present even for 0, so SetVersion(0) makes the value appear on the wire
      /// while ClearVersion removes it.
      /// </summary>
      public Builder SetVersion(int value) {
        PrepareBuilder();
        result.hasVersion = true;
        result.version_ = value;
        return this;
      }
      /// <summary>
      /// Restores both flag and value to their defaults, so the message reads the same as one where
      /// version was never set.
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
      public global::belsatec.notifications.proto.Event.Types.EventType Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      /// <summary>
      /// Accepts any EventType member, including TYPE_UNKNOWN_EVENT, and marks the field present.
      /// </summary>
      public Builder SetType(global::belsatec.notifications.proto.Event.Types.EventType value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      /// <summary>
      /// Resets to the zero member and drops presence, so WriteTo no longer emits field 2.
      /// </summary>
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::belsatec.notifications.proto.Event.Types.EventType.TYPE_UNKNOWN_EVENT;
        return this;
      }
      
      public bool HasInitiatorUsername {
        get { return result.hasInitiatorUsername; }
      }
      public string InitiatorUsername {
        get { return result.InitiatorUsername; }
        set { SetInitiatorUsername(value); }
      }
      /// <summary>
      /// Null is rejected before the copy-on-write step, so a failed call leaves the builder
      /// unchanged.
      /// </summary>
      public Builder SetInitiatorUsername(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasInitiatorUsername = true;
        result.initiatorUsername_ = value;
        return this;
      }
      public Builder ClearInitiatorUsername() {
        PrepareBuilder();
        result.hasInitiatorUsername = false;
        result.initiatorUsername_ = "";
        return this;
      }
      
      public bool HasPlaylistSubData {
        get { return result.hasPlaylistSubData; }
      }
      public global::belsatec.notifications.proto.PlaylistSubEventData PlaylistSubData {
        get { return result.PlaylistSubData; }
        set { SetPlaylistSubData(value); }
      }
      /// <summary>
      /// Replaces any earlier payload outright; use MergePlaylistSubData to combine instead.
      /// </summary>
      public Builder SetPlaylistSubData(global::belsatec.notifications.proto.PlaylistSubEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlaylistSubData = true;
        result.playlistSubData_ = value;
        return this;
      }
      /// <summary>
      /// Builds the sub-builder at call time, so later edits to that sub-builder do not reach this
      /// message.
      /// </summary>
      public Builder SetPlaylistSubData(global::belsatec.notifications.proto.PlaylistSubEventData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlaylistSubData = true;
        result.playlistSubData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Combines with an existing payload when there is one; otherwise the given message is stored
      /// as is and the field becomes present.
      /// </summary>
      public Builder MergePlaylistSubData(global::belsatec.notifications.proto.PlaylistSubEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The reference check against the default instance skips a merge that would only copy the
        // incoming value onto an empty payload.
        if (result.hasPlaylistSubData &&
            result.playlistSubData_ != global::belsatec.notifications.proto.PlaylistSubEventData.DefaultInstance) {
            result.playlistSubData_ = global::belsatec.notifications.proto.PlaylistSubEventData.CreateBuilder(result.playlistSubData_).MergeFrom(value).BuildPartial();
        } else {
          result.playlistSubData_ = value;
        }
        result.hasPlaylistSubData = true;
        return this;
      }
      /// <summary>
      /// Sets the payload back to null, which the getter shows as the default instance with
      /// HasPlaylistSubData false.
      /// </summary>
      public Builder ClearPlaylistSubData() {
        PrepareBuilder();
        result.hasPlaylistSubData = false;
        result.playlistSubData_ = null;
        return this;
      }
      
      public bool HasSignupData {
        get { return result.hasSignupData; }
      }
      public global::belsatec.notifications.proto.SignupEventData SignupData {
        get { return result.SignupData; }
        set { SetSignupData(value); }
      }
      /// <summary>
      /// Like the other payload setters, it stores the reference it was given without copying.
      /// </summary>
      public Builder SetSignupData(global::belsatec.notifications.proto.SignupEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSignupData = true;
        result.signupData_ = value;
        return this;
      }
      public Builder SetSignupData(global::belsatec.notifications.proto.SignupEventData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasSignupData = true;
        result.signupData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merging into an absent signup payload stores value directly; merging into a present one
      /// builds a new combined message.
      /// </summary>
      public Builder MergeSignupData(global::belsatec.notifications.proto.SignupEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasSignupData &&
            result.signupData_ != global::belsatec.notifications.proto.SignupEventData.DefaultInstance) {
            result.signupData_ = global::belsatec.notifications.proto.SignupEventData.CreateBuilder(result.signupData_).MergeFrom(value).BuildPartial();
        } else {
          result.signupData_ = value;
        }
        result.hasSignupData = true;
        return this;
      }
      public Builder ClearSignupData() {
        PrepareBuilder();
        result.hasSignupData = false;
        result.signupData_ = null;
        return this;
      }
      
      public bool HasResetData {
        get { return result.hasResetData; }
      }
      public global::belsatec.notifications.proto.ResetEventData ResetData {
        get { return result.ResetData; }
        set { SetResetData(value); }
      }
      public Builder SetResetData(global::belsatec.notifications.proto.ResetEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasResetData = true;
        result.resetData_ = value;
        return this;
      }
      public Builder SetResetData(global::belsatec.notifications.proto.ResetEventData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasResetData = true;
        result.resetData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The reset payload follows the same set, merge and clear rules as the other payload fields.
      /// </summary>
      public Builder MergeResetData(global::belsatec.notifications.proto.ResetEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasResetData &&
            result.resetData_ != global::belsatec.notifications.proto.ResetEventData.DefaultInstance) {
            result.resetData_ = global::belsatec.notifications.proto.ResetEventData.CreateBuilder(result.resetData_).MergeFrom(value).BuildPartial();
        } else {
          result.resetData_ = value;
        }
        result.hasResetData = true;
        return this;
      }
      public Builder ClearResetData() {
        PrepareBuilder();
        result.hasResetData = false;
        result.resetData_ = null;
        return this;
      }
      
      public bool HasPlaylistUpdateData {
        get { return result.hasPlaylistUpdateData; }
      }
      public global::belsatec.notifications.proto.PlaylistUpdateEventData PlaylistUpdateData {
        get { return result.PlaylistUpdateData; }
        set { SetPlaylistUpdateData(value); }
      }
      public Builder SetPlaylistUpdateData(global::belsatec.notifications.proto.PlaylistUpdateEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasPlaylistUpdateData = true;
        result.playlistUpdateData_ = value;
        return this;
      }
      public Builder SetPlaylistUpdateData(global::belsatec.notifications.proto.PlaylistUpdateEventData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasPlaylistUpdateData = true;
        result.playlistUpdateData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When both sides hold data, fields from value win for scalars and accumulate for repeated
      /// fields, according to the nested type's own merge.
      /// </summary>
      public Builder MergePlaylistUpdateData(global::belsatec.notifications.proto.PlaylistUpdateEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasPlaylistUpdateData &&
            result.playlistUpdateData_ != global::belsatec.notifications.proto.PlaylistUpdateEventData.DefaultInstance) {
            result.playlistUpdateData_ = global::belsatec.notifications.proto.PlaylistUpdateEventData.CreateBuilder(result.playlistUpdateData_).MergeFrom(value).BuildPartial();
        } else {
          result.playlistUpdateData_ = value;
        }
        result.hasPlaylistUpdateData = true;
        return this;
      }
      public Builder ClearPlaylistUpdateData() {
        PrepareBuilder();
        result.hasPlaylistUpdateData = false;
        result.playlistUpdateData_ = null;
        return this;
      }
      
      public bool HasNewFollowerData {
        get { return result.hasNewFollowerData; }
      }
      public global::belsatec.notifications.proto.NewFollowerEventData NewFollowerData {
        get { return result.NewFollowerData; }
        set { SetNewFollowerData(value); }
      }
      public Builder SetNewFollowerData(global::belsatec.notifications.proto.NewFollowerEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNewFollowerData = true;
        result.newFollowerData_ = value;
        return this;
      }
      public Builder SetNewFollowerData(global::belsatec.notifications.proto.NewFollowerEventData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasNewFollowerData = true;
        result.newFollowerData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Clearing and merging keep the flag and the stored reference in step, so HasNewFollowerData
      /// always reflects whether a payload was set.
      /// </summary>
      public Builder MergeNewFollowerData(global::belsatec.notifications.proto.NewFollowerEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasNewFollowerData &&
            result.newFollowerData_ != global::belsatec.notifications.proto.NewFollowerEventData.DefaultInstance) {
            result.newFollowerData_ = global::belsatec.notifications.proto.NewFollowerEventData.CreateBuilder(result.newFollowerData_).MergeFrom(value).BuildPartial();
        } else {
          result.newFollowerData_ = value;
        }
        result.hasNewFollowerData = true;
        return this;
      }
      public Builder ClearNewFollowerData() {
        PrepareBuilder();
        result.hasNewFollowerData = false;
        result.newFollowerData_ = null;
        return this;
      }
      
      public bool HasNewRadioStationData {
        get { return result.hasNewRadioStationData; }
      }
      public global::belsatec.notifications.proto.NewRadioStationEventData NewRadioStationData {
        get { return result.NewRadioStationData; }
        set { SetNewRadioStationData(value); }
      }
      public Builder SetNewRadioStationData(global::belsatec.notifications.proto.NewRadioStationEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNewRadioStationData = true;
        result.newRadioStationData_ = value;
        return this;
      }
      public Builder SetNewRadioStationData(global::belsatec.notifications.proto.NewRadioStationEventData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasNewRadioStationData = true;
        result.newRadioStationData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// The merged result is built with BuildPartial, so the nested message is not checked for
      /// completeness here.
      /// </summary>
      public Builder MergeNewRadioStationData(global::belsatec.notifications.proto.NewRadioStationEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasNewRadioStationData &&
            result.newRadioStationData_ != global::belsatec.notifications.proto.NewRadioStationEventData.DefaultInstance) {
            result.newRadioStationData_ = global::belsatec.notifications.proto.NewRadioStationEventData.CreateBuilder(result.newRadioStationData_).MergeFrom(value).BuildPartial();
        } else {
          result.newRadioStationData_ = value;
        }
        result.hasNewRadioStationData = true;
        return this;
      }
      public Builder ClearNewRadioStationData() {
        PrepareBuilder();
        result.hasNewRadioStationData = false;
        result.newRadioStationData_ = null;
        return this;
      }
      
      public bool HasNoDelayForTesting {
        get { return result.hasNoDelayForTesting; }
      }
      public bool NoDelayForTesting {
        get { return result.NoDelayForTesting; }
        set { SetNoDelayForTesting(value); }
      }
      /// <summary>
      /// Marks the flag present even when false, so an explicit false is still serialized.
      /// </summary>
      public Builder SetNoDelayForTesting(bool value) {
        PrepareBuilder();
        result.hasNoDelayForTesting = true;
        result.noDelayForTesting_ = value;
        return this;
      }
      public Builder ClearNoDelayForTesting() {
        PrepareBuilder();
        result.hasNoDelayForTesting = false;
        result.noDelayForTesting_ = false;
        return this;
      }
      
      public bool HasNewMfrUserData {
        get { return result.hasNewMfrUserData; }
      }
      public global::belsatec.notifications.proto.NewMfrUserEventData NewMfrUserData {
        get { return result.NewMfrUserData; }
        set { SetNewMfrUserData(value); }
      }
      public Builder SetNewMfrUserData(global::belsatec.notifications.proto.NewMfrUserEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNewMfrUserData = true;
        result.newMfrUserData_ = value;
        return this;
      }
      public Builder SetNewMfrUserData(global::belsatec.notifications.proto.NewMfrUserEventData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasNewMfrUserData = true;
        result.newMfrUserData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// New_mfr_user_data is field 11, so its wire tag is 90 in the parser's switch.
      /// </summary>
      public Builder MergeNewMfrUserData(global::belsatec.notifications.proto.NewMfrUserEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasNewMfrUserData &&
            result.newMfrUserData_ != global::belsatec.notifications.proto.NewMfrUserEventData.DefaultInstance) {
            result.newMfrUserData_ = global::belsatec.notifications.proto.NewMfrUserEventData.CreateBuilder(result.newMfrUserData_).MergeFrom(value).BuildPartial();
        } else {
          result.newMfrUserData_ = value;
        }
        result.hasNewMfrUserData = true;
        return this;
      }
      public Builder ClearNewMfrUserData() {
        PrepareBuilder();
        result.hasNewMfrUserData = false;
        result.newMfrUserData_ = null;
        return this;
      }
      
      public bool HasAlbumReleaseData {
        get { return result.hasAlbumReleaseData; }
      }
      public global::belsatec.notifications.proto.AlbumReleaseEventData AlbumReleaseData {
        get { return result.AlbumReleaseData; }
        set { SetAlbumReleaseData(value); }
      }
      public Builder SetAlbumReleaseData(global::belsatec.notifications.proto.AlbumReleaseEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAlbumReleaseData = true;
        result.albumReleaseData_ = value;
        return this;
      }
      public Builder SetAlbumReleaseData(global::belsatec.notifications.proto.AlbumReleaseEventData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAlbumReleaseData = true;
        result.albumReleaseData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Album release data is field 12, tag 98, and is merged the same way when it appears more
      /// than once in the input.
      /// </summary>
      public Builder MergeAlbumReleaseData(global::belsatec.notifications.proto.AlbumReleaseEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasAlbumReleaseData &&
            result.albumReleaseData_ != global::belsatec.notifications.proto.AlbumReleaseEventData.DefaultInstance) {
            result.albumReleaseData_ = global::belsatec.notifications.proto.AlbumReleaseEventData.CreateBuilder(result.albumReleaseData_).MergeFrom(value).BuildPartial();
        } else {
          result.albumReleaseData_ = value;
        }
        result.hasAlbumReleaseData = true;
        return this;
      }
      public Builder ClearAlbumReleaseData() {
        PrepareBuilder();
        result.hasAlbumReleaseData = false;
        result.albumReleaseData_ = null;
        return this;
      }
      
      public bool HasArtistRecommendationData {
        get { return result.hasArtistRecommendationData; }
      }
      public global::belsatec.notifications.proto.ArtistRecommendationEventData ArtistRecommendationData {
        get { return result.ArtistRecommendationData; }
        set { SetArtistRecommendationData(value); }
      }
      public Builder SetArtistRecommendationData(global::belsatec.notifications.proto.ArtistRecommendationEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasArtistRecommendationData = true;
        result.artistRecommendationData_ = value;
        return this;
      }
      public Builder SetArtistRecommendationData(global::belsatec.notifications.proto.ArtistRecommendationEventData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasArtistRecommendationData = true;
        result.artistRecommendationData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Artist recommendation data is field 13, tag 106.
      /// </summary>
      public Builder MergeArtistRecommendationData(global::belsatec.notifications.proto.ArtistRecommendationEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasArtistRecommendationData &&
            result.artistRecommendationData_ != global::belsatec.notifications.proto.ArtistRecommendationEventData.DefaultInstance) {
            result.artistRecommendationData_ = global::belsatec.notifications.proto.ArtistRecommendationEventData.CreateBuilder(result.artistRecommendationData_).MergeFrom(value).BuildPartial();
        } else {
          result.artistRecommendationData_ = value;
        }
        result.hasArtistRecommendationData = true;
        return this;
      }
      public Builder ClearArtistRecommendationData() {
        PrepareBuilder();
        result.hasArtistRecommendationData = false;
        result.artistRecommendationData_ = null;
        return this;
      }
      
      public bool HasNoFrequencyCheckForTesting {
        get { return result.hasNoFrequencyCheckForTesting; }
      }
      public bool NoFrequencyCheckForTesting {
        get { return result.NoFrequencyCheckForTesting; }
        set { SetNoFrequencyCheckForTesting(value); }
      }
      /// <summary>
      /// Field 14 boolean, tag 112; like the other flags it is present only after a set.
      /// </summary>
      public Builder SetNoFrequencyCheckForTesting(bool value) {
        PrepareBuilder();
        result.hasNoFrequencyCheckForTesting = true;
        result.noFrequencyCheckForTesting_ = value;
        return this;
      }
      public Builder ClearNoFrequencyCheckForTesting() {
        PrepareBuilder();
        result.hasNoFrequencyCheckForTesting = false;
        result.noFrequencyCheckForTesting_ = false;
        return this;
      }
      
      /// <summary>
      /// Returns the live list of the private copy, so edits through it change this builder
      /// directly; it is a different object from the read-only view a built message gives.
      /// </summary>
      public pbc::IPopsicleList<string> RecipientOverrideForTestingList {
        get { return PrepareBuilder().recipientOverrideForTesting_; }
      }
      /// <summary>
      /// Reads without the copy step, so counting never allocates even while result is still
      /// shared.
      /// </summary>
      public int RecipientOverrideForTestingCount {
        get { return result.RecipientOverrideForTestingCount; }
      }
      public string GetRecipientOverrideForTesting(int index) {
        return result.GetRecipientOverrideForTesting(index);
      }
      /// <summary>
      /// Replaces an existing element only; an index at or past the count throws from the list
      /// rather than growing it.
      /// </summary>
      public Builder SetRecipientOverrideForTesting(int index, string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.recipientOverrideForTesting_[index] = value;
        return this;
      }
      /// <summary>
      /// Null strings are rejected before anything is changed.
      /// </summary>
      public Builder AddRecipientOverrideForTesting(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.recipientOverrideForTesting_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends every element of values after those already present, in enumeration order.
      /// </summary>
      public Builder AddRangeRecipientOverrideForTesting(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.recipientOverrideForTesting_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties the list, which leaves field 15 out of the encoded output.
      /// </summary>
      public Builder ClearRecipientOverrideForTesting() {
        PrepareBuilder();
        result.recipientOverrideForTesting_.Clear();
        return this;
      }
      
      public bool HasDryForTesting {
        get { return result.hasDryForTesting; }
      }
      public bool DryForTesting {
        get { return result.DryForTesting; }
        set { SetDryForTesting(value); }
      }
      /// <summary>
      /// Field 16 boolean; its two-byte tag makes it cost 3 bytes when present.
      /// </summary>
      public Builder SetDryForTesting(bool value) {
        PrepareBuilder();
        result.hasDryForTesting = true;
        result.dryForTesting_ = value;
        return this;
      }
      public Builder ClearDryForTesting() {
        PrepareBuilder();
        result.hasDryForTesting = false;
        result.dryForTesting_ = false;
        return this;
      }
      
      public bool HasInboxMessageData {
        get { return result.hasInboxMessageData; }
      }
      public global::belsatec.notifications.proto.InboxMessageEventData InboxMessageData {
        get { return result.InboxMessageData; }
        set { SetInboxMessageData(value); }
      }
      public Builder SetInboxMessageData(global::belsatec.notifications.proto.InboxMessageEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasInboxMessageData = true;
        result.inboxMessageData_ = value;
        return this;
      }
      public Builder SetInboxMessageData(global::belsatec.notifications.proto.InboxMessageEventData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasInboxMessageData = true;
        result.inboxMessageData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Inbox message data is field 17, tag 138, whose tag needs two bytes on the wire.
      /// </summary>
      public Builder MergeInboxMessageData(global::belsatec.notifications.proto.InboxMessageEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasInboxMessageData &&
            result.inboxMessageData_ != global::belsatec.notifications.proto.InboxMessageEventData.DefaultInstance) {
            result.inboxMessageData_ = global::belsatec.notifications.proto.InboxMessageEventData.CreateBuilder(result.inboxMessageData_).MergeFrom(value).BuildPartial();
        } else {
          result.inboxMessageData_ = value;
        }
        result.hasInboxMessageData = true;
        return this;
      }
      public Builder ClearInboxMessageData() {
        PrepareBuilder();
        result.hasInboxMessageData = false;
        result.inboxMessageData_ = null;
        return this;
      }
      
      public bool HasApplicationReleaseData {
        get { return result.hasApplicationReleaseData; }
      }
      public global::belsatec.notifications.proto.ApplicationReleaseEventData ApplicationReleaseData {
        get { return result.ApplicationReleaseData; }
        set { SetApplicationReleaseData(value); }
      }
      public Builder SetApplicationReleaseData(global::belsatec.notifications.proto.ApplicationReleaseEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasApplicationReleaseData = true;
        result.applicationReleaseData_ = value;
        return this;
      }
      public Builder SetApplicationReleaseData(global::belsatec.notifications.proto.ApplicationReleaseEventData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasApplicationReleaseData = true;
        result.applicationReleaseData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Application release data is field 18, tag 146.
      /// </summary>
      public Builder MergeApplicationReleaseData(global::belsatec.notifications.proto.ApplicationReleaseEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasApplicationReleaseData &&
            result.applicationReleaseData_ != global::belsatec.notifications.proto.ApplicationReleaseEventData.DefaultInstance) {
            result.applicationReleaseData_ = global::belsatec.notifications.proto.ApplicationReleaseEventData.CreateBuilder(result.applicationReleaseData_).MergeFrom(value).BuildPartial();
        } else {
          result.applicationReleaseData_ = value;
        }
        result.hasApplicationReleaseData = true;
        return this;
      }
      public Builder ClearApplicationReleaseData() {
        PrepareBuilder();
        result.hasApplicationReleaseData = false;
        result.applicationReleaseData_ = null;
        return this;
      }
      
      public bool HasDominoRecommendationData {
        get { return result.hasDominoRecommendationData; }
      }
      public global::belsatec.notifications.proto.DominoRecommendationEventData DominoRecommendationData {
        get { return result.DominoRecommendationData; }
        set { SetDominoRecommendationData(value); }
      }
      public Builder SetDominoRecommendationData(global::belsatec.notifications.proto.DominoRecommendationEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasDominoRecommendationData = true;
        result.dominoRecommendationData_ = value;
        return this;
      }
      public Builder SetDominoRecommendationData(global::belsatec.notifications.proto.DominoRecommendationEventData.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasDominoRecommendationData = true;
        result.dominoRecommendationData_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Domino recommendation data is field 20, tag 162, the highest-numbered payload field.
      /// </summary>
      public Builder MergeDominoRecommendationData(global::belsatec.notifications.proto.DominoRecommendationEventData value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasDominoRecommendationData &&
            result.dominoRecommendationData_ != global::belsatec.notifications.proto.DominoRecommendationEventData.DefaultInstance) {
            result.dominoRecommendationData_ = global::belsatec.notifications.proto.DominoRecommendationEventData.CreateBuilder(result.dominoRecommendationData_).MergeFrom(value).BuildPartial();
        } else {
          result.dominoRecommendationData_ = value;
        }
        result.hasDominoRecommendationData = true;
        return this;
      }
      public Builder ClearDominoRecommendationData() {
        PrepareBuilder();
        result.hasDominoRecommendationData = false;
        result.dominoRecommendationData_ = null;
        return this;
      }
      
      /// <summary>
      /// Live list for field 21, obtained through the copy-on-write step like the other repeated
      /// field.
      /// </summary>
      public pbc::IPopsicleList<string> SkipChannelsList {
        get { return PrepareBuilder().skipChannels_; }
      }
      public int SkipChannelsCount {
        get { return result.SkipChannelsCount; }
      }
      public string GetSkipChannels(int index) {
        return result.GetSkipChannels(index);
      }
      /// <summary>
      /// Index must already exist, as with SetRecipientOverrideForTesting.
      /// </summary>
      public Builder SetSkipChannels(int index, string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.skipChannels_[index] = value;
        return this;
      }
      /// <summary>
      /// Each added element later costs two tag bytes plus its length prefix and bytes when
      /// serialized.
      /// </summary>
      public Builder AddSkipChannels(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.skipChannels_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends all given values; combined with MergeFrom this makes skip lists accumulate rather
      /// than replace.
      /// </summary>
      public Builder AddRangeSkipChannels(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.skipChannels_.Add(values);
        return this;
      }
      /// <summary>
      /// Clears the list in place on the private copy; messages already built keep their own frozen
      /// list.
      /// </summary>
      public Builder ClearSkipChannels() {
        PrepareBuilder();
        result.skipChannels_.Clear();
        return this;
      }
    }
    #region Nested types
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static partial class Types {
      /// <summary>
      /// Values are sparse, so casting an arbitrary int to this enum may produce a number with no
      /// member; the parser keeps such numbers among the unknown fields instead of in Type.
      /// </summary>
      public enum EventType {
        /// <summary>
        /// Zero member, used as the field default and by ClearType.
        /// </summary>
        TYPE_UNKNOWN_EVENT = 0,
        TYPE_PLAYLIST_SUB = 4,
        TYPE_SIGNUP = 5,
        TYPE_RESET = 6,
        TYPE_PLAYLIST_UPDATE = 7,
        TYPE_NEW_FOLLOWER = 8,
        TYPE_NEW_RADIO_STATION = 9,
        /// <summary>
        /// Some members share a number with the matching payload field (signup is 5 and field 5),
        /// but not all: this one is 10 while new_mfr_user_data is field 11, so neither number can
        /// be derived from the other.
        /// </summary>
        TYPE_NEW_MFR_USER = 10,
        TYPE_ALBUM_RELEASE = 11,
        TYPE_ARTIST_RECOMMENDATION = 12,
        TYPE_INBOX_MESSAGE = 17,
        TYPE_APPLICATION_RELEASE = 18,
        /// <summary>
        /// No payload field in this message corresponds to this member, and nothing here ties Type
        /// to which payload field is set.
        /// </summary>
        TYPE_SIGNUP_ACTIVATION_TUTORIAL = 19,
        TYPE_DOMINO_RECOMMENDATION = 20,
      }
      
    }
    #endregion
    
  }
  
}
#region Extensions
#endregion
