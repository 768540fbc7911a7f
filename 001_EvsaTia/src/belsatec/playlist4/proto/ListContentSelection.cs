/*
 * Defines the ListContentSelection protocol-buffer message, made of eleven optional scalar fields
 * (booleans, ByteStrings and one nested ContentRange) and two repeated message lists, together
 * with its nested Builder. An instance is immutable once built: it is read through getters,
 * written to a coded stream by WriteTo with the size cached by SerializedSize, and produced only
 * through the Builder. The Builder shares a read-only instance until its first change, then copies
 * it into a private mutable one (copy-on-write) and freezes that copy again on BuildPartial. The
 * ParseFrom overloads run a new Builder's MergeFrom over the input and then call BuildParsed.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.playlist4.proto {
  #region Messages
  /// <summary>
  /// Each optional scalar field is stored as a value plus a separate has-flag, so an explicit false
  /// or empty value can be told apart from an absent one. Only the Builder below writes these
  /// fields, and only while its instance is not frozen.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class ListContentSelection : pb::GeneratedMessage<ListContentSelection, ListContentSelection.Builder> {
    /// <summary>
    /// These are the wire field numbers; WriteTo, SerializedSize and the tag switch in
    /// Builder.MergeFrom all use the same numbers as literals.
    /// </summary>
    public const int WantRevisionFieldNumber = 1;
    public const int WantLengthFieldNumber = 2;
    public const int WantAttributesFieldNumber = 3;
    public const int WantChecksumFieldNumber = 4;
    public const int WantContentFieldNumber = 5;
    public const int ContentRangeFieldNumber = 6;
    public const int WantDiffFieldNumber = 7;
    public const int BaseRevisionFieldNumber = 8;
    public const int HintRevisionFieldNumber = 9;
    public const int WantNothingIfUpToDateFieldNumber = 10;
    public const int WantResolveActionFieldNumber = 12;
    public const int IssuesFieldNumber = 13;
    public const int ResolveActionFieldNumber = 14;
    /// <summary>
    /// This shared empty instance has every has-flag false and both lists frozen; the Builder's
    /// default result and the parse fast paths compare against it by reference.
    /// </summary>
    private static readonly ListContentSelection defaultInstance = new ListContentSelection().MakeReadOnly();

    /// <summary>
    /// The names are sorted ordinally, which Array.BinarySearch in Builder.MergeFrom requires;
    /// WriteTo picks a name by its index in this sorted order, so adding a name means re-sorting
    /// and updating every index.
    /// </summary>
    private static readonly string[] _listContentSelectionFieldNames = new string[] { "baseRevision", "contentRange", "hintRevision", "issues", "resolveAction", "wantAttributes", "wantChecksum", "wantContent", "wantDiff", "wantLength", "wantNothingIfUpToDate", "wantResolveAction", "wantRevision" };
    /// <summary>
    /// Each tag is at the same index as its name above and equals field number times 8 plus the
    /// wire type, for example baseRevision is (8 &lt;&lt; 3) | 2 = 66 (length-delimited) and
    /// wantRevision is (1 &lt;&lt; 3) | 0 = 8 (varint).
    /// </summary>
    private static readonly uint[] _listContentSelectionFieldTags = new uint[] { 66, 50, 74, 106, 114, 24, 32, 40, 56, 16, 80, 96, 8 };

    /// <summary>
    /// Reading Playlist.Descriptor makes Playlist's static initialization run before this type is
    /// used, and the comparison result is discarded; the Descriptor and InternalFieldAccessors
    /// properties read fields that Playlist sets up.
    /// </summary>
    static ListContentSelection() {
      object.ReferenceEquals(global::belsatec.playlist4.proto.Playlist.Descriptor, null);
    }

    private bool hasWantRevision;
    private bool wantRevision_;
    public bool HasWantRevision {
      get { return hasWantRevision; }
    }
    public bool WantRevision {
      get { return wantRevision_; }
    }

    private bool hasWantLength;
    private bool wantLength_;
    public bool HasWantLength {
      get { return hasWantLength; }
    }
    public bool WantLength {
      get { return wantLength_; }
    }

    private bool hasWantAttributes;
    private bool wantAttributes_;
    public bool HasWantAttributes {
      get { return hasWantAttributes; }
    }
    public bool WantAttributes {
      get { return wantAttributes_; }
    }

    private bool hasWantChecksum;
    private bool wantChecksum_;
    public bool HasWantChecksum {
      get { return hasWantChecksum; }
    }
    public bool WantChecksum {
      get { return wantChecksum_; }
    }

    private bool hasWantContent;
    private bool wantContent_;
    public bool HasWantContent {
      get { return hasWantContent; }
    }
    public bool WantContent {
      get { return wantContent_; }
    }

    private bool hasContentRange;
    private global::belsatec.playlist4.proto.ContentRange contentRange_;
    public bool HasContentRange {
      get { return hasContentRange; }
    }
    public global::belsatec.playlist4.proto.ContentRange ContentRange {
      // A cleared or never-set ContentRange is stored as null, so the getter falls back to
      // ContentRange.DefaultInstance and never returns null; use HasContentRange to tell whether
      // the field is present.
      get { return contentRange_ ?? global::belsatec.playlist4.proto.ContentRange.DefaultInstance; }
    }

    private bool hasWantDiff;
    private bool wantDiff_;
    public bool HasWantDiff {
      get { return hasWantDiff; }
    }
    public bool WantDiff {
      get { return wantDiff_; }
    }

    private bool hasBaseRevision;
    /// <summary>
    /// ByteString fields start as ByteString.Empty instead of null, so the getters return a usable
    /// value even when the has-flag is false.
    /// </summary>
    private pb::ByteString baseRevision_ = pb::ByteString.Empty;
    public bool HasBaseRevision {
      get { return hasBaseRevision; }
    }
    public pb::ByteString BaseRevision {
      get { return baseRevision_; }
    }

    private bool hasHintRevision;
    private pb::ByteString hintRevision_ = pb::ByteString.Empty;
    public bool HasHintRevision {
      get { return hasHintRevision; }
    }
    public pb::ByteString HintRevision {
      get { return hintRevision_; }
    }

    private bool hasWantNothingIfUpToDate;
    private bool wantNothingIfUpToDate_;
    public bool HasWantNothingIfUpToDate {
      get { return hasWantNothingIfUpToDate; }
    }
    public bool WantNothingIfUpToDate {
      get { return wantNothingIfUpToDate_; }
    }

    private bool hasWantResolveAction;
    private bool wantResolveAction_;
    public bool HasWantResolveAction {
      get { return hasWantResolveAction; }
    }
    public bool WantResolveAction {
      get { return wantResolveAction_; }
    }

    /// <summary>
    /// The repeated fields have no has-flag: an empty list means absent. The lists are frozen by
    /// MakeReadOnly, so edits through IssuesList on a built message are refused by the list.
    /// </summary>
    private pbc::PopsicleList<global::belsatec.playlist4.proto.ClientIssue> issues_ = new pbc::PopsicleList<global::belsatec.playlist4.proto.ClientIssue>();
    public scg::IList<global::belsatec.playlist4.proto.ClientIssue> IssuesList {
      get { return issues_; }
    }
    public int IssuesCount {
      get { return issues_.Count; }
    }
    public global::belsatec.playlist4.proto.ClientIssue GetIssues(int index) {
      return issues_[index];
    }

    private pbc::PopsicleList<global::belsatec.playlist4.proto.ClientResolveAction> resolveAction_ = new pbc::PopsicleList<global::belsatec.playlist4.proto.ClientResolveAction>();
    public scg::IList<global::belsatec.playlist4.proto.ClientResolveAction> ResolveActionList {
      get { return resolveAction_; }
    }
    public int ResolveActionCount {
      get { return resolveAction_.Count; }
    }
    public global::belsatec.playlist4.proto.ClientResolveAction GetResolveAction(int index) {
      return resolveAction_[index];
    }

    /// <summary>
    /// A value of -1 means the size has not been computed yet. Once SerializedSize stores a value
    /// here, no code shown resets it, which is acceptable only because a built message no longer
    /// changes.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// The constructor is private, so new instances come only from the static default and from
    /// Builder.PrepareBuilder.
    /// </summary>
    private ListContentSelection() { }

    public static ListContentSelection DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override ListContentSelection DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override ListContentSelection ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_ListContentSelection__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<ListContentSelection, ListContentSelection.Builder> InternalFieldAccessors {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_ListContentSelection__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Only a present ContentRange is checked for its own required fields; every other field here
    /// is optional, so a message without ContentRange is always initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (HasContentRange) {
          if (!ContentRange.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields are written in ascending field-number order and only when their has-flag is set, so a
    /// field explicitly set to false is still written, while an unset one is not.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _listContentSelectionFieldNames;
      if (hasWantRevision) {
        output.WriteBool(1, field_names[12], WantRevision);
      }
      if (hasWantLength) {
        output.WriteBool(2, field_names[9], WantLength);
      }
      if (hasWantAttributes) {
        output.WriteBool(3, field_names[5], WantAttributes);
      }
      if (hasWantChecksum) {
        output.WriteBool(4, field_names[6], WantChecksum);
      }
      if (hasWantContent) {
        output.WriteBool(5, field_names[7], WantContent);
      }
      if (hasContentRange) {
        output.WriteMessage(6, field_names[1], ContentRange);
      }
      if (hasWantDiff) {
        output.WriteBool(7, field_names[8], WantDiff);
      }
      if (hasBaseRevision) {
        output.WriteBytes(8, field_names[0], BaseRevision);
      }
      if (hasHintRevision) {
        output.WriteBytes(9, field_names[2], HintRevision);
      }
      if (hasWantNothingIfUpToDate) {
        output.WriteBool(10, field_names[10], WantNothingIfUpToDate);
      }
      if (hasWantResolveAction) {
        output.WriteBool(12, field_names[11], WantResolveAction);
      }
      // Repeated fields are written only when non-empty, with each element under its own tag 13 or
      // 14.
      if (issues_.Count > 0) {
        output.WriteMessageArray(13, field_names[3], issues_);
      }
      if (resolveAction_.Count > 0) {
        output.WriteMessageArray(14, field_names[4], resolveAction_);
      }
      // Unknown fields collected while parsing are written back after the known ones, so data this
      // type cannot read is kept when a message is re-encoded.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// The size is computed once and cached in memoizedSerializedSize. It must match what WriteTo
    /// emits, so a field added there needs the same condition here.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasWantRevision) {
          // A present bool costs one tag byte plus one value byte, for example field 1 set to true
          // adds 2; tags up to field 15 fit in one byte.
          size += pb::CodedOutputStream.ComputeBoolSize(1, WantRevision);
        }
        if (hasWantLength) {
          size += pb::CodedOutputStream.ComputeBoolSize(2, WantLength);
        }
        if (hasWantAttributes) {
          size += pb::CodedOutputStream.ComputeBoolSize(3, WantAttributes);
        }
        if (hasWantChecksum) {
          size += pb::CodedOutputStream.ComputeBoolSize(4, WantChecksum);
        }
        if (hasWantContent) {
          size += pb::CodedOutputStream.ComputeBoolSize(5, WantContent);
        }
        if (hasContentRange) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, ContentRange);
        }
        if (hasWantDiff) {
          size += pb::CodedOutputStream.ComputeBoolSize(7, WantDiff);
        }
        if (hasBaseRevision) {
          // A bytes field costs its tag, a varint length and the data, for example a 3-byte
          // BaseRevision adds 1 + 1 + 3 = 5.
          size += pb::CodedOutputStream.ComputeBytesSize(8, BaseRevision);
        }
        if (hasHintRevision) {
          size += pb::CodedOutputStream.ComputeBytesSize(9, HintRevision);
        }
        if (hasWantNothingIfUpToDate) {
          size += pb::CodedOutputStream.ComputeBoolSize(10, WantNothingIfUpToDate);
        }
        if (hasWantResolveAction) {
          size += pb::CodedOutputStream.ComputeBoolSize(12, WantResolveAction);
        }
        // Each list element is sized with its own tag and length prefix, matching the
        // one-entry-per-element encoding that WriteMessageArray produces.
        foreach (global::belsatec.playlist4.proto.ClientIssue element in IssuesList) {
          size += pb::CodedOutputStream.ComputeMessageSize(13, element);
        }
        foreach (global::belsatec.playlist4.proto.ClientResolveAction element in ResolveActionList) {
          size += pb::CodedOutputStream.ComputeMessageSize(14, element);
        }
        // Unknown fields are included because WriteTo emits them too.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// The cast is needed because the inherited MergeFrom overloads return a less specific type
    /// than Builder; all the ParseFrom overloads below follow the same route and differ only in
    /// input type and extension registry.
    /// </summary>
    public static ListContentSelection ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    
    public static ListContentSelection ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    
    public static ListContentSelection ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    
    public static ListContentSelection ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    
    public static ListContentSelection ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    
    public static ListContentSelection ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// The delimited form reads a varint length prefix first and then parses only that many bytes,
    /// so several messages can be read one after another from the same stream.
    /// </summary>
    public static ListContentSelection ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    
    public static ListContentSelection ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    
    public static ListContentSelection ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    
    public static ListContentSelection ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Freezing both lists is what makes the instance immutable, since the scalar fields have no
    /// public setters. It returns this so it can be chained, as in the static default and
    /// BuildPartial.
    /// </summary>
    private ListContentSelection MakeReadOnly() {
      issues_.MakeReadOnly();
      resolveAction_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder(prototype) and ToBuilder start from an existing message without copying it;
    /// the copy happens only on the first change.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(ListContentSelection prototype) {
      return new Builder(prototype);
    }
    
    /// <summary>
    /// The builder holds one instance in result. While resultIsReadOnly is true that instance may
    /// be shared (the default, a prototype, or an already built message), so every mutator calls
    /// PrepareBuilder first to get a private copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<ListContentSelection, Builder> {
      protected override Builder ThisBuilder {
        get { return this; }
      }
      private bool resultIsReadOnly;
      private ListContentSelection result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(ListContentSelection cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write: a shared read-only instance is replaced by a fresh mutable one filled from
      /// the old one. A fresh copy of DefaultInstance stays empty, because MergeFrom returns early
      /// for it.
      /// </summary>
      private ListContentSelection PrepareBuilder() {
        if (resultIsReadOnly) {
          ListContentSelection original = result;
          result = new ListContentSelection();
          // The flag must be cleared before MergeFrom, because MergeFrom calls PrepareBuilder
          // again; with the flag still true that call would start another copy, over and over.
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }

      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// The base builder reaches the message through here, so it also gets a private copy rather
      /// than the shared instance.
      /// </summary>
      protected override ListContentSelection MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Clearing only points result back at the shared default; the old instance is left as it is,
      /// which matters if it was already handed out by BuildPartial.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by the clone because both builders will copy it before
      /// changing it; a mutable one has to be copied at once so the two builders stay independent.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.playlist4.proto.ListContentSelection.Descriptor; }
      }
      
      public override ListContentSelection DefaultInstanceForType {
        get { return global::belsatec.playlist4.proto.ListContentSelection.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes the current result and hands it out. Any later change on this builder goes through
      /// PrepareBuilder and works on a new copy, so the returned message does not change. Calling
      /// it twice without changes returns the same instance.
      /// </summary>
      public override ListContentSelection BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type fall back to the base builder's merge, which works from field
      /// descriptors.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is ListContentSelection) {
          return MergeFrom((ListContentSelection) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merging overwrites each scalar field that other has set, merges ContentRange field by
      /// field, appends both lists, and merges unknown fields. For example, issues [a] merged with
      /// other's [b, c] gives [a, b, c], and a WantDiff set in other replaces this builder's
      /// WantDiff.
      /// </summary>
      public override Builder MergeFrom(ListContentSelection other) {
        // This check compares references: only the shared default instance skips the merge, and an
        // empty message built separately still goes through the steps below.
        if (other == global::belsatec.playlist4.proto.ListContentSelection.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasWantRevision) {
          WantRevision = other.WantRevision;
        }
        if (other.HasWantLength) {
          WantLength = other.WantLength;
        }
        if (other.HasWantAttributes) {
          WantAttributes = other.WantAttributes;
        }
        if (other.HasWantChecksum) {
          WantChecksum = other.WantChecksum;
        }
        if (other.HasWantContent) {
          WantContent = other.WantContent;
        }
        // An embedded message is merged rather than replaced, see MergeContentRange below.
        if (other.HasContentRange) {
          MergeContentRange(other.ContentRange);
        }
        if (other.HasWantDiff) {
          WantDiff = other.WantDiff;
        }
        if (other.HasBaseRevision) {
          BaseRevision = other.BaseRevision;
        }
        if (other.HasHintRevision) {
          HintRevision = other.HintRevision;
        }
        if (other.HasWantNothingIfUpToDate) {
          WantNothingIfUpToDate = other.WantNothingIfUpToDate;
        }
        if (other.HasWantResolveAction) {
          WantResolveAction = other.WantResolveAction;
        }
        // Adding the whole list appends other's elements; the elements themselves are shared,
        // which is fine because built ClientIssue messages are read-only.
        if (other.issues_.Count != 0) {
          result.issues_.Add(other.issues_);
        }
        if (other.resolveAction_.Count != 0) {
          result.resolveAction_.Add(other.resolveAction_);
        }
        // Unknown fields of both messages are combined instead of other's replacing this builder's
        // own.
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag after tag until the input ends or an end-group tag appears, storing each known
      /// field straight into result and every other field into a set of unknown fields.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // This set is created lazily, seeded from the current UnknownFields so that earlier
        // unknown data is kept, and written back only when something was added.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A tag of 0 together with a field name comes from an input that identifies fields by
          // name; the name is mapped to its binary tag through the sorted name table, for example
          // "issues" is at index 3 and becomes tag 106. An unknown name goes to the unknown
          // fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_listContentSelectionFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _listContentSelectionFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // A tag of 0 without a name cannot be a valid field, so parsing stops with an
            // invalid-tag error.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group inside another
              // message; any unknown fields collected so far are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              // Tags with numbers that this type does not define are kept as unknown fields rather
              // than dropped, so they survive a later WriteTo.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // ReadBool's return value becomes the has-flag, so the field counts as present only
              // when a value was actually read. If the tag appears again, the last value wins.
              result.hasWantRevision = input.ReadBool(ref result.wantRevision_);
              break;
            }
            case 16: {
              result.hasWantLength = input.ReadBool(ref result.wantLength_);
              break;
            }
            case 24: {
              result.hasWantAttributes = input.ReadBool(ref result.wantAttributes_);
              break;
            }
            case 32: {
              result.hasWantChecksum = input.ReadBool(ref result.wantChecksum_);
              break;
            }
            case 40: {
              result.hasWantContent = input.ReadBool(ref result.wantContent_);
              break;
            }
            case 50: {
              global::belsatec.playlist4.proto.ContentRange.Builder subBuilder = global::belsatec.playlist4.proto.ContentRange.CreateBuilder();
              // If ContentRange appeared earlier in the same input, the new occurrence is merged
              // into it instead of replacing it.
              if (result.hasContentRange) {
                subBuilder.MergeFrom(ContentRange);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // BuildPartial lets an incomplete nested message through at this point; whether it
              // is initialized is checked through IsInitialized.
              ContentRange = subBuilder.BuildPartial();
              break;
            }
            case 56: {
              result.hasWantDiff = input.ReadBool(ref result.wantDiff_);
              break;
            }
            case 66: {
              // ByteString values are stored as read and are not merged: a repeated tag 66
              // replaces the earlier bytes.
              result.hasBaseRevision = input.ReadBytes(ref result.baseRevision_);
              break;
            }
            case 74: {
              result.hasHintRevision = input.ReadBytes(ref result.hintRevision_);
              break;
            }
            case 80: {
              result.hasWantNothingIfUpToDate = input.ReadBool(ref result.wantNothingIfUpToDate_);
              break;
            }
            case 96: {
              result.hasWantResolveAction = input.ReadBool(ref result.wantResolveAction_);
              break;
            }
            case 106: {
              // Each occurrence of tag 106 adds elements to the list, so elements spread across
              // the input are appended in the order they appear.
              input.ReadMessageArray(tag, field_name, result.issues_, global::belsatec.playlist4.proto.ClientIssue.DefaultInstance, extensionRegistry);
              break;
            }
            case 114: {
              input.ReadMessageArray(tag, field_name, result.resolveAction_, global::belsatec.playlist4.proto.ClientResolveAction.DefaultInstance, extensionRegistry);
              break;
            }
          }
        }
        
        // Reached at the end of input; the collected unknown fields replace the builder's set,
        // which already contains the older ones because of how it was seeded.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasWantRevision {
        get { return result.hasWantRevision; }
      }
      public bool WantRevision {
        get { return result.WantRevision; }
        set { SetWantRevision(value); }
      }
      /// <summary>
      /// Every setter follows the same pattern: get a private copy, set the has-flag, then store
      /// the value. The property setter above routes here, so both forms behave the same.
      /// </summary>
      public Builder SetWantRevision(bool value) {
        PrepareBuilder();
        result.hasWantRevision = true;
        result.wantRevision_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the value to its type default as well as the flag, so a later read shows
      /// false and not the old value.
      /// </summary>
      public Builder ClearWantRevision() {
        PrepareBuilder();
        result.hasWantRevision = false;
        result.wantRevision_ = false;
        return this;
      }
      
      public bool HasWantLength {
        get { return result.hasWantLength; }
      }
      public bool WantLength {
        get { return result.WantLength; }
        set { SetWantLength(value); }
      }
      public Builder SetWantLength(bool value) {
        PrepareBuilder();
        result.hasWantLength = true;
        result.wantLength_ = value;
        return this;
      }
      public Builder ClearWantLength() {
        PrepareBuilder();
        result.hasWantLength = false;
        result.wantLength_ = false;
        return this;
      }
      
      public bool HasWantAttributes {
        get { return result.hasWantAttributes; }
      }
      public bool WantAttributes {
        get { return result.WantAttributes; }
        set { SetWantAttributes(value); }
      }
      public Builder SetWantAttributes(bool value) {
        PrepareBuilder();
        result.hasWantAttributes = true;
        result.wantAttributes_ = value;
        return this;
      }
      public Builder ClearWantAttributes() {
        PrepareBuilder();
        result.hasWantAttributes = false;
        result.wantAttributes_ = false;
        return this;
      }
      
      public bool HasWantChecksum {
        get { return result.hasWantChecksum; }
      }
      public bool WantChecksum {
        get { return result.WantChecksum; }
        set { SetWantChecksum(value); }
      }
      public Builder SetWantChecksum(bool value) {
        PrepareBuilder();
        result.hasWantChecksum = true;
        result.wantChecksum_ = value;
        return this;
      }
      public Builder ClearWantChecksum() {
        PrepareBuilder();
        result.hasWantChecksum = false;
        result.wantChecksum_ = false;
        return this;
      }
      
      public bool HasWantContent {
        get { return result.hasWantContent; }
      }
      public bool WantContent {
        get { return result.WantContent; }
        set { SetWantContent(value); }
      }
      public Builder SetWantContent(bool value) {
        PrepareBuilder();
        result.hasWantContent = true;
        result.wantContent_ = value;
        return this;
      }
      public Builder ClearWantContent() {
        PrepareBuilder();
        result.hasWantContent = false;
        result.wantContent_ = false;
        return this;
      }
      
      public bool HasContentRange {
        get { return result.hasContentRange; }
      }
      public global::belsatec.playlist4.proto.ContentRange ContentRange {
        get { return result.ContentRange; }
        set { SetContentRange(value); }
      }
      /// <summary>
      /// Null is rejected before PrepareBuilder, so a failed call leaves the builder as it was.
      /// This replaces the whole ContentRange, unlike MergeContentRange.
      /// </summary>
      public Builder SetContentRange(global::belsatec.playlist4.proto.ContentRange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasContentRange = true;
        result.contentRange_ = value;
        return this;
      }
      public Builder SetContentRange(global::belsatec.playlist4.proto.ContentRange.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasContentRange = true;
        result.contentRange_ = builderForValue.Build();
        return this;
      }
      public Builder MergeContentRange(global::belsatec.playlist4.proto.ContentRange value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // The stored ContentRange is merged field by field only when one is present and it is not
        // the shared default; otherwise value is taken as it is. For example, merging a range that
        // sets one field into an existing range that sets another gives a range with both set.
        if (result.hasContentRange &&
            result.contentRange_ != global::belsatec.playlist4.proto.ContentRange.DefaultInstance) {
            result.contentRange_ = global::belsatec.playlist4.proto.ContentRange.CreateBuilder(result.contentRange_).MergeFrom(value).BuildPartial();
        } else {
          result.contentRange_ = value;
        }
        result.hasContentRange = true;
        return this;
      }
      public Builder ClearContentRange() {
        PrepareBuilder();
        result.hasContentRange = false;
        // Storing null is fine because the ContentRange getter maps null to
        // ContentRange.DefaultInstance.
        result.contentRange_ = null;
        return this;
      }
      
      public bool HasWantDiff {
        get { return result.hasWantDiff; }
      }
      public bool WantDiff {
        get { return result.WantDiff; }
        set { SetWantDiff(value); }
      }
      public Builder SetWantDiff(bool value) {
        PrepareBuilder();
        result.hasWantDiff = true;
        result.wantDiff_ = value;
        return this;
      }
      public Builder ClearWantDiff() {
        PrepareBuilder();
        result.hasWantDiff = false;
        result.wantDiff_ = false;
        return this;
      }
      
      public bool HasBaseRevision {
        get { return result.hasBaseRevision; }
      }
      public pb::ByteString BaseRevision {
        get { return result.BaseRevision; }
        set { SetBaseRevision(value); }
      }
      /// <summary>
      /// A null ByteString is rejected; use ClearBaseRevision to make the field absent, which
      /// restores ByteString.Empty.
      /// </summary>
      public Builder SetBaseRevision(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasBaseRevision = true;
        result.baseRevision_ = value;
        return this;
      }
      public Builder ClearBaseRevision() {
        PrepareBuilder();
        result.hasBaseRevision = false;
        result.baseRevision_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasHintRevision {
        get { return result.hasHintRevision; }
      }
      public pb::ByteString HintRevision {
        get { return result.HintRevision; }
        set { SetHintRevision(value); }
      }
      public Builder SetHintRevision(pb::ByteString value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasHintRevision = true;
        result.hintRevision_ = value;
        return this;
      }
      public Builder ClearHintRevision() {
        PrepareBuilder();
        result.hasHintRevision = false;
        result.hintRevision_ = pb::ByteString.Empty;
        return this;
      }
      
      public bool HasWantNothingIfUpToDate {
        get { return result.hasWantNothingIfUpToDate; }
      }
      public bool WantNothingIfUpToDate {
        get { return result.WantNothingIfUpToDate; }
        set { SetWantNothingIfUpToDate(value); }
      }
      public Builder SetWantNothingIfUpToDate(bool value) {
        PrepareBuilder();
        result.hasWantNothingIfUpToDate = true;
        result.wantNothingIfUpToDate_ = value;
        return this;
      }
      public Builder ClearWantNothingIfUpToDate() {
        PrepareBuilder();
        result.hasWantNothingIfUpToDate = false;
        result.wantNothingIfUpToDate_ = false;
        return this;
      }
      
      public bool HasWantResolveAction {
        get { return result.hasWantResolveAction; }
      }
      public bool WantResolveAction {
        get { return result.WantResolveAction; }
        set { SetWantResolveAction(value); }
      }
      public Builder SetWantResolveAction(bool value) {
        PrepareBuilder();
        result.hasWantResolveAction = true;
        result.wantResolveAction_ = value;
        return this;
      }
      public Builder ClearWantResolveAction() {
        PrepareBuilder();
        result.hasWantResolveAction = false;
        result.wantResolveAction_ = false;
        return this;
      }
      
      /// <summary>
      /// Getting the list calls PrepareBuilder, so the caller edits this builder's private list
      /// directly. After the next BuildPartial that list is frozen and belongs to the built
      /// message, so it should not be held across a build.
      /// </summary>
      public pbc::IPopsicleList<global::belsatec.playlist4.proto.ClientIssue> IssuesList {
        get { return PrepareBuilder().issues_; }
      }
      /// <summary>
      /// Read-only accessors use result directly; copying is needed only before a change.
      /// </summary>
      public int IssuesCount {
        get { return result.IssuesCount; }
      }
      public global::belsatec.playlist4.proto.ClientIssue GetIssues(int index) {
        return result.GetIssues(index);
      }
      /// <summary>
      /// The list indexer rejects an index outside 0 to Count - 1. The builder overload stores
      /// builderForValue.Build(), a snapshot, so later changes to that nested builder are not seen
      /// here.
      /// </summary>
      public Builder SetIssues(int index, global::belsatec.playlist4.proto.ClientIssue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.issues_[index] = value;
        return this;
      }
      public Builder SetIssues(int index, global::belsatec.playlist4.proto.ClientIssue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.issues_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddIssues(global::belsatec.playlist4.proto.ClientIssue value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.issues_.Add(value);
        return this;
      }
      public Builder AddIssues(global::belsatec.playlist4.proto.ClientIssue.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.issues_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Unlike the single-element overloads, this does not check values or its elements for null
      /// before adding them.
      /// </summary>
      public Builder AddRangeIssues(scg::IEnumerable<global::belsatec.playlist4.proto.ClientIssue> values) {
        PrepareBuilder();
        result.issues_.Add(values);
        return this;
      }
      /// <summary>
      /// Clearing empties the private copy in place; a message built earlier keeps its own frozen
      /// list.
      /// </summary>
      public Builder ClearIssues() {
        PrepareBuilder();
        result.issues_.Clear();
        return this;
      }
      
      /// <summary>
      /// This list works like IssuesList: PrepareBuilder runs first, edits land in the private
      /// list, and BuildPartial freezes that list.
      /// </summary>
      public pbc::IPopsicleList<global::belsatec.playlist4.proto.ClientResolveAction> ResolveActionList {
        get { return PrepareBuilder().resolveAction_; }
      }
      public int ResolveActionCount {
        get { return result.ResolveActionCount; }
      }
      public global::belsatec.playlist4.proto.ClientResolveAction GetResolveAction(int index) {
        return result.GetResolveAction(index);
      }
      public Builder SetResolveAction(int index, global::belsatec.playlist4.proto.ClientResolveAction value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.resolveAction_[index] = value;
        return this;
      }
      public Builder SetResolveAction(int index, global::belsatec.playlist4.proto.ClientResolveAction.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.resolveAction_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddResolveAction(global::belsatec.playlist4.proto.ClientResolveAction value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.resolveAction_.Add(value);
        return this;
      }
      public Builder AddResolveAction(global::belsatec.playlist4.proto.ClientResolveAction.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.resolveAction_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Elements are appended after any existing ones; like AddRangeIssues, this does no null
      /// checks.
      /// </summary>
      public Builder AddRangeResolveAction(scg::IEnumerable<global::belsatec.playlist4.proto.ClientResolveAction> values) {
        PrepareBuilder();
        result.resolveAction_.Add(values);
        return this;
      }
      public Builder ClearResolveAction() {
        PrepareBuilder();
        result.resolveAction_.Clear();
        return this;
      }
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
