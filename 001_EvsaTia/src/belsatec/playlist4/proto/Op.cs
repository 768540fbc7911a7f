/*
 * Models one playlist change: a required Kind plus optional Add, Rem, Mov, UpdateItemAttributes
 * and UpdateListAttributes payloads, each with its own presence flag. Ops are made through the
 * nested Builder, which holds a copy-on-write reference to an Op and copies it only on the first
 * change; BuildPartial hands that Op out and marks it read-only again. The static ParseFrom
 * overloads create a Builder, merge wire data into it tag by tag and build the result.
 * Serialization writes the present fields in field-number order, then any unknown fields kept from
 * parsing, and caches the byte size on the message.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.playlist4.proto {
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Op : pb::GeneratedMessage<Op, Op.Builder> {
    #region Nested types

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static class Types {
      /// <summary>
      /// The numbers are what goes on the wire, since WriteTo writes (int)Kind, so renumbering a
      /// member changes the meaning of stored data; note that 1 is not a member.
      /// </summary>
      public enum Kind {
        KIND_UNKNOWN = 0,
        ADD = 2,
        REM = 3,
        MOV = 4,
        UPDATE_ITEM_ATTRIBUTES = 5,
        UPDATE_LIST_ATTRIBUTES = 6,
      }
      
    }
    #endregion
    
    /// <summary>
    /// Protobuf field numbers; the tags in _opFieldTags come from these as number shifted left
    /// three bits plus wire type, e.g. Kind 1&lt;&lt;3|0 = 8 and Add 2&lt;&lt;3|2 = 18.
    /// </summary>
    public const int KindFieldNumber = 1;
    public const int AddFieldNumber = 2;
    public const int RemFieldNumber = 3;
    public const int MovFieldNumber = 4;
    public const int UpdateItemAttributesFieldNumber = 5;
    public const int UpdateListAttributesFieldNumber = 6;
    /// <summary>
    /// Shared empty Op with no field set; new Builders start from it, and MergeFrom skips it
    /// outright.
    /// </summary>
    private static readonly Op defaultInstance = new Op().MakeReadOnly();

    private Op() { }
    
    public static Op DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Op DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Op ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      // Read from the shared Playlist descriptor; the static constructor at the end makes sure
      // Playlist is initialized before this runs.
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_Op__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<Op, Op.Builder> InternalFieldAccessors {
      get { return global::belsatec.playlist4.proto.Playlist.internal__static_belsatec_playlist4_proto_Op__FieldAccessorTable; }
    }
    
    /// <summary>
    /// Each payload has a has-flag beside its value; the flag, not a non-null value, decides
    /// whether the field is written, sized and checked.
    /// </summary>
    private bool hasKind;
    private global::belsatec.playlist4.proto.Op.Types.Kind kind_;
    
    private bool hasAdd;
    private global::belsatec.playlist4.proto.Add add_;
    
    private bool hasRem;
    private global::belsatec.playlist4.proto.Rem rem_;
    
    private bool hasMov;
    private global::belsatec.playlist4.proto.Mov mov_;
    
    private bool hasUpdateItemAttributes;
    private global::belsatec.playlist4.proto.UpdateItemAttributes updateItemAttributes_;
    
    private bool hasUpdateListAttributes;
    private global::belsatec.playlist4.proto.UpdateListAttributes updateListAttributes_;
    
    public bool HasKind {
      get { return hasKind; }
    }
    public global::belsatec.playlist4.proto.Op.Types.Kind Kind {
      get { return kind_; }
    }
    
    public bool HasAdd {
      get { return hasAdd; }
    }
    public global::belsatec.playlist4.proto.Add Add {
      // Never returns null: an absent payload reads as Add.DefaultInstance, so use HasAdd to tell
      // absent from empty.
      get { return add_ ?? global::belsatec.playlist4.proto.Add.DefaultInstance; }
    }
    
    public bool HasRem {
      get { return hasRem; }
    }
    public global::belsatec.playlist4.proto.Rem Rem {
      get { return rem_ ?? global::belsatec.playlist4.proto.Rem.DefaultInstance; }
    }
    /// <summary>
    /// Names are kept in ordinal sort order because the stream parser binary-searches them, and
    /// _opFieldTags is parallel, so index 0 "add" maps to tag 18 and index 1 "kind" to tag 8; a new
    /// field must go into both arrays at the same sorted position.
    /// </summary>
    private static readonly string[] _opFieldNames = new string[] { "add", "kind", "mov", "rem", "update_item_attributes", "update_list_attributes" };
    private static readonly uint[] _opFieldTags = new uint[] { 18, 8, 34, 26, 42, 50 };
    
    public bool HasMov {
      get { return hasMov; }
    }
    public global::belsatec.playlist4.proto.Mov Mov {
      get { return mov_ ?? global::belsatec.playlist4.proto.Mov.DefaultInstance; }
    }
    
    public bool HasUpdateItemAttributes {
      get { return hasUpdateItemAttributes; }
    }
    public global::belsatec.playlist4.proto.UpdateItemAttributes UpdateItemAttributes {
      get { return updateItemAttributes_ ?? global::belsatec.playlist4.proto.UpdateItemAttributes.DefaultInstance; }
    }
    
    public bool HasUpdateListAttributes {
      get { return hasUpdateListAttributes; }
    }
    public global::belsatec.playlist4.proto.UpdateListAttributes UpdateListAttributes {
      get { return updateListAttributes_ ?? global::belsatec.playlist4.proto.UpdateListAttributes.DefaultInstance; }
    }
    
    /// <summary>
    /// Kind is required, so an Op without it is never initialized; a payload is checked recursively
    /// only when its has-flag is set, so an absent payload never fails the check.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasKind) return false;
        if (HasAdd) {
          if (!Add.IsInitialized) return false;
        }
        if (HasRem) {
          if (!Rem.IsInitialized) return false;
        }
        if (HasMov) {
          if (!Mov.IsInitialized) return false;
        }
        if (HasUpdateItemAttributes) {
          if (!UpdateItemAttributes.IsInitialized) return false;
        }
        if (HasUpdateListAttributes) {
          if (!UpdateListAttributes.IsInitialized) return false;
        }
        return true;
      }
    }
    
    /// <summary>
    /// Fields go out in field-number order 1 to 6; field_names indexes the sorted name array, which
    /// is why Kind uses index 1 and Rem index 3.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _opFieldNames;
      if (hasKind) {
        output.WriteEnum(1, field_names[1], (int) Kind, Kind);
      }
      if (hasAdd) {
        output.WriteMessage(2, field_names[0], Add);
      }
      if (hasRem) {
        output.WriteMessage(3, field_names[3], Rem);
      }
      if (hasMov) {
        output.WriteMessage(4, field_names[2], Mov);
      }
      if (hasUpdateItemAttributes) {
        output.WriteMessage(5, field_names[4], UpdateItemAttributes);
      }
      if (hasUpdateListAttributes) {
        output.WriteMessage(6, field_names[5], UpdateListAttributes);
      }
      // Unknown fields kept from parsing, such as an unrecognized Kind number, are written back
      // after the known ones so a parse-and-write round trip keeps them.
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// -1 means not yet computed; a real size is never negative, so the first SerializedSize call
    /// caches the sum and later calls return it.
    /// </summary>
    private int memoizedSerializedSize = -1;

    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasKind) {
          // Counts the tag and the varint value, e.g. Kind ADD (2) takes one tag byte plus one
          // value byte, 2 bytes in all.
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Kind);
        }
        if (hasAdd) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, Add);
        }
        if (hasRem) {
          size += pb::CodedOutputStream.ComputeMessageSize(3, Rem);
        }
        if (hasMov) {
          size += pb::CodedOutputStream.ComputeMessageSize(4, Mov);
        }
        if (hasUpdateItemAttributes) {
          size += pb::CodedOutputStream.ComputeMessageSize(5, UpdateItemAttributes);
        }
        if (hasUpdateListAttributes) {
          size += pb::CodedOutputStream.ComputeMessageSize(6, UpdateListAttributes);
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    public static Op ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload merges into a fresh builder and finishes with BuildParsed, which
      // yields the Op that builder holds.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    
    public static Op ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    
    public static Op ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    
    public static Op ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    
    public static Op ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    
    public static Op ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Reads a length prefix and then only that many bytes, so several Ops can be read one after
    /// another from one stream.
    /// </summary>
    public static Op ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    
    public static Op ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    
    public static Op ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    
    public static Op ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    
    /// <summary>
    /// Op holds no mutable collections, so there is nothing to freeze and the instance is returned
    /// as is; the builder's resultIsReadOnly flag is what stops further writes.
    /// </summary>
    private Op MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The new builder shares this Op until its first change, so ToBuilder itself copies nothing.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    
    public static Builder CreateBuilder(Op prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<Op, Builder> {
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      #region Constructors
      /// <summary>
      /// When true, result may be DefaultInstance or an Op already handed out, and must not be
      /// written until PrepareBuilder has copied it.
      /// </summary>
      private bool resultIsReadOnly;
      private Op result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(Op cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      #endregion
      
      
      /// <summary>
      /// Copy-on-write step that every mutator runs first: a read-only result is swapped for a
      /// fresh Op and the old values merged in, so a built or default Op is never changed. The
      /// inner MergeFrom call does not recurse, as the flag is already false, and returns at once
      /// when the original is DefaultInstance.
      /// </summary>
      private Op PrepareBuilder() {
        if (resultIsReadOnly) {
          Op original = result;
          result = new Op();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        // Reads result directly without PrepareBuilder, since checking changes nothing and needs
        // no copy.
        get { return result.IsInitialized; }
      }
      
      protected override Op MessageBeingBuilt {
        // Goes through PrepareBuilder so base-class code that edits the message works on this
        // builder's private copy.
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Returns to the shared default without allocating; the next change copies it through
      /// PrepareBuilder.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A read-only result can be shared by both builders; a writable one is copied by merging, so
      /// later edits to either builder stay apart.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.playlist4.proto.Op.Descriptor; }
      }
      
      public override Op DefaultInstanceForType {
        get { return global::belsatec.playlist4.proto.Op.DefaultInstance; }
      }
      
      /// <summary>
      /// Does not check IsInitialized, so the returned Op may lack Kind. Marking result read-only
      /// means a later setter copies first, leaving the returned Op unchanged.
      /// </summary>
      public override Op BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        // An Op goes to the typed overload below; any other message goes to the base class merge.
        if (other is Op) {
          return MergeFrom((Op) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(Op other) {
        // Merging the shared default would change nothing, so this returns before PrepareBuilder
        // would force a copy.
        if (other == global::belsatec.playlist4.proto.Op.DefaultInstance) return this;
        PrepareBuilder();
        // Kind is a scalar and is overwritten when other has it; payloads are merged field by
        // field through the Merge methods rather than replaced.
        if (other.HasKind) {
          Kind = other.Kind;
        }
        if (other.HasAdd) {
          MergeAdd(other.Add);
        }
        if (other.HasRem) {
          MergeRem(other.Rem);
        }
        if (other.HasMov) {
          MergeMov(other.Mov);
        }
        if (other.HasUpdateItemAttributes) {
          MergeUpdateItemAttributes(other.UpdateItemAttributes);
        }
        if (other.HasUpdateListAttributes) {
          MergeUpdateListAttributes(other.UpdateListAttributes);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until ReadTag reports the end or an end-group tag closes this message when it
      /// is read as a group. Unrecognized fields go into an UnknownFieldSet builder created lazily
      /// from the current unknown fields and stored back before returning, on both exit paths.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a field name comes from a reader that names fields; the name is mapped
          // to its tag through the sorted table, e.g. "mov" at index 2 gives tag 34, and names not
          // in the table go to the unknown set.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_opFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _opFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid protobuf tag, so parsing stops with an
            // exception.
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
              // Tags for field numbers Op does not define are kept rather than dropped, so WriteTo
              // can emit them again.
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              object unknown;
              // ReadEnum fills kind_ only for numbers defined in Kind; any other number is kept as
              // unknown varint field 1, e.g. wire value 1, which Kind lacks, leaves HasKind false
              // and is written back by WriteTo.
              if(input.ReadEnum(ref result.kind_, out unknown)) {
                result.hasKind = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              }
              break;
            }
            case 18: {
              // A repeated occurrence of an embedded message merges into the payload read so far
              // instead of replacing it; BuildPartial lets an incomplete payload through, leaving
              // that check to IsInitialized.
              global::belsatec.playlist4.proto.Add.Builder subBuilder = global::belsatec.playlist4.proto.Add.CreateBuilder();
              if (result.hasAdd) {
                subBuilder.MergeFrom(Add);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Add = subBuilder.BuildPartial();
              break;
            }
            case 26: {
              global::belsatec.playlist4.proto.Rem.Builder subBuilder = global::belsatec.playlist4.proto.Rem.CreateBuilder();
              if (result.hasRem) {
                subBuilder.MergeFrom(Rem);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Rem = subBuilder.BuildPartial();
              break;
            }
            case 34: {
              global::belsatec.playlist4.proto.Mov.Builder subBuilder = global::belsatec.playlist4.proto.Mov.CreateBuilder();
              if (result.hasMov) {
                subBuilder.MergeFrom(Mov);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              Mov = subBuilder.BuildPartial();
              break;
            }
            case 42: {
              global::belsatec.playlist4.proto.UpdateItemAttributes.Builder subBuilder = global::belsatec.playlist4.proto.UpdateItemAttributes.CreateBuilder();
              if (result.hasUpdateItemAttributes) {
                subBuilder.MergeFrom(UpdateItemAttributes);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UpdateItemAttributes = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              global::belsatec.playlist4.proto.UpdateListAttributes.Builder subBuilder = global::belsatec.playlist4.proto.UpdateListAttributes.CreateBuilder();
              if (result.hasUpdateListAttributes) {
                subBuilder.MergeFrom(UpdateListAttributes);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              UpdateListAttributes = subBuilder.BuildPartial();
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasKind {
        get { return result.hasKind; }
      }
      public global::belsatec.playlist4.proto.Op.Types.Kind Kind {
        get { return result.Kind; }
        // Assigning the property goes through SetKind, so it sets the has-flag as well.
        set { SetKind(value); }
      }
      public Builder SetKind(global::belsatec.playlist4.proto.Op.Types.Kind value) {
        PrepareBuilder();
        result.hasKind = true;
        result.kind_ = value;
        return this;
      }
      public Builder ClearKind() {
        PrepareBuilder();
        result.hasKind = false;
        // Resets the value to KIND_UNKNOWN as well as clearing the flag, so Kind reads 0
        // afterwards.
        result.kind_ = global::belsatec.playlist4.proto.Op.Types.Kind.KIND_UNKNOWN;
        return this;
      }
      
      public bool HasAdd {
       get { return result.hasAdd; }
      }
      public global::belsatec.playlist4.proto.Add Add {
        get { return result.Add; }
        set { SetAdd(value); }
      }
      public Builder SetAdd(global::belsatec.playlist4.proto.Add value) {
        // Null is refused up front; ClearAdd is the way to remove the payload.
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasAdd = true;
        result.add_ = value;
        return this;
      }
      public Builder SetAdd(global::belsatec.playlist4.proto.Add.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasAdd = true;
        // Build runs at call time, so what is stored is the Add that builderForValue produces now.
        result.add_ = builderForValue.Build();
        return this;
      }
      public Builder MergeAdd(global::belsatec.playlist4.proto.Add value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        // An existing non-default payload is merged with value field by field; when absent or the
        // shared default, value is stored as is without a copy. Either way the flag ends up set.
        if (result.hasAdd &&
            result.add_ != global::belsatec.playlist4.proto.Add.DefaultInstance) {
            result.add_ = global::belsatec.playlist4.proto.Add.CreateBuilder(result.add_).MergeFrom(value).BuildPartial();
        } else {
          result.add_ = value;
        }
        result.hasAdd = true;
        return this;
      }
      public Builder ClearAdd() {
        PrepareBuilder();
        result.hasAdd = false;
        // Nulling the field lets the getter fall back to Add.DefaultInstance.
        result.add_ = null;
        return this;
      }
      
      /// <summary>
      /// The Rem members follow the same set, merge and clear rules as the Add members above, as do
      /// the Mov, UpdateItemAttributes and UpdateListAttributes members below.
      /// </summary>
      public bool HasRem {
       get { return result.hasRem; }
      }
      public global::belsatec.playlist4.proto.Rem Rem {
        get { return result.Rem; }
        set { SetRem(value); }
      }
      public Builder SetRem(global::belsatec.playlist4.proto.Rem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRem = true;
        result.rem_ = value;
        return this;
      }
      public Builder SetRem(global::belsatec.playlist4.proto.Rem.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRem = true;
        result.rem_ = builderForValue.Build();
        return this;
      }
      public Builder MergeRem(global::belsatec.playlist4.proto.Rem value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRem &&
            result.rem_ != global::belsatec.playlist4.proto.Rem.DefaultInstance) {
            result.rem_ = global::belsatec.playlist4.proto.Rem.CreateBuilder(result.rem_).MergeFrom(value).BuildPartial();
        } else {
          result.rem_ = value;
        }
        result.hasRem = true;
        return this;
      }
      public Builder ClearRem() {
        PrepareBuilder();
        result.hasRem = false;
        result.rem_ = null;
        return this;
      }
      
      public bool HasMov {
       get { return result.hasMov; }
      }
      public global::belsatec.playlist4.proto.Mov Mov {
        get { return result.Mov; }
        set { SetMov(value); }
      }
      public Builder SetMov(global::belsatec.playlist4.proto.Mov value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMov = true;
        result.mov_ = value;
        return this;
      }
      public Builder SetMov(global::belsatec.playlist4.proto.Mov.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasMov = true;
        result.mov_ = builderForValue.Build();
        return this;
      }
      public Builder MergeMov(global::belsatec.playlist4.proto.Mov value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasMov &&
            result.mov_ != global::belsatec.playlist4.proto.Mov.DefaultInstance) {
            result.mov_ = global::belsatec.playlist4.proto.Mov.CreateBuilder(result.mov_).MergeFrom(value).BuildPartial();
        } else {
          // With no earlier Mov, value itself is stored, so the Op shares that instance.
          result.mov_ = value;
        }
        result.hasMov = true;
        return this;
      }
      public Builder ClearMov() {
        PrepareBuilder();
        result.hasMov = false;
        result.mov_ = null;
        return this;
      }
      
      public bool HasUpdateItemAttributes {
       get { return result.hasUpdateItemAttributes; }
      }
      public global::belsatec.playlist4.proto.UpdateItemAttributes UpdateItemAttributes {
        get { return result.UpdateItemAttributes; }
        set { SetUpdateItemAttributes(value); }
      }
      public Builder SetUpdateItemAttributes(global::belsatec.playlist4.proto.UpdateItemAttributes value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpdateItemAttributes = true;
        result.updateItemAttributes_ = value;
        return this;
      }
      public Builder SetUpdateItemAttributes(global::belsatec.playlist4.proto.UpdateItemAttributes.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpdateItemAttributes = true;
        result.updateItemAttributes_ = builderForValue.Build();
        return this;
      }
      public Builder MergeUpdateItemAttributes(global::belsatec.playlist4.proto.UpdateItemAttributes value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUpdateItemAttributes &&
            result.updateItemAttributes_ != global::belsatec.playlist4.proto.UpdateItemAttributes.DefaultInstance) {
            // Merging builds a new UpdateItemAttributes from the old one plus value, so neither
            // input is changed.
            result.updateItemAttributes_ = global::belsatec.playlist4.proto.UpdateItemAttributes.CreateBuilder(result.updateItemAttributes_).MergeFrom(value).BuildPartial();
        } else {
          result.updateItemAttributes_ = value;
        }
        result.hasUpdateItemAttributes = true;
        return this;
      }
      public Builder ClearUpdateItemAttributes() {
        PrepareBuilder();
        result.hasUpdateItemAttributes = false;
        result.updateItemAttributes_ = null;
        return this;
      }
      
      public bool HasUpdateListAttributes {
       get { return result.hasUpdateListAttributes; }
      }
      public global::belsatec.playlist4.proto.UpdateListAttributes UpdateListAttributes {
        get { return result.UpdateListAttributes; }
        // Stream parsing assigns through this setter, so a parsed payload gets the same null check
        // and flag handling as one set by hand.
        set { SetUpdateListAttributes(value); }
      }
      public Builder SetUpdateListAttributes(global::belsatec.playlist4.proto.UpdateListAttributes value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasUpdateListAttributes = true;
        result.updateListAttributes_ = value;
        return this;
      }
      public Builder SetUpdateListAttributes(global::belsatec.playlist4.proto.UpdateListAttributes.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasUpdateListAttributes = true;
        result.updateListAttributes_ = builderForValue.Build();
        return this;
      }
      public Builder MergeUpdateListAttributes(global::belsatec.playlist4.proto.UpdateListAttributes value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasUpdateListAttributes &&
            result.updateListAttributes_ != global::belsatec.playlist4.proto.UpdateListAttributes.DefaultInstance) {
            result.updateListAttributes_ = global::belsatec.playlist4.proto.UpdateListAttributes.CreateBuilder(result.updateListAttributes_).MergeFrom(value).BuildPartial();
        } else {
          result.updateListAttributes_ = value;
        }
        result.hasUpdateListAttributes = true;
        return this;
      }
      public Builder ClearUpdateListAttributes() {
        PrepareBuilder();
        result.hasUpdateListAttributes = false;
        // After clearing, HasUpdateListAttributes is false and the getter returns the default
        // instance, so WriteTo and SerializedSize skip field 6.
        result.updateListAttributes_ = null;
        return this;
      }

    }
    static Op() {
      // Reading Playlist.Descriptor makes Playlist's static initialization run before Op's
      // Descriptor and InternalFieldAccessors read its static fields; the comparison result itself
      // is discarded.
      object.ReferenceEquals(global::belsatec.playlist4.proto.Playlist.Descriptor, null);
    }
  }
  
  #endregion
  
}
