/*
 * Represents one immutable Protocol Buffers message with a timestamp, a type value, a URI string
 * and eight optional nested state messages, plus the mutable Builder that creates it. Reading goes
 * through ParseFrom, which makes a fresh Builder, streams wire fields into it with MergeFrom and
 * seals the result with BuildParsed. Writing goes through WriteTo and the memoized SerializedSize.
 * Every field has a has-flag next to its value, and only flagged fields are written, sized or
 * copied on merge. The Builder shares a read-only instance until its first change and then copies
 * it, so messages it has already handed out are not altered by later edits made through it.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace belsatec.presence.proto {

    #region messages
    /// <summary>
    /// Message type whose instances are only filled through the nested Builder or the static
    /// default instance, because the constructor is private.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class State : pb::GeneratedMessage<State, State.Builder> {
      /// <summary>
      /// Shared empty message with every has-flag false. Getters of unset nested fields return the
      /// nested types' equivalents of it, and each new Builder starts from it. MakeReadOnly returns
      /// this same object.
      /// </summary>
      private static readonly State defaultInstance = new State().MakeReadOnly();
      /// <summary>
      /// Names are in ordinal sort order because MergeFrom looks them up with Array.BinarySearch
      /// and StringComparer.Ordinal. WriteTo reads them by position, for example index 5 for
      /// timestamp. Any added name must keep the order, and _stateFieldTags must stay aligned with
      /// it entry by entry.
      /// </summary>
      private static readonly string[] _stateFieldNames = new string[] { "artist_followed", "favorite_app_added", "generic", "playlist_published", "playlist_track_added", "timestamp", "track_finished_playing", "track_started_playing", "type", "uri", "uri_shared" };
      /// <summary>
      /// Each tag is the field number times 8 plus the wire type. artist_followed is field 10 and
      /// length-delimited (type 2), so its tag is 10*8+2 = 82. timestamp is field 1 and a varint
      /// (type 0), so its tag is 8. The order matches _stateFieldNames.
      /// </summary>
      private static readonly uint[] _stateFieldTags = new uint[] { 82, 58, 90, 34, 42, 8, 50, 66, 16, 26, 74 };

      public const int TimestampFieldNumber = 1;
      /// <summary>
      /// The flag separates an explicit 0 from an absent timestamp, and only the flag decides
      /// whether the field is written, sized or merged.
      /// </summary>
      private bool hasTimestamp;
      private long timestamp_;

      public const int TypeFieldNumber = 2;
      private bool hasType;
      /// <summary>
      /// The enum has no zero member, so the default is set explicitly to its first member, value
      /// 1. ClearType restores this same value.
      /// </summary>
      private global::belsatec.presence.proto.State.Types.Type type_ = global::belsatec.presence.proto.State.Types.Type.PLAYLIST_PUBLISHED;

      public const int UriFieldNumber = 3;
      private bool hasUri;
      /// <summary>
      /// Starts as an empty string, so the Uri getter never returns null. The Builder's SetUri also
      /// rejects null.
      /// </summary>
      private string uri_ = "";

      public const int PlaylistPublishedFieldNumber = 4;
      private bool hasPlaylistPublished;
      /// <summary>
      /// Stays null until set or parsed. The getter substitutes the default instance, and Clear
      /// sets the field back to null. The same holds for the seven nested fields below.
      /// </summary>
      private global::belsatec.presence.proto.PlaylistPublishedState playlistPublished_;

      public const int PlaylistTrackAddedFieldNumber = 5;
      private bool hasPlaylistTrackAdded;
      private global::belsatec.presence.proto.PlaylistTrackAddedState playlistTrackAdded_;

      public const int TrackFinishedPlayingFieldNumber = 6;
      private bool hasTrackFinishedPlaying;
      private global::belsatec.presence.proto.TrackFinishedPlayingState trackFinishedPlaying_;

      public const int FavoriteAppAddedFieldNumber = 7;
      private bool hasFavoriteAppAdded;
      private global::belsatec.presence.proto.FavoriteAppAddedState favoriteAppAdded_;

      public const int TrackStartedPlayingFieldNumber = 8;
      private bool hasTrackStartedPlaying;
      private global::belsatec.presence.proto.TrackStartedPlayingState trackStartedPlaying_;

      public const int UriSharedFieldNumber = 9;
      private bool hasUriShared;
      private global::belsatec.presence.proto.UriSharedState uriShared_;

      public const int ArtistFollowedFieldNumber = 10;
      private bool hasArtistFollowed;
      private global::belsatec.presence.proto.ArtistFollowedState artistFollowed_;

      public const int GenericFieldNumber = 11;
      private bool hasGeneric;
      private global::belsatec.presence.proto.GenericPresenceState generic_;

      /// <summary>
      /// Private, so outside code gets instances only from the Builder, ParseFrom or
      /// DefaultInstance.
      /// </summary>
      private State() { }
      public static State DefaultInstance {
        get { return defaultInstance; }
      }

      public override State DefaultInstanceForType {
        get { return DefaultInstance; }
      }

      protected override State ThisMessage {
        get { return this; }
      }

      /// <summary>
      /// The schema description is held by the Presence class, not by this type.
      /// </summary>
      public static pbd::MessageDescriptor Descriptor {
        get { return global::belsatec.presence.proto.Presence.internal__static_belsatec_presence_proto_State__Descriptor; }
      }

      /// <summary>
      /// Accessor table from Presence, which the base class uses for reflection-style field access.
      /// </summary>
      protected override pb::FieldAccess.FieldAccessorTable<State, global::belsatec.presence.proto.State.Builder> InternalFieldAccessors {
        get { return global::belsatec.presence.proto.Presence.internal__static_belsatec_presence_proto_State__FieldAccessorTable; }
      }

      public bool HasTimestamp {
        get { return hasTimestamp; }
      }
      public long Timestamp {
        get { return timestamp_; }
      }

      public bool HasType {
        get { return hasType; }
      }
      public global::belsatec.presence.proto.State.Types.Type Type {
        get { return type_; }
      }

      public bool HasUri {
        get { return hasUri; }
      }
      public string Uri {
        get { return uri_; }
      }

      public bool HasPlaylistPublished {
        get { return hasPlaylistPublished; }
      }
      public global::belsatec.presence.proto.PlaylistPublishedState PlaylistPublished {
        // Returns an empty default message instead of null when unset, so callers need no null
        // check. They must still use HasPlaylistPublished to tell an absent field from a present
        // but empty one.
        get { return playlistPublished_ ?? global::belsatec.presence.proto.PlaylistPublishedState.DefaultInstance; }
      }

      public bool HasPlaylistTrackAdded {
        get { return hasPlaylistTrackAdded; }
      }
      public global::belsatec.presence.proto.PlaylistTrackAddedState PlaylistTrackAdded {
        get { return playlistTrackAdded_ ?? global::belsatec.presence.proto.PlaylistTrackAddedState.DefaultInstance; }
      }

      public bool HasTrackFinishedPlaying {
        get { return hasTrackFinishedPlaying; }
      }
      public global::belsatec.presence.proto.TrackFinishedPlayingState TrackFinishedPlaying {
        get { return trackFinishedPlaying_ ?? global::belsatec.presence.proto.TrackFinishedPlayingState.DefaultInstance; }
      }

      public bool HasFavoriteAppAdded {
        get { return hasFavoriteAppAdded; }
      }
      public global::belsatec.presence.proto.FavoriteAppAddedState FavoriteAppAdded {
        get { return favoriteAppAdded_ ?? global::belsatec.presence.proto.FavoriteAppAddedState.DefaultInstance; }
      }

      public bool HasTrackStartedPlaying {
        get { return hasTrackStartedPlaying; }
      }
      public global::belsatec.presence.proto.TrackStartedPlayingState TrackStartedPlaying {
        get { return trackStartedPlaying_ ?? global::belsatec.presence.proto.TrackStartedPlayingState.DefaultInstance; }
      }

      public bool HasUriShared {
        get { return hasUriShared; }
      }
      public global::belsatec.presence.proto.UriSharedState UriShared {
        get { return uriShared_ ?? global::belsatec.presence.proto.UriSharedState.DefaultInstance; }
      }

      public bool HasArtistFollowed {
        get { return hasArtistFollowed; }
      }
      public global::belsatec.presence.proto.ArtistFollowedState ArtistFollowed {
        get { return artistFollowed_ ?? global::belsatec.presence.proto.ArtistFollowedState.DefaultInstance; }
      }

      public bool HasGeneric {
        get { return hasGeneric; }
      }
      public global::belsatec.presence.proto.GenericPresenceState Generic {
        get { return generic_ ?? global::belsatec.presence.proto.GenericPresenceState.DefaultInstance; }
      }

      /// <summary>
      /// The message has no required fields, so the check returns true unconditionally and
      /// BuildParsed never rejects an instance for missing values.
      /// </summary>
      public override bool IsInitialized {
        get {
          return true;
        }
      }

      /// <summary>
      /// Emits present fields in field-number order from 1 to 11, then any unknown fields kept from
      /// parsing. The name passed with each field comes from the sorted name array, so the indexes
      /// look scrambled: 5 is timestamp, 8 is type, 9 is uri.
      /// </summary>
      public override void WriteTo(pb::ICodedOutputStream output) {
        int size = SerializedSize;
        string[] field_names = _stateFieldNames;
        if (hasTimestamp) {
          output.WriteInt64(1, field_names[5], Timestamp);
        }
        if (hasType) {
          // The enum goes out as its integer value, passed alongside the enum itself, for example
          // TRACK_STARTED_PLAYING as 5.
          output.WriteEnum(2, field_names[8], (int) Type, Type);
        }
        if (hasUri) {
          output.WriteString(3, field_names[9], Uri);
        }
        if (hasPlaylistPublished) {
          // Nested messages are written length-delimited. The library writes a length prefix
          // before the message's own bytes.
          output.WriteMessage(4, field_names[3], PlaylistPublished);
        }
        if (hasPlaylistTrackAdded) {
          output.WriteMessage(5, field_names[4], PlaylistTrackAdded);
        }
        if (hasTrackFinishedPlaying) {
          output.WriteMessage(6, field_names[6], TrackFinishedPlaying);
        }
        if (hasFavoriteAppAdded) {
          output.WriteMessage(7, field_names[1], FavoriteAppAdded);
        }
        if (hasTrackStartedPlaying) {
          output.WriteMessage(8, field_names[7], TrackStartedPlaying);
        }
        if (hasUriShared) {
          output.WriteMessage(9, field_names[10], UriShared);
        }
        if (hasArtistFollowed) {
          output.WriteMessage(10, field_names[0], ArtistFollowed);
        }
        if (hasGeneric) {
          output.WriteMessage(11, field_names[2], Generic);
        }
        // Re-emits fields this code could not interpret, so parsing and then writing keeps data
        // this schema does not know about.
        UnknownFields.WriteTo(output);
      }

      /// <summary>
      /// -1 marks "not yet computed". A real size is never negative, so the sentinel cannot collide
      /// with a result.
      /// </summary>
      private int memoizedSerializedSize = -1;
      public override int SerializedSize {
        get { 
		  int size = memoizedSerializedSize;
          // Returns the cached size on later calls. This relies on a message not changing once a
          // Builder has handed it out.
          if (size != -1) return size;

          				
		  // Sums the tag-plus-payload size of each present field. An absent field adds nothing, so
		  // an empty message is 0 bytes plus its unknown fields.
		  size = 0;
          if (hasTimestamp) {
            // Includes the one-byte tag and the varint payload. Timestamp 1 gives 1+1 = 2 bytes,
            // while a negative long always takes a 10-byte varint, giving 11.
            size += pb::CodedOutputStream.ComputeInt64Size(1, Timestamp);
          }
          if (hasType) {
            // Sized from the enum's integer value. Type 11 (GENERIC) gives 1 tag byte plus 1 value
            // byte.
            size += pb::CodedOutputStream.ComputeEnumSize(2, (int) Type);
          }
          if (hasUri) {
            // Counts the tag, the length prefix and the UTF-8 bytes. Uri "ab" gives 1+1+2 = 4
            // bytes.
            size += pb::CodedOutputStream.ComputeStringSize(3, Uri);
          }
          if (hasPlaylistPublished) {
            // Counts the tag, the length prefix and the nested message's own SerializedSize. A
            // present but empty nested message still costs 2 bytes.
            size += pb::CodedOutputStream.ComputeMessageSize(4, PlaylistPublished);
          }
          if (hasPlaylistTrackAdded) {
            size += pb::CodedOutputStream.ComputeMessageSize(5, PlaylistTrackAdded);
          }
          if (hasTrackFinishedPlaying) {
            size += pb::CodedOutputStream.ComputeMessageSize(6, TrackFinishedPlaying);
          }
          if (hasFavoriteAppAdded) {
            size += pb::CodedOutputStream.ComputeMessageSize(7, FavoriteAppAdded);
          }
          if (hasTrackStartedPlaying) {
            size += pb::CodedOutputStream.ComputeMessageSize(8, TrackStartedPlaying);
          }
          if (hasUriShared) {
            size += pb::CodedOutputStream.ComputeMessageSize(9, UriShared);
          }
          if (hasArtistFollowed) {
            size += pb::CodedOutputStream.ComputeMessageSize(10, ArtistFollowed);
          }
          if (hasGeneric) {
            size += pb::CodedOutputStream.ComputeMessageSize(11, Generic);
          }
          // Adds the retained unknown fields so the total matches exactly what WriteTo emits.
          size += UnknownFields.SerializedSize;
          // Stores the result so the field-by-field sum runs only once per instance.
          memoizedSerializedSize = size;
          return size;

		}
      }

      /// <summary>
      /// Each ParseFrom overload follows one pattern: a new Builder, a merge of the whole input
      /// into it, then BuildParsed to seal the result.
      /// </summary>
      public static State ParseFrom(pb::ByteString data) {
        return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
      }
      /// <summary>
      /// The registry is passed down to nested message reads. The overloads without one use an
      /// empty registry.
      /// </summary>
      public static State ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static State ParseFrom(byte[] data) {
        return ((Builder) CreateBuilder()).MergeFrom(data).BuildParsed();
      }
      public static State ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder()).MergeFrom(data, extensionRegistry).BuildParsed();
      }
      public static State ParseFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
      }
      public static State ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// Reads a varint length prefix first and stops after that many bytes, so several messages
      /// can be read one after another from the same stream.
      /// </summary>
      public static State ParseDelimitedFrom(global::System.IO.Stream input) {
        return ((Builder) CreateBuilder()).MergeDelimitedFrom(input).BuildParsed();
      }
      public static State ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder()).MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// Overload for an already-open coded stream, which may also be a name-based reader that
      /// reports fields by name.
      /// </summary>
      public static State ParseFrom(pb::ICodedInputStream input) {
        return ((Builder) CreateBuilder()).MergeFrom(input).BuildParsed();
      }
      public static State ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        return ((Builder) CreateBuilder()).MergeFrom(input, extensionRegistry).BuildParsed();
      }
      /// <summary>
      /// Returns the instance unchanged. Whether a message may still be edited is tracked by the
      /// Builder's resultIsReadOnly flag, not by the message itself.
      /// </summary>
      private State MakeReadOnly() {
        return this;
      }

      public static Builder CreateBuilder() { return new Builder(); }
      /// <summary>
      /// The new Builder shares this instance and copies it only on its first change, so calling
      /// ToBuilder without editing allocates no new message.
      /// </summary>
      public override Builder ToBuilder() { return CreateBuilder(this); }
      public override Builder CreateBuilderForType() { return new Builder(); }
      /// <summary>
      /// Same as ToBuilder, called from the static side. The prototype's data is merged in only
      /// once the builder is first changed.
      /// </summary>
      public static Builder CreateBuilder(State prototype) {
        return new Builder(prototype);
      }

      /// <summary>
      /// Mutable builder that owns at most one writable State at a time and hands it out as
      /// read-only when built.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class Builder : pb::GeneratedBuilder<State, Builder> {
        /// <summary>
        /// True while result may be shared with others, that is the default instance, a prototype
        /// or an already built message. Every write must pass through PrepareBuilder while this is
        /// true.
        /// </summary>
        private bool resultIsReadOnly;
        /// <summary>
        /// The message being assembled. Fields are written directly on it, which works only because
        /// this class is nested inside State.
        /// </summary>
        private State result;

        protected override Builder ThisBuilder {
          get { return this; }
        }
        public Builder() {
          // Starts on the shared empty message. No new State is allocated until the first change.
          result = DefaultInstance;
          resultIsReadOnly = true;
        }
        internal Builder(State cloneFrom) {
          // Shares the given message. Its values are copied into a private instance only on the
          // first change.
          result = cloneFrom;
          resultIsReadOnly = true;
        }

        /// <summary>
        /// Copy-on-write step: on the first change it swaps the shared instance for a new State and
        /// copies the old values in. Later calls return the private instance directly.
        /// </summary>
        private State PrepareBuilder() {
          if (resultIsReadOnly) {
            State original = result;
            result = new State();
            // Must be cleared before MergeFrom runs, because MergeFrom calls PrepareBuilder again.
            // With the flag still set, that call would copy once more and recurse without end.
            resultIsReadOnly = false;
            // When the original is the default instance, MergeFrom returns at once and leaves an
            // empty new State.
            MergeFrom(original);
          }
          return result;
        }

        public override bool IsInitialized {
          get { return result.IsInitialized; }
        }

        protected override State MessageBeingBuilt {
          // Forces a private copy first, so the base class never writes into a shared message.
          get { return PrepareBuilder(); }
        }

        public override Builder Clear() {
          // Points back at the shared empty message instead of wiping fields, so messages built
          // earlier keep their values.
          result = DefaultInstance;
          resultIsReadOnly = true;
          return this;
        }

        /// <summary>
        /// A read-only result can be shared by both builders. A writable one is copied into a new
        /// Builder so the two never edit the same State.
        /// </summary>
        public override Builder Clone() {
          if (resultIsReadOnly) {
            return new Builder(result);
          } else {
            return new Builder().MergeFrom(result);
          }
        }

        public override pbd::MessageDescriptor DescriptorForType {
          get { return global::belsatec.presence.proto.State.Descriptor; }
        }

        public override State DefaultInstanceForType {
          get { return global::belsatec.presence.proto.State.DefaultInstance; }
        }

        /// <summary>
        /// Performs no initialization check. It marks the result read-only so the next change
        /// copies it, and calling it twice without changes returns the same instance.
        /// </summary>
        public override State BuildPartial() {
          if (resultIsReadOnly) {
            return result;
          }
          resultIsReadOnly = true;
          return result.MakeReadOnly();
        }

        /// <summary>
        /// Typed merge for State values. Any other message type is handed to the base class's
        /// general merge.
        /// </summary>
        public override Builder MergeFrom(pb::IMessage other) {
          if (other is State) {
            return MergeFrom((State) other);
          } else {
            base.MergeFrom(other);
            return this;
          }
        }

        /// <summary>
        /// Merge rules: a scalar that is set in other overwrites the value here, a set nested
        /// message is combined with the existing one, and a field unset in other leaves this side
        /// alone. Unknown fields from both sides are combined.
        /// </summary>
        public override Builder MergeFrom(State other) {
          // Compares by reference. Merging the shared empty message changes nothing, so it skips
          // even the copy-on-write step.
          if (other == global::belsatec.presence.proto.State.DefaultInstance) return this;
          PrepareBuilder();
          if (other.HasTimestamp) {
            // Goes through the property setter and so through SetTimestamp, which also sets the
            // has-flag.
            Timestamp = other.Timestamp;
          }
          if (other.HasType) {
            Type = other.Type;
          }
          if (other.HasUri) {
            Uri = other.Uri;
          }
          if (other.HasPlaylistPublished) {
            // Combines with any existing value rather than replacing it. The Merge methods below
            // explain how.
            MergePlaylistPublished(other.PlaylistPublished);
          }
          if (other.HasPlaylistTrackAdded) {
            MergePlaylistTrackAdded(other.PlaylistTrackAdded);
          }
          if (other.HasTrackFinishedPlaying) {
            MergeTrackFinishedPlaying(other.TrackFinishedPlaying);
          }
          if (other.HasFavoriteAppAdded) {
            MergeFavoriteAppAdded(other.FavoriteAppAdded);
          }
          if (other.HasTrackStartedPlaying) {
            MergeTrackStartedPlaying(other.TrackStartedPlaying);
          }
          if (other.HasUriShared) {
            MergeUriShared(other.UriShared);
          }
          if (other.HasArtistFollowed) {
            MergeArtistFollowed(other.ArtistFollowed);
          }
          if (other.HasGeneric) {
            MergeGeneric(other.Generic);
          }
          // Keeps fields this schema does not know from other alongside this builder's own.
          this.MergeUnknownFields(other.UnknownFields);
          return this;
        }

        public override Builder MergeFrom(pb::ICodedInputStream input) {
          // Without a registry, extension fields are treated as unknown fields.
          return MergeFrom(input, pb::ExtensionRegistry.Empty);
        }

        /// <summary>
        /// Reads tags until the input ends or an end-group tag appears. Each known field is stored
        /// on result, and anything else goes into a lazily created unknown-field set.
        /// </summary>
        public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          PrepareBuilder();
          // Created only on first need and seeded with the existing UnknownFields, so unknown data
          // already held is kept, not lost, when the set is rebuilt.
          pb::UnknownFieldSet.Builder unknownFields = null;
          uint tag;
          string field_name;
          // ReadTag returns false at end of input, which ends the loop normally.
          while (input.ReadTag(out tag, out field_name)) {
            // Name-based readers report a field by name with tag 0. The name is mapped to its wire
            // tag through the parallel arrays, for example "uri" is found at index 9 and becomes
            // tag 26.
            if(tag == 0 && field_name != null) {
              int field_ordinal = global::System.Array.BinarySearch(_stateFieldNames, field_name, global::System.StringComparer.Ordinal);
              if(field_ordinal >= 0)
                tag = _stateFieldTags[field_ordinal];
              else {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // An unrecognized name is kept as an unknown field, and continue skips the switch
                // because there is no tag to dispatch on.
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                continue;
              }
            }
            switch (tag) {
              case 0: {
                // Tag 0 with no name cannot occur in valid wire data, so the input is rejected.
                throw pb::InvalidProtocolBufferException.InvalidTag();
              }
              default: {
                // An end-group tag means this message was being read as a group. Reading stops
                // here, and the collected unknown fields are saved before returning.
                if (pb::WireFormat.IsEndGroupTag(tag)) {
                  if (unknownFields != null) {
                    this.UnknownFields = unknownFields.Build();
                  }
                  return this;
                }
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                // Tags for fields this schema lacks, and known field numbers with an unexpected
                // wire type, are kept rather than dropped. Tag 9 is field 1 with wire type 1,
                // which does not match case 8, so it lands here.
                ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                break;
              }
              case 8: {
                // Reads straight into the result's field. The has-flag takes ReadInt64's return
                // value.
                result.hasTimestamp = input.ReadInt64(ref result.timestamp_);
                break;
              }
              case 16: {
                object unknown;
                // ReadEnum succeeds only for values defined in the enum. Otherwise, unknown
                // receives the raw value read.
                if(input.ReadEnum(ref result.type_, out unknown)) {
                  result.hasType = true;
                } else if(unknown is int) {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  // An undefined number such as 8 (the members are 1 to 7 and 11) is kept as a
                  // varint under field 2, so it survives writing back out. type_ and hasType stay
                  // as they were.
                  unknownFields.MergeVarintField(2, (ulong)(int)unknown);
                }
                break;
              }
              case 26: {
                // The has-flag follows ReadString's return value, the same way it does for the
                // timestamp.
                result.hasUri = input.ReadString(ref result.uri_);
                break;
              }
              case 34: {
                // Seeds the sub-builder with the existing value, so a second occurrence of field 4
                // in the input merges into the first instead of replacing it. Cases 42 through 90
                // follow the same pattern for their fields.
                global::belsatec.presence.proto.PlaylistPublishedState.Builder subBuilder = global::belsatec.presence.proto.PlaylistPublishedState.CreateBuilder();
                if (result.hasPlaylistPublished) {
                  subBuilder.MergeFrom(PlaylistPublished);
                }
                // The nested read honours the sub-message's length prefix and the registry passed
                // in.
                input.ReadMessage(subBuilder, extensionRegistry);
                // Stored through the property setter, which sets the has-flag. BuildPartial skips
                // the initialization check for the sub-message.
                PlaylistPublished = subBuilder.BuildPartial();
                break;
              }
              case 42: {
                global::belsatec.presence.proto.PlaylistTrackAddedState.Builder subBuilder = global::belsatec.presence.proto.PlaylistTrackAddedState.CreateBuilder();
                if (result.hasPlaylistTrackAdded) {
                  subBuilder.MergeFrom(PlaylistTrackAdded);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                PlaylistTrackAdded = subBuilder.BuildPartial();
                break;
              }
              case 50: {
                global::belsatec.presence.proto.TrackFinishedPlayingState.Builder subBuilder = global::belsatec.presence.proto.TrackFinishedPlayingState.CreateBuilder();
                if (result.hasTrackFinishedPlaying) {
                  subBuilder.MergeFrom(TrackFinishedPlaying);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                TrackFinishedPlaying = subBuilder.BuildPartial();
                break;
              }
              case 58: {
                global::belsatec.presence.proto.FavoriteAppAddedState.Builder subBuilder = global::belsatec.presence.proto.FavoriteAppAddedState.CreateBuilder();
                if (result.hasFavoriteAppAdded) {
                  subBuilder.MergeFrom(FavoriteAppAdded);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                FavoriteAppAdded = subBuilder.BuildPartial();
                break;
              }
              case 66: {
                global::belsatec.presence.proto.TrackStartedPlayingState.Builder subBuilder = global::belsatec.presence.proto.TrackStartedPlayingState.CreateBuilder();
                if (result.hasTrackStartedPlaying) {
                  subBuilder.MergeFrom(TrackStartedPlaying);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                TrackStartedPlaying = subBuilder.BuildPartial();
                break;
              }
              case 74: {
                global::belsatec.presence.proto.UriSharedState.Builder subBuilder = global::belsatec.presence.proto.UriSharedState.CreateBuilder();
                if (result.hasUriShared) {
                  subBuilder.MergeFrom(UriShared);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                UriShared = subBuilder.BuildPartial();
                break;
              }
              case 82: {
                global::belsatec.presence.proto.ArtistFollowedState.Builder subBuilder = global::belsatec.presence.proto.ArtistFollowedState.CreateBuilder();
                if (result.hasArtistFollowed) {
                  subBuilder.MergeFrom(ArtistFollowed);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                ArtistFollowed = subBuilder.BuildPartial();
                break;
              }
              case 90: {
                global::belsatec.presence.proto.GenericPresenceState.Builder subBuilder = global::belsatec.presence.proto.GenericPresenceState.CreateBuilder();
                if (result.hasGeneric) {
                  subBuilder.MergeFrom(Generic);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                Generic = subBuilder.BuildPartial();
                break;
              }
            }
          }
          
          // Reached at end of input. The unknown-field set is written back only if something
          // unknown was seen.
          if (unknownFields != null) {
            this.UnknownFields = unknownFields.Build();
          }
          return this;
        }

        public bool HasTimestamp {
          get { return result.hasTimestamp; }
        }
        public long Timestamp {
          get { return result.Timestamp; }
          set { SetTimestamp(value); }
        }
        /// <summary>
        /// PrepareBuilder runs before any write, so the shared default or a message already handed
        /// out is never changed.
        /// </summary>
        public Builder SetTimestamp(long value) {
          PrepareBuilder();
          result.hasTimestamp = true;
          result.timestamp_ = value;
          return this;
        }
        /// <summary>
        /// Resets both the flag and the value. The next WriteTo then omits the field, and Timestamp
        /// reads 0.
        /// </summary>
        public Builder ClearTimestamp() {
          PrepareBuilder();
          result.hasTimestamp = false;
          result.timestamp_ = 0L;
          return this;
        }

        public bool HasType {
          get { return result.hasType; }
        }
        public global::belsatec.presence.proto.State.Types.Type Type {
          get { return result.Type; }
          set { SetType(value); }
        }
        /// <summary>
        /// Accepts any value of the enum type, including numbers cast from outside its members.
        /// WriteTo writes whatever integer is stored.
        /// </summary>
        public Builder SetType(global::belsatec.presence.proto.State.Types.Type value) {
          PrepareBuilder();
          result.hasType = true;
          result.type_ = value;
          return this;
        }
        public Builder ClearType() {
          PrepareBuilder();
          result.hasType = false;
          // Restores the same value as the field initializer, so a cleared type looks the same as
          // one never set.
          result.type_ = global::belsatec.presence.proto.State.Types.Type.PLAYLIST_PUBLISHED;
          return this;
        }

        public bool HasUri {
          get { return result.hasUri; }
        }
        public string Uri {
          get { return result.Uri; }
          set { SetUri(value); }
        }
        public Builder SetUri(string value) {
          // The null check runs before PrepareBuilder, so a rejected call leaves the builder
          // without even a private copy.
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasUri = true;
          result.uri_ = value;
          return this;
        }
        public Builder ClearUri() {
          PrepareBuilder();
          result.hasUri = false;
          // Back to an empty string rather than null, which keeps the getter's non-null guarantee.
          result.uri_ = "";
          return this;
        }

        public bool HasPlaylistPublished {
          get { return result.hasPlaylistPublished; }
        }
        public global::belsatec.presence.proto.PlaylistPublishedState PlaylistPublished {
          get { return result.PlaylistPublished; }
          set { SetPlaylistPublished(value); }
        }
        /// <summary>
        /// Replaces any existing value outright without merging, and stores the reference passed
        /// in.
        /// </summary>
        public Builder SetPlaylistPublished(global::belsatec.presence.proto.PlaylistPublishedState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasPlaylistPublished = true;
          result.playlistPublished_ = value;
          return this;
        }
        /// <summary>
        /// Stores the message that builderForValue builds at the time of this call.
        /// </summary>
        public Builder SetPlaylistPublished(global::belsatec.presence.proto.PlaylistPublishedState.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasPlaylistPublished = true;
          result.playlistPublished_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// If a non-default value is already present, the two are combined through a nested builder
        /// and the existing one is not modified. If the field is unset or holds the shared empty
        /// instance, value is stored as it is.
        /// </summary>
        public Builder MergePlaylistPublished(global::belsatec.presence.proto.PlaylistPublishedState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasPlaylistPublished &&
              result.playlistPublished_ != global::belsatec.presence.proto.PlaylistPublishedState.DefaultInstance) {
            result.playlistPublished_ = global::belsatec.presence.proto.PlaylistPublishedState.CreateBuilder(result.playlistPublished_).MergeFrom(value).BuildPartial();
          } else {
            result.playlistPublished_ = value;
          }
          result.hasPlaylistPublished = true;
          return this;
        }
        public Builder ClearPlaylistPublished() {
          PrepareBuilder();
          result.hasPlaylistPublished = false;
          // Null makes the getter fall back to the default instance, and the cleared flag makes
          // WriteTo skip the field.
          result.playlistPublished_ = null;
          return this;
        }

        public bool HasPlaylistTrackAdded {
          get { return result.hasPlaylistTrackAdded; }
        }
        public global::belsatec.presence.proto.PlaylistTrackAddedState PlaylistTrackAdded {
          get { return result.PlaylistTrackAdded; }
          set { SetPlaylistTrackAdded(value); }
        }
        /// <summary>
        /// Replaces field 5 outright. The Merge variant below combines values instead.
        /// </summary>
        public Builder SetPlaylistTrackAdded(global::belsatec.presence.proto.PlaylistTrackAddedState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasPlaylistTrackAdded = true;
          result.playlistTrackAdded_ = value;
          return this;
        }
        public Builder SetPlaylistTrackAdded(global::belsatec.presence.proto.PlaylistTrackAddedState.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasPlaylistTrackAdded = true;
          result.playlistTrackAdded_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Same combine-or-adopt rule as MergePlaylistPublished, applied to field 5.
        /// </summary>
        public Builder MergePlaylistTrackAdded(global::belsatec.presence.proto.PlaylistTrackAddedState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasPlaylistTrackAdded &&
              result.playlistTrackAdded_ != global::belsatec.presence.proto.PlaylistTrackAddedState.DefaultInstance) {
            result.playlistTrackAdded_ = global::belsatec.presence.proto.PlaylistTrackAddedState.CreateBuilder(result.playlistTrackAdded_).MergeFrom(value).BuildPartial();
          } else {
            result.playlistTrackAdded_ = value;
          }
          result.hasPlaylistTrackAdded = true;
          return this;
        }
        public Builder ClearPlaylistTrackAdded() {
          PrepareBuilder();
          result.hasPlaylistTrackAdded = false;
          // Cleared to null, and the getter then falls back to the default instance.
          result.playlistTrackAdded_ = null;
          return this;
        }

        public bool HasTrackFinishedPlaying {
          get { return result.hasTrackFinishedPlaying; }
        }
        public global::belsatec.presence.proto.TrackFinishedPlayingState TrackFinishedPlaying {
          get { return result.TrackFinishedPlaying; }
          set { SetTrackFinishedPlaying(value); }
        }
        /// <summary>
        /// Replaces field 6 outright, and null is rejected before the builder is prepared.
        /// </summary>
        public Builder SetTrackFinishedPlaying(global::belsatec.presence.proto.TrackFinishedPlayingState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasTrackFinishedPlaying = true;
          result.trackFinishedPlaying_ = value;
          return this;
        }
        public Builder SetTrackFinishedPlaying(global::belsatec.presence.proto.TrackFinishedPlayingState.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasTrackFinishedPlaying = true;
          result.trackFinishedPlaying_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Combines with an existing non-default value for field 6, or else stores value as it is.
        /// Repeated occurrences of the field in parsed input come through the same merge behaviour.
        /// </summary>
        public Builder MergeTrackFinishedPlaying(global::belsatec.presence.proto.TrackFinishedPlayingState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasTrackFinishedPlaying &&
              result.trackFinishedPlaying_ != global::belsatec.presence.proto.TrackFinishedPlayingState.DefaultInstance) {
            result.trackFinishedPlaying_ = global::belsatec.presence.proto.TrackFinishedPlayingState.CreateBuilder(result.trackFinishedPlaying_).MergeFrom(value).BuildPartial();
          } else {
            result.trackFinishedPlaying_ = value;
          }
          result.hasTrackFinishedPlaying = true;
          return this;
        }
        public Builder ClearTrackFinishedPlaying() {
          PrepareBuilder();
          result.hasTrackFinishedPlaying = false;
          result.trackFinishedPlaying_ = null;
          return this;
        }

        public bool HasFavoriteAppAdded {
          get { return result.hasFavoriteAppAdded; }
        }
        public global::belsatec.presence.proto.FavoriteAppAddedState FavoriteAppAdded {
          get { return result.FavoriteAppAdded; }
          set { SetFavoriteAppAdded(value); }
        }
        /// <summary>
        /// Replaces field 7 outright. Null throws before any change is made.
        /// </summary>
        public Builder SetFavoriteAppAdded(global::belsatec.presence.proto.FavoriteAppAddedState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasFavoriteAppAdded = true;
          result.favoriteAppAdded_ = value;
          return this;
        }
        public Builder SetFavoriteAppAdded(global::belsatec.presence.proto.FavoriteAppAddedState.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasFavoriteAppAdded = true;
          result.favoriteAppAdded_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Field 7 follows the combine-or-adopt rule, and the flag is set in both branches.
        /// </summary>
        public Builder MergeFavoriteAppAdded(global::belsatec.presence.proto.FavoriteAppAddedState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasFavoriteAppAdded &&
              result.favoriteAppAdded_ != global::belsatec.presence.proto.FavoriteAppAddedState.DefaultInstance) {
            result.favoriteAppAdded_ = global::belsatec.presence.proto.FavoriteAppAddedState.CreateBuilder(result.favoriteAppAdded_).MergeFrom(value).BuildPartial();
          } else {
            result.favoriteAppAdded_ = value;
          }
          result.hasFavoriteAppAdded = true;
          return this;
        }
        public Builder ClearFavoriteAppAdded() {
          PrepareBuilder();
          result.hasFavoriteAppAdded = false;
          result.favoriteAppAdded_ = null;
          return this;
        }

        public bool HasTrackStartedPlaying {
          get { return result.hasTrackStartedPlaying; }
        }
        public global::belsatec.presence.proto.TrackStartedPlayingState TrackStartedPlaying {
          get { return result.TrackStartedPlaying; }
          set { SetTrackStartedPlaying(value); }
        }
        /// <summary>
        /// Replaces field 8 outright, storing the reference given.
        /// </summary>
        public Builder SetTrackStartedPlaying(global::belsatec.presence.proto.TrackStartedPlayingState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasTrackStartedPlaying = true;
          result.trackStartedPlaying_ = value;
          return this;
        }
        public Builder SetTrackStartedPlaying(global::belsatec.presence.proto.TrackStartedPlayingState.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasTrackStartedPlaying = true;
          result.trackStartedPlaying_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Field 8 follows the combine-or-adopt rule. An existing value equal to the shared default
        /// is replaced rather than combined.
        /// </summary>
        public Builder MergeTrackStartedPlaying(global::belsatec.presence.proto.TrackStartedPlayingState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasTrackStartedPlaying &&
              result.trackStartedPlaying_ != global::belsatec.presence.proto.TrackStartedPlayingState.DefaultInstance) {
            result.trackStartedPlaying_ = global::belsatec.presence.proto.TrackStartedPlayingState.CreateBuilder(result.trackStartedPlaying_).MergeFrom(value).BuildPartial();
          } else {
            result.trackStartedPlaying_ = value;
          }
          result.hasTrackStartedPlaying = true;
          return this;
        }
        public Builder ClearTrackStartedPlaying() {
          PrepareBuilder();
          result.hasTrackStartedPlaying = false;
          result.trackStartedPlaying_ = null;
          return this;
        }

        public bool HasUriShared {
          get { return result.hasUriShared; }
        }
        public global::belsatec.presence.proto.UriSharedState UriShared {
          get { return result.UriShared; }
          set { SetUriShared(value); }
        }
        /// <summary>
        /// Replaces field 9 outright.
        /// </summary>
        public Builder SetUriShared(global::belsatec.presence.proto.UriSharedState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasUriShared = true;
          result.uriShared_ = value;
          return this;
        }
        public Builder SetUriShared(global::belsatec.presence.proto.UriSharedState.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasUriShared = true;
          result.uriShared_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Field 9 follows the combine-or-adopt rule used by MergeFrom(State).
        /// </summary>
        public Builder MergeUriShared(global::belsatec.presence.proto.UriSharedState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasUriShared &&
              result.uriShared_ != global::belsatec.presence.proto.UriSharedState.DefaultInstance) {
            result.uriShared_ = global::belsatec.presence.proto.UriSharedState.CreateBuilder(result.uriShared_).MergeFrom(value).BuildPartial();
          } else {
            result.uriShared_ = value;
          }
          result.hasUriShared = true;
          return this;
        }
        public Builder ClearUriShared() {
          PrepareBuilder();
          result.hasUriShared = false;
          result.uriShared_ = null;
          return this;
        }

        public bool HasArtistFollowed {
          get { return result.hasArtistFollowed; }
        }
        public global::belsatec.presence.proto.ArtistFollowedState ArtistFollowed {
          get { return result.ArtistFollowed; }
          set { SetArtistFollowed(value); }
        }
        /// <summary>
        /// Replaces field 10 outright.
        /// </summary>
        public Builder SetArtistFollowed(global::belsatec.presence.proto.ArtistFollowedState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasArtistFollowed = true;
          result.artistFollowed_ = value;
          return this;
        }
        public Builder SetArtistFollowed(global::belsatec.presence.proto.ArtistFollowedState.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasArtistFollowed = true;
          result.artistFollowed_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Field 10 follows the combine-or-adopt rule. The existing message is copied through its
        /// builder rather than changed.
        /// </summary>
        public Builder MergeArtistFollowed(global::belsatec.presence.proto.ArtistFollowedState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasArtistFollowed &&
              result.artistFollowed_ != global::belsatec.presence.proto.ArtistFollowedState.DefaultInstance) {
            result.artistFollowed_ = global::belsatec.presence.proto.ArtistFollowedState.CreateBuilder(result.artistFollowed_).MergeFrom(value).BuildPartial();
          } else {
            result.artistFollowed_ = value;
          }
          result.hasArtistFollowed = true;
          return this;
        }
        public Builder ClearArtistFollowed() {
          PrepareBuilder();
          result.hasArtistFollowed = false;
          result.artistFollowed_ = null;
          return this;
        }

        public bool HasGeneric {
          get { return result.hasGeneric; }
        }
        public global::belsatec.presence.proto.GenericPresenceState Generic {
          get { return result.Generic; }
          set { SetGeneric(value); }
        }
        /// <summary>
        /// Replaces field 11 outright.
        /// </summary>
        public Builder SetGeneric(global::belsatec.presence.proto.GenericPresenceState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          result.hasGeneric = true;
          result.generic_ = value;
          return this;
        }
        public Builder SetGeneric(global::belsatec.presence.proto.GenericPresenceState.Builder builderForValue) {
          pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
          PrepareBuilder();
          result.hasGeneric = true;
          result.generic_ = builderForValue.Build();
          return this;
        }
        /// <summary>
        /// Field 11 follows the combine-or-adopt rule, and it is the last nested field in both
        /// WriteTo and SerializedSize order.
        /// </summary>
        public Builder MergeGeneric(global::belsatec.presence.proto.GenericPresenceState value) {
          pb::ThrowHelper.ThrowIfNull(value, "value");
          PrepareBuilder();
          if (result.hasGeneric &&
              result.generic_ != global::belsatec.presence.proto.GenericPresenceState.DefaultInstance) {
            result.generic_ = global::belsatec.presence.proto.GenericPresenceState.CreateBuilder(result.generic_).MergeFrom(value).BuildPartial();
          } else {
            result.generic_ = value;
          }
          result.hasGeneric = true;
          return this;
        }
        public Builder ClearGeneric() {
          PrepareBuilder();
          result.hasGeneric = false;
          // Cleared to null like the other nested fields, and the getter then returns the default
          // instance.
          result.generic_ = null;
          return this;
        }
      }
      #region Nested types
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public static class Types {
        /// <summary>
        /// Values 0 and 8 to 10 are not members. Such numbers read from the wire are kept as
        /// unknown fields rather than assigned to Type.
        /// </summary>
        public enum Type {
          PLAYLIST_PUBLISHED = 1,
          PLAYLIST_TRACK_ADDED = 2,
          TRACK_FINISHED_PLAYING = 3,
          FAVORITE_APP_ADDED = 4,
          TRACK_STARTED_PLAYING = 5,
          URI_SHARED = 6,
          ARTIST_FOLLOWED = 7,
          GENERIC = 11,
        }

      }
      #endregion
      /// <summary>
      /// Reading Presence.Descriptor runs the Presence class's static initialization before State
      /// is used, which builds the descriptor and accessor table that Descriptor and
      /// InternalFieldAccessors return. The comparison result is discarded.
      /// </summary>
      static State() {
        object.ReferenceEquals(global::belsatec.presence.proto.Presence.Descriptor, null);
      }
    }
    #endregion

}
