/*
 * Represents a Reason protocol-buffer message: a single enum type, a repeated list of BelsatecLink
 * sample criteria, an optional criteria count, and repeated lists of ReasonType values and int
 * dates. Instances are immutable once built. The nested Builder fills them by copy-on-write: it
 * shares a frozen instance until the first change, then copies it into a private mutable one.
 * Input bytes go through Builder.MergeFrom(ICodedInputStream) and then BuildParsed. Output goes
 * through WriteTo, whose length matches the cached SerializedSize. Field numbers 1–5 and the wire
 * tags in the switch must stay in step with _reasonFieldTags.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
namespace belsatec.bartender.proto {
  #region Messages

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed partial class Reason : pb::GeneratedMessage<Reason, Reason.Builder> {
    /// <summary>
    /// Shared empty instance. Its lists are frozen at creation, so every fresh Builder can point at
    /// it without copying until something is written.
    /// </summary>
    private static readonly Reason defaultInstance = new Reason().MakeReadOnly();
    /// <summary>
    /// Kept in ordinal (alphabetical) order, because MergeFrom looks names up with
    /// Array.BinarySearch; reordering breaks the lookup. WriteTo indexes it directly, for example
    /// [4] is "type".
    /// </summary>
    private static readonly string[] _reasonFieldNames = new string[] { "criteria_count", "date", "reason_type", "sample_criteria", "type" };
    /// <summary>
    /// Parallel to _reasonFieldNames by index. Each tag is (field number &lt;&lt; 3) | wire type,
    /// so "date" at index 1 maps to 40 = 5&lt;&lt;3|0, and "sample_criteria" maps to 18 =
    /// 2&lt;&lt;3|2.
    /// </summary>
    private static readonly uint[] _reasonFieldTags = new uint[] { 24, 40, 32, 18, 8 };
    
    private Reason() { }
    
    public static Reason DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override Reason DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override Reason ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::belsatec.bartender.proto.Bartender.internal__static_belsatec_bartender_proto_Reason__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<Reason, Reason.Builder> InternalFieldAccessors {
      get { return global::belsatec.bartender.proto.Bartender.internal__static_belsatec_bartender_proto_Reason__FieldAccessorTable; }
    }
    
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Presence flag for Type. It separates "never set" from "set to the enum's zero value", and
    /// both WriteTo and MergeFrom consult it.
    /// </summary>
    private bool hasType;
    private global::belsatec.bartender.proto.ReasonType type_;
    public bool HasType {
      get { return hasType; }
    }
    public global::belsatec.bartender.proto.ReasonType Type {
      get { return type_; }
    }
    
    public const int SampleCriteriaFieldNumber = 2;
    /// <summary>
    /// Repeated message field. It stays mutable while a Builder owns this instance and is frozen by
    /// MakeReadOnly when the message is built.
    /// </summary>
    private pbc::PopsicleList<global::belsatec.bartender.proto.BelsatecLink> sampleCriteria_ = new pbc::PopsicleList<global::belsatec.bartender.proto.BelsatecLink>();
    public scg::IList<global::belsatec.bartender.proto.BelsatecLink> SampleCriteriaList {
      get { return sampleCriteria_; }
    }
    public int SampleCriteriaCount {
      get { return sampleCriteria_.Count; }
    }
    public global::belsatec.bartender.proto.BelsatecLink GetSampleCriteria(int index) {
      return sampleCriteria_[index];
    }
    
    public const int CriteriaCountFieldNumber = 3;
    private bool hasCriteriaCount;
    private int criteriaCount_;
    public bool HasCriteriaCount {
      get { return hasCriteriaCount; }
    }
    public int CriteriaCount {
      get { return criteriaCount_; }
    }
    
    public const int ReasonTypeFieldNumber = 4;
    /// <summary>
    /// Repeated enum field. The message-side accessor wraps it read-only, and the Builder exposes
    /// the raw list for editing.
    /// </summary>
    private pbc::PopsicleList<global::belsatec.bartender.proto.ReasonType> reasonType_ = new pbc::PopsicleList<global::belsatec.bartender.proto.ReasonType>();
    public scg::IList<global::belsatec.bartender.proto.ReasonType> ReasonTypeList {
      get { return pbc::Lists.AsReadOnly(reasonType_); }
    }
    public int ReasonTypeCount {
      get { return reasonType_.Count; }
    }
    public global::belsatec.bartender.proto.ReasonType GetReasonType(int index) {
      return reasonType_[index];
    }
    
    public const int DateFieldNumber = 5;
    private pbc::PopsicleList<int> date_ = new pbc::PopsicleList<int>();
    public scg::IList<int> DateList {
      get { return pbc::Lists.AsReadOnly(date_); }
    }
    public int DateCount {
      get { return date_.Count; }
    }
    public int GetDate(int index) {
      return date_[index];
    }
    
    /// <summary>
    /// Nothing in this message is required, so any instance, including the empty default, counts as
    /// initialized.
    /// </summary>
    public override bool IsInitialized {
      get {
        return true;
      }
    }
    
    /// <summary>
    /// Writes fields in field-number order and skips unset optionals and empty lists. Repeated
    /// enums and dates go out one tagged value per element, which matches the per-element tag bytes
    /// counted in SerializedSize. Unknown fields kept from parsing are appended last.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _reasonFieldNames;
      if (hasType) {
        output.WriteEnum(1, field_names[4], (int) Type, Type);
      }
      if (sampleCriteria_.Count > 0) {
        output.WriteMessageArray(2, field_names[3], sampleCriteria_);
      }
      if (hasCriteriaCount) {
        output.WriteInt32(3, field_names[0], CriteriaCount);
      }
      if (reasonType_.Count > 0) {
        output.WriteEnumArray(4, field_names[2], reasonType_);
      }
      if (date_.Count > 0) {
        output.WriteInt32Array(5, field_names[1], date_);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// A value of -1 means "not yet computed". The message is frozen once built, so the first
    /// computed size stays valid and is reused.
    /// </summary>
    private int memoizedSerializedSize = -1;
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        size = 0;
        if (hasType) {
          size += pb::CodedOutputStream.ComputeEnumSize(1, (int) Type);
        }
        // Each element costs its tag, a length prefix and its own serialized size, all added by
        // ComputeMessageSize.
        foreach (global::belsatec.bartender.proto.BelsatecLink element in SampleCriteriaList) {
          size += pb::CodedOutputStream.ComputeMessageSize(2, element);
        }
        if (hasCriteriaCount) {
          size += pb::CodedOutputStream.ComputeInt32Size(3, CriteriaCount);
        }
        {
          int dataSize = 0;
          // Fields 4 and 5 are below 16, so each element's tag fits in one byte; this block adds
          // payload bytes plus one tag byte per element. Example: reason types with values 1 and 3
          // give dataSize 2 and 2 tag bytes, 4 in total.
          if (reasonType_.Count > 0) {
            foreach (global::belsatec.bartender.proto.ReasonType element in reasonType_) {
              dataSize += pb::CodedOutputStream.ComputeEnumSizeNoTag((int) element);
            }
            size += dataSize;
            size += 1 * reasonType_.Count;
          }
          dataSize = 0;
          // Int32 values are varints. A date of 300 takes 2 bytes plus 1 tag byte, and a negative
          // value takes the full 10 varint bytes.
          foreach (int element in DateList) {
            dataSize += pb::CodedOutputStream.ComputeInt32SizeNoTag(element);
          }
          size += dataSize;
          size += 1 * date_.Count;
        }
        size += UnknownFields.SerializedSize;
        memoizedSerializedSize = size;
        return size;
      }
    }
    
    /// <summary>
    /// Each ParseFrom variant fills a fresh Builder from the given source and then calls
    /// BuildParsed, which returns the frozen message.
    /// </summary>
    public static Reason ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Reason ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Reason ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static Reason ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static Reason ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Reason ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Reads a length prefix first and consumes only that many bytes, so several messages can be
    /// read one after another from the same stream.
    /// </summary>
    public static Reason ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static Reason ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static Reason ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static Reason ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Freezes all three repeated lists in place and returns the same object. After this call no
    /// list of this instance accepts changes.
    /// </summary>
    private Reason MakeReadOnly() {
      sampleCriteria_.MakeReadOnly();
      reasonType_.MakeReadOnly();
      date_.MakeReadOnly();
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// Starts a Builder that shares this frozen instance, so nothing is copied until the first
    /// modification.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(Reason prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed partial class Builder : pb::GeneratedBuilder<Reason, Builder> {
      /// <summary>
      /// True while result is shared: the default instance, a prototype, or a message already
      /// handed out by BuildPartial. Any write must copy it first.
      /// </summary>
      private bool resultIsReadOnly;
      private Reason result;
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      
      internal Builder(Reason cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      /// <summary>
      /// Copy-on-write step. When result is shared, it builds a new mutable Reason and merges the
      /// old values into it. Every mutator calls this first, so a built message is never changed
      /// behind a caller's back.
      /// </summary>
      private Reason PrepareBuilder() {
        if (resultIsReadOnly) {
          Reason original = result;
          result = new Reason();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get {
          return result.IsInitialized;
        }
      }
      
      protected override Reason MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing lists in place. A message already
      /// returned by BuildPartial keeps its contents.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can simply be shared again. A result still being edited is copied through
      /// MergeFrom, so the two builders never touch the same lists.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }
      
      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::belsatec.bartender.proto.Reason.Descriptor; }
      }
      
      public override Reason DefaultInstanceForType {
        get { return global::belsatec.bartender.proto.Reason.DefaultInstance; }
      }
      
      /// <summary>
      /// Freezes and returns the current result and marks it shared. A later edit on this builder
      /// then works on a copy and leaves the returned message unchanged.
      /// </summary>
      public override Reason BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of another type go to the base merge, which works field by field through
      /// descriptors.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is Reason) {
          return MergeFrom((Reason) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(Reason other) {
        // A reference check against the default instance skips the copy-on-write work when there
        // is nothing to merge.
        if (other == global::belsatec.bartender.proto.Reason.DefaultInstance) return this;
        PrepareBuilder();
        // Set singular fields in other overwrite this builder's values. Repeated fields append:
        // dates [1] merged with [2,3] become [1,2,3].
        if (other.HasType) {
          Type = other.Type;
        }
        if (other.sampleCriteria_.Count != 0) {
          result.sampleCriteria_.Add(other.sampleCriteria_);
        }
        if (other.HasCriteriaCount) {
          CriteriaCount = other.CriteriaCount;
        }
        if (other.reasonType_.Count != 0) {
          result.reasonType_.Add(other.reasonType_);
        }
        if (other.date_.Count != 0) {
          result.date_.Add(other.date_);
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tag/value pairs until the input ends or an end-group tag appears. Tags it does not
      /// recognise are kept in an unknown-field set, so they are written out again unchanged.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        // Created only when first needed and seeded from the current UnknownFields, so unknowns
        // from earlier merges are kept rather than replaced.
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a field name means the input identified the field by name.
          // The name is turned into its wire tag through the sorted name table, and names that are
          // not found are treated as unknown fields.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_reasonFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _reasonFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 with no name is not a valid field, so parsing fails here.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Any unknown
              // fields gathered so far are stored before returning.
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
              object unknown;
              // ReadEnum returns false when the number is not a defined ReasonType. That raw
              // number is then kept as unknown field 1, so it is not lost.
              if(input.ReadEnum(ref result.type_, out unknown)) {
                result.hasType = true;
              } else if(unknown is int) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                unknownFields.MergeVarintField(1, (ulong)(int)unknown);
              }
              break;
            }
            case 18: {
              input.ReadMessageArray(tag, field_name, result.sampleCriteria_, global::belsatec.bartender.proto.BelsatecLink.DefaultInstance, extensionRegistry);
              break;
            }
            case 24: {
              // The presence flag comes straight from whether a value was read.
              result.hasCriteriaCount = input.ReadInt32(ref result.criteriaCount_);
              break;
            }
            // Tag 34 is field 4 in packed (length-delimited) form and tag 32 is one unpacked
            // varint; ReadEnumArray accepts both. Undefined enum numbers come back in unknown and
            // are kept as field 4 varints.
            case 34:
            case 32: {
              scg::ICollection<object> unknown;
              input.ReadEnumArray(tag, field_name, result.reasonType_, out unknown);
              if (unknown != null) {
                if (unknownFields == null) {
                  unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
                }
                foreach(object rawValue in unknown)
                  if (rawValue is int)
                    unknownFields.MergeVarintField(4, (ulong)(int)rawValue);
              }
              break;
            }
            // Tags 42 and 40 are the packed and unpacked forms of field 5, and both append to the
            // date list.
            case 42:
            case 40: {
              input.ReadInt32Array(tag, field_name, result.date_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// Read-only builder accessors read result directly without PrepareBuilder, so reads never
      /// trigger a copy.
      /// </summary>
      public bool HasType {
         get { return result.hasType; }
      }
      public global::belsatec.bartender.proto.ReasonType Type {
        get { return result.Type; }
        set { SetType(value); }
      }
      public Builder SetType(global::belsatec.bartender.proto.ReasonType value) {
        PrepareBuilder();
        result.hasType = true;
        result.type_ = value;
        return this;
      }
      public Builder ClearType() {
        PrepareBuilder();
        result.hasType = false;
        // Clearing sets the flag to false and puts the value back to the enum's
        // TYPE_UNKNOWN_REASON member, the value a never-set Type holds.
        result.type_ = global::belsatec.bartender.proto.ReasonType.TYPE_UNKNOWN_REASON;
        return this;
      }
      
      /// <summary>
      /// Calls PrepareBuilder first, so the returned list belongs to this builder and changes made
      /// through it go straight into the message being built.
      /// </summary>
      public pbc::IPopsicleList<global::belsatec.bartender.proto.BelsatecLink> SampleCriteriaList {
        get { return PrepareBuilder().sampleCriteria_; }
      }
      public int SampleCriteriaCount {
        get { return result.SampleCriteriaCount; }
      }
      public global::belsatec.bartender.proto.BelsatecLink GetSampleCriteria(int index) {
        return result.GetSampleCriteria(index);
      }
      public Builder SetSampleCriteria(int index, global::belsatec.bartender.proto.BelsatecLink value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.sampleCriteria_[index] = value;
        return this;
      }
      /// <summary>
      /// The builder argument is built at this moment. Later changes to that builder are not
      /// reflected in the stored element.
      /// </summary>
      public Builder SetSampleCriteria(int index, global::belsatec.bartender.proto.BelsatecLink.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.sampleCriteria_[index] = builderForValue.Build();
        return this;
      }
      public Builder AddSampleCriteria(global::belsatec.bartender.proto.BelsatecLink value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.sampleCriteria_.Add(value);
        return this;
      }
      public Builder AddSampleCriteria(global::belsatec.bartender.proto.BelsatecLink.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.sampleCriteria_.Add(builderForValue.Build());
        return this;
      }
      /// <summary>
      /// Appends every element of values in order after the existing entries.
      /// </summary>
      public Builder AddRangeSampleCriteria(scg::IEnumerable<global::belsatec.bartender.proto.BelsatecLink> values) {
        PrepareBuilder();
        result.sampleCriteria_.Add(values);
        return this;
      }
      public Builder ClearSampleCriteria() {
        PrepareBuilder();
        result.sampleCriteria_.Clear();
        return this;
      }
      
      public bool HasCriteriaCount {
         get { return result.hasCriteriaCount; }
      }
      public int CriteriaCount {
        get { return result.CriteriaCount; }
        set { SetCriteriaCount(value); }
      }
      public Builder SetCriteriaCount(int value) {
        PrepareBuilder();
        result.hasCriteriaCount = true;
        result.criteriaCount_ = value;
        return this;
      }
      public Builder ClearCriteriaCount() {
        PrepareBuilder();
        result.hasCriteriaCount = false;
        result.criteriaCount_ = 0;
        return this;
      }
      
      /// <summary>
      /// As with SampleCriteriaList, the list is made private to this builder before it is
      /// returned, so callers can edit it directly.
      /// </summary>
      public pbc::IPopsicleList<global::belsatec.bartender.proto.ReasonType> ReasonTypeList {
        get { return PrepareBuilder().reasonType_; }
      }
      public int ReasonTypeCount {
        get { return result.ReasonTypeCount; }
      }
      public global::belsatec.bartender.proto.ReasonType GetReasonType(int index) {
        return result.GetReasonType(index);
      }
      /// <summary>
      /// Replaces the element at an existing position; index must be within the current
      /// ReasonTypeCount.
      /// </summary>
      public Builder SetReasonType(int index, global::belsatec.bartender.proto.ReasonType value) {
        PrepareBuilder();
        result.reasonType_[index] = value;
        return this;
      }
      public Builder AddReasonType(global::belsatec.bartender.proto.ReasonType value) {
        PrepareBuilder();
        result.reasonType_.Add(value);
        return this;
      }
      public Builder AddRangeReasonType(scg::IEnumerable<global::belsatec.bartender.proto.ReasonType> values) {
        PrepareBuilder();
        result.reasonType_.Add(values);
        return this;
      }
      public Builder ClearReasonType() {
        PrepareBuilder();
        result.reasonType_.Clear();
        return this;
      }
      
      public pbc::IPopsicleList<int> DateList {
        get { return PrepareBuilder().date_; }
      }
      public int DateCount {
        get { return result.DateCount; }
      }
      public int GetDate(int index) {
        return result.GetDate(index);
      }
      /// <summary>
      /// Overwrites an existing entry; it does not append, so index must be below DateCount.
      /// </summary>
      public Builder SetDate(int index, int value) {
        PrepareBuilder();
        result.date_[index] = value;
        return this;
      }
      public Builder AddDate(int value) {
        PrepareBuilder();
        result.date_.Add(value);
        return this;
      }
      public Builder AddRangeDate(scg::IEnumerable<int> values) {
        PrepareBuilder();
        result.date_.Add(values);
        return this;
      }
      public Builder ClearDate() {
        PrepareBuilder();
        result.date_.Clear();
        return this;
      }
    }
    /// <summary>
    /// Reading Bartender.Descriptor forces that class to initialize first, so the descriptor and
    /// accessor table used by Descriptor and InternalFieldAccessors are ready.
    /// </summary>
    static Reason() {
      object.ReferenceEquals(global::belsatec.bartender.proto.Bartender.Descriptor, null);
    }
  }
  
  #endregion
  
}

#endregion Designer generated code
