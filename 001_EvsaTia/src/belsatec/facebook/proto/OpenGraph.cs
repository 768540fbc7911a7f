/*
 * Defines two protocol-buffer message types: OpenGraphError with three repeated string fields, and
 * OpenGraphScrobble with one optional 32-bit integer, each paired with a nested Builder. Built
 * messages are immutable. Callers get a Builder, either fresh or from an existing message through
 * ToBuilder, then set or merge fields and build. Every static ParseFrom follows the same path: it
 * creates a builder, merges the input into it and builds. A builder shares the message it wraps
 * until its first change, when PrepareBuilder makes a private copy; descriptors and field accessor
 * tables are read from the Facebook class.
 */
using Google.ProtocolBuffers;
using Google.ProtocolBuffers.Collections;
using Google.ProtocolBuffers.Descriptors;
using Google.ProtocolBuffers.FieldAccess;
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.facebook.proto {
  #region Messages
  /// <summary>
  /// Immutable message with three repeated string fields numbered 1 to 3; the constructor is
  /// private, so instances come only from Builder or the static parse methods.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OpenGraphError : pb::GeneratedMessage<OpenGraphError, OpenGraphError.Builder> {
    /// <summary>
    /// Shared empty instance, frozen when the type initializes; builders start from it, and
    /// MergeFrom treats it as a no-op source by reference comparison.
    /// </summary>
    private static readonly OpenGraphError defaultInstance = new OpenGraphError().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal sorted order so MergeFrom can BinarySearch them, and
    /// _openGraphErrorFieldTags is parallel to this array: "invalid_token" maps to 18, "permanent"
    /// to 10 and "retries" to 26.
    /// </summary>
    private static readonly string[] _openGraphErrorFieldNames = new string[] { "invalid_token", "permanent", "retries" };
    /// <summary>
    /// Each tag is the field number shifted left three bits plus wire type 2 (length-delimited):
    /// field 1 gives 1*8+2 = 10, field 2 gives 18 and field 3 gives 26.
    /// </summary>
    private static readonly uint[] _openGraphErrorFieldTags = new uint[] { 18, 10, 26 };

    private OpenGraphError() { }

    public static OpenGraphError DefaultInstance {
      get { return defaultInstance; }
    }

    public override OpenGraphError DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override OpenGraphError ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.facebook.proto.Facebook.internal__static_belsatec_facebook_proto_OpenGraphError__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<OpenGraphError, OpenGraphError.Builder> InternalFieldAccessors {
      get { return global::belsatec.facebook.proto.Facebook.internal__static_belsatec_facebook_proto_OpenGraphError__FieldAccessorTable; }
    }
    public const int PermanentFieldNumber = 1;
    /// <summary>
    /// Backing list for field 1; it stays mutable while a Builder owns the message and is frozen by
    /// MakeReadOnly once the message is handed out.
    /// </summary>
    private pbc::PopsicleList<string> permanent_ = new pbc::PopsicleList<string>();
    /// <summary>
    /// Wraps the list read-only so holders of a built message cannot add to it through this
    /// property.
    /// </summary>
    public scg::IList<string> PermanentList {
      get { return pbc::Lists.AsReadOnly(permanent_); }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Reflection-based code depends on this method.")]
    public int PermanentCount {
      get { return permanent_.Count; }
    }
    /// <summary>
    /// Indexes straight into the list, so an index outside 0..PermanentCount-1 throws from the list
    /// itself.
    /// </summary>
    public string GetPermanent(int index) {
      return permanent_[index];
    }

    public const int InvalidTokenFieldNumber = 2;
    private pbc::PopsicleList<string> invalidToken_ = new pbc::PopsicleList<string>();
    public scg::IList<string> InvalidTokenList {
      get { return pbc::Lists.AsReadOnly(invalidToken_); }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Reflection-based code depends on this method.")]
    public int InvalidTokenCount {
      get { return invalidToken_.Count; }
    }
    public string GetInvalidToken(int index) {
      return invalidToken_[index];
    }

    public const int RetriesFieldNumber = 3;
    private pbc::PopsicleList<string> retries_ = new pbc::PopsicleList<string>();
    public scg::IList<string> RetriesList {
      get { return pbc::Lists.AsReadOnly(retries_); }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Reflection-based code depends on this method.")]
    public int RetriesCount {
      get { return retries_.Count; }
    }
    public string GetRetries(int index) {
      return retries_[index];
    }

    /// <summary>
    /// No field is required, so every instance, including an empty one, counts as initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order, each repeated string as one tagged entry per element,
    /// then any unknown fields kept from parsing; an empty list writes nothing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and memoizes the size before any bytes are written.
      int size = SerializedSize;
      string[] field_names = _openGraphErrorFieldNames;
      if (permanent_.Count > 0) {
        // The name index follows the sorted name array, not the field number, so permanent uses
        // index 1 and invalid_token uses index 0.
        output.WriteStringArray(1, field_names[1], permanent_);
      }
      if (invalidToken_.Count > 0) {
        output.WriteStringArray(2, field_names[0], invalidToken_);
      }
      if (retries_.Count > 0) {
        output.WriteStringArray(3, field_names[2], retries_);
      }
      UnknownFields.WriteTo(output);
    }

    /// <summary>
    /// -1 marks the size as not yet computed; after the first computation the stored value is
    /// returned on every later call.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        {
          // Each element costs its length prefix plus its UTF-8 bytes, from
          // ComputeStringSizeNoTag, and the Count added after the loop pays one tag byte per
          // element because tags 10, 18 and 26 each fit in one varint byte; for example ["ab"]
          // gives 1 + 2 + 1 = 4 bytes.
          int dataSize = 0;
          foreach (string element in PermanentList) {
            dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
          }
          size += dataSize;
          size += permanent_.Count;
        }
        {
          int dataSize = 0;
          foreach (string element in InvalidTokenList) {
            dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
          }
          size += dataSize;
          size += invalidToken_.Count;
        }
        {
          int dataSize = 0;
          foreach (string element in RetriesList) {
            dataSize += pb::CodedOutputStream.ComputeStringSizeNoTag(element);
          }
          size += dataSize;
          size += retries_.Count;
        }
        // Unknown fields retained from parsing are written back by WriteTo, so their size is
        // counted too.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    /// <summary>
    /// Every parse overload builds through a fresh builder and BuildParsed, whose initialization
    /// check always passes here because IsInitialized is always true.
    /// </summary>
    public static OpenGraphError ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static OpenGraphError ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static OpenGraphError ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static OpenGraphError ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static OpenGraphError ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static OpenGraphError ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Delimited forms first read a varint length and consume only that many bytes, so several
    /// messages can be read one after another from a single stream.
    /// </summary>
    public static OpenGraphError ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static OpenGraphError ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static OpenGraphError ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static OpenGraphError ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Freezes all three lists in place and returns the same instance; BuildPartial calls it when
    /// handing out a message, and the static field calls it for the default instance.
    /// </summary>
    private OpenGraphError MakeReadOnly() {
      permanent_.MakeReadOnly();
      invalidToken_.MakeReadOnly();
      retries_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// ToBuilder and CreateBuilder(prototype) wrap the existing message without copying it; a copy
    /// is made only when the builder first changes something.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(OpenGraphError prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Mutable builder using copy-on-write: result may point at a shared read-only message, and
    /// resultIsReadOnly tells whether it must be copied before any change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<OpenGraphError, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype, or a message already
      /// returned by BuildPartial) and so must not be modified.
      /// </summary>
      private bool resultIsReadOnly;
      private OpenGraphError result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// A new builder starts out sharing the default instance, so no message is allocated until
      /// the first change.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(OpenGraphError cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// On first mutation, replaces the shared message with a new private one and copies the
      /// original's contents into it through MergeFrom. resultIsReadOnly is cleared before that
      /// call, so the PrepareBuilder call inside MergeFrom does not copy again.
      /// </summary>
      private OpenGraphError PrepareBuilder() {
        if (resultIsReadOnly) {
          OpenGraphError original = result;
          result = new OpenGraphError();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      /// <summary>
      /// The base class reaches the message through this property, so access through it also
      /// triggers the copy.
      /// </summary>
      protected override OpenGraphError MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      /// <summary>
      /// Drops the contents by pointing back at the shared default instance instead of clearing
      /// lists in place, so a message already built from this builder is untouched.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      /// <summary>
      /// A read-only result can be shared by both builders; a mutable one is copied so that edits
      /// through either builder do not show in the other.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.facebook.proto.OpenGraphError.Descriptor; }
      }
      
      public override OpenGraphError DefaultInstanceForType {
        get { return global::belsatec.facebook.proto.OpenGraphError.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the message and marks it shared, so the next change on this builder copies it
      /// instead of altering the message just returned; two calls with no change between them
      /// return the same instance.
      /// </summary>
      public override OpenGraphError BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Another OpenGraphError goes to the typed merge; any other message type is left to the base
      /// class's generic merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is OpenGraphError) {
          return MergeFrom((OpenGraphError) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Repeated fields are appended, not replaced: merging a message whose permanent list is
      /// ["x"] into a builder holding ["a"] leaves ["a", "x"]. The default instance is skipped by a
      /// reference check because it has nothing to add.
      /// </summary>
      public override Builder MergeFrom(OpenGraphError other) {
        if (other == global::belsatec.facebook.proto.OpenGraphError.DefaultInstance) return this;
        PrepareBuilder();
        if (other.permanent_.Count != 0) {
          result.permanent_.Add(other.permanent_);
        }
        if (other.invalidToken_.Count != 0) {
          result.invalidToken_.Add(other.invalidToken_);
        }
        if (other.retries_.Count != 0) {
          result.retries_.Add(other.retries_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Uses the empty registry, so any extension field read here is kept as an unknown field.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream reports its end or an end-group tag. Recognised fields are
      /// appended to result, and everything else goes into an unknown-field builder that is created
      /// only when the first unknown field appears.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name comes from readers that identify fields by name; the name is
          // mapped to its tag through the sorted arrays, and an unrecognised name is kept as an
          // unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_openGraphErrorFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _openGraphErrorFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A zero tag that was not resolved from a name is malformed input, so parsing stops
            // with an exception.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group inside an enclosing
              // message; control returns to the caller after unknown fields are saved, so they are
              // not lost.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Unrecognised tags are preserved rather than dropped, so serializing the message
              // again writes them back out.
              if (unknownFields == null) {
                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            // ReadStringArray adds what it reads to the existing list, so repeated occurrences of
            // the field accumulate rather than overwrite one another.
            case 10: {
              input.ReadStringArray(tag, field_name, result.permanent_);
              break;
            }
            case 18: {
              input.ReadStringArray(tag, field_name, result.invalidToken_);
              break;
            }
            case 26: {
              input.ReadStringArray(tag, field_name, result.retries_);
              break;
            }
          }
        }
        
        // Unknown fields are assigned only when some were seen; otherwise the existing set is left
        // as it was.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// Unlike the message's read-only view, this returns the builder's own live list after
      /// forcing the copy, so edits to it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<string> PermanentList {
        get { return PrepareBuilder().permanent_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Reflection-based code depends on this method.")]
      public int PermanentCount {
        // Reads result directly without copying, since reading needs no private message.
        get { return result.PermanentCount; }
      }
      public string GetPermanent(int index) {
        return result.GetPermanent(index);
      }
      /// <summary>
      /// Null is rejected before the copy is made; the index must already exist, because this
      /// replaces an element rather than inserting one.
      /// </summary>
      public Builder SetPermanent(int index, string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.permanent_[index] = value;
        return this;
      }
      public Builder AddPermanent(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.permanent_.Add(value);
        return this;
      }
      /// <summary>
      /// Appends the values of the sequence in order to the end of the private list.
      /// </summary>
      public Builder AddRangePermanent(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.permanent_.Add(values);
        return this;
      }
      /// <summary>
      /// Empties only the private copy; messages already built keep their own frozen lists.
      /// </summary>
      public Builder ClearPermanent() {
        PrepareBuilder();
        result.permanent_.Clear();
        return this;
      }
      
      /// <summary>
      /// Same copy-on-write access as PermanentList, for field 2.
      /// </summary>
      public pbc::IPopsicleList<string> InvalidTokenList {
        get { return PrepareBuilder().invalidToken_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Reflection-based code depends on this method.")]
      public int InvalidTokenCount {
        get { return result.InvalidTokenCount; }
      }
      public string GetInvalidToken(int index) {
        return result.GetInvalidToken(index);
      }
      /// <summary>
      /// Rejects null, then replaces an existing element; an index past the end throws from the
      /// list.
      /// </summary>
      public Builder SetInvalidToken(int index, string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.invalidToken_[index] = value;
        return this;
      }
      public Builder AddInvalidToken(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.invalidToken_.Add(value);
        return this;
      }
      public Builder AddRangeInvalidToken(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.invalidToken_.Add(values);
        return this;
      }
      public Builder ClearInvalidToken() {
        PrepareBuilder();
        result.invalidToken_.Clear();
        return this;
      }
      
      /// <summary>
      /// Field 3 accessors follow the same pattern as the permanent and invalid-token ones.
      /// </summary>
      public pbc::IPopsicleList<string> RetriesList {
        get { return PrepareBuilder().retries_; }
      }
      [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods", Justification="Reflection-based code depends on this method.")]
      public int RetriesCount {
        get { return result.RetriesCount; }
      }
      public string GetRetries(int index) {
        return result.GetRetries(index);
      }
      public Builder SetRetries(int index, string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.retries_[index] = value;
        return this;
      }
      public Builder AddRetries(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.retries_.Add(value);
        return this;
      }
      public Builder AddRangeRetries(scg::IEnumerable<string> values) {
        PrepareBuilder();
        result.retries_.Add(values);
        return this;
      }
      public Builder ClearRetries() {
        PrepareBuilder();
        result.retries_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Touching Facebook.Descriptor forces the Facebook class to initialize its static state, which
    /// Descriptor and InternalFieldAccessors read; the comparison result itself is discarded.
    /// </summary>
    static OpenGraphError() {
      object.ReferenceEquals(global::belsatec.facebook.proto.Facebook.Descriptor, null);
    }
  }
  
  /// <summary>
  /// Immutable message with one optional 32-bit integer, field 1, whose presence is tracked apart
  /// from its value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class OpenGraphScrobble : pb::GeneratedMessage<OpenGraphScrobble, OpenGraphScrobble.Builder> {
    private static readonly OpenGraphScrobble defaultInstance = new OpenGraphScrobble().MakeReadOnly();
    /// <summary>
    /// One name and one tag: field 1 with wire type 0 (varint) gives 1*8+0 = 8.
    /// </summary>
    private static readonly string[] _openGraphScrobbleFieldNames = new string[] { "create_delay" };
    private static readonly uint[] _openGraphScrobbleFieldTags = new uint[] { 8 };

    private OpenGraphScrobble() { }

    public static OpenGraphScrobble DefaultInstance {
      get { return defaultInstance; }
    }

    public override OpenGraphScrobble DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override OpenGraphScrobble ThisMessage {
      get { return this; }
    }

    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.facebook.proto.Facebook.internal__static_belsatec_facebook_proto_OpenGraphScrobble__Descriptor; }
    }

    protected override pb::FieldAccess.FieldAccessorTable<OpenGraphScrobble, OpenGraphScrobble.Builder> InternalFieldAccessors {
      get { return global::belsatec.facebook.proto.Facebook.internal__static_belsatec_facebook_proto_OpenGraphScrobble__FieldAccessorTable; }
    }
    
    public const int CreateDelayFieldNumber = 1;
    /// <summary>
    /// Presence flag: a 0 that was explicitly set is written out, while an unset field is omitted
    /// even though CreateDelay also reads 0.
    /// </summary>
    private bool hasCreateDelay;
    private int createDelay_;
    public bool HasCreateDelay {
      get { return hasCreateDelay; }
    }
    public int CreateDelay {
      get { return createDelay_; }
    }
    
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes field 1 only when it was set, then any unknown fields kept from parsing.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _openGraphScrobbleFieldNames;
      if (hasCreateDelay) {
        output.WriteInt32(1, field_names[0], CreateDelay);
      }
      UnknownFields.WriteTo(output);
    }
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        // One tag byte plus the varint value: 300 needs 2 bytes, for 3 in total, and a negative
        // value is sign-extended to 10 bytes, for 11 in total.
        if (hasCreateDelay) {
          size += pb::CodedOutputStream.ComputeInt32Size(1, CreateDelay);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }

    public static OpenGraphScrobble ParseFrom(pb::ByteString data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static OpenGraphScrobble ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static OpenGraphScrobble ParseFrom(byte[] data) {
      return CreateBuilder().MergeFrom(data).BuildParsed();
    }
    public static OpenGraphScrobble ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(data, extensionRegistry).BuildParsed();
    }
    public static OpenGraphScrobble ParseFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static OpenGraphScrobble ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    public static OpenGraphScrobble ParseDelimitedFrom(global::System.IO.Stream input) {
      return CreateBuilder().MergeDelimitedFrom(input).BuildParsed();
    }
    public static OpenGraphScrobble ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeDelimitedFrom(input, extensionRegistry).BuildParsed();
    }
    public static OpenGraphScrobble ParseFrom(pb::ICodedInputStream input) {
      return CreateBuilder().MergeFrom(input).BuildParsed();
    }
    public static OpenGraphScrobble ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return CreateBuilder().MergeFrom(input, extensionRegistry).BuildParsed();
    }
    /// <summary>
    /// Nothing needs freezing because the only field is a value type stored directly; it returns
    /// the same instance so BuildPartial works the same way as for OpenGraphError.
    /// </summary>
    private OpenGraphScrobble MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(OpenGraphScrobble prototype) {
      return new Builder(prototype);
    }

    /// <summary>
    /// Builder with the same copy-on-write scheme as OpenGraphError.Builder: result stays shared
    /// until PrepareBuilder makes a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<OpenGraphScrobble, Builder> {
      private bool resultIsReadOnly;
      private OpenGraphScrobble result;

      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(OpenGraphScrobble cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }

      /// <summary>
      /// Copies through MergeFrom, which carries createDelay_ over only when the original has it
      /// set.
      /// </summary>
      private OpenGraphScrobble PrepareBuilder() {
        if (resultIsReadOnly) {
          OpenGraphScrobble original = result;
          result = new OpenGraphScrobble();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }

      protected override OpenGraphScrobble MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }

      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }

      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.facebook.proto.OpenGraphScrobble.Descriptor; }
      }
      
      public override OpenGraphScrobble DefaultInstanceForType {
        get { return global::belsatec.facebook.proto.OpenGraphScrobble.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result shared so that a later SetCreateDelay copies first instead of changing the
      /// message just returned.
      /// </summary>
      public override OpenGraphScrobble BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is OpenGraphScrobble) {
          return MergeFrom((OpenGraphScrobble) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// A set value in other overwrites this builder's value, while an unset one leaves it alone,
      /// so a merge can never clear the field.
      /// </summary>
      public override Builder MergeFrom(OpenGraphScrobble other) {
        if (other == global::belsatec.facebook.proto.OpenGraphScrobble.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCreateDelay) {
          CreateDelay = other.CreateDelay;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_openGraphScrobbleFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _openGraphScrobbleFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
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
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            // ReadInt32 stores the decoded value in the field and returns whether it read one,
            // which becomes the presence flag; a later occurrence of the field replaces an earlier
            // one.
            case 8: {
              result.hasCreateDelay = input.ReadInt32(ref result.createDelay_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasCreateDelay {
        get { return result.hasCreateDelay; }
      }
      /// <summary>
      /// Assigning the property goes through SetCreateDelay, so it also copies a shared message and
      /// marks the field present.
      /// </summary>
      public int CreateDelay {
        get { return result.CreateDelay; }
        set { SetCreateDelay(value); }
      }
      public Builder SetCreateDelay(int value) {
        PrepareBuilder();
        result.hasCreateDelay = true;
        result.createDelay_ = value;
        return this;
      }
      /// <summary>
      /// Resets both the flag and the value, returning the field to the state of a freshly created
      /// message.
      /// </summary>
      public Builder ClearCreateDelay() {
        PrepareBuilder();
        result.hasCreateDelay = false;
        result.createDelay_ = 0;
        return this;
      }
    }
    /// <summary>
    /// As in OpenGraphError, forces the Facebook class's static initialization before the
    /// descriptor or accessor table is read.
    /// </summary>
    static OpenGraphScrobble() {
      object.ReferenceEquals(global::belsatec.facebook.proto.Facebook.Descriptor, null);
    }
  }
  
  #endregion
  
}
