/*
 * Defines two protocol buffer messages: ListChecksum and RequestContext. ListChecksum holds an
 * int32 version, which IsInitialized requires, and an optional byte string named sha1.
 * RequestContext holds four optional bools and an optional string. Each message is read-only once
 * built and is created or changed through its nested Builder, which copies the instance it starts
 * from only when a field is first changed. Parsing runs CreateBuilder, then MergeFrom over a coded
 * stream that turns wire tags into field writes, then BuildParsed. Writing runs WriteTo, which
 * emits only fields whose has-flag is set, followed by any unknown fields kept from parsing.
 */
using System;
using System.IO;
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
namespace belsatec {
  namespace playlist4 {
    namespace proto {
      
      #region Messages
      /// <summary>
      /// Each field pairs a value with a has-flag, so a field set to its default value can still be
      /// told apart from an absent one, and only present fields are written or counted in the size.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class ListChecksum : pb::GeneratedMessage<ListChecksum, ListChecksum.Builder> {
        private ListChecksum() { }
        /// <summary>
        /// This default instance is shared by every new Builder and by Clear; builders never write
        /// into it, because PrepareBuilder replaces it with a private copy before the first change.
        /// </summary>
        private static readonly ListChecksum defaultInstance = new ListChecksum().MakeReadOnly();


        public static ListChecksum DefaultInstance {
          get { return defaultInstance; }
        }

        public override ListChecksum DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override ListChecksum ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_ListChecksum__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<ListChecksum, ListChecksum.Builder> InternalFieldAccessors {
          get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_ListChecksum__FieldAccessorTable; }
        }
        
        /// <summary>
        /// Field number 1 with the varint wire type gives the wire tag (1 &lt;&lt; 3) | 0 = 8,
        /// which is the case the parser matches for version.
        /// </summary>
        public const int VersionFieldNumber = 1;
        private bool hasVersion;
        private int version_;
        public bool HasVersion {
          get { return hasVersion; }
        }
        public int Version {
          get { return version_; }
        }
        
        /// <summary>
        /// Field number 4 with the length-delimited wire type 2 gives the wire tag (4 &lt;&lt; 3) |
        /// 2 = 34.
        /// </summary>
        public const int Sha1FieldNumber = 4;
        private bool hasSha1;
        /// <summary>
        /// Starts as the empty byte string rather than null, so Sha1 returns a usable value even
        /// when HasSha1 is false.
        /// </summary>
        private pb::ByteString sha1_ = pb::ByteString.Empty;
        public bool HasSha1 {
          get { return hasSha1; }
        }
        public pb::ByteString Sha1 {
          get { return sha1_; }
        }
        
        /// <summary>
        /// Version is the only field whose absence matters here: a message without it reports
        /// itself uninitialized, while a missing sha1 is accepted.
        /// </summary>
        public override bool IsInitialized {
          get {
            if (!hasVersion) return false;
            return true;
          }
        }
        
        /// <summary>
        /// Fields go out in field-number order, each with its number and its name. The name index
        /// points into the ordinally sorted name array, so index 1 is "version" and index 0 is
        /// "sha1".
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          // Reading SerializedSize here computes and stores the memoized size before any bytes are
          // written.
          int size = SerializedSize;
          string[] field_names = _listChecksumFieldNames;
          if (hasVersion) {
            output.WriteInt32(1, field_names[1], Version);
          }
          if (hasSha1) {
            output.WriteBytes(4, field_names[0], Sha1);
          }
          // Unknown fields kept from an earlier parse are written back after the known ones, so a
          // parse-and-write round trip keeps fields this type does not declare.
          UnknownFields.WriteTo(output);
        }

        /// <summary>
        /// -1 marks the size as not yet computed; any real size is zero or more, and a message with
        /// nothing set and no unknown fields caches 0.
        /// </summary>
        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Example: version 3 with no sha1 costs one tag byte plus one varint byte, so the cached
        /// size is 2.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasVersion) {
              size += pb::CodedOutputStream.ComputeInt32Size(1, Version);
            }
            if (hasSha1) {
              size += pb::CodedOutputStream.ComputeBytesSize(4, Sha1);
            }
            size += UnknownFields.SerializedSize;
            memoizedSerializedSize = size;
            return size;
          }
        }
        
        /// <summary>
        /// Every ParseFrom overload fills a fresh builder from the input and finishes with
        /// BuildParsed; overloads taking an ExtensionRegistry pass it through to the merge.
        /// </summary>
        public static ListChecksum ParseFrom(pb::ByteString data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static ListChecksum ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static ListChecksum ParseFrom(byte[] data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static ListChecksum ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static ListChecksum ParseFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static ListChecksum ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// The delimited forms read a varint length prefix first and consume only that many bytes,
        /// so several messages can follow one another in one stream.
        /// </summary>
        public static ListChecksum ParseDelimitedFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static ListChecksum ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static ListChecksum ParseFrom(pb::ICodedInputStream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static ListChecksum ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Returns the instance unchanged: nothing inside it needs freezing, and the Builder's
        /// resultIsReadOnly flag is what stops further writes.
        /// </summary>
        private ListChecksum MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        /// <summary>
        /// The new builder shares prototype until its first change, so ToBuilder makes no copy when
        /// the builder is only read.
        /// </summary>
        public static Builder CreateBuilder(ListChecksum prototype) {
          return new Builder(prototype);
        }
          
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilder<ListChecksum, Builder> {
          private bool resultIsReadOnly;
          private ListChecksum result;
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(ListChecksum cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Copy-on-write step that every mutating method calls first. The flag is cleared before
          /// MergeFrom(original) on purpose: MergeFrom itself calls PrepareBuilder, and with the
          /// flag still set that call would copy again and recurse without end. If original is the
          /// default instance, MergeFrom returns at once and the fresh instance keeps its defaults.
          /// </summary>
          private ListChecksum PrepareBuilder() {
            if (resultIsReadOnly) {
              ListChecksum original = result;
              result = new ListChecksum();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override ListChecksum MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          /// <summary>
          /// Points back at the shared default instead of clearing fields in place, so a message
          /// already returned by BuildPartial is left as it is.
          /// </summary>
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A read-only result can be shared by both builders; a writable one is copied through
          /// MergeFrom, so later changes on either builder do not reach the other.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::belsatec.playlist4.proto.ListChecksum.Descriptor; }
          }
          
          public override ListChecksum DefaultInstanceForType {
            get { return global::belsatec.playlist4.proto.ListChecksum.DefaultInstance; }
          }
          
          /// <summary>
          /// Hands out the current result and marks it read-only, so the next change on this
          /// builder goes through PrepareBuilder and copies it instead of altering the message just
          /// returned. Calling it twice without changes in between returns the same instance.
          /// </summary>
          public override ListChecksum BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          /// <summary>
          /// Messages of any other type go to the base class merge.
          /// </summary>
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is ListChecksum) {
              return MergeFrom((ListChecksum) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          public override Builder MergeFrom(ListChecksum other) {
            // Merging the shared default would change nothing, so this reference check skips it;
            // any other instance, even one with no fields set, is merged field by field.
            if (other == global::belsatec.playlist4.proto.ListChecksum.DefaultInstance) return this;
            PrepareBuilder();
            // Only fields present in other overwrite this builder's values; absent ones leave the
            // current values alone. For example, merging a message with only sha1 set into one
            // holding version 2 gives version 2 plus that sha1.
            if (other.HasVersion) {
              Version = other.Version;
            }
            if (other.HasSha1) {
              Sha1 = other.Sha1;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          /// <summary>
          /// Reads tag after tag until ReadTag reports the end of input. Known fields are stored
          /// straight into result, and everything else goes into an unknown-field set.
          /// </summary>
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            // Created only when the first unknown field appears, seeded from the unknown fields
            // already held, so earlier ones are kept.
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag with a name comes from readers that identify fields by name. The name
              // is looked up in the sorted name array and replaced by its wire tag; for example,
              // "sha1" at index 0 becomes 34. A name that is not found is kept as an unknown
              // field.
              if(tag == 0 && field_name != null) {
                // BinarySearch gives correct results only because _listChecksumFieldNames is in
                // ordinal order.
                int field_ordinal = global::System.Array.BinarySearch(_listChecksumFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _listChecksumFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
                // A zero tag without a name is not a valid field tag, so parsing stops with an
                // exception.
                case 0: {
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // An end-group tag closes this message when it is nested as a group. The unknown
                  // fields collected so far are stored before returning, and the caller goes on
                  // reading the outer message.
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
                  // The reader's return value becomes the has-flag. If field 1 appears twice in
                  // the input, the later value overwrites the earlier one.
                  result.hasVersion = input.ReadInt32(ref result.version_);
                  break;
                }
                case 34: {
                  result.hasSha1 = input.ReadBytes(ref result.sha1_);
                  break;
                }
              }
            }
            
            // Stores the collected unknown fields when the input ends without an end-group tag.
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
          /// Marks the field present even for 0, so version 0 is still written and still satisfies
          /// IsInitialized.
          /// </summary>
          public Builder SetVersion(int value) {
            PrepareBuilder();
            result.hasVersion = true;
            result.version_ = value;
            return this;
          }
          /// <summary>
          /// Clearing resets both the flag and the value, so after this call the message reports
          /// itself uninitialized again.
          /// </summary>
          public Builder ClearVersion() {
            PrepareBuilder();
            result.hasVersion = false;
            result.version_ = 0;
            return this;
          }
          
          public bool HasSha1 {
            get { return result.hasSha1; }
          }
          public pb::ByteString Sha1 {
            get { return result.Sha1; }
            set { SetSha1(value); }
          }
          /// <summary>
          /// Null is rejected before PrepareBuilder runs, so a failed call leaves the builder
          /// unchanged; an empty ByteString is accepted and marks the field present.
          /// </summary>
          public Builder SetSha1(pb::ByteString value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasSha1 = true;
            result.sha1_ = value;
            return this;
          }
          public Builder ClearSha1() {
            PrepareBuilder();
            result.hasSha1 = false;
            result.sha1_ = pb::ByteString.Empty;
            return this;
          }
        }
        /// <summary>
        /// Reading Playlist.Descriptor forces that class to initialize, so the descriptor and
        /// accessor-table fields used by Descriptor and InternalFieldAccessors exist before use;
        /// only the read matters, not the comparison's result.
        /// </summary>
        static ListChecksum() {
          object.ReferenceEquals(global::belsatec.playlist4.proto.Playlist.Descriptor, null);
        }
        /// <summary>
        /// Parallel arrays: names are in ordinal order for BinarySearch, and each index of the tag
        /// array holds the wire tag of the same field.
        /// </summary>
        static readonly string[] _listChecksumFieldNames = new string[] { "sha1", "version" };
        static readonly uint[] _listChecksumFieldTags = new uint[] { 34, 8 };
      }
      
      /// <summary>
      /// Every field is optional, so IsInitialized is true for any instance, including one with
      /// nothing set.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class RequestContext : pb::GeneratedMessage<RequestContext, RequestContext.Builder> {
        private RequestContext() { }
        private static readonly RequestContext defaultInstance = new RequestContext().MakeReadOnly();


        public static RequestContext DefaultInstance {
          get { return defaultInstance; }
        }

        public override RequestContext DefaultInstanceForType {
          get { return DefaultInstance; }
        }

        protected override RequestContext ThisMessage {
          get { return this; }
        }

        public static pbd::MessageDescriptor Descriptor {
          get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_RequestContext__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<RequestContext, RequestContext.Builder> InternalFieldAccessors {
          get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_RequestContext__FieldAccessorTable; }
        }
        
        /// <summary>
        /// Wire tags are the field number shifted left by 3 plus the wire type: administrative 2
        /// gives 16, migration 4 gives 32, useStarredView 8 gives 64 and syncWithPublished 9 gives
        /// 72, all as varints.
        /// </summary>
        public const int AdministrativeFieldNumber = 2;
        private bool hasAdministrative;
        private bool administrative_;
        public bool HasAdministrative {
          get { return hasAdministrative; }
        }
        public bool Administrative {
          get { return administrative_; }
        }
        
        public const int MigrationFieldNumber = 4;
        private bool hasMigration;
        private bool migration_;
        public bool HasMigration {
          get { return hasMigration; }
        }
        public bool Migration {
          get { return migration_; }
        }
        
        /// <summary>
        /// Field 7 is length-delimited, so its tag is (7 &lt;&lt; 3) | 2 = 58.
        /// </summary>
        public const int TagFieldNumber = 7;
        private bool hasTag;
        /// <summary>
        /// Starts as an empty string rather than null, so Tag has a value even when HasTag is
        /// false.
        /// </summary>
        private string tag_ = "";
        public bool HasTag {
          get { return hasTag; }
        }
        public string Tag {
          get { return tag_; }
        }
        
        public const int UseStarredViewFieldNumber = 8;
        private bool hasUseStarredView;
        private bool useStarredView_;
        public bool HasUseStarredView {
          get { return hasUseStarredView; }
        }
        public bool UseStarredView {
          get { return useStarredView_; }
        }
        
        public const int SyncWithPublishedFieldNumber = 9;
        private bool hasSyncWithPublished;
        private bool syncWithPublished_;
        public bool HasSyncWithPublished {
          get { return hasSyncWithPublished; }
        }
        public bool SyncWithPublished {
          get { return syncWithPublished_; }
        }
        
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        /// <summary>
        /// Writes in field-number order, but the name indices follow the sorted array: 0
        /// administrative, 1 migration, 2 syncWithPublished, 3 tag, 4 useStarredView.
        /// </summary>
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          string[] field_names = _requestContextFieldNames;
          if (hasAdministrative) {
            output.WriteBool(2, field_names[0], Administrative);
          }
          if (hasMigration) {
            output.WriteBool(4, field_names[1], Migration);
          }
          if (hasTag) {
            output.WriteString(7, field_names[3], Tag);
          }
          if (hasUseStarredView) {
            output.WriteBool(8, field_names[4], UseStarredView);
          }
          if (hasSyncWithPublished) {
            output.WriteBool(9, field_names[2], SyncWithPublished);
          }
          UnknownFields.WriteTo(output);
        }

        private int memoizedSerializedSize = -1;
        /// <summary>
        /// Each present bool costs two bytes, one for its tag and one for its value. The string
        /// adds a tag byte, a length prefix and its UTF-8 bytes. Example: administrative true plus
        /// tag "ab" gives 2 + (1 + 1 + 2) = 6.
        /// </summary>
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasAdministrative) {
              size += pb::CodedOutputStream.ComputeBoolSize(2, Administrative);
            }
            if (hasMigration) {
              size += pb::CodedOutputStream.ComputeBoolSize(4, Migration);
            }
            if (hasTag) {
              size += pb::CodedOutputStream.ComputeStringSize(7, Tag);
            }
            if (hasUseStarredView) {
              size += pb::CodedOutputStream.ComputeBoolSize(8, UseStarredView);
            }
            if (hasSyncWithPublished) {
              size += pb::CodedOutputStream.ComputeBoolSize(9, SyncWithPublished);
            }
            size += UnknownFields.SerializedSize;
            memoizedSerializedSize = size;
            return size;
          }
        }
        
        public static RequestContext ParseFrom(pb::ByteString data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static RequestContext ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static RequestContext ParseFrom(byte[] data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static RequestContext ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static RequestContext ParseFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static RequestContext ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        public static RequestContext ParseDelimitedFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static RequestContext ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static RequestContext ParseFrom(pb::ICodedInputStream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static RequestContext ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        /// <summary>
        /// Returns the instance itself; as in ListChecksum, read-only state lives in the Builder's
        /// flag.
        /// </summary>
        private RequestContext MakeReadOnly() {
          return this;
        }
        
        public static Builder CreateBuilder() { return new Builder(); }
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(RequestContext prototype) {
          return new Builder(prototype);
        }
          
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilder<RequestContext, Builder> {
          private bool resultIsReadOnly;
          private RequestContext result;
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          public Builder() {
            result = DefaultInstance;
            resultIsReadOnly = true;
          }
          internal Builder(RequestContext cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Same copy-on-write step as in ListChecksum: the flag is cleared before
          /// MergeFrom(original) because MergeFrom calls back into this method.
          /// </summary>
          private RequestContext PrepareBuilder() {
            if (resultIsReadOnly) {
              RequestContext original = result;
              result = new RequestContext();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override RequestContext MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          public override Builder Clear() {
            result = DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          /// <summary>
          /// A shared read-only result is handed to the clone as is; a writable one is copied, so
          /// the two builders never write into the same instance.
          /// </summary>
          public override Builder Clone() {
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::belsatec.playlist4.proto.RequestContext.Descriptor; }
          }
          
          public override RequestContext DefaultInstanceForType {
            get { return global::belsatec.playlist4.proto.RequestContext.DefaultInstance; }
          }
          
          /// <summary>
          /// After this call, the returned message is only read; further setters on this builder
          /// first copy it through PrepareBuilder.
          /// </summary>
          public override RequestContext BuildPartial() {
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }
          
          public override Builder MergeFrom(pb::IMessage other) {
            if (other is RequestContext) {
              return MergeFrom((RequestContext) other);
            } else {
              base.MergeFrom(other);
              return this;
            }
          }
          
          public override Builder MergeFrom(RequestContext other) {
            // The has-flags decide what is merged, not the values, so a present false in other
            // overwrites a present true here.
            if (other == global::belsatec.playlist4.proto.RequestContext.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasAdministrative) {
              Administrative = other.Administrative;
            }
            if (other.HasMigration) {
              Migration = other.Migration;
            }
            // The assignment goes through SetTag, so the same null check applies as for callers
            // setting the tag directly.
            if (other.HasTag) {
              Tag = other.Tag;
            }
            if (other.HasUseStarredView) {
              UseStarredView = other.UseStarredView;
            }
            if (other.HasSyncWithPublished) {
              SyncWithPublished = other.SyncWithPublished;
            }
            this.MergeUnknownFields(other.UnknownFields);
            return this;
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input) {
            return MergeFrom(input, pb::ExtensionRegistry.Empty);
          }
          
          public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
            PrepareBuilder();
            pb::UnknownFieldSet.Builder unknownFields = null;
            uint tag;
            string field_name;
            while (input.ReadTag(out tag, out field_name)) {
              // Named fields are resolved through the sorted name array; for example, "tag" sits
              // at index 3 and maps to 58, and "syncWithPublished" sits at index 2 and maps to 72.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_requestContextFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _requestContextFieldTags[field_ordinal];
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
                  throw pb::InvalidProtocolBufferException.InvalidTag();
                }
                default: {
                  // Ends this message at an end-group tag, first storing any unknown fields
                  // collected so far.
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
                case 16: {
                  result.hasAdministrative = input.ReadBool(ref result.administrative_);
                  break;
                }
                case 32: {
                  result.hasMigration = input.ReadBool(ref result.migration_);
                  break;
                }
                case 58: {
                  // Field 7 is read as a string into tag_, and the reader's return value becomes
                  // HasTag.
                  result.hasTag = input.ReadString(ref result.tag_);
                  break;
                }
                case 64: {
                  result.hasUseStarredView = input.ReadBool(ref result.useStarredView_);
                  break;
                }
                case 72: {
                  result.hasSyncWithPublished = input.ReadBool(ref result.syncWithPublished_);
                  break;
                }
              }
            }
            
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          
          
          public bool HasAdministrative {
            get { return result.hasAdministrative; }
          }
          public bool Administrative {
            get { return result.Administrative; }
            set { SetAdministrative(value); }
          }
          /// <summary>
          /// Sets the flag even for false, so a deliberate false is written out and merged, unlike
          /// a field that was never set.
          /// </summary>
          public Builder SetAdministrative(bool value) {
            PrepareBuilder();
            result.hasAdministrative = true;
            result.administrative_ = value;
            return this;
          }
          public Builder ClearAdministrative() {
            PrepareBuilder();
            result.hasAdministrative = false;
            result.administrative_ = false;
            return this;
          }
          
          public bool HasMigration {
            get { return result.hasMigration; }
          }
          public bool Migration {
            get { return result.Migration; }
            set { SetMigration(value); }
          }
          public Builder SetMigration(bool value) {
            PrepareBuilder();
            result.hasMigration = true;
            result.migration_ = value;
            return this;
          }
          public Builder ClearMigration() {
            PrepareBuilder();
            result.hasMigration = false;
            result.migration_ = false;
            return this;
          }
          
          public bool HasTag {
            get { return result.hasTag; }
          }
          public string Tag {
            get { return result.Tag; }
            set { SetTag(value); }
          }
          /// <summary>
          /// Null is rejected before PrepareBuilder runs, so a failed call leaves the shared result
          /// uncopied; an empty string marks the tag present.
          /// </summary>
          public Builder SetTag(string value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasTag = true;
            result.tag_ = value;
            return this;
          }
          /// <summary>
          /// Resets to the empty string and clears the flag, so the tag is neither written nor
          /// merged afterwards.
          /// </summary>
          public Builder ClearTag() {
            PrepareBuilder();
            result.hasTag = false;
            result.tag_ = "";
            return this;
          }
          
          public bool HasUseStarredView {
            get { return result.hasUseStarredView; }
          }
          public bool UseStarredView {
            get { return result.UseStarredView; }
            set { SetUseStarredView(value); }
          }
          public Builder SetUseStarredView(bool value) {
            PrepareBuilder();
            result.hasUseStarredView = true;
            result.useStarredView_ = value;
            return this;
          }
          public Builder ClearUseStarredView() {
            PrepareBuilder();
            result.hasUseStarredView = false;
            result.useStarredView_ = false;
            return this;
          }
          
          public bool HasSyncWithPublished {
            get { return result.hasSyncWithPublished; }
          }
          public bool SyncWithPublished {
            get { return result.SyncWithPublished; }
            set { SetSyncWithPublished(value); }
          }
          public Builder SetSyncWithPublished(bool value) {
            PrepareBuilder();
            result.hasSyncWithPublished = true;
            result.syncWithPublished_ = value;
            return this;
          }
          public Builder ClearSyncWithPublished() {
            PrepareBuilder();
            result.hasSyncWithPublished = false;
            result.syncWithPublished_ = false;
            return this;
          }
        }
        /// <summary>
        /// Touches Playlist.Descriptor so that class initializes before this type's descriptor or
        /// accessor table is read.
        /// </summary>
        static RequestContext() {
          object.ReferenceEquals(global::belsatec.playlist4.proto.Playlist.Descriptor, null);
        }
        /// <summary>
        /// Ordinal sorting puts syncWithPublished before tag and tag before useStarredView. The tag
        /// array lists each name's wire tag at the same index, so both arrays and the WriteTo
        /// indices must change together if a field is added.
        /// </summary>
        static readonly string[] _requestContextFieldNames = new string[] { "administrative", "migration", "syncWithPublished", "tag", "useStarredView" };
        static readonly uint[] _requestContextFieldTags = new uint[] { 16, 32, 72, 58, 64 };
      }
      
      #endregion
      
    }
  }
}
