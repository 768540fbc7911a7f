/*
 * Defines an immutable protocol-buffers message called Story, with eleven fields: two ints, a
 * string, an enum, four nested messages and two repeated image lists. Every change goes through
 * the nested Builder, which keeps a copy-on-write Story and hands it out frozen from BuildPartial.
 * The static ParseFrom methods create a Builder and run its tag-reading MergeFrom over the input.
 * WriteTo and SerializedSize walk the fields in field-number order and touch only set fields or
 * non-empty lists. The descriptor and the reflection accessor table are kept on the Bartender
 * class.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.bartender.proto {
  #region Messages
  /// <summary>
  /// Readers use the Has* flags and getters; this class has no setters, so its fields change only
  /// through Builder on an instance that is not yet frozen.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Story : pb::GeneratedMessage<Story, Story.Builder> {
    // Construct using Story.CreateBuilder()
    private Story() {}

    /// <summary>
    /// Shared empty instance that is frozen during type initialization. Builders start from it, and
    /// MergeFrom and the Merge* helpers test reference equality with it as a shortcut, so nothing
    /// may ever write into it.
    /// </summary>
    private static readonly Story defaultInstance = new Story().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal sorted order because MergeFrom binary-searches it with
    /// StringComparer.Ordinal. WriteTo also picks names by index in this order, so index 10 is
    /// "version" and index 8 is "story_id". Inserting a name shifts those indexes.
    /// </summary>
    private static readonly string[] _storyFieldNames = new string[] { "auxiliary_image", "hero_image", "metadata", "reason", "reason_text", "reason_text_number", "recommended_item", "recommended_item_parent", "story_id", "type", "version" };
    /// <summary>
    /// Wire tag for the name at the same index: field number shifted left three bits, plus the wire
    /// type. "story_id" is field 2 with length-delimited type 2, so (2&lt;&lt;3)|2 = 18, and
    /// "version" is field 1 with varint type 0, giving 8. These match the case labels in MergeFrom.
    /// </summary>
    private static readonly uint[] _storyFieldTags = new uint[] { 90, 66, 74, 34, 82, 96, 42, 50, 18, 24, 8 };

    public static Story DefaultInstance {
      get { return defaultInstance; }
    }

    public override Story DefaultInstanceForType {
      get { return DefaultInstance; }
    }

    protected override Story ThisMessage {
      get { return this; }
    }

    /// <summary>
    /// Read from Bartender; the static constructor at the end makes sure Bartender has been
    /// initialized before this is first used.
    /// </summary>
    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.bartender.proto.Bartender.internal__static_belsatec_bartender_proto_Story__Descriptor; }
    }

    /// <summary>
    /// Table the reflection-based base class uses to get and set fields by descriptor instead of
    /// through the typed properties.
    /// </summary>
    protected override pb::FieldAccess.FieldAccessorTable<Story, Story.Builder> InternalFieldAccessors {
      get { return global::belsatec.bartender.proto.Bartender.internal__static_belsatec_bartender_proto_Story__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each singular field pairs a value with a has-flag, so a field set explicitly to 0 can be
    /// told apart from one never set. Only flagged fields are written and counted in the size.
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
    
    public const int StoryIdFieldNumber = 2;
    private bool hasStoryId;
    private string storyId_ = "";
    public bool HasStoryId {
      get { return hasStoryId; }
    }
    public string StoryId {
      get { return storyId_; }
    }
    
    public const int TypeFieldNumber = 3;
    private bool hasType;
    /// <summary>
    /// Same default that ClearType restores, so a cleared field reads like one that was never set.
    /// </summary>
    private global::belsatec.bartender.proto.StoryType type_ = global::belsatec.bartender.proto.StoryType.TYPE_UNKNOWN_STORY;
    public bool HasType {
      get { return hasType; }
    }
    public global::belsatec.bartender.proto.StoryType Type {
      get { return type_; }
    }
    
    public const int ReasonFieldNumber = 4;
    private bool hasReason;
    /// <summary>
    /// Stays null until set. The getter below swaps in Reason.DefaultInstance, so callers never see
    /// null and must check HasReason to learn whether the field was present.
    /// </summary>
    private global::belsatec.bartender.proto.Reason reason_;
    public bool HasReason {
      get { return hasReason; }
    }
    public global::belsatec.bartender.proto.Reason Reason {
      get { return reason_ ?? global::belsatec.bartender.proto.Reason.DefaultInstance; }
    }
    
    public const int RecommendedItemFieldNumber = 5;
    private bool hasRecommendedItem;
    private global::belsatec.bartender.proto.BelsatecLink recommendedItem_;
    public bool HasRecommendedItem {
      get { return hasRecommendedItem; }
    }
    public global::belsatec.bartender.proto.BelsatecLink RecommendedItem {
      get { return recommendedItem_ ?? global::belsatec.bartender.proto.BelsatecLink.DefaultInstance; }
    }
    
    public const int RecommendedItemParentFieldNumber = 6;
    private bool hasRecommendedItemParent;
    private global::belsatec.bartender.proto.BelsatecLink recommendedItemParent_;
    public bool HasRecommendedItemParent {
      get { return hasRecommendedItemParent; }
    }
    public global::belsatec.bartender.proto.BelsatecLink RecommendedItemParent {
      get { return recommendedItemParent_ ?? global::belsatec.bartender.proto.BelsatecLink.DefaultInstance; }
    }
    
    public const int HeroImageFieldNumber = 8;
    /// <summary>
    /// Repeated fields have no has-flag, and an empty list counts as absent. MakeReadOnly freezes
    /// this list when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::belsatec.bartender.proto.BelsatecImage> heroImage_ = new pbc::PopsicleList<global::belsatec.bartender.proto.BelsatecImage>();
    public scg::IList<global::belsatec.bartender.proto.BelsatecImage> HeroImageList {
      get { return heroImage_; }
    }
    public int HeroImageCount {
      get { return heroImage_.Count; }
    }
    /// <summary>
    /// Index must be between 0 and HeroImageCount - 1; the list's indexer handles anything outside
    /// that range.
    /// </summary>
    public global::belsatec.bartender.proto.BelsatecImage GetHeroImage(int index) {
      return heroImage_[index];
    }
    
    public const int MetadataFieldNumber = 9;
    private bool hasMetadata;
    private global::belsatec.bartender.proto.Metadata metadata_;
    public bool HasMetadata {
      get { return hasMetadata; }
    }
    public global::belsatec.bartender.proto.Metadata Metadata {
      get { return metadata_ ?? global::belsatec.bartender.proto.Metadata.DefaultInstance; }
    }
    
    public const int ReasonTextFieldNumber = 10;
    private bool hasReasonText;
    private global::belsatec.bartender.proto.RichText reasonText_;
    public bool HasReasonText {
      get { return hasReasonText; }
    }
    public global::belsatec.bartender.proto.RichText ReasonText {
      get { return reasonText_ ?? global::belsatec.bartender.proto.RichText.DefaultInstance; }
    }
    
    public const int AuxiliaryImageFieldNumber = 11;
    private pbc::PopsicleList<global::belsatec.bartender.proto.BelsatecImage> auxiliaryImage_ = new pbc::PopsicleList<global::belsatec.bartender.proto.BelsatecImage>();
    public scg::IList<global::belsatec.bartender.proto.BelsatecImage> AuxiliaryImageList {
      get { return auxiliaryImage_; }
    }
    public int AuxiliaryImageCount {
      get { return auxiliaryImage_.Count; }
    }
    public global::belsatec.bartender.proto.BelsatecImage GetAuxiliaryImage(int index) {
      return auxiliaryImage_[index];
    }
    
    public const int ReasonTextNumberFieldNumber = 12;
    private bool hasReasonTextNumber;
    private int reasonTextNumber_;
    public bool HasReasonTextNumber {
      get { return hasReasonTextNumber; }
    }
    public int ReasonTextNumber {
      get { return reasonTextNumber_; }
    }
    
    /// <summary>
    /// Returns true unconditionally; no field is checked here.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Emits fields in ascending field number, each only when its has-flag is set or its list is
    /// non-empty. Unknown fields are written last so data read from newer senders survives a round
    /// trip. Field names come from _storyFieldNames for writers that emit named fields.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _storyFieldNames;
      if (hasVersion) {
        // Index 10 of the sorted name array is "version".
        output.WriteInt32(1, field_names[10], Version);
      }
      if (hasStoryId) {
        output.WriteString(2, field_names[8], StoryId);
      }
      if (hasType) {
        // The enum goes out both as its number and as the typed value, so a writer can use
        // whichever form it needs.
        output.WriteEnum(3, field_names[9], (int) Type, Type);
      }
      if (hasReason) {
        output.WriteMessage(4, field_names[3], Reason);
      }
      if (hasRecommendedItem) {
        output.WriteMessage(5, field_names[6], RecommendedItem);
      }
      if (hasRecommendedItemParent) {
        output.WriteMessage(6, field_names[7], RecommendedItemParent);
      }
      if (heroImage_.Count > 0) {
        // One field-8 entry per element; SerializedSize counts a tag and length prefix for each
        // element in the same way.
        output.WriteMessageArray(8, field_names[1], heroImage_);
      }
      if (hasMetadata) {
        output.WriteMessage(9, field_names[2], Metadata);
      }
      if (hasReasonText) {
        output.WriteMessage(10, field_names[4], ReasonText);
      }
      if (auxiliaryImage_.Count > 0) {
        output.WriteMessageArray(11, field_names[0], auxiliaryImage_);
      }
      if (hasReasonTextNumber) {
        output.WriteInt32(12, field_names[5], ReasonTextNumber);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed, since a real size is never negative.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        // Returns the cached value after the first computation, so the result is only right while
        // the fields stay as they were at that time.
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasVersion) {
          // Counts the tag plus the varint. For example, Version 5 takes one tag byte and one
          // value byte, 2 in total; a negative int32 is sign-extended and its value takes ten
          // bytes.
          size += pb::CodedOutputStream.ComputeInt32Size(1, Version);
        }
        if (hasStoryId) {
          size += pb::CodedOutputStream.ComputeStringSize(2, StoryId);
        }
        if (hasType) {
          size += pb::CodedOutputStream.ComputeEnumSize(3, (int) Type);
        }
        if (hasReason) {
          // Message sizes include the tag, the length prefix and the nested message's own
          // SerializedSize.
          size += pb::CodedOutputStream.ComputeMessageSize(4, Reason);
        }
        if (hasRecommendedItem) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, RecommendedItem);
        }
        if (hasRecommendedItemParent) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, RecommendedItemParent);
        }
        foreach (global::belsatec.bartender.proto.BelsatecImage element in HeroImageList) {
          size += pb::CodedOutputStream.ComputeMessageSize(8, element);
        }
        if (hasMetadata) {
          size += pb::CodedOutputStream.ComputeMessageSize(9, Metadata);
        }
        if (hasReasonText) {
          size += pb::CodedOutputStream.ComputeMessageSize(10, ReasonText);
        }
        foreach (global::belsatec.bartender.proto.BelsatecImage element in AuxiliaryImageList) {
          size += pb::CodedOutputStream.ComputeMessageSize(11, element);
        }
        if (hasReasonTextNumber) {
          size += pb::CodedOutputStream.ComputeInt32Size(12, ReasonTextNumber);
        }
        // Keeps the total in line with WriteTo, which also appends UnknownFields.
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Each ParseFrom overload starts a fresh Builder, merges the input and finishes with
    /// BuildParsed. The overloads that take an ExtensionRegistry pass it on to nested reads; the
    /// others use an empty one.
    /// </summary>
    public static Story ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Story ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Story ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Story ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Story ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Story ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first and then exactly that many bytes, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static Story ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Story ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Story ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Story ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes both repeated lists. Singular fields need nothing here because only Builder writes
    /// them. Returns this so it can be chained in the defaultInstance initializer and in
    /// BuildPartial.
    /// </summary>
    private Story MakeReadOnly() {
      heroImage_.MakeReadOnly();
      auxiliaryImage_.MakeReadOnly();
      return this;
    }
    
    /// <summary>
    /// CreateBuilder() starts from DefaultInstance. CreateBuilder(prototype) and ToBuilder share
    /// the given message until the first write copies it.
    /// </summary>
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Story prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<Story, Builder> {
      /// <summary>
      /// True while result may be shared with others (the default instance, a prototype, or a
      /// message already returned from BuildPartial) and so must be copied before any write.
      /// </summary>
      private bool resultIsReadOnly;
      private Story result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(Story cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag is cleared before
      /// MergeFrom(original) because MergeFrom calls PrepareBuilder itself; with the flag still
      /// set, the two would call each other without end. Example: new Builder().SetVersion(3)
      /// allocates a new Story, the merge of DefaultInstance returns at once, and then version is
      /// set.
      /// </summary>
      private Story PrepareBuilder() {
        if (resultIsReadOnly) {
          Story original = result;
          result = new Story();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      /// <summary>
      /// Reads result directly, without forcing a copy.
      /// </summary>
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      /// <summary>
      /// Goes through PrepareBuilder, so writes from the reflection-based base class land on the
      /// private copy and not on a shared message.
      /// </summary>
      protected override Story MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Drops the reference instead of clearing fields, so a message already returned by
      /// BuildPartial is left unchanged.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A frozen result can be shared by both builders. A mutable one is copied by merging it into
      /// a new builder, so the two never share lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.bartender.proto.Story.Descriptor; }
      }
      
      public override Story DefaultInstanceForType {
        get { return global::belsatec.bartender.proto.Story.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes result and returns that same instance. After this the flag is true again, so the
      /// next write copies first and the returned message stays unchanged. Calling it twice without
      /// writes in between returns the same object.
      /// </summary>
      public override Story BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Takes the typed path for a Story; any other message goes through the base class's
      /// descriptor-based merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is Story) {
          return MergeFrom((Story) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Merge rules: set scalars in other overwrite ours, set sub-messages are merged field by
      /// field, repeated entries are appended after ours, and unknown fields are combined. The
      /// early return compares references, so an empty Story built separately takes the full path
      /// but has the same effect.
      /// </summary>
      public override Builder MergeFrom(Story other) {
        if (other == global::belsatec.bartender.proto.Story.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasVersion) {
          Version = other.Version;
        }
        if (other.HasStoryId) {
          StoryId = other.StoryId;
        }
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.HasReason) {
          MergeReason(other.Reason);
        }
        if (other.HasRecommendedItem) {
          MergeRecommendedItem(other.RecommendedItem);
        }
        if (other.HasRecommendedItemParent) {
          MergeRecommendedItemParent(other.RecommendedItemParent);
        }
        // Add with a collection appends all of other's images in order after those already
        // present.
        if (other.heroImage_.Count != 0) {
          result.heroImage_.Add(other.heroImage_);
        }
        if (other.HasMetadata) {
          MergeMetadata(other.Metadata);
        }
        if (other.HasReasonText) {
          MergeReasonText(other.ReasonText);
        }
        if (other.auxiliaryImage_.Count != 0) {
          result.auxiliaryImage_.Add(other.auxiliaryImage_);
        }
        if (other.HasReasonTextNumber) {
          ReasonTextNumber = other.ReasonTextNumber;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        // Uses ExtensionRegistry.Empty, so no extensions are looked up for this read.
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports no more input, or until an end-group tag ends this
      /// message. Each known tag writes straight into result, which PrepareBuilder has just made
      /// private.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when the first unknown field appears, and seeded with the existing
        // UnknownFields so earlier ones are kept.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Tag 0 together with a name comes from readers that give field names instead of numeric
          // tags. The name is turned into its tag through the sorted arrays; a name not in the
          // list is stored as an unknown field and the loop moves on.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_storyFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _storyFieldTags[field_ordinal];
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
              // A real tag of 0 cannot occur in valid binary data, so parsing stops with an
              // exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag means this message was read as a group inside an enclosing one.
              // Unknown fields are saved before returning, because the normal save after the loop
              // is skipped.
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
              // ReadInt32 reports whether a value was read, and that result becomes the has-flag.
              result.hasVersion = input.ReadInt32(ref result.version_);
              break;
            }
            case 18: {
              result.hasStoryId = input.ReadString(ref result.storyId_);
              break;
            }
            case 24: {
              object unknown;
              // ReadEnum returns false for a number StoryType does not define. That number is kept
              // as an unknown varint under field 3 so it survives being written out again, and
              // type_ and hasType are left as they were.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(3, (ulong)(int)unknown);
              }
              break;
            }
            case 34: {
              // If the field was already seen, its current value is loaded into the sub-builder
              // first, so a sub-message that occurs twice in the stream is merged rather than
              // replaced. Assigning through the property calls SetReason, which also sets
              // hasReason. BuildPartial skips any initialization check.
              global::belsatec.bartender.proto.Reason.Builder subBuilder = global::belsatec.bartender.proto.Reason.CreateBuilder();
              if (result.hasReason) {
                subBuilder.MergeFrom(Reason);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Reason = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::belsatec.bartender.proto.BelsatecLink.Builder subBuilder = global::belsatec.bartender.proto.BelsatecLink.CreateBuilder();
              if (result.hasRecommendedItem) {
                subBuilder.MergeFrom(RecommendedItem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RecommendedItem = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              global::belsatec.bartender.proto.BelsatecLink.Builder subBuilder = global::belsatec.bartender.proto.BelsatecLink.CreateBuilder();
              if (result.hasRecommendedItemParent) {
                subBuilder.MergeFrom(RecommendedItemParent);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              RecommendedItemParent = subBuilder.BuildPartial();
              break;
            }
            case 66: {
              // Appends every element read to the existing list, so entries from repeated
              // occurrences in the stream add up.
              input.ReadMessageArray(tag, field_name, result.heroImage_, global::belsatec.bartender.proto.BelsatecImage.DefaultInstance, extensionRegistry);
              break;
            }
            case 74: {
              global::belsatec.bartender.proto.Metadata.Builder subBuilder = global::belsatec.bartender.proto.Metadata.CreateBuilder();
              if (result.hasMetadata) {
                subBuilder.MergeFrom(Metadata);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Metadata = subBuilder.BuildPartial();
              break;
            }
            case 82: {
              global::belsatec.bartender.proto.RichText.Builder subBuilder = global::belsatec.bartender.proto.RichText.CreateBuilder();
              if (result.hasReasonText) {
                subBuilder.MergeFrom(ReasonText);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              ReasonText = subBuilder.BuildPartial();
              break;
            }
            case 90: {
              input.ReadMessageArray(tag, field_name, result.auxiliaryImage_, global::belsatec.bartender.proto.BelsatecImage.DefaultInstance, extensionRegistry);
              break;
            }
            case 96: {
              result.hasReasonTextNumber = input.ReadInt32(ref result.reasonTextNumber_);
              break;
            }
          }
        }
        
        // Replaces UnknownFields only when something unknown was read, so a clean parse leaves
        // them as they were.
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// Builder getters read result directly; every setter and clearer calls PrepareBuilder first.
      /// </summary>
      public bool HasVersion {
        get { return result.hasVersion; }
      }
      public int Version {
        get { return result.Version; }
        set { SetVersion(value); }
      }
      public Builder SetVersion(int value) {
        PrepareBuilder();
        result.hasVersion = true;
        result.version_ = value;
        return this;
      }
      /// <summary>
      /// Resets the value to the field's default as well as the flag, so the getter matches a fresh
      /// message.
      /// </summary>
      public Builder ClearVersion() {
        PrepareBuilder();
        result.hasVersion = false;
        result.version_ = 0;
        return this;
      }
      
      public bool HasStoryId {
        get { return result.hasStoryId; }
      }
      public string StoryId {
        get { return result.StoryId; }
        set { SetStoryId(value); }
      }
      public Builder SetStoryId(string value) {
        // Null is rejected before PrepareBuilder runs, so a failed call does not force a copy of
        // the shared result.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasStoryId = true;
        result.storyId_ = value;
        return this;
      }
      public Builder ClearStoryId() {
        PrepareBuilder();
        result.hasStoryId = false;
        result.storyId_ = "";
        return this;
      }
      
      public bool HasType {
        get { return result.hasType; }
      }
      public global::belsatec.bartender.proto.StoryType Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::belsatec.bartender.proto.StoryType value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        result.type_ = global::belsatec.bartender.proto.StoryType.TYPE_UNKNOWN_STORY;
        return this;
      }
      
      public bool HasReason {
        get { return result.hasReason; }
      }
      public global::belsatec.bartender.proto.Reason Reason {
        get { return result.Reason; }
        set { SetReason(value); }
      }
      /// <summary>
      /// Replaces any existing Reason outright; use MergeReason to combine field by field.
      /// </summary>
      public Builder SetReason(global::belsatec.bartender.proto.Reason value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReason = true;
        result.reason_ = value;
        return this;
      }
      /// <summary>
      /// Stores the message returned by Build on the given builder, not the builder itself.
      /// </summary>
      public Builder SetReason(global::belsatec.bartender.proto.Reason.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasReason = true;
        result.reason_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges field by field only when a Reason is already set and is not the shared default
      /// instance (a reference test). Otherwise the incoming value is stored as it is. Either way,
      /// hasReason ends up true.
      /// </summary>
      public Builder MergeReason(global::belsatec.bartender.proto.Reason value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasReason &&
            result.reason_ != global::belsatec.bartender.proto.Reason.DefaultInstance) {
            result.reason_ = global::belsatec.bartender.proto.Reason.CreateBuilder(result.reason_).MergeFrom(value).BuildPartial();
        } else {
          result.reason_ = value;
        }
        result.hasReason = true;
        return this;
      }
      public Builder ClearReason() {
        PrepareBuilder();
        result.hasReason = false;
        // Null makes the getter fall back to Reason.DefaultInstance.
        result.reason_ = null;
        return this;
      }
      
      public bool HasRecommendedItem {
        get { return result.hasRecommendedItem; }
      }
      public global::belsatec.bartender.proto.BelsatecLink RecommendedItem {
        get { return result.RecommendedItem; }
        set { SetRecommendedItem(value); }
      }
      public Builder SetRecommendedItem(global::belsatec.bartender.proto.BelsatecLink value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRecommendedItem = true;
        result.recommendedItem_ = value;
        return this;
      }
      public Builder SetRecommendedItem(global::belsatec.bartender.proto.BelsatecLink.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRecommendedItem = true;
        result.recommendedItem_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Same rule as MergeReason: merge into an existing non-default value, otherwise store the
      /// given one.
      /// </summary>
      public Builder MergeRecommendedItem(global::belsatec.bartender.proto.BelsatecLink value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRecommendedItem &&
            result.recommendedItem_ != global::belsatec.bartender.proto.BelsatecLink.DefaultInstance) {
            result.recommendedItem_ = global::belsatec.bartender.proto.BelsatecLink.CreateBuilder(result.recommendedItem_).MergeFrom(value).BuildPartial();
        } else {
          result.recommendedItem_ = value;
        }
        result.hasRecommendedItem = true;
        return this;
      }
      public Builder ClearRecommendedItem() {
        PrepareBuilder();
        result.hasRecommendedItem = false;
        result.recommendedItem_ = null;
        return this;
      }
      
      public bool HasRecommendedItemParent {
        get { return result.hasRecommendedItemParent; }
      }
      public global::belsatec.bartender.proto.BelsatecLink RecommendedItemParent {
        get { return result.RecommendedItemParent; }
        set { SetRecommendedItemParent(value); }
      }
      public Builder SetRecommendedItemParent(global::belsatec.bartender.proto.BelsatecLink value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRecommendedItemParent = true;
        result.recommendedItemParent_ = value;
        return this;
      }
      public Builder SetRecommendedItemParent(global::belsatec.bartender.proto.BelsatecLink.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRecommendedItemParent = true;
        result.recommendedItemParent_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default parent link, otherwise stores the given one; the flag
      /// is set either way.
      /// </summary>
      public Builder MergeRecommendedItemParent(global::belsatec.bartender.proto.BelsatecLink value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRecommendedItemParent &&
            result.recommendedItemParent_ != global::belsatec.bartender.proto.BelsatecLink.DefaultInstance) {
            result.recommendedItemParent_ = global::belsatec.bartender.proto.BelsatecLink.CreateBuilder(result.recommendedItemParent_).MergeFrom(value).BuildPartial();
        } else {
          result.recommendedItemParent_ = value;
        }
        result.hasRecommendedItemParent = true;
        return this;
      }
      public Builder ClearRecommendedItemParent() {
        PrepareBuilder();
        result.hasRecommendedItemParent = false;
        result.recommendedItemParent_ = null;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder, so the returned list belongs to this builder's private copy and can
      /// be edited in place.
      /// </summary>
      public pbc::IPopsicleList<global::belsatec.bartender.proto.BelsatecImage> HeroImageList {
        get { return PrepareBuilder().heroImage_; }
      }
      public int HeroImageCount {
        get { return result.HeroImageCount; }
      }
      public global::belsatec.bartender.proto.BelsatecImage GetHeroImage(int index) {
        return result.GetHeroImage(index);
      }
      /// <summary>
      /// Replaces the element at an existing index; it does not grow the list.
      /// </summary>
      public Builder SetHeroImage(int index, global::belsatec.bartender.proto.BelsatecImage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heroImage_[index] = value;
        return this;
      }
      public Builder SetHeroImage(int index, global::belsatec.bartender.proto.BelsatecImage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heroImage_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddHeroImage(global::belsatec.bartender.proto.BelsatecImage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.heroImage_.Add(value);
        return this;
      }
      public Builder AddHeroImage(global::belsatec.bartender.proto.BelsatecImage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.heroImage_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order after the current entries.
      /// </summary>
      public Builder AddRangeHeroImage(scg::IEnumerable<global::belsatec.bartender.proto.BelsatecImage> values) {
        PrepareBuilder();
        result.heroImage_.Add(values);
        return this;
      }
      public Builder ClearHeroImage() {
        PrepareBuilder();
        result.heroImage_.Clear();
        return this;
      }
      
      public bool HasMetadata {
        get { return result.hasMetadata; }
      }
      public global::belsatec.bartender.proto.Metadata Metadata {
        get { return result.Metadata; }
        set { SetMetadata(value); }
      }
      public Builder SetMetadata(global::belsatec.bartender.proto.Metadata value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMetadata = true;
        result.metadata_ = value;
        return this;
      }
      public Builder SetMetadata(global::belsatec.bartender.proto.Metadata.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMetadata = true;
        result.metadata_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into existing non-default metadata field by field, otherwise stores the given
      /// value.
      /// </summary>
      public Builder MergeMetadata(global::belsatec.bartender.proto.Metadata value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMetadata &&
            result.metadata_ != global::belsatec.bartender.proto.Metadata.DefaultInstance) {
            result.metadata_ = global::belsatec.bartender.proto.Metadata.CreateBuilder(result.metadata_).MergeFrom(value).BuildPartial();
        } else {
          result.metadata_ = value;
        }
        result.hasMetadata = true;
        return this;
      }
      public Builder ClearMetadata() {
        PrepareBuilder();
        result.hasMetadata = false;
        result.metadata_ = null;
        return this;
      }
      
      public bool HasReasonText {
        get { return result.hasReasonText; }
      }
      public global::belsatec.bartender.proto.RichText ReasonText {
        get { return result.ReasonText; }
        set { SetReasonText(value); }
      }
      public Builder SetReasonText(global::belsatec.bartender.proto.RichText value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasReasonText = true;
        result.reasonText_ = value;
        return this;
      }
      public Builder SetReasonText(global::belsatec.bartender.proto.RichText.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasReasonText = true;
        result.reasonText_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// Merges into an existing non-default ReasonText, otherwise stores the given value;
      /// hasReasonText is set in both cases.
      /// </summary>
      public Builder MergeReasonText(global::belsatec.bartender.proto.RichText value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasReasonText &&
            result.reasonText_ != global::belsatec.bartender.proto.RichText.DefaultInstance) {
            result.reasonText_ = global::belsatec.bartender.proto.RichText.CreateBuilder(result.reasonText_).MergeFrom(value).BuildPartial();
        } else {
          result.reasonText_ = value;
        }
        result.hasReasonText = true;
        return this;
      }
      public Builder ClearReasonText() {
        PrepareBuilder();
        result.hasReasonText = false;
        result.reasonText_ = null;
        return this;
      }
      
      /// <summary>
      /// Like HeroImageList, this forces the private copy so callers can edit the returned list.
      /// </summary>
      public pbc::IPopsicleList<global::belsatec.bartender.proto.BelsatecImage> AuxiliaryImageList {
        get { return PrepareBuilder().auxiliaryImage_; }
      }
      public int AuxiliaryImageCount {
        get { return result.AuxiliaryImageCount; }
      }
      public global::belsatec.bartender.proto.BelsatecImage GetAuxiliaryImage(int index) {
        return result.GetAuxiliaryImage(index);
      }
      /// <summary>
      /// The index must already exist in the list; the element there is replaced.
      /// </summary>
      public Builder SetAuxiliaryImage(int index, global::belsatec.bartender.proto.BelsatecImage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.auxiliaryImage_[index] = value;
        return this;
      }
      public Builder SetAuxiliaryImage(int index, global::belsatec.bartender.proto.BelsatecImage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.auxiliaryImage_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddAuxiliaryImage(global::belsatec.bartender.proto.BelsatecImage value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.auxiliaryImage_.Add(value);
        return this;
      }
      public Builder AddAuxiliaryImage(global::belsatec.bartender.proto.BelsatecImage.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.auxiliaryImage_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends all of values in order after the existing auxiliary images.
      /// </summary>
      public Builder AddRangeAuxiliaryImage(scg::IEnumerable<global::belsatec.bartender.proto.BelsatecImage> values) {
        PrepareBuilder();
        result.auxiliaryImage_.Add(values);
        return this;
      }
      public Builder ClearAuxiliaryImage() {
        PrepareBuilder();
        result.auxiliaryImage_.Clear();
        return this;
      }
      
      public bool HasReasonTextNumber {
        get { return result.hasReasonTextNumber; }
      }
      public int ReasonTextNumber {
        get { return result.ReasonTextNumber; }
        set { SetReasonTextNumber(value); }
      }
      public Builder SetReasonTextNumber(int value) {
        PrepareBuilder();
        result.hasReasonTextNumber = true;
        result.reasonTextNumber_ = value;
        return this;
      }
      /// <summary>
      /// Resets to 0 and clears the flag, so the field is again left out of WriteTo and
      /// SerializedSize.
      /// </summary>
      public Builder ClearReasonTextNumber() {
        PrepareBuilder();
        result.hasReasonTextNumber = false;
        result.reasonTextNumber_ = 0;
        return this;
      }
    }
    /// <summary>
    /// Reading Bartender.Descriptor runs Bartender's type initializer, which sets up the descriptor
    /// and accessor table that Descriptor and InternalFieldAccessors return. The comparison's
    /// result is discarded.
    /// </summary>
    static Story() {
      object.ReferenceEquals(global::belsatec.bartender.proto.Bartender.Descriptor, null);
    }
  }
  #endregion
  
}
