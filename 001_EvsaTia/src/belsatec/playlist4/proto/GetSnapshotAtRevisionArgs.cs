/*
 * Defines an immutable protocol buffer message with three optional fields, plus a mutable Builder
 * that creates or parses it. The fields are a byte-string uri (field 1), a nested RequestContext
 * (field 2) and a byte-string revision (field 3). Every static ParseFrom overload creates a
 * Builder, merges the input into it and calls BuildParsed. The Builder shares its result instance
 * with built messages and copies it before the first write. Serialization writes each field whose
 * has-flag is set, in field-number order, followed by any unknown fields kept from parsing.
 */
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace belsatec {
  namespace playlist4 {
    namespace proto {
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public sealed class GetSnapshotAtRevisionArgs : pb::GeneratedMessage<GetSnapshotAtRevisionArgs, GetSnapshotAtRevisionArgs.Builder> {
        private GetSnapshotAtRevisionArgs() { }
        /// <summary>
        /// The shared empty message; Builder constructors and Clear point at it instead of
        /// allocating, which is why the Builder must copy before writing.
        /// </summary>
        private static readonly GetSnapshotAtRevisionArgs defaultInstance = new GetSnapshotAtRevisionArgs().MakeReadOnly();
        /// <summary>
        /// Names must stay in ordinal sort order, because MergeFrom looks them up with
        /// Array.BinarySearch; reordering them would break name-based parsing.
        /// </summary>
        private static readonly string[] _getSnapshotAtRevisionArgsFieldNames = new string[] { "context", "revision", "uri" };
        /// <summary>
        /// Parallel to the names array: each tag is field number shifted left by three, OR wire
        /// type 2, so "context" is 2&lt;&lt;3|2 = 18, "revision" is 26 and "uri" is 1&lt;&lt;3|2 =
        /// 10.
        /// </summary>
        private static readonly uint[] _getSnapshotAtRevisionArgsFieldTags = new uint[] { 18, 26, 10 };
        
        public static GetSnapshotAtRevisionArgs DefaultInstance {
          get { return defaultInstance; }
        }
        
        public override GetSnapshotAtRevisionArgs DefaultInstanceForType {
          get { return DefaultInstance; }
        }
        
        protected override GetSnapshotAtRevisionArgs ThisMessage {
          get { return this; }
        }
        
        public static pbd::MessageDescriptor Descriptor {
          get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_GetSnapshotAtRevisionArgs__Descriptor; }
        }
        
        protected override pb::FieldAccess.FieldAccessorTable<GetSnapshotAtRevisionArgs, GetSnapshotAtRevisionArgs.Builder> InternalFieldAccessors {
          get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_GetSnapshotAtRevisionArgs__FieldAccessorTable; }
        }
        
        public const int UriFieldNumber = 1;
        private bool hasUri;
        /// <summary>
        /// The has-flag, not the value, records presence, so a uri explicitly set to an empty
        /// string still serializes while an unset one does not.
        /// </summary>
        private pb::ByteString uri_ = pb::ByteString.Empty;
        public bool HasUri {
          get { return hasUri; }
        }
        public pb::ByteString Uri {
          get { return uri_; }
        }
        
        public const int ContextFieldNumber = 2;
        private bool hasContext;
        private global::belsatec.playlist4.proto.RequestContext context_;
        public bool HasContext {
          get { return hasContext; }
        }
        public global::belsatec.playlist4.proto.RequestContext Context {
          // Never returns null; while the field is unset or cleared, callers get the
          // RequestContext default instance.
          get { return context_ ?? global::belsatec.playlist4.proto.RequestContext.DefaultInstance; }
        }
        
        public const int RevisionFieldNumber = 3;
        private bool hasRevision;
        private pb::ByteString revision_ = pb::ByteString.Empty;
        public bool HasRevision {
          get { return hasRevision; }
        }
        public pb::ByteString Revision {
          get { return revision_; }
        }
        
        /// <summary>
        /// Returns true whichever fields are set, so building or parsing never fails on a missing
        /// field.
        /// </summary>
        public override bool IsInitialized {
          get {
            return true;
          }
        }
        
        public override void WriteTo(pb::ICodedOutputStream output) {
          int size = SerializedSize;
          // Names are indexed by their alphabetical position, which is why uri uses index 2,
          // context 0 and revision 1.
          string[] field_names = _getSnapshotAtRevisionArgsFieldNames;
          if (hasUri) {
            output.WriteBytes(1, field_names[2], Uri);
          }
          if (hasContext) {
            output.WriteMessage(2, field_names[0], Context);
          }
          if (hasRevision) {
            output.WriteBytes(3, field_names[1], Revision);
          }
          UnknownFields.WriteTo(output);
        }
        
        /// <summary>
        /// A value of -1 means the size has not been computed yet; once stored, every later call
        /// returns the cached number.
        /// </summary>
        private int memoizedSerializedSize = -1;
        public override int SerializedSize {
          get {
            int size = memoizedSerializedSize;
            if (size != -1) return size;
            
            size = 0;
            if (hasUri) {
              // Each bytes field costs a one-byte tag, a varint length and the data, so a 5-byte
              // uri adds 1 + 1 + 5 = 7.
              size += pb::CodedOutputStream.ComputeBytesSize(1, Uri);
            }
            if (hasContext) {
              size += pb::CodedOutputStream.ComputeMessageSize(2, Context);
            }
            if (hasRevision) {
              size += pb::CodedOutputStream.ComputeBytesSize(3, Revision);
            }
            size += UnknownFields.SerializedSize;
            memoizedSerializedSize = size;
            return size;
          }
        }
        
        public static GetSnapshotAtRevisionArgs ParseFrom(pb::ByteString data) {
          // BuildParsed turns the builder's merged state into the message; each overload differs
          // only in the input source and the extension registry.
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static GetSnapshotAtRevisionArgs ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static GetSnapshotAtRevisionArgs ParseFrom(byte[] data) {
          return CreateBuilder().MergeFrom(data).BuildParsed();
        }
        public static GetSnapshotAtRevisionArgs ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
        }
        public static GetSnapshotAtRevisionArgs ParseFrom(global::System.IO.Stream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static GetSnapshotAtRevisionArgs ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }
        public static GetSnapshotAtRevisionArgs ParseDelimitedFrom(global::System.IO.Stream input) {
          // The delimited form reads a varint length prefix first, so several messages can be read
          // one after another from the same stream.
          return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
        }
        public static GetSnapshotAtRevisionArgs ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
        }
        public static GetSnapshotAtRevisionArgs ParseFrom(pb::ICodedInputStream input) {
          return CreateBuilder().MergeFrom(input).BuildParsed();
        }
        public static GetSnapshotAtRevisionArgs ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
          return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
        }

        private GetSnapshotAtRevisionArgs MakeReadOnly() {
          // Nothing is frozen here; immutability depends on the Builder setting resultIsReadOnly
          // and copying before its next write.
          return this;
        }

        public static Builder CreateBuilder() { return new Builder(); }
        /// <summary>
        /// The new builder shares this instance until its first change, so converting to a builder
        /// costs nothing if it is only read.
        /// </summary>
        public override Builder ToBuilder() { return CreateBuilder(this); }
        public override Builder CreateBuilderForType() { return new Builder(); }
        public static Builder CreateBuilder(GetSnapshotAtRevisionArgs prototype) {
          return new Builder(prototype);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sealed class Builder : pb::GeneratedBuilder<GetSnapshotAtRevisionArgs, Builder> {
          /// <summary>
          /// True while result may be shared with a built message or the default instance; writing
          /// then requires copying into a fresh instance first.
          /// </summary>
          private bool resultIsReadOnly;
          private GetSnapshotAtRevisionArgs result;
          
          protected override Builder ThisBuilder {
            get { return this; }
          }
          
          public Builder() {
            result = GetSnapshotAtRevisionArgs.DefaultInstance;
            resultIsReadOnly = true;
          }
          
          internal Builder(GetSnapshotAtRevisionArgs cloneFrom) {
            result = cloneFrom;
            resultIsReadOnly = true;
          }
          
          /// <summary>
          /// Copy-on-write step: before any change, a shared result is replaced by a new instance
          /// filled from the old one. Merging from the default instance returns at once, leaving
          /// the new instance empty.
          /// </summary>
          private GetSnapshotAtRevisionArgs PrepareBuilder() {
            if (resultIsReadOnly) {
              GetSnapshotAtRevisionArgs original = result;
              result = new GetSnapshotAtRevisionArgs();
              resultIsReadOnly = false;
              MergeFrom(original);
            }
            return result;
          }
          
          public override bool IsInitialized {
            get { return result.IsInitialized; }
          }
          
          protected override GetSnapshotAtRevisionArgs MessageBeingBuilt {
            get { return PrepareBuilder(); }
          }
          
          public override Builder Clear() {
            // Resets by pointing back at the shared default rather than clearing fields, so
            // messages built earlier keep their values.
            result = GetSnapshotAtRevisionArgs.DefaultInstance;
            resultIsReadOnly = true;
            return this;
          }
          
          public override Builder Clone() {
            // A read-only result can be shared by both builders; a writable one is copied so the
            // two builders never write to the same instance.
            if (resultIsReadOnly) {
              return new Builder(result);
            } else {
              return new Builder().MergeFrom(result);
            }
          }
          
          public override pbd::MessageDescriptor DescriptorForType {
            get { return global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs.Descriptor; }
          }
          
          public override GetSnapshotAtRevisionArgs DefaultInstanceForType {
            get { return global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs.DefaultInstance; }
          }
          
          public override GetSnapshotAtRevisionArgs BuildPartial() {
            // Marking the result read-only here means a later setter on this builder copies first
            // instead of changing the returned message.
            if (resultIsReadOnly) {
              return result;
            }
            resultIsReadOnly = true;
            return result.MakeReadOnly();
          }

          public override Builder MergeFrom(pb::IMessage other) {
            if (other is GetSnapshotAtRevisionArgs) {
              return MergeFrom((GetSnapshotAtRevisionArgs) other);
            } else {
              // Messages of any other type go to the base merge.
              base.MergeFrom(other);
              return this;
            }
          }
          
          public override Builder MergeFrom(GetSnapshotAtRevisionArgs other) {
            // This is a reference comparison: merging the default instance changes nothing, so it
            // returns before the copy-on-write step.
            if (other == global::belsatec.playlist4.proto.GetSnapshotAtRevisionArgs.DefaultInstance) return this;
            PrepareBuilder();
            if (other.HasUri) {
              Uri = other.Uri;
            }
            if (other.HasContext) {
              // Context is merged field by field into any existing value, whereas uri and revision
              // are simply overwritten by the other message's values.
              MergeContext(other.Context);
            }
            if (other.HasRevision) {
              Revision = other.Revision;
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
            // Reads tags until the input ends or an end-group tag is met; each known tag fills one
            // field and anything else is kept as an unknown field.
            while (input.ReadTag(out tag, out field_name)) {
              // A zero tag with a field name means the input names its fields; the name is mapped
              // to its tag, and unrecognized names are stored as unknown fields.
              if(tag == 0 && field_name != null) {
                int field_ordinal = global::System.Array.BinarySearch(_getSnapshotAtRevisionArgsFieldNames, field_name, global::System.StringComparer.Ordinal);
                if(field_ordinal >= 0)
                  tag = _getSnapshotAtRevisionArgsFieldTags[field_ordinal];
                else {
                  if (unknownFields == null) {
                    // The unknown-field builder is created lazily and seeded with the existing
                    // unknown fields, so ones gathered earlier are kept, not replaced.
                    unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                  }
                  ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
                  continue;
                }
              }
              switch (tag) {
              case 0:
                // A zero tag with no name is not a valid field and aborts parsing.
                throw pb::InvalidProtocolBufferException.InvalidTag();
              default: {
                // An end-group tag closes this message when it is nested in a group; pending
                // unknown fields are saved before returning.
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
              case 10: {
                // ReadBytes reports whether a value was read, and that result becomes the
                // has-flag.
                result.hasUri = input.ReadBytes(ref result.uri_);
                break;
              }
              case 18: {
                // A repeated occurrence of field 2 is merged into the context already read rather
                // than replacing it, following the protocol buffer rule for embedded messages.
                global::belsatec.playlist4.proto.RequestContext.Builder subBuilder = global::belsatec.playlist4.proto.RequestContext.CreateBuilder();
                if (result.hasContext) {
                  subBuilder.MergeFrom(Context);
                }
                input.ReadMessage(subBuilder, extensionRegistry);
                Context = subBuilder.BuildPartial();
                break;
              }
              case 26: {
                result.hasRevision = input.ReadBytes(ref result.revision_);
                break;
              }
              }
            }
            
            if (unknownFields != null) {
              this.UnknownFields = unknownFields.Build();
            }
            return this;
          }
          

          public bool HasUri {
            get { return result.hasUri; }
          }
          public pb::ByteString Uri {
            get { return result.Uri; }
            set { SetUri(value); }
          }
          public Builder SetUri(pb::ByteString value) {
            // Null is rejected; ClearUri is the way to unset the field.
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasUri = true;
            result.uri_ = value;
            return this;
          }
          public Builder ClearUri() {
            PrepareBuilder();
            result.hasUri = false;
            result.uri_ = pb::ByteString.Empty;
            return this;
          }
          
          public bool HasContext {
            get { return result.hasContext; }
          }
          public global::belsatec.playlist4.proto.RequestContext Context {
            get { return result.Context; }
            set { SetContext(value); }
          }
          public Builder SetContext(global::belsatec.playlist4.proto.RequestContext value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasContext = true;
            result.context_ = value;
            return this;
          }
          public Builder SetContext(global::belsatec.playlist4.proto.RequestContext.Builder builderForValue) {
            pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
            PrepareBuilder();
            result.hasContext = true;
            // The passed builder is built at call time, so later changes to that builder do not
            // reach this message.
            result.context_ = builderForValue.Build();
            return this;
          }
          public Builder MergeContext(global::belsatec.playlist4.proto.RequestContext value) {
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            // Merging field by field happens only when a non-default context is already present;
            // otherwise the incoming message is stored as it is.
            if (result.hasContext &&
                result.context_ != global::belsatec.playlist4.proto.RequestContext.DefaultInstance) {
              result.context_ = global::belsatec.playlist4.proto.RequestContext.CreateBuilder(result.context_).MergeFrom(value).BuildPartial();
            } else {
              result.context_ = value;
            }
            result.hasContext = true;
            return this;
          }
          public Builder ClearContext() {
            PrepareBuilder();
            result.hasContext = false;
            // Stored as null rather than the default instance; the Context getter supplies the
            // default while the field is unset.
            result.context_ = null;
            return this;
          }
          
          public bool HasRevision {
            get { return result.hasRevision; }
          }
          public pb::ByteString Revision {
            get { return result.Revision; }
            set { SetRevision(value); }
          }
          public Builder SetRevision(pb::ByteString value) {
            // Null is rejected; ClearRevision resets the value to an empty byte string and clears
            // the has-flag.
            pb::ThrowHelper.ThrowIfNull(value, "value");
            PrepareBuilder();
            result.hasRevision = true;
            result.revision_ = value;
            return this;
          }
          public Builder ClearRevision() {
            PrepareBuilder();
            result.hasRevision = false;
            result.revision_ = pb::ByteString.Empty;
            return this;
          }
        }
        static GetSnapshotAtRevisionArgs() {
          // The comparison result is discarded; the only effect is reading Playlist.Descriptor,
          // which makes Playlist's static initialization run before this type is first used.
          object.ReferenceEquals(global::belsatec.playlist4.proto.Playlist.Descriptor, null);
        }
      }
      
    }
  }
}
